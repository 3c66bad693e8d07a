/*
 * Builds the rows and per-field print rules for a paged list report over the HIKYJU1 table, with
 * ten detail rows per page. PrintHKYJRN registers one DrawHKYJRN with its base. That class's
 * constructor splits each source record into one row per non-empty detail group (up to four). It
 * marks which rows open a record or a page, renumbers the rows and works out the page count. The
 * print engine then calls JyokenPrint for each field, which decides visibility, text and font size
 * and computes page and grand totals. The constructor fills _table and _HIKYJU1Filter, and the
 * callback reads them later.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei37
{
    class PrintHKYJRN : PrintClass
    {
        public PrintHKYJRN(string id_, DataManager dm_)
            :base(id_, dm_)
        {
            // The single draw object is built against the "HoteiPrn37.dll" layout and shares this
            // report's id and data manager.
            drawClasses.Add(new DrawHKYJRN(id_, "HoteiPrn37.dll", dm_));
        }

        class DrawHKYJRN : DrawClass
        {
            /// <summary>
            /// Rows per printed page; it drives page numbering, MaxPageNo and the VIEWIDX ranges
            /// used for page totals.
            /// </summary>
            static readonly int _row1 = 10;
            /// <summary>
            /// Expanded copy of HIKYJU1, one row per printed detail line, with its VIEWIDX
            /// renumbered from 1; JyokenPrint reads it back for page and report totals.
            /// </summary>
            DataTable _table = new DataTable();
            /// <summary>
            /// Optional row filter on HIKYJU1; "" selects every row, and the grand-total count in
            /// JyokenPrint reuses it so totals cover the same records as the list.
            /// </summary>
            string _HIKYJU1Filter = "";

            public DrawHKYJRN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                try
                {
                    // Events are turned off while the tables are read and copied, and the finally
                    // block turns them back on even if building fails.
                    dm_.InvokeEvent = false;
                    // A setting of 1 limits the list to records where at least one of C25, C35,
                    // C45 or C55 is non-zero.
                    _HIKYJU1Filter = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1
                        ? "(C25 <> 0 OR C35 <> 0 OR C45 <> 0 OR C55 <> 0)" : "";
                    DataRow[] rows = dm_.T.Tables["HIKYJU1"].Select(_HIKYJU1Filter, "VIEWIDX");
                    // Copying and then clearing keeps the full HIKYJU1 column schema for the
                    // expanded rows without keeping its data.
                    _table = dm_.T.Tables["HIKYJU1"].Copy();
                    _table.Rows.Clear();
                    
                    _table.Columns.Add("IsPrintPageFirst", typeof(bool));
                    _table.Columns.Add("IsPrintFirst", typeof(bool));
                    // The four int columns are per-row flags (0 or 1) for the four categories;
                    // GetNumberOfPeople sums them by column name.
                    _table.Columns.Add("給料", typeof(int));
                    _table.Columns.Add("退職", typeof(int));
                    _table.Columns.Add("役務", typeof(int));
                    _table.Columns.Add("賞金", typeof(int));

                    for (int i = 0; i < rows.Length; i++)
                    {
                        SetData(rows[i], _table);
                    }
                    for (int i = 0; i < _table.Rows.Count; i++)
                    {
                        // VIEWIDX is renumbered 1..n in insertion order, so page p holds VIEWIDX
                        // values p*10-9 through p*10.
                        _table.Rows[i]["VIEWIDX"] = 1 + i;
                    }
                    DataRows = new DataRow[1][];
                    DataRows[0] = _table.Select(string.Empty, "VIEWIDX");
                    int count = _table.Rows.Count;
                    
                    if (dm_ != null && count > 0)
                    {
                        // This is a ceiling division; for example, 23 rows give (23 + 9) / 10 = 3
                        // pages. With no rows, MaxPageNo is left at its inherited value.
                        MaxPageNo = (count + (_row1 - 1)) / _row1;
                    }

                    //set jyoken print delegate
                    onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    dm_.InvokeEvent = true;
                }
            }

            /// <summary>
            /// Appends to _table one row for each detail group i (columns C{2+i}1..C{2+i}6) of the
            /// source record. The first group is always emitted, even when empty, and later empty
            /// groups are skipped.
            /// </summary>
            void SetData(DataRow row_, DataTable table_)
            {
                bool isFirst = true;
                int printCount = 0;
                DataRow row;
                for (int i = 0; i < 4; i++)
                {
                    if (!isFirst && IsEmptyMeisai(row_, i.ToString()))
                    {
                        continue;
                    }
                    // The current row count of _table is the zero-based position of the new row,
                    // so a multiple of 10 means it starts a page.
                    printCount = _table.Rows.Count;
                    row = _table.NewRow();
                    row.BeginEdit();
                    row["給料"] = 0;
                    row["退職"] = 0;
                    row["役務"] = 0;
                    row["賞金"] = 0;
                    // Category flags are set only on a record's first row and on any of its rows
                    // that starts a new page, so summing a flag over one page counts each record
                    // at most once.
                    if (isFirst || printCount % _row1 == 0)
                    {
                        int[] indexs = new int[] { 21, 31, 41, 51 };
                        string[] kubuns = new string[] { "給料", "退職", "役務", "賞金" };
                        // Scans this group and the later non-empty ones, flagging each category
                        // whose full name appears in C21/C31/C41/C51.
                        for (int j = i; j < indexs.Length; j++)
                        {
                            if (IsEmptyMeisai(row_, j.ToString()))
                            {
                                continue;
                            }
                            for (int k = 0; k < kubuns.Length; k++)
                            {
                                if (row_[string.Format("C{0}", indexs[j])].ToString() == GetKubunFull(kubuns[k]))
                                {
                                    row[kubuns[k]] = 1;
                                    break;
                                }
                            }
                            printCount++;
                            // On the first row the scan stops where the record crosses a page
                            // boundary. For example, with 8 rows already present and four groups,
                            // groups 0 and 1 reach count 10 and stop; group 2 then lands at row
                            // 10, opens a page and flags groups 2 and 3.
                            if (isFirst && printCount != 0 && printCount % _row1 == 0)
                            {
                                break;
                            }
                        }
                        if (isFirst)
                        {
                            isFirst = false;
                            // IsPrintFirst marks only the record's first row; IsPrintPageFirst
                            // also marks continuation rows that start a page.
                            row["IsPrintFirst"] = true;
                        }
                        else
                        {
                            row["IsPrintFirst"] = false;
                        }
                        row["IsPrintPageFirst"] = true;
                    }
                    else
                    {
                        row["IsPrintPageFirst"] = false;
                        row["IsPrintFirst"] = false;
                    }

                    row["C11"] = row_["C11"];
                    row["C15"] = row_["C15"];
                    row["C12"] = row_["C12"];
                    row["C13"] = row_["C13"];
                    row["C14"] = row_["C14"];
                    row["C16"] = row_["C16"];
                    row["C17"] = row_["C17"];
                    // The current group's six columns are moved into the C21..C26 slots, so every
                    // expanded row reads its detail from the same columns.
                    row["C21"] = row_["C" + (2 + i).ToString() + "1"];
                    row["C22"] = row_["C" + (2 + i).ToString() + "2"];
                    row["C23"] = row_["C" + (2 + i).ToString() + "3"];
                    row["C24"] = row_["C" + (2 + i).ToString() + "4"];
                    row["C25"] = row_["C" + (2 + i).ToString() + "5"];
                    row["C26"] = row_["C" + (2 + i).ToString() + "6"];
                    row["C61"] = row_["C61"];
                    row["C62"] = row_["C62"];
                    row["C71"] = row_["C71"];
                    row["C72"] = row_["C72"];
                    row["C74"] = row_["C74"];
                    row["C75"] = row_["C75"];
                    row["C76"] = row_["C76"];
                    row["C77"] = row_["C77"];
                    row["C79"] = row_["C79"];
                    row["C80"] = row_["C80"];
                    row["C81"] = row_["C81"];
                    row["C82"] = row_["C82"];
                    row.EndEdit();
                    _table.Rows.Add(row);
                }
            }
            
            /// <summary>
            /// A group counts as empty when its first three columns render as "" and its three
            /// amount columns are zero; index_ "0".."3" maps to the C2x..C5x columns.
            /// </summary>
            bool IsEmptyMeisai(DataRow row_, string index_)
            {
                if (row_["C" + (2 + int.Parse(index_)).ToString() + "1"].ToString() != "") return false;
                else if (row_["C" + (2 + int.Parse(index_)).ToString() + "2"].ToString() != "") return false;
                else if (row_["C" + (2 + int.Parse(index_)).ToString() + "3"].ToString() != "") return false;
                else if ((decimal)row_["C" + (2 + int.Parse(index_)).ToString() + "4"] != 0) return false;
                else if ((decimal)row_["C" + (2 + int.Parse(index_)).ToString() + "5"] != 0) return false;
                else if ((decimal)row_["C" + (2 + int.Parse(index_)).ToString() + "6"] != 0) return false;
                return true;
            }

            /// <summary>
            /// Callback from the print engine for each output field of record recno_ in
            /// DataRows[0]. A recno_ past the last row hides most fields. cls is the field's
            /// condition text: empty for detail cells, or keywords such as 頁計 (page total), 合計
            /// (grand total), 提出 or 内書 for summary cells.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string cls = outrec_.Jyoken.個別判定要素;
                int cnt = 0;
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        if (outrec_.Text[0] == "1")
                        {
                            // The year text "1" is shown as "元".
                            outrec_.Text[0] = "元";
                        }
                        break;
                    case "PRINT_PageNo":
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        break;
                    case "HIKYJU_D_1_C11":
                        // Header-type columns print only on rows that open a record or a page, so
                        // they repeat at the top of each page a record spans.
                        outrec_.IsPrint = this.DataRows[0].Length > recno_ ? (bool)this.DataRows[0][recno_]["IsPrintPageFirst"] : false;
                        break;
                    case "HIKYJU_D_1_C12":
                        outrec_.IsPrint = this.DataRows[0].Length > recno_ ? (bool)this.DataRows[0][recno_]["IsPrintPageFirst"] : false;
                        break;
                    case "HIKYJU_D_1_C13":
                        outrec_.IsPrint = this.DataRows[0].Length > recno_ ? (bool)this.DataRows[0][recno_]["IsPrintPageFirst"] : false;
                        break;
                    case "HIKYJU_D_1_C15":
                        outrec_.IsPrint = this.DataRows[0].Length > recno_ ? (bool)this.DataRows[0][recno_]["IsPrintPageFirst"] : false;
                        break;
                    case "HIKYJU_D_1_C14":
                        outrec_.IsPrint = this.DataRows[0].Length > recno_ ? (bool)this.DataRows[0][recno_]["IsPrintPageFirst"] : false;
                        if (outrec_.IsPrint)
                        {
                            // Text is shrunk to fit by its byte size: up to 48 bytes uses size 2.4
                            // with stretch 1.3, up to 64 uses 1.8 with stretch 1.5, and longer
                            // text keeps the layout font.
                            cnt = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                            if (cnt <= 48)
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.4F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.3F;
                            }
                            else if (cnt <= 64)
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.8F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.5F;
                            }
                        }
                        break;
                    case "HIKYJU_D_1_C61":
                        // Unlike the header columns, C61 and the trailing columns print only on a
                        // record's first row, not again on continuation pages.
                        outrec_.IsPrint = this.DataRows[0].Length > recno_ ? (bool)this.DataRows[0][recno_]["IsPrintFirst"] : false;
                        if (outrec_.IsPrint)
                        {
                            cnt = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                            if (cnt <= 48)
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.2F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.2F;
                            }
                            else if (cnt <= 64)
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.65F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.5F;
                            }
                        }
                        break;
                    case "HIKYJU_D_1_C62":
                    case "HIKYJU_D_1_C71":
                    case "HIKYJU_D_1_C72":
                    case "HIKYJU_D_1_C74":
                    case "HIKYJU_D_1_C75":
                    case "HIKYJU_D_1_C76":
                    case "HIKYJU_D_1_C77":
                    case "HIKYJU_D_1_C79":
                    case "HIKYJU_D_1_C80":
                    case "HIKYJU_D_1_C81":
                    case "HIKYJU_D_1_C82":
                        outrec_.IsPrint = this.DataRows[0].Length > recno_ ? (bool)this.DataRows[0][recno_]["IsPrintFirst"] : false;
                        break;
                    case "HIKYJU_D_1_C16":
                        if (cls != "")
                        {
                            int countKei = 0;
                            if (cls.IndexOf("頁計") != -1)
                            {
                                // Characters 4–5 of cls name the category and 6–7 the tax class.
                                // For page 2 the range is VIEWIDX 11..20, and the count sums the
                                // category flag column over those rows.
                                DataRow[] rows1 = _table.Select(string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}",
                                    this.CurPageNo * _row1 - _row1, this.CurPageNo * _row1));
                                countKei = GetNumberOfPeople(rows1,
                                    cls.IndexOf("提出") == -1 ? false : true, cls.Substring(4, 2), cls.Substring(6, 2));

                            }
                            else if (cls.IndexOf("合計") != -1 && this.CurPageNo == MaxPageNo)
                            {
                                // The grand total counts source HIKYJU1 records, not expanded
                                // rows, matching the full category name in any of the four groups
                                // and the tax class. It is printed only on the last page.
                                string filter1 = string.Format("(C21 = '{0}' OR C31 = '{0}' OR C41 = '{0}' OR C51 = '{0}') AND C17 = '{1}'",
                                    GetKubunFull(cls.Substring(4, 2)), GetKazeiKubun(cls.Substring(6, 2)));
                                // With 提出, only records whose C16 is 0 are counted; the list
                                // filter is added so hidden records are not counted.
                                filter1 = cls.IndexOf("提出") != -1 ? filter1 + " AND C16 = '0'" : filter1;
                                filter1 = _HIKYJU1Filter != "" ? filter1 + " AND " + _HIKYJU1Filter : filter1;
                                DataRow[] rows1 = dm_.T.Tables["HIKYJU1"].Select(filter1);
                                countKei = rows1.Length;

                            }
                            outrec_.Text[0] = countKei.ToString("N0");
                            outrec_.IsMinus = countKei < 0;
                            // A zero count is hidden.
                            outrec_.IsPrint = 0 != countKei ? true : false;
                        }
                        else
                        {
                            if (this.DataRows[0].Length > recno_)
                            {
                                // In detail rows, C16 equal to 0 is shown as "○".
                                outrec_.Text[0] = ((byte)this.DataRows[0][recno_]["C16"] == 0) ? "○" : "";
                                outrec_.IsPrint = ((bool)this.DataRows[0][recno_]["IsPrintPageFirst"]);
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "HIKYJU_D_1_C17":
                        if (this.DataRows[0].Length > recno_)
                        {
                            // Tax class codes 0–2 become their labels; any other value leaves the
                            // layout text unchanged.
                            switch ((byte)this.DataRows[0][recno_]["C17"])
                            {
                                case 0:
                                    outrec_.Text[0] = "課税分";
                                    break;
                                case 1:
                                    outrec_.Text[0] = "軽減分";
                                    break;
                                case 2:
                                    outrec_.Text[0] = "免税分";
                                    break;
                            }
                            outrec_.IsPrint = ((bool)this.DataRows[0][recno_]["IsPrintPageFirst"]);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "HIKYJU_D_1_C23":
                        // Only with the 内書 condition is "内" marked when C24 is non-zero; with
                        // other conditions the field is left as the layout set it.
                        if (cls == "内書")
                        {
                            if (this.DataRows[0].Length > recno_)
                            {
                                outrec_.Text[0] = ((decimal)this.DataRows[0][recno_]["C24"] != 0) ? "内" : "";
                                outrec_.IsPrint = recno_ < this.DataRows[0].Length;
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "HIKYJU_D_1_C25":
                    case "HIKYJU_D_1_C26":
                        if (cls != "")
                        {
                            DataRow[] rows;
                            if (cls.IndexOf("頁計") != -1)
                            {
                                rows = _table.Select(string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}",
                                    this.CurPageNo * _row1 - _row1, this.CurPageNo * _row1));
                            }
                            else
                            {
                                rows = _table.Select();
                            }
                            // The column to total comes from the field name's third element, for
                            // example "25" → "C25". Page totals use that page's VIEWIDX range,
                            // otherwise every expanded row.
                            decimal k = GetKingakuKei(rows,
                                cls.IndexOf("提出") == -1 ? false : true, cls.Substring(4, 2), cls.Substring(6, 2),
                                "C" + (int.Parse(outrec_.FieldName.要素３)).ToString());
                            // The absolute value is formatted, and the sign is passed separately
                            // through IsMinus.
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(k));
                            outrec_.IsMinus = k < 0;
                            if (outrec_.FieldName.ToString() == "HIKYJU_D_1_C25")
                            {
                                outrec_.IsPrint = k == 0 ? false : true;
                            }
                            else
                            {
                                // A zero C26 total still prints when the matching C25 total is
                                // non-zero; a non-zero C26 keeps the layout's IsPrint.
                                if (k == 0)
                                {
                                    decimal j = GetKingakuKei(rows,
                                    cls.IndexOf("提出") == -1 ? false : true, cls.Substring(4, 2), cls.Substring(6, 2),
                                    "C25");
                                    outrec_.IsPrint = j == 0 ? false : true;
                                }
                            }
                        }
                        break;
                }
            }
            
            private decimal GetKingakuKei(DataRow[] rows_, bool isTeisyutu_, string kubun_, string kazeiKubun_, string columnName_)
            {
                decimal kingakuKei = 0;
                byte kazeiKubun = GetKazeiKubun(kazeiKubun_);
                try
                {
                    DataRow row;
                    for (int i = 0; i < rows_.Length; i++)
                    {
                        row = rows_[i];
                        if (isTeisyutu_ && (byte)row["C16"] != 0) continue;
                        if ((byte)row["C17"] != kazeiKubun) continue;
                        // Both half-width and full-width spaces are removed before matching, so
                        // the short name matches the spaced full name stored in C21.
                        if (System.Text.RegularExpressions.Regex.Replace(row["C21"].ToString(), "[ 　]+", "").IndexOf(kubun_) != -1)
                        {
                            kingakuKei += (decimal)row[columnName_];
                        }
                    }
                }
                catch { }
                return kingakuKei;
            }

            /// <summary>
            /// Adds up the 0/1 category flag column named kubun_ over the matching rows. An unknown
            /// name throws on the first row, which is caught and gives 0.
            /// </summary>
            private int GetNumberOfPeople(DataRow[] rows_, bool isTeisyutu_, string kubun_, string kazeiKubun_)
            {
                int numberOfPeople = 0;
                byte kazeiKubun = GetKazeiKubun(kazeiKubun_);
                try
                {
                    DataRow row;
                    for (int i = 0; i < rows_.Length; i++)
                    {
                        row = rows_[i];
                        if (isTeisyutu_ && (byte)row["C16"] != 0) continue;
                        if ((byte)row["C17"] != kazeiKubun) continue;
                        numberOfPeople += (int)row[kubun_];
                    }
                }
                catch { }
                return numberOfPeople;
            }

            /// <summary>
            /// Unknown text maps to 99, so filters built from it match no rows whose C17 holds 0–2.
            /// </summary>
            byte GetKazeiKubun(string kazei_)
            {
                switch (kazei_)
                {
                    case "課税": return 0;
                    case "軽減": return 1;
                    case "免税": return 2;
                    default: return 99;
                }
            }

            /// <summary>
            /// Turns a two-character category into the full text stored in the category columns; an
            /// unknown category gives "".
            /// </summary>
            string GetKubunFull(string kubun_)
            {
                switch (kubun_)
                {
                    case "給料": return "給料賞与等";
                    case "退職": return "退職手当等";
                    case "役務": return "役務の報酬";
                    case "賞金": return "賞　　　金";
                    default: return "";
                }
            }
        }
    }
}
