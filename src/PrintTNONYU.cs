/*
 * Builds monthly TNONYU print pages, one page per TNONYU1 row whose column C{month+10}17 is
 * positive. PrintTNONYU takes the month from the index passed in or from the number after '_' in
 * its id, and hands it to a DrawTNONYU. That object loads the matching rows into slot 0 and sets
 * MaxPageNo from their count. JyokenPrint, added to the base delegate, fills detail fields from
 * the month's columns of the current record. It fills total fields from DataManager keys that
 * carry the month. Number fields are masked through HoteiUtility.MaskMynumberPRINT with PRINT12.
 */
namespace Hand.Fendevio.Hotei37
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Print;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;

    internal class PrintTNONYU : ShiharaiTyusyuPrintClass
    {
        public PrintTNONYU(string id_, DataManager dm_) : base(id_, dm_)
        {
        }

        public PrintTNONYU(string id_, DataManager dm_, bool PreviewFlg_) : base(id_, dm_, PreviewFlg_)
        {
        }

        public override void SetSelectedItems(int item_)
        {
            // item_ is the month, passed through the ViewIndex setter.
            DrawTNONYU item = new DrawTNONYU(base.ID, "HoteiPrn37.dll", base.DataManager, base.previewFlg);
            item.ViewIndex = item_;
            base.drawClasses.Add(item);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // The draw class always gets the id TNONYU, and the month comes from this job's id.
            // Example: TNONYU_4 gives month 4, and an id without '_' gives month 1. int.Parse
            // throws if the part after the first '_' is not a number.
            DrawTNONYU item = new DrawTNONYU("TNONYU", "HoteiPrn37.dll", base.DataManager, base.previewFlg);
            string[] strArray = base.ID.Split(new char[] { '_' });
            if (strArray.Length >= 2)
            {
                item.SetViewIndex(int.Parse(strArray[1]), items_);
            }
            else
            {
                item.SetViewIndex(1, items_);
            }
            base.drawClasses.Add(item);
        }

        public class DrawTNONYU : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// Allocated with one entry per loaded row. It is left unset when no row is loaded.
            /// </summary>
            private bool[] DataRowsPrinted;
            /// <summary>
            /// The column prefix is C{Month+10}, so month 1 reads C11xx columns and month 12 reads
            /// C22xx columns.
            /// </summary>
            private int Month;

            public int ViewIndex
            {
                set
                {
                    this.SetViewIndex(value);
                }
            }

            public DrawTNONYU(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken = (Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken)(this.onJudgeJyoken + new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(this.JyokenPrint));
            }

            public DrawTNONYU(string id_, string printdll_, DataManager dm_, bool PreviewFlg_) : base(id_, printdll_, dm_, PreviewFlg_)
            {
                this.onJudgeJyoken = (Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken)(this.onJudgeJyoken + new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(this.JyokenPrint));
            }

            public void SetViewIndex(int value_)
            {
                this.Month = value_;
                // Example: Month 3 keeps rows with C1317 > 0, sorted by VIEWIDX, and each becomes
                // a page. With no match, slot 0 is an empty array and MaxPageNo is 1.
                DataRow[] rowArray = base.DataManager.T.Tables["TNONYU1"].Select(string.Format("C{0}17 > 0", this.Month + 10), "VIEWIDX");
                base.DataRows = new DataRow[1][];

                if (rowArray.Length != 0)
                {
                    base.DataRows[0] = rowArray;
                    base.MaxPageNo = rowArray.Length;
                    DataRowsPrinted = new bool[rowArray.Length];
                }
                else
                {
                    base.DataRows[0] = rowArray;
                    base.MaxPageNo = 1;
                }
            }

            public void SetViewIndex(int month_, bool[] items)
            {
                this.Month = month_;
                int length = items.Length;
                List<DataRow> list = new List<DataRow>();
                // items[i] selects the i-th row of this filtered and sorted list, so items must
                // not be longer than the number of matches.
                DataRow[] rowArray = base.DataManager.T.Tables["TNONYU1"].Select(string.Format("C{0}17 > 0", month_ + 10), "VIEWIDX");
                int index = 0;
                while (index < length)
                {
                    if (items[index])
                    {
                        list.Add(rowArray[index]);
                    }
                    index++;
                }
                base.DataRows = new DataRow[1][];
                if (list.Count > 0)
                {
                    base.DataRows[0] = list.ToArray();
                    base.MaxPageNo = list.Count;
                    DataRowsPrinted = new bool[list.Count];
                }
                else
                {
                    // With nothing selected, one new blank row that is not added to the table
                    // fills slot 0, so a single empty page is drawn.
                    base.DataRows[0] = new DataRow[] { base.DataManager.T.Tables["TNONYU1"].NewRow() };
                    base.MaxPageNo = 1;
                }
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int num = 0;

                DB.TNONYU1Row row = null;
                // row stays null when recno_ is past the loaded rows, and detail fields are then
                // hidden.
                if (this.DataRows[0].Length > recno_)
                {
                    row = (DB.TNONYU1Row)this.DataRows[0][recno_];
                }

                decimal d;
                switch (outrec_.FieldName.ToString())
                {
                    case "TNONYU_D_1_C1101":
                    case "TNONYU_D_1_C1116":
                        if (row != null)
                        {
                            // Field names are written for the 11 column set. The real column joins
                            // Month+10 with the last two characters of 要素３. Example: Month 4 and
                            // 要素３ ending in 16 read C1416.
                            outrec_.Text[0] = row[string.Format("C{0}{1}", this.Month + 10, outrec_.FieldName.要素３.Substring(outrec_.FieldName.要素３.Length - 2))].ToString();
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        return;

                    case "TNONYU_D_1_C1112":
                        if (row != null)
                        {
                            // The column is cast to int and formatted with N0, so 12345 prints
                            // with group separators under the current culture.
                            outrec_.Text[0] = ((int)row[string.Format("C{0}12", this.Month + 10)]).ToString("N0");
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        return;

                    case "TNONYU_D_1_C1105":
                    case "TNONYU_D_1_C1106":
                    case "TNONYU_D_1_C1107":
                    case "TNONYU_D_1_C1110":
                    case "TNONYU_D_1_C1111":
                        if (row != null)
                        {
                            outrec_.Text[0] = row[string.Format("C{0}{1}", this.Month + 10, outrec_.FieldName.要素３.Substring(outrec_.FieldName.要素３.Length - 2))].ToString();
                            // A zero value prints blank instead of 0.
                            if (outrec_.Text[0] == "0")
                            {
                                outrec_.Text[0] = "";
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        return;

                    case "TNONYU_D_1_C1109":
                        if (row != null)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "元号")
                            {
                                // The 元号 variant only toggles visibility, shown when the column is
                                // not "0", and leaves the text as it was.
                                outrec_.IsPrint = row[string.Format("C{0}{1}", this.Month + 10, outrec_.FieldName.要素３.Substring(outrec_.FieldName.要素３.Length - 2))].ToString() != "0";
                            }
                            else
                            {
                                outrec_.Text[0] = row[string.Format("C{0}{1}", this.Month + 10, outrec_.FieldName.要素３.Substring(outrec_.FieldName.要素３.Length - 2))].ToString();
                                if (outrec_.Text[0] == "0")
                                {
                                    outrec_.Text[0] = "";
                                }
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        return;

                    case "TNONYU_T_1_1_2":
                        if (outrec_.Jyoken.個別判定要素 == "元号")
                        {
                            // Totals read month-specific DataManager keys. Example: Month 4 reads
                            // TNONYU_T_1_4_2.
                            outrec_.IsPrint = dm_[string.Format("TNONYU_T_1_{0}_2", this.Month)].I != 0;
                        }
                        else
                        {
                            outrec_.Text[0] = dm_[string.Format("TNONYU_T_1_{0}_2", this.Month)].S;
                        }
                        return;

                    case "TNONYU_T_1_1_3":
                    case "TNONYU_T_1_1_4":
                    case "TNONYU_T_1_1_5":
                    case "TNONYU_T_1_1_6":
                    case "TNONYU_T_1_1_7":
                    case "TNONYU_T_1_1_8":
                        outrec_.Text[0] = dm_[string.Format("TNONYU_T_1_{0}_{1}", this.Month, outrec_.FieldName.要素３)].S;
                        return;

                    case "TNONYU_D_1_C1113":
                    case "TNONYU_D_1_C1114":
                    case "TNONYU_D_1_C1115":
                        if (row != null)
                        {
                            // The column must hold a decimal. Negative amounts print their
                            // absolute value with IsMinus set, so -1500 prints as 1,500 with
                            // IsMinus true.
                            d = (decimal)row[string.Format("C{0}{1}", this.Month + 10, outrec_.FieldName.要素３.Substring(outrec_.FieldName.要素３.Length - 2))];

                            if (d < decimal.Zero)
                            {
                                outrec_.IsMinus = true;
                                d *= decimal.MinusOne;
                            }
                            outrec_.Text[0] = d.ToString("N0");
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        return;

                    case "X_TYOSYUGIMUSYAADR":
                        // Up to 48 bytes gets size 3 and stretch 1, 49 to 64 gets 2.9 and stretch
                        // 1.03, and longer text keeps the incoming font.
                        num = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (num <= 48)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        else if (num <= 64)
                        {

                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.9f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.03f;
                        }
                        break;
                }
            }

            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // Masking is handled by HoteiUtility.MaskMynumberPRINT, using this id and the
                // value of PRINT12.
                HoteiUtility.MaskMynumberPRINT(base.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT12].I);
            }
        }
    }
}
