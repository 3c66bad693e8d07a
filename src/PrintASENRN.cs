/*
 * Builds the print data for a list form from the ASSENN1 table and adjusts each printed field
 * while the pages are drawn. PrintASENRN only registers one DrawASENRN with its base print class.
 * The DrawASENRN constructor filters and sorts the source records, expands each into one or two
 * detail lines in a private copy of the table, numbers them by VIEWIDX, exposes them through
 * DataRows[0] and sets the page count at ten lines per page. JyokenPrint then runs as the
 * onJudgeJyoken handler; it uses the record number to look up a detail line and recomputes counts
 * and sums from the source table or from the current page's lines.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using System.Drawing;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 安定センター一覧印刷クラス
    /// </summary>
    class PrintASENRN : PrintClass
    {
        public PrintASENRN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Adds the draw class for this list, which reads its layout from HoteiPrn37.dll.
            drawClasses.Add(new DrawASENRN(id_, "HoteiPrn37.dll", dm_));
        }

        /// <summary>
        /// 安定センター一覧描画クラス
        /// </summary>
        private class DrawASENRN : DrawClass
        {
            /// <summary>
            /// Detail lines per page; it drives the page count, the page-start header repeat in
            /// SetData and the VIEWIDX range used for page totals.
            /// </summary>
            private const int _row1 = 10;

            /// <summary>
            /// Private copy of ASSENN1's schema plus an IsPrint column, holding one row per printed
            /// detail line rather than one per source record.
            /// </summary>
            DataTable _table = new DataTable();
            /// <summary>
            /// Row filter used both when building the lines and when JyokenPrint recounts totals
            /// from ASSENN1, so grand totals cover the same records as the list; an empty filter
            /// selects every row.
            /// </summary>
            string _ASSENN1Filter = "";

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ランク</param>
            /// <param name="printdll_">帳票ＤＬＬファイル名</param>
            /// <param name="dm_">データマネージャ</param>
            public DrawASENRN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                try
                {
                    // Data manager events are suspended while the tables are read and copied; the
                    // finally block turns them back on even if building throws.
                    dm_.InvokeEvent = false;

                    // With ItiranPrintTarget equal to 1, only records whose C26 or C36 is non-zero
                    // are listed.
                    _ASSENN1Filter = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1 
                        ? "(C26 <> 0 OR C36 <> 0)" : "";
                    DataRow[] rows = dm_.T.Tables["ASSENN1"].Select(_ASSENN1Filter, "VIEWIDX");

                    // Copy followed by Rows.Clear keeps the full column schema without the data,
                    // so the rows built by SetData accept every ASSENN1 column.
                    _table = dm_.T.Tables["ASSENN1"].Copy();
                    _table.Rows.Clear();
                    _table.Columns.Add("IsPrint", typeof(bool));

                    // Records are expanded in VIEWIDX order, so the detail lines of one record
                    // stay adjacent and keep the list order.
                    for (int i = 0; i < rows.Length; i++) SetData(rows[i], _table);

                    // VIEWIDX is renumbered 1..n in insertion order; page totals select lines by
                    // this number, e.g. page 2 covers VIEWIDX 11 to 20.
                    for (int i = 0; i < _table.Rows.Count; i++) _table.Rows[i]["VIEWIDX"] = (1 + i);

                    // A single band of rows; JyokenPrint indexes DataRows[0] by the record number
                    // it is given.
                    DataRows = new DataRow[1][];
                    DataRows[0] = _table.Select(string.Empty, "VIEWIDX");

                    int _rowcount = _table.Rows.Count;

                    // Ceiling division by ten: 23 lines give (23 + 9) / 10 = 3 pages. With no
                    // lines, MaxPageNo is left as the base class set it.
                    if (dm_ != null && _rowcount > 0)
                        MaxPageNo = (_rowcount + (_row1 - 1)) / _row1;

                    // From here on every output field is passed through JyokenPrint before it is
                    // drawn.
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
                // _isFirst makes the first slot of every source record produce a line even when it
                // is blank, so each record appears at least once.
                bool _isFirst = true;
                int _num = 0;
                DataRow _row;

                // Slot i = 0 reads the C2x and C4x columns and slot i = 1 reads the C3x and C5x
                // columns; a blank second slot is skipped.
                for (int i = 0; i < 2; i++)
                {
                    if (!_isFirst && IsEmptyMeisai(row_, i.ToString()))
                    {
                        continue;
                    }

                    // The table's current row count is the zero-based position of the new line,
                    // which the page-start test below relies on.
                    _num = table_.Rows.Count;
                    _row = table_.NewRow();
                    _row.BeginEdit();

                    // IsPrint marks where the record columns C11 to C16 should print: on the
                    // record's first line and on any line that starts a page, so a record split
                    // across pages repeats them. Example: a second slot landing at position 10 is
                    // the first line of page 2, 10 % 10 == 0, so it gets IsPrint true.
                    if (_isFirst || (_num % _row1 == 0))
                    {
                        _row["IsPrint"] = true;
                        _isFirst = false;
                    }
                    else
                    {
                        _row["IsPrint"] = false;
                    }

                    // The record-level columns are copied into every line; whether they show is
                    // governed by IsPrint, not by clearing the values.
                    _row["C11"] = row_["C11"];
                    _row["C12"] = row_["C12"];
                    _row["C13"] = row_["C13"];
                    _row["C14"] = row_["C14"];
                    _row["C15"] = row_["C15"];
                    _row["C16"] = row_["C16"];
                    // Both slots are written into the slot-0 column names, e.g. for i = 1 C31 goes
                    // to C21 and C51 goes to C41, so the form reads one fixed set of columns per
                    // line.
                    _row["C21"] = row_[string.Format("C{0}1", 2 + i)];
                    _row["C23"] = row_[string.Format("C{0}3", 2 + i)];
                    _row["C24"] = row_[string.Format("C{0}4", 2 + i)];
                    _row["C25"] = row_[string.Format("C{0}5", 2 + i)];
                    _row["C26"] = row_[string.Format("C{0}6", 2 + i)];
                    _row["C41"] = row_[string.Format("C{0}1", 4 + i)];
                    _row["C42"] = row_[string.Format("C{0}2", 4 + i)];
                    _row["C43"] = row_[string.Format("C{0}3", 4 + i)];
                    _row["C44"] = row_[string.Format("C{0}4", 4 + i)];
                    _row["C45"] = row_[string.Format("C{0}5", 4 + i)];

                    _row.EndEdit();

                    table_.Rows.Add(_row);
                }
            }

            /// <summary>
            /// 明細がブランクかどうか
            /// </summary>
            /// <returns></returns>
            private bool IsEmptyMeisai(DataRow row_, string index_)
            {
                // A slot counts as blank only when its text columns are empty and its numeric
                // columns are zero; the first non-empty or non-zero value returns false. The casts
                // require C23 to C25 of the slot to hold int and C26, C44 and C45 of the slot to
                // hold decimal.
                if (row_[string.Format("C{0}1", 2 + int.Parse(index_))].ToString() != "") return false; // C21
                else if ((int)row_[string.Format("C{0}3", 2 + int.Parse(index_))] != 0) return false;
                else if ((int)row_[string.Format("C{0}4", 2 + int.Parse(index_))] != 0) return false;
                else if ((int)row_[string.Format("C{0}5", 2 + int.Parse(index_))] != 0) return false;
                else if ((decimal)row_[string.Format("C{0}6", 2 + int.Parse(index_))] != 0) return false;
                else if (row_[string.Format("C{0}1", 4 + int.Parse(index_))].ToString() != "") return false; // C41
                else if (row_[string.Format("C{0}2", 4 + int.Parse(index_))].ToString() != "") return false; // C42
                else if (row_[string.Format("C{0}3", 4 + int.Parse(index_))].ToString() != "") return false; // C43
                else if ((decimal)row_[string.Format("C{0}4", 4 + int.Parse(index_))] != 0) return false;
                else if ((decimal)row_[string.Format("C{0}5", 4 + int.Parse(index_))] != 0) return false;

                return true;
            }

            /// <summary>
            /// 帳票中の判定要素による印刷有無を判定する。
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // An empty _jyokenstr means a per-line field; text such as "提出", "頁計" or "固定"
                // switches the field to a count, a sum or a line-count check.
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

                    case "ASSENN_D_1_C11":
                    case "ASSENN_D_1_C12":
                    case "ASSENN_D_1_C13":
                    case "ASSENN_D_1_C15":
                        // A recno_ beyond the number of detail lines hides the field, so unused
                        // lines on the last page stay blank.
                        outrec_.IsPrint = DataRows[0].Length > recno_ ? (bool)DataRows[0][recno_]["IsPrint"] : false;
                        break;

                    case "ASSENN_D_1_C14":
                        outrec_.IsPrint = DataRows[0].Length > recno_ ? (bool)DataRows[0][recno_]["IsPrint"] : false;
                        if (outrec_.IsPrint)
                        {
                            // Text of up to 64 bytes is printed in a font of size 2.5 stretched by
                            // 1.2; longer text keeps the layout's font.
                            _strByteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                            // 委託先事業所名（カタカナ）
                            if (_strByteSize <= 64)
                            {
                                outrec_.Font = new System.Drawing.Font(
                                                   outrec_.Font.FontFamily,
                                                   2.5f,
                                                   outrec_.Font.Style,
                                                   outrec_.Font.Unit,
                                                   outrec_.Font.GdiCharSet,
                                                   outrec_.Font.GdiVerticalFont);

                                outrec_.Stretch = 1.2f;
                            }
                        }
                        break;

                    case "ASSENN_D_1_C16":
                        if (_jyokenstr != "")
                        {
                            // Total mode counts ASSENN1 records under the list filter rather than
                            // detail lines, so a record with two slots counts once; with "提出",
                            // records whose C16 is non-zero are left out.
                            int _c16 = this.GetNumberOfPeople(dm_.T.Tables["ASSENN1"].Select(_ASSENN1Filter), _jyokenstr.IndexOf("提出") != -1);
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
                                // In per-line mode the field shows "○" when the line's C16 is 0
                                // and is blank otherwise; C16 must hold a byte.
                                outrec_.Text[0] = (byte)DataRows[0][recno_]["C16"] == 0 ? "○" : "";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }

                        }
                        break;

                    case "ASSENN_D_1_C21":
                        // データ行数が印字行より少ない場合は、当該行非印刷
                        if (_jyokenstr == "固定")
                        {
                            // Only a field marked "固定" is hidden here; other C21 fields keep their
                            // default print flag.
                            if (DataRows[0].Length <= recno_)
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;

                    case "ASSENN_D_1_C26":
                        if (_jyokenstr != "")
                        {
                            DataRow[] rows;
                            // With "頁計" the sum covers the current page's detail lines; otherwise
                            // it covers all filtered ASSENN1 records.
                            bool _isPage = _jyokenstr.IndexOf("頁計") != -1;

                            if (_isPage)
                            {
                                // Selects VIEWIDX from (CurPageNo - 1) * 10 + 1 to CurPageNo * 10,
                                // e.g. page 3 gives VIEWIDX > 20 AND VIEWIDX <= 30.
                                rows = _table.Select(
                                           string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}",
                                           CurPageNo * _row1 - _row1,
                                           CurPageNo * _row1));
                            }
                            else
                            {
                                rows = dm_.T.Tables["ASSENN1"].Select(_ASSENN1Filter);
                            }

                            decimal _val = GetKingakuKei(
                                               rows,
                                               _jyokenstr.IndexOf("提出") != -1,
                                               _isPage);

                            // The sign goes to IsMinus and the text gets the absolute value, so
                            // the layout's format string never sees a minus sign; a zero sum
                            // prints blank.
                            outrec_.IsMinus = _val < 0;

                            if (_val == 0)
                            {
                                outrec_.Text[0] = "";
                            }
                            else
                            {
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
            /// <param name="isTeisyutu_">提出判定</param>
            /// <returns>算出結果</returns>
            private decimal GetKingakuKei(DataRow[] rows_, bool isTeisyutu_, bool isPage_)
            {
                // Page mode sums C26 of the detail lines, each of which already holds its own
                // slot's amount; total mode sums C26 and C36 of each source record. Any exception
                // inside the loop returns the sum gathered so far.
                decimal sum = 0;
                try
                {
                    DataRow _row;

                    for (int i = 0; i < rows_.Length; i++)
                    {
                        _row = rows_[i];

                        // With isTeisyutu_ set, rows whose C16 is non-zero are skipped; C16 must
                        // hold a byte.
                        if (isTeisyutu_ && (byte)_row["C16"] != 0)
                        {
                            continue;
                        }

                        if (isPage_)
                        {
                            sum += (decimal)_row[string.Format("C{0}", "26")];
                        }
                        else
                        {
                            for (int j = 0; j < 2; j++)
                            {
                                sum += (decimal)_row[string.Format("C{0}6", 2 + j)];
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
            /// <param name="isTeisyutu_">提出判定</param>
            /// <returns>算出結果</returns>
            private int GetNumberOfPeople(DataRow[] rows_, bool isTeisyutu_)
            {
                // Counts the rows, skipping those with a non-zero C16 when isTeisyutu_ is set; an
                // exception returns the count gathered so far.
                int sum = 0;
                try
                {
                    DataRow _row;

                    for (int i = 0; i < rows_.Length; i++)
                    {
                        _row = rows_[i];

                        if (isTeisyutu_ && (byte)_row["C16"] != 0)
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
