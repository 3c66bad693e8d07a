/*
 * Sets up one report whose pages hold five records each, and rewrites each printed field just
 * before output. PrintSYAIRN adds a single DrawSYAIRN to the base print class's drawClasses list.
 * The DrawSYAIRN constructor works out the page count and loads three arrays of rows into
 * DataRows. It then hooks JyokenPrint into onJudgeJyoken. For each output record, JyokenPrint
 * looks at the field name and changes the record's text, font or IsPrint flag, using the field's
 * own text and, for some fields, columns of the row at recno_ in DataRows[0] or DataRows[1].
 */
using System;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Hotei37;


namespace Hand.Fendevio.Hotei37
{
    class PrintSYAIRN : PrintClass  
    {
        /// <summary>
        /// 社員入力
        /// </summary>
        public PrintSYAIRN(string id_, DataManager dm_) : base(id_, dm_)
        { 
            // The draw class gets the same id and DataManager as the print class, plus the print
            // DLL name "HoteiPrn37.dll". It is the one draw class added here, so every per-field
            // rule for this report lives in DrawSYAIRN.
            this.drawClasses.Add(new DrawSYAIRN(id_, "HoteiPrn37.dll", dm_));
        }

        /// <summary>
        /// 社員入力帳票
        /// </summary>
        private class DrawSYAIRN : DrawClass
        {
            /// <summary>
            /// Number of records per page, used for the page-count division in the constructor.
            /// </summary>
            private static readonly int _row1 = 5;

            /// <summary>
            /// コンストラクタ                                      
            /// </summary>
            public DrawSYAIRN(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Counts the rows of the KSYAIN1 table with an empty filter string; this count is
                // used only for the page count.
                int total = PrintUtility.RecordCount(dm_.T.Tables["KSYAIN1"], string.Empty);
                // Ceiling division of the record count by five. For example, 12 records give (12 +
                // 4) / 5 = 3 pages and 5 records give 1. With zero records MaxPageNo is not
                // assigned and keeps the base class's value.
                if ((dm_ != null) && (total > 0))
                    this.MaxPageNo = (total + (DrawSYAIRN._row1 - 1)) / DrawSYAIRN._row1;
                // Slot 0 holds the KSYAIN1 rows sorted by VIEWIDX; slots 1 and 2 come from
                // HoteiUtility.GetSortKOBETU with the keys "2" and "6". JyokenPrint indexes slots
                // 0 and 1 by recno_, so each is expected to line up with the same record order.
                this.DataRows = new System.Data.DataRow[3][];
                this.DataRows[0] = dm_.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = HoteiUtility.GetSortKOBETU(dm_, "2");
                this.DataRows[2] = HoteiUtility.GetSortKOBETU(dm_, "6");
                // The base drawing code calls the handlers in onJudgeJyoken for each output
                // record, which is how JyokenPrint gets to change the record's text, font and
                // visibility.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// 判定
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Field names that no case lists go to default and print unchanged.
                switch (outrec_.FieldName.ToString())
                {
                    #region 判定条件出力

                    // Only the exact text "1" is replaced, by "元"; any other value prints as it
                    // is.
                    case "X_NENBUN":
                        if (outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    // Prints the draw class's current page number in place of the field text.
                    case "PRINT_PageNo":
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        break;

                    // Short text gets a 3.6 font with the original style, unit, character set and
                    // vertical flag, and a stretch of 1.0. The test passes only if the first line
                    // is 24 bytes or less (size from HoteiUtility.GetStringByteSize) and either
                    // there is one line or the second line is also 24 bytes or less. Longer text
                    // keeps the layout's own font.
                    case "KSYAIN_D_1_C18":
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24 && (outrec_.Text.Length == 1 || HoteiUtility.GetStringByteSize(outrec_.Text[1]) <= 24))
                        { 
                            outrec_.Font = new Font(outrec_.Font.FontFamily, (float)3.6, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = (float)1.0;
                        }
                        break;                   

                    // The branch depends on C25 and C28 of the KSYAIN1 row. If C25 is not "0" and
                    // C28 is "0", C32 prints. If C28 is not "0", C33 prints whatever C25 holds.
                    // Otherwise the field is blank. For example, C25 = "3" and C28 = "0" prints
                    // C32. When recno_ is past the last row, the field is hidden, which leaves
                    // unused slots on the last page empty.
                    case "KOBETU_D_3_C25":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" &&
                                this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
                                outrec_.Text[0] = this.DataRows[0][recno_]["C32"].ToString();
                            }
                            else if (this.DataRows[0][recno_]["C28"].ToString() != "0")
                            {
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

                    // Uses the same C25/C28 test as the previous case, but prints the C25 or C28
                    // value itself.
                    case "KOBETU_D_3_C1109":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" &&
                                this.DataRows[0][recno_]["C28"].ToString() == "0")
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

                    // Uses the same C25/C28 test, choosing between C26 and C29.
                    case "KOBETU_D_3_C1110":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" &&
                                this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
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
                            // A chosen value of "0" is blanked, so a zero never prints in this
                            // field; the next case does the same.
                            if (outrec_.Text[0] == "0") outrec_.Text[0] = "";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    // Uses the same C25/C28 test, choosing between C27 and C30.
                    case "KOBETU_D_3_C1111":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" &&
                                this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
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

                    // The label follows the same C25/C28 test as the four cases above: "入社" goes
                    // with the C25 branch and "退職" with the C28 branch, so the label always
                    // matches the values those fields printed.
                    case "KOBETU_D_3_C1106":
                        if (recno_ < this.DataRows[0].Length)
                        {
                            if (this.DataRows[0][recno_]["C25"].ToString() != "0" &&
                                this.DataRows[0][recno_]["C28"].ToString() == "0")
                            {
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
                  
                    // Codes "0" to "3" become fixed labels; any other text prints unchanged.
                    case "KOBETU_D_2_C401":
                        switch (outrec_.Text[0])
                        {
                            case "0": outrec_.Text[0] = "甲欄"; break;
                            case "1": outrec_.Text[0] = "甲欄(年調なし)"; break;
                            case "2": outrec_.Text[0] = "乙欄"; break;
                            case "3": outrec_.Text[0] = "丙欄"; break;
                        }
                        break;
                    
                    // Text of 20 bytes or less gets a 3.4 font. This Font constructor takes only
                    // the family and size, so style and unit fall back to Regular and Point
                    // instead of being copied, and stretch is reset to 1.0.
                    case "KSYAIN_D_1_C14":
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, (float)3.4);
                            outrec_.Stretch = (float)1.0;
                        }
                        break;

                    // Each of these twelve fields shrinks to a 3.2 font with a slightly wider
                    // stretch of 1.03 when its text is 20 bytes or less.
                    case "KOBETU_D_2_C407":
                    case "KOBETU_D_2_C421":
                    case "KOBETU_D_2_C441":
                    case "KOBETU_D_2_C461":
                    case "KOBETU_D_2_C481":
                    case "KOBETU_D_2_C501":
                    case "KOBETU_D_2_C521":
                    case "KOBETU_D_2_C541":
                    case "KOBETU_D_2_C561":
                    case "KOBETU_D_2_C581":
                    case "KOBETU_D_2_C601":
                    case "KOBETU_D_2_C621":
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, (float)3.2);
                            outrec_.Stretch = (float)1.03;
                        }
                        break;

                    case "KOBETU_D_2_C416":
                        if (recno_ < this.DataRows[1].Length)
                        {
                            string tmp = "";
                            if (this.DataRows[1][recno_]["C727"].ToString() == "1")
                            {
                                tmp = "寡婦";
                            }
                            else if (this.DataRows[1][recno_]["C728"].ToString() == "1")
                            {
                                tmp = "ひとり親";
                            }
                            if (outrec_.Text[0] == "1")
                            {
                                if (tmp != "") tmp += "　";
                                tmp += "勤労学生";
                            }

                            outrec_.Text[0] = tmp;
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    // The field's own text is ignored. It is cleared, then filled from C409 or
                    // C410 of the DataRows[1] row, with C409 winning when both are "1".
                    case "KOBETU_D_2_C409":
                        if (recno_ < this.DataRows[1].Length)
                        {
                            outrec_.Text[0] = "";
                            if (this.DataRows[1][recno_]["C409"].ToString() == "1")
                            {
                                outrec_.Text[0] = "一般";
                            }
                            else if (this.DataRows[1][recno_]["C410"].ToString() == "1")
                            {
                                outrec_.Text[0] = "特別";
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    
                    // Any value other than "1" prints as empty.
                    case "KSYAIN_D_1_C20":
                        outrec_.Text[0] = outrec_.Text[0] == "1" ? "： 役員" : "";
                        break;
                    
                    // Codes "0" and "1" become fixed labels; any other text prints unchanged.
                    case "KSYAIN_D_1_C23":
                        switch (outrec_.Text[0])
                        {
                            case "0": outrec_.Text[0] = "特別徴収"; break;
                            case "1": outrec_.Text[0] = "普通徴収"; break;
                        }
                        break;
                    
                    // The code prints as "(符号：…)" only when the record index is below the
                    // DataRows[1] length, column C23 of the KSYAIN1 row is "1", and the text is
                    // not empty. Otherwise the field is hidden, so the code shows only alongside
                    // the "1" value of the C23 field above.
                    case "KSYAIN_D_1_C39":
                        if (recno_ < this.DataRows[1].Length && this.DataRows[0][recno_]["C23"].ToString() == "1" &&
                            outrec_.Text[0] != string.Empty)
                        {
                            outrec_.Text [0] = "(符号：" + outrec_.Text[0] + ")";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }                        
                        break;

                    // Prefixes " : " to non-empty text; empty text stays empty, so no separator is
                    // left dangling.
                    case "KOBETU_D_2_C422":
                    case "KOBETU_D_2_C442":
                    case "KOBETU_D_2_C462":
                    case "KOBETU_D_2_C482":
                    case "KOBETU_D_2_C502":
                    case "KOBETU_D_2_C522":
                    case "KOBETU_D_2_C542":
                    case "KOBETU_D_2_C562":
                    case "KOBETU_D_2_C582":
                    case "KOBETU_D_2_C602":
                    case "KOBETU_D_2_C622":
                        if (outrec_.Text[0] != "") outrec_.Text[0] = " : " + outrec_.Text[0];
                        break;

                    case "KOBETU_D_2_C408":
                        if (outrec_.Text[0] != "") outrec_.Text[0] = " : " + outrec_.Text[0];
                        break;

                    // An empty C429 becomes "対象外" when column C421 of the same DataRows[1] row has
                    // a value. Non-empty text is left as it is.
                    case "KOBETU_D_2_C429":
                        if (string.IsNullOrEmpty(outrec_.Text[0]))
                        {
                            if (recno_ < this.DataRows[1].Length && !string.IsNullOrEmpty(this.DataRows[1][recno_]["C421"].ToString()))
                            {
                                outrec_.Text[0] = "対象外";
                            }
                        }
                        break;

                    // Non-empty text in range only has "老親等" shortened to "老親". Otherwise the
                    // column 8 below the number in 要素３ is checked: for a 要素３ of 449, column C441
                    // is read, and if it has a value the text becomes "対象外". Non-empty text past
                    // the last row falls into the else branch, fails its range check, and so
                    // prints unchanged.
                    case "KOBETU_D_2_C449":
                    case "KOBETU_D_2_C469":
                    case "KOBETU_D_2_C489":
                    case "KOBETU_D_2_C509":
                    case "KOBETU_D_2_C529":
                    case "KOBETU_D_2_C549":
                    case "KOBETU_D_2_C569":
                    case "KOBETU_D_2_C589":
                    case "KOBETU_D_2_C609":
                    case "KOBETU_D_2_C629":
                        //  対象外
                        if (!string.IsNullOrEmpty(outrec_.Text[0]) && recno_ < this.DataRows[1].Length)
                        {
                            if (outrec_.Text[0] == "老親等")
                            {
                                outrec_.Text[0] = "老親";
                            }
                        }
                        else
                        {
                            if (recno_ < this.DataRows[1].Length && !string.IsNullOrEmpty(this.DataRows[1][recno_][string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) - 8)].ToString()))
                            {
                                outrec_.Text[0] = "対象外";
                            }
                        }
                        break;

                    // Reads the column 2 above the number in 要素３ (for 428, column C430) from
                    // DataRows[1] and combines it with the field text. "同居" with "特別" gives
                    // "同居特別", and with "一般" gives "一般障害". Empty text with "特別" gives "特別障害", and
                    // with "一般" gives "一般障害". Any other combination prints empty. Past the last
                    // row the field is hidden.
                    case "KOBETU_D_2_C428":
                    case "KOBETU_D_2_C448":
                    case "KOBETU_D_2_C468":
                    case "KOBETU_D_2_C488":
                    case "KOBETU_D_2_C508":
                    case "KOBETU_D_2_C528":
                    case "KOBETU_D_2_C548":
                    case "KOBETU_D_2_C568":
                    case "KOBETU_D_2_C588":
                    case "KOBETU_D_2_C608":
                    case "KOBETU_D_2_C628":
                        if (recno_ < this.DataRows[1].Length)
                        {
                            string tmp = "";
                            string tmp1 = this.DataRows[1][recno_][string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + 2)].ToString();
                            if(outrec_.Text[0] == "同居")
                            {
                                if(tmp1 == "特別")tmp = "同居特別";
                                if(tmp1 == "一般")tmp = "一般障害";
                            }
                            else if(outrec_.Text[0] == "")
                            {
                                if(tmp1 == "特別")tmp = "特別障害";
                                if(tmp1 == "一般")tmp = "一般障害";
                            }                           

                            outrec_.Text[0] = tmp;
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;                    

                    // Non-blank text is wrapped in full-width parentheses. The blank test uses
                    // trimmed text but the untrimmed text is wrapped, and whitespace-only text
                    // becomes empty.
                    case "KSYAIN_D_1_C13":
                    case "KOBETU_D_2_C1503":
                    case "KOBETU_D_2_C1523":
                    case "KOBETU_D_2_C1543":
                    case "KOBETU_D_2_C1563":
                    case "KOBETU_D_2_C1583":
                    case "KOBETU_D_2_C1603":
                    case "KOBETU_D_2_C1623":
                    case "KOBETU_D_2_C1643":
                    case "KOBETU_D_2_C1663":
                    case "KOBETU_D_2_C1683":
                    case "KOBETU_D_2_C1703":
                        outrec_.Text[0] = outrec_.Text[0].Trim() != "" ? "（" + outrec_.Text[0] + "）" : "";
                        break;
                    
                    // Text of 16 bytes or less gets a 3.6 font that keeps the original style,
                    // unit, character set and vertical flag.
                    case "KSYAIN_D_1_C15":
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 16)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, (float)3.6, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = (float)1;
                        }
                        break;

                    // Any non-empty value is replaced by "非"; an empty value hides the field.
                    case "KOBETU_D_2_C1500":
                        if (outrec_.Text[0] != "")
                        {
                            outrec_.Text[0] = "非";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    // Prints "非" when the field's own text is non-empty or when the DataRows[1]
                    // column 19 above the number in 要素３ has a value (for 1520, column C1539).
                    // Otherwise the field is hidden.
                    case "KOBETU_D_2_C1520":
                    case "KOBETU_D_2_C1540":
                    case "KOBETU_D_2_C1560":
                    case "KOBETU_D_2_C1580":
                    case "KOBETU_D_2_C1600":
                    case "KOBETU_D_2_C1620":
                    case "KOBETU_D_2_C1640":
                    case "KOBETU_D_2_C1660":
                    case "KOBETU_D_2_C1680":
                    case "KOBETU_D_2_C1700":  
                        if (outrec_.Text[0] != "" || (recno_ < this.DataRows[1].Length && this.DataRows[1][recno_][string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + 19)].ToString() != ""))
                        {
                            outrec_.Text[0] = "非";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    #endregion

                    // Fields with no special rule print their text as supplied.
                    default:
                        break;
                }
            }
        }
    }
}
