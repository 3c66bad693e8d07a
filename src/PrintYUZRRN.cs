/*
 * Builds the print data for a list form from the YZRIUK1 table and adjusts each printed field
 * while the pages are drawn. PrintYUZRRN registers one DrawYUZRRN; its constructor filters and
 * sorts the source records, expands each into up to three detail lines in a private copy of the
 * table, numbers them by VIEWIDX, exposes them through DataRows[0] and sets the page count at ten
 * lines per page. JyokenPrint, registered as the onJudgeJyoken handler, uses the record number to
 * look up a detail line, shrinks long names to fit, and replaces total fields with counts or sums
 * taken from the source table or from the current page's lines.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using System.Drawing;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 様式8号一覧（雇用保険被保険者資格取得届）印刷クラス
    /// </summary>
    class PrintYUZRRN : PrintClass
    {
        public PrintYUZRRN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Adds the draw class for this list, which reads its layout from HoteiPrn37.dll.
            drawClasses.Add(new DrawYUZRRN(id_, "HoteiPrn37.dll", dm_));
        }

        /// <summary>
        /// 様式8号一覧（雇用保険被保険者資格取得届）描画クラス
        /// </summary>
        private class DrawYUZRRN : DrawClass
        {
            /// <summary>
            /// Detail lines per page; it drives the page count, the header repeat in SetData and
            /// the VIEWIDX range of page totals.
            /// </summary>
            private const int _row1 = 10;

            /// <summary>
            /// Private copy of YZRIUK1's schema plus an IsPrint column, with one row per printed
            /// detail line.
            /// </summary>
            DataTable _table = new DataTable();
            /// <summary>
            /// Filter reused by JyokenPrint for counts and grand totals, so they cover the same
            /// records as the list; an empty filter selects every row.
            /// </summary>
            string _YUZRIUK1Filter = "";

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ランク</param>
            /// <param name="printdll_">帳票ＤＬＬファイル名</param>
            /// <param name="dm_">データマネージャ</param>
            public DrawYUZRRN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                try
                {
                    // Events are turned off while the tables are read and copied; the finally
                    // block turns them back on even when building throws.
                    dm_.InvokeEvent = false;

                    // With ItiranPrintTarget equal to 1, only records with a non-zero C30, C50 or
                    // C70 are listed; these are the amount columns that SetData reads for the
                    // three slots.
                    _YUZRIUK1Filter = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1 
                        ? "(C30 <> 0 OR C50 <> 0 OR C70 <> 0)" : "";
                    DataRow[] rows = dm_.T.Tables["YZRIUK1"].Select(_YUZRIUK1Filter, "VIEWIDX");

                    // Copy followed by Rows.Clear keeps the schema without the data, so SetData
                    // can fill any YZRIUK1 column.
                    _table = dm_.T.Tables["YZRIUK1"].Copy();
                    _table.Rows.Clear();
                    _table.Columns.Add("IsPrint", typeof(bool));

                    // Records are expanded in VIEWIDX order, so each record's lines stay together
                    // and keep the list order.
                    for (int i = 0; i < rows.Length; i++) SetData(rows[i], _table);

                    // VIEWIDX is renumbered 1..n in insertion order; page totals select lines by
                    // this number.
                    for (int i = 0; i < _table.Rows.Count; i++) _table.Rows[i]["VIEWIDX"] = (1 + i);

                    // A single band; JyokenPrint indexes DataRows[0] by the record number it
                    // receives.
                    DataRows = new DataRow[1][];
                    DataRows[0] = _table.Select(string.Empty, "VIEWIDX");

                    int _rowcount = _table.Rows.Count;

                    // Ceiling division by ten: 10 lines give 1 page, 11 lines give (11 + 9) / 10 =
                    // 2.
                    if (dm_ != null && _rowcount > 0)
                        MaxPageNo = (_rowcount + (_row1 - 1)) / _row1;

                    onJudgeJyoken += JyokenPrint;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    dm_.InvokeEvent = true;
                }
            }

            /// <summary>
            /// データ格納
            /// </summary>
            /// <param name="row_"></param>
            /// <param name="table_"></param>
            private void SetData(DataRow row_, DataTable table_)
            {
                // The first slot always produces a line, even when blank, so each record is listed
                // at least once.
                bool _isFirst = true;
                int _num = 0;
                DataRow _row;

                // Slot i reads C(2+2i)1 to C(2+2i)9 and C(3+2i)0: i = 0 reads C21 to C29 and C30,
                // i = 1 reads C41 to C49 and C50, i = 2 reads C61 to C69 and C70. Blank later
                // slots are skipped.
                for (int i = 0; i < 3; i++)
                {
                    if (!_isFirst && IsEmptyMeisai(row_, i.ToString()))
                    {
                        continue;
                    }

                    _num = table_.Rows.Count;
                    _row = table_.NewRow();
                    _row.BeginEdit();

                    // IsPrint is true for a record's first line and for any line that opens a
                    // page, so the record columns repeat when a record spills over; e.g. a line at
                    // zero-based position 20 starts page 3 because 20 % 10 == 0.
                    if (_isFirst || (_num % _row1 == 0))
                    {
                        _row["IsPrint"] = true;
                        _isFirst = false;
                    }
                    else
                    {
                        _row["IsPrint"] = false;
                    }

                    _row["C11"] = row_["C11"];
                    _row["C12"] = row_["C12"];
                    _row["C13"] = row_["C13"];
                    _row["C14"] = row_["C14"];
                    _row["C15"] = row_["C15"];
                    _row["C16"] = row_["C16"];
                    // C91 to C97 are kept only on the record's first line and set to "" or 0 on
                    // the others, so page sums of C97 over detail lines count each record once.
                    _row["C91"] = i == 0 ? row_["C91"] : "";
                    _row["C92"] = i == 0 ? row_["C92"] : "";
                    _row["C94"] = i == 0 ? row_["C94"] : 0;
                    _row["C95"] = i == 0 ? row_["C95"] : 0;
                    _row["C96"] = i == 0 ? row_["C96"] : 0;
                    _row["C97"] = i == 0 ? row_["C97"] : 0;
                    // Every slot is written into the slot-0 column names, e.g. for i = 2 C61 goes
                    // to C21 and C70 goes to C30; the sixth column of a slot is not copied.
                    _row["C21"] = row_[string.Format("C{0}1", 2 + i * 2)];
                    _row["C22"] = row_[string.Format("C{0}2", 2 + i * 2)];
                    _row["C23"] = row_[string.Format("C{0}3", 2 + i * 2)];
                    _row["C24"] = row_[string.Format("C{0}4", 2 + i * 2)];
                    _row["C25"] = row_[string.Format("C{0}5", 2 + i * 2)];
                    _row["C27"] = row_[string.Format("C{0}7", 2 + i * 2)];
                    _row["C28"] = row_[string.Format("C{0}8", 2 + i * 2)];
                    _row["C29"] = row_[string.Format("C{0}9", 2 + i * 2)];
                    _row["C30"] = row_[string.Format("C{0}0", 3 + i * 2)];

                    _row.EndEdit();

                    table_.Rows.Add(_row);
                }
            }

            /// <summary>
            /// 氏名・C21～C30がブランクかどうか
            /// </summary>
            /// <returns></returns>
            private bool IsEmptyMeisai(DataRow row_, string index_)
            {
                // A slot is blank only when its text columns are empty and its numeric columns are
                // zero; the first value found returns false. The sixth column is not checked,
                // matching SetData. The casts require the fifth column and the C30-style column of
                // the slot to be decimal and the seventh to ninth to be int.
                if (row_[string.Format("C{0}1", 2 + int.Parse(index_) * 2)].ToString() != "") return false;
                else if (row_[string.Format("C{0}2", 2 + int.Parse(index_) * 2)].ToString() != "") return false;
                else if (row_[string.Format("C{0}3", 2 + int.Parse(index_) * 2)].ToString() != "") return false;
                else if (row_[string.Format("C{0}4", 2 + int.Parse(index_) * 2)].ToString() != "") return false;
                else if ((decimal)row_[string.Format("C{0}5", 2 + int.Parse(index_) * 2)] != 0) return false;
                else if ((int)row_[string.Format("C{0}7", 2 + int.Parse(index_) * 2)] != 0) return false;
                else if ((int)row_[string.Format("C{0}8", 2 + int.Parse(index_) * 2)] != 0) return false;
                else if ((int)row_[string.Format("C{0}9", 2 + int.Parse(index_) * 2)] != 0) return false;
                else if ((decimal)row_[string.Format("C{0}0", 3 + int.Parse(index_) * 2)] != 0) return false;

                return true;
            }

            /// <summary>
            /// 帳票中の判定要素による印刷有無を判定する。
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // An empty _jyokenstr means a per-line field; "あっせん", "提出", "頁計" and "固定" in it
                // choose the filters, the page scope or the line-count check.
                string _jyokenstr = outrec_.Jyoken.個別判定要素;
                int _strByteSize = 0;

                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    case "PRINT_PageNo":
                        outrec_.Text[0] = base.CurPageNo.ToString();
                        break;

                    case "YZRIUK_D_1_C11":
                    case "YZRIUK_D_1_C12":
                    case "YZRIUK_D_1_C13":
                    case "YZRIUK_D_1_C15":
                    case "YZRIUK_D_1_C92":
                    case "YZRIUK_D_1_C94":
                    case "YZRIUK_D_1_C95":
                    case "YZRIUK_D_1_C96":
                        // Lines past the end of DataRows[0] hide the field, leaving the rest of
                        // the last page blank.
                        outrec_.IsPrint = DataRows[0].Length > recno_ ? (bool)DataRows[0][recno_]["IsPrint"] : false;
                        break;

                    case "YZRIUK_D_1_C14":
                        outrec_.IsPrint = DataRows[0].Length > recno_ ? (bool)DataRows[0][recno_]["IsPrint"] : false;
                        if (outrec_.IsPrint)
                        {
                            // Two size steps: up to 48 bytes uses a font of size 2.4 stretched by
                            // 1.3, 49 to 64 bytes uses 1.95 stretched by 1.5, and longer text
                            // keeps the layout's font.
                            _strByteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                            if (_strByteSize <= 48)
                            {
                                outrec_.Font = new System.Drawing.Font(
                                                   outrec_.Font.FontFamily,
                                                   2.4f,
                                                   outrec_.Font.Style,
                                                   outrec_.Font.Unit,
                                                   outrec_.Font.GdiCharSet,
                                                   outrec_.Font.GdiVerticalFont);

                                outrec_.Stretch = 1.3f;
                            }
                            else if (_strByteSize <= 64)
                            {
                                outrec_.Font = new System.Drawing.Font(
                                                   outrec_.Font.FontFamily,
                                                   1.95f,
                                                   outrec_.Font.Style,
                                                   outrec_.Font.Unit,
                                                   outrec_.Font.GdiCharSet,
                                                   outrec_.Font.GdiVerticalFont);

                                outrec_.Stretch = 1.5f;
                            }
                        }
                        break;

                    case "YZRIUK_D_1_C91":
                        outrec_.IsPrint = DataRows[0].Length > recno_ ? (bool)DataRows[0][recno_]["IsPrint"] : false;
                        if (outrec_.IsPrint)
                        {
                            // Same scheme with smaller fonts: up to 48 bytes gets 2.1 and a
                            // stretch of 1.4, 49 to 64 bytes gets 1.65 and a stretch of 1.8.
                            _strByteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                            if (_strByteSize <= 48)
                            {
                                outrec_.Font = new System.Drawing.Font(
                                                   outrec_.Font.FontFamily,
                                                   2.1f,
                                                   outrec_.Font.Style,
                                                   outrec_.Font.Unit,
                                                   outrec_.Font.GdiCharSet,
                                                   outrec_.Font.GdiVerticalFont);

                                outrec_.Stretch = 1.4f;
                            }
                            else if (_strByteSize <= 64)
                            {
                                outrec_.Font = new System.Drawing.Font(
                                                   outrec_.Font.FontFamily,
                                                   1.65f,
                                                   outrec_.Font.Style,
                                                   outrec_.Font.Unit,
                                                   outrec_.Font.GdiCharSet,
                                                   outrec_.Font.GdiVerticalFont);

                                outrec_.Stretch = 1.8f;
                            }
                        }
                        break;

                    case "YZRIUK_D_1_C16":
                        if (_jyokenstr != "")
                        {
                            // Counts filtered YZRIUK1 records, not detail lines; "あっせん" drops
                            // records with a zero C97 and "提出" drops records with a non-zero C16.
                            int _c16 = this.GetNumberOfPeople(dm_.T.Tables["YZRIUK1"].Select(_YUZRIUK1Filter), _jyokenstr.IndexOf("あっせん") != -1, _jyokenstr.IndexOf("提出") != -1);
                            outrec_.IsMinus = _c16 < 0;
                            if (_c16 == 0)
                            {
                                outrec_.Text[0] = "";
                            }
                            else
                            {
                                // A zero count prints blank; other counts use group separators and
                                // no decimals.
                                outrec_.Text[0] = _c16.ToString("N0");
                            }
                        }
                        else
                        {
                            if (DataRows[0].Length > recno_)
                            {
                                outrec_.IsPrint = (bool)DataRows[0][recno_]["IsPrint"];
                                // In per-line mode the field shows "○" when the line's C16 is 0;
                                // C16 must hold a byte.
                                outrec_.Text[0] = (byte)DataRows[0][recno_]["C16"] == 0 ? "○" : "";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;

                    case "YZRIUK_D_1_C21":
                        // With "固定", lines beyond the data are hidden; other settings leave the
                        // field's print flag unchanged.
                        if (_jyokenstr == "固定")
                        {
                            if (DataRows[0].Length <= recno_)
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;

                    case "YZRIUK_D_1_C30":
                    case "YZRIUK_D_1_C97":
                        if (_jyokenstr != "")
                        {
                            DataRow[] rows;
                            // Both fields share this logic: what is summed depends on whether
                            // _jyokenstr contains "あっせん", not on which of the two fields is being
                            // drawn.
                            bool _isPage = _jyokenstr.IndexOf("頁計") != -1;

                            if (_isPage)
                            {
                                // Page scope is VIEWIDX from (CurPageNo - 1) * 10 + 1 to CurPageNo
                                // * 10, e.g. page 2 selects 11 to 20.
                                rows = _table.Select(
                                           string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}",
                                           CurPageNo * _row1 - _row1,
                                           CurPageNo * _row1));
                            }
                            else
                            {
                                // Grand total scope: every YZRIUK1 record under the list filter.
                                rows = dm_.T.Tables["YZRIUK1"].Select(_YUZRIUK1Filter);
                            }

                            decimal _val = GetKingakuKei(
                                               rows,
                                               _jyokenstr.IndexOf("あっせん") != -1,
                                               _jyokenstr.IndexOf("提出") != -1,
                                               _isPage);

                            // A zero sum prints blank; otherwise the sign goes to IsMinus and the
                            // absolute value is formatted with the layout's format string.
                            if (_val == 0)
                            {
                                outrec_.Text[0] = "";
                            }
                            else
                            {
                                outrec_.IsMinus = _val < 0;

                                outrec_.Text[0] = string.Format(
                                                      outrec_.OutFormat.FormatString,
                                                      Math.Abs(_val));
                            }
                        }
                        else
                        {
                            // In per-line mode the amount follows the same IsPrint rule as the
                            // record columns.
                            outrec_.IsPrint = DataRows[0].Length > recno_ ? (bool)DataRows[0][recno_]["IsPrint"] : false;
                        }
                        break;
                }
            }

            /// <summary>
            /// 賃金合計
            /// </summary>
            /// <param name="rows_">データ</param>
            /// <param name="isAssen_">あっせん判定</param>
            /// <param name="isTeisyutu_">提出判定</param>
            /// <returns>算出結果</returns>
            private decimal GetKingakuKei(DataRow[] rows_, bool isAssen_, bool isTeisyutu_, bool isPage_)
            {
                // Page mode sums one column per detail line, C97 with "あっせん" or C30 otherwise;
                // since C97 is kept only on a record's first line, each record counts once. Total
                // mode sums C97, or C30 + C50 + C70 across the three slots. Any exception inside
                // the loop returns the sum gathered so far.
                decimal sum = 0;
                try
                {
                    DataRow _row;
                    for (int i = 0; i < rows_.Length; i++)
                    {
                        _row = rows_[i];

                        // あっせんかつC97 = 0
                        if (isAssen_ && (decimal)_row["C97"] == 0)
                        {
                            continue;
                        }
                        else if (isTeisyutu_ && (byte)_row["C16"] != 0)
                        {
                            continue;
                        }

                        if (isPage_)
                        {
                            sum += (decimal)_row[string.Format("C{0}", isAssen_ ? "97" : "30")];
                        }
                        else
                        {
                            if (isAssen_)
                            {
                                sum += (decimal)_row["C97"];
                            }
                            else
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    sum += (decimal)_row[string.Format("C{0}0", j * 2 + 3)];
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                return sum;
            }

            /// <summary>
            /// 人数（見込み含む）
            /// </summary>
            /// <param name="rows_">データ</param>
            /// <param name="isAssen_">あっせん判定</param>
            /// <param name="isTeisyutu_">提出判定</param>
            /// <returns>算出結果</returns>
            private int GetNumberOfPeople(DataRow[] rows_, bool isAssen_, bool isTeisyutu_)
            {
                // Counts the rows that pass the same two filters as GetKingakuKei; an exception
                // returns the count gathered so far.
                int sum = 0;
                try
                {
                    DataRow _row;

                    for (int i = 0; i < rows_.Length; i++)
                    {
                        _row = rows_[i];

                        // あっせんかつC97 = 0
                        if (isAssen_ && (decimal)_row["C97"] == 0)
                        {
                            continue;
                        }
                        else if (isTeisyutu_ && (byte)_row["C16"] != 0)
                        {
                            continue;
                        }

                        sum++;
                    }
                }
                catch
                {
                }

                return sum;
            }
        }
    }
}
