/*
 * Builds the print pages for HOUSYU records. PrintHOUSYU turns a selection into DrawHOUSYU objects
 * and appends them to drawClasses. The selection can be a single view index, a per-row flag array
 * or the teisei lists. Each DrawHOUSYU loads HOUSYU1 rows, found directly or through KJUKYU1, into
 * a four-slot DataRows array. Its constructors add JyokenPrint, Zero and Inji to the base class's
 * delegates to adjust text, font, visibility and colour per field. The two overrides decide
 * masking and logging of number fields, and the HOUSYU_2 id switches both to a separate set of
 * PRINT settings.
 */
namespace Hand.Fendevio.Hotei37
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using Hand.Fendevio.Lambda.Print;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Each SetSelectedItems overload fills base.drawClasses with DrawHOUSYU pages built from the
    /// chosen records.
    /// </summary>
    internal class PrintHOUSYU : ShiharaiTyusyuPrintClass
    {
        public PrintHOUSYU(string id_, DataManager dm_) : base(id_, dm_)
        {
        }

        /// <summary>
        /// The preview flag is kept by ShiharaiTyusyuPrintClass as previewFlg. Only
        /// SetSelectedItems(int) passes it on to its DrawHOUSYU.
        /// </summary>
        public PrintHOUSYU(string id_, DataManager dm_, bool PreviewFlg_) : base(id_, dm_, PreviewFlg_)
        {
        }

        /// <summary>
        /// The index goes through the ViewIndex setter, which runs SetViewIndex(int) to load rows
        /// before the page is queued.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawHOUSYU item = new DrawHOUSYU(base.ID, "HoteiPrn37.dll", base.DataManager, this.previewFlg);
            item.ViewIndex = item_;
            base.drawClasses.Add(item);
        }

        /// <summary>
        /// items_[n] picks the n-th row of the sorted HOUSYU rows. An empty array queues a single
        /// page with view index 1.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            if (items_.Length != 0)
            {
                int num;
                // Positions in items_ map to this sorted order, so items_ must not be longer than
                // sortHOUSYU or sortHOUSYU[num] throws.
                DataRow[] sortHOUSYU = HoteiUtility.GetSortHOUSYU(this.DataManager);

                DataTable table = new DataTable();
                // Copy followed by Rows.Clear keeps the HOUSYU1 columns with no rows, so values
                // from the sorted rows fit the new rows column for column.
                table = this.DataManager.T.Tables["HOUSYU1"].Copy();
                table.Rows.Clear();
                for (num = 0; num < items_.Length; num++)
                {
                    if (items_[num])
                    {
                        DataRow row = table.NewRow();
                        // The values are copied into a fresh row because a DataRow can belong to
                        // only one DataTable, and adding sortHOUSYU[num] itself would throw.
                        row.ItemArray = sortHOUSYU[num].ItemArray;
                        table.Rows.Add(row);
                    }
                }

                // num is passed by ref, so SetDrawClass can move it forward. Whatever value it
                // leaves, the loop's num++ resumes from the next row.
                for (num = 0; num < table.Rows.Count; num++)
                {
                    // Pages built here use the constructor without the preview flag.
                    DrawHOUSYU e = new DrawHOUSYU(base.ID, "HoteiPrn37.dll", base.DataManager);
                    base.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(e, table, ref num));
                }
            }
            else
            {
                DrawHOUSYU item = new DrawHOUSYU(base.ID, "HoteiPrn37.dll", base.DataManager);
                item.ViewIndex = 1;
                base.drawClasses.Add(item);
            }
        }

        /// <summary>
        /// All work for teisei selection is handed to TeiseiControlClass, which receives the id,
        /// the lists, the DataManager and drawClasses.
        /// </summary>
        public override void SetSelectedItems(System.Collections.Generic.List<bool> SelectItems_, System.Collections.Generic.List<int> ViewIdx_, System.Collections.Generic.List<string> TargetTeisei_)
        {
            TeiseiControlClass.SetSelectedItems(base.ID, SelectItems_, ViewIdx_, TargetTeisei_, base.DataManager, base.drawClasses, false);
        }

        /// <summary>
        /// Holds four DataRows slots. Zero picks a slot from a field's 要素１, so "1" reads slot 0 and
        /// "4" reads slot 3.
        /// </summary>
        public class DrawHOUSYU : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// This property is write-only. Assigning it loads the page's data through
            /// SetViewIndex(int).
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    this.SetViewIndex(value);
                }
            }

            /// <summary>
            /// The handlers are combined with +, so any handlers already on these delegates stay
            /// attached and run as well.
            /// </summary>
            public DrawHOUSYU(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken = (Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken)(this.onJudgeJyoken + new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(this.JyokenPrint));
                this.onJyokenZero = (Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero)(this.onJyokenZero + new Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero(this.Zero));
                this.onInjiColor = (Hand.Fendevio.Lambda.Print.DrawClass.InjiColor)(this.onInjiColor + new Hand.Fendevio.Lambda.Print.DrawClass.InjiColor(this.Inji));
            }

            public DrawHOUSYU(string id_, string printdll_, DataManager dm_, bool PreviewFlg_) : base(id_, printdll_, dm_, PreviewFlg_)
            {
                this.onJudgeJyoken = (Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken)(this.onJudgeJyoken + new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(this.JyokenPrint));
                this.onJyokenZero = (Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero)(this.onJyokenZero + new Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero(this.Zero));
                this.onInjiColor = (Hand.Fendevio.Lambda.Print.DrawClass.InjiColor)(this.onInjiColor + new Hand.Fendevio.Lambda.Print.DrawClass.InjiColor(this.Inji));
                // For HOUSYU_2 the log document name has （A6印刷） replaced by (PDF出力). Other ids
                // keep the base name unchanged.
                if (id_ == "HOUSYU_2") base.DocumentNameForLog = base.DocumentNameForLog.Replace("（A6印刷）", "(PDF出力)");
            }

            /// <summary>
            /// Finds a KJUKYU1 row by VIEWIDX. If one exists, its C1 is the HOUSYU1 VIEWIDX to
            /// load; otherwise value_ is used directly. Example: value_ 3 with a KJUKYU1 row whose
            /// C1 is 7 loads HOUSYU1 rows with VIEWIDX 7, and with no such row it loads VIEWIDX 3.
            /// All four slots then share one array.
            /// </summary>
            public void SetViewIndex(int value_)
            {
                // MaxPageNo is set to 1 only when KJUKYU1 has records; otherwise the base value
                // stays.
                int recordCount = PrintUtility.RecordCount(base.DataManager.T.Tables["KJUKYU1"], string.Empty);
                if ((base.DataManager != null) && (recordCount > 0))
                {
                    base.MaxPageNo = 1;
                }
                DataRow[] rowArray = base.DataManager.T.Tables["KJUKYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                base.DataRows = new DataRow[4][];
                if (rowArray.Length != 0)
                {
                    base.DataRows[0] = base.DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + rowArray[0]["C1"].ToString(), "VIEWIDX");
                    base.DataRows[1] = base.DataRows[0];
                    base.DataRows[2] = base.DataRows[0];
                    base.DataRows[3] = base.DataRows[0];
                }
                else
                {
                    base.DataRows[0] = base.DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    base.DataRows[1] = base.DataRows[0];
                    base.DataRows[2] = base.DataRows[0];
                    base.DataRows[3] = base.DataRows[0];
                }
            }

            /// <summary>
            /// Fills one slot per ViewIdx_ entry, so ViewIdx_ may hold at most four entries and
            /// IsTeisei_ must be at least as long.
            /// </summary>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                DataRow[] dataRows = null;
                DataRow[] rowArray2 = null;
                int key = 0;
                int recordCount = PrintUtility.RecordCount(base.DataManager.T.Tables["KJUKYU1"], string.Empty);
                if ((base.DataManager != null) && (recordCount > 0))
                {
                    base.MaxPageNo = 1;
                }
                base.DataRows = new DataRow[4][];
                for (int i = 0; i < ViewIdx_.Length; i++)
                {
                    key = ViewIdx_[i];
                    // This overload searches KJUKYU1 by C1 rather than VIEWIDX. The HOUSYU1 lookup
                    // uses the found row's C1, or key itself when none is found.
                    rowArray2 = base.DataManager.T.Tables["KJUKYU1"].Select("C1 = " + key.ToString(), "VIEWIDX");
                    if (rowArray2.Length != 0)
                    {
                        dataRows = base.DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + rowArray2[0]["C1"].ToString(), "VIEWIDX");
                    }
                    else
                    {
                        dataRows = base.DataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + key.ToString(), "VIEWIDX");
                    }
                    if (IsTeisei_[i])
                    {
                        // For teisei entries the rows come from SET_HOUSYU1 instead. It needs at
                        // least one looked-up row, since dataRows[0] is cast to the typed
                        // HOUSYU1Row.
                        dataRows = TeiseiControlClass.SET_HOUSYU1((Hand.Fendevio.Hotei37.DB.HOUSYU1Row)dataRows[0], key);
                    }
                    base.DataRows[i] = dataRows;
                    // Slots 1 to 3 record whether their key is -1 in IsPreview2 to IsPreview4;
                    // slot 0 sets no flag. Example: ViewIdx_ {5, -1} sets IsPreview2 true and
                    // leaves IsPreview3 and IsPreview4 untouched.
                    switch (i)
                    {
                        case 1:
                            base.IsPreview2 = key == -1;
                            break;

                        case 2:
                            base.IsPreview3 = key == -1;
                            break;

                        case 3:
                            base.IsPreview4 = key == -1;
                            break;
                    }
                }
            }

            /// <summary>
            /// Two switches run in turn, the first on the full field name and the second on 要素３, so
            /// one field can be changed by both.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int num = 0;
                float num1;
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        // When X_NENBUN is 1 the text becomes 元, the font size becomes 3.5 and the
                        // box moves up 0.2. A Font is immutable, so a new one copies the other
                        // attributes.
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.2f, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;

                    case "X_TYOSYUGIMUSYAADR":
                        // Size depends on byte length: up to 60 gets size 3 and stretch 1, 61 to
                        // 70 gets 2.6 and stretch 1.1, and longer text keeps the incoming font.
                        // Example: 65 bytes gives 2.6 and 1.1.
                        num = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (num > 60)
                        {
                            if (num <= 70)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.1f;
                            }
                        }
                        else
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;

                    case "PRINT_RANGAI":
                        // The text is cleared first, so the field prints blank unless PRINT35 is
                        // 0, in which case PRINT34's text is shown.
                        outrec_.Text[0] = "";
                        if (dm_[HoteiUtility.PRINT35].I == 0)
                        {
                            outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
                        }
                        break;
                }
                switch (outrec_.FieldName.要素３)
                {
                    case "107":
                        // 要素３ 107 is handled by InjiHantei_Muko from the base class.
                        this.InjiHantei_Muko(ref outrec_, dm_);
                        return;

                    case "14":
                        // Same byte thresholds as the address case: up to 60 gets size 3, 61 to 70
                        // gets 2.6 with stretch 1.1, and over 70 stays unchanged.
                        num = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (num <= 60)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        else if (num <= 70)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                        }
                        return;

                    case "15":
                        {
                            // A Row and Cell with MaxInt 34 only test the text. If
                            // LimitInputCheckStr returns it unchanged the size is 3, otherwise
                            // 2.5.
                            Row row1 = new Row();
                            Cell cell1 = new Cell();
                            cell1.MaxInt = 34;
                            if (String.Equals(outrec_.Text[0], row1.LimitInputCheckStr(cell1, outrec_.Text[0])))
                            {
                                num1 = 3f;
                            }
                            else
                            {
                                num1 = 2.5f;
                            }

                            outrec_.Font = new Font(outrec_.Font.FontFamily, num1, outrec_.Font.Style , outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);

                            break;
                        }
                    default:
                        return;
                }
            }

            private bool Zero(Hand.Fendevio.Lambda.Print.FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // True only for 要素３ 117, 127, 137, 147, 157 or 167 when the matching column is
                // nonzero. Example: 要素１ 2 and 要素３ 137 read column C135 of DataRows[1][recno_]. The
                // value is cast straight to decimal, so it must be a non-null decimal.
                if (((fieldname_.要素３ == "117") || (fieldname_.要素３ == "127") || (fieldname_.要素３ == "137") || (fieldname_.要素３ == "147") || (fieldname_.要素３ == "157") || (fieldname_.要素３ == "167")) && ((decimal)this.DataRows[(int.Parse(fieldname_.要素１) - 1)][recno_][string.Format("C1{0}5", fieldname_.要素３.Substring(1, 1))] != Decimal.Zero))
                {
                    return true;
                }
                return false;
            }

            private void Inji(ref OutRecClass outrec_)
            {
                string str = outrec_.FieldName.ToString();
                string str2 = str;
                if (str2 != null)
                {
                    // Only these six fields are handled; every other field returns unchanged. Any
                    // of them with non-empty text is drawn in red.
                    if (!(str2 == "HOUSYU_D_1_C107") && !(str2 == "HOUSYU_D_2_C107") && !(str2 == "HOUSYU_D_3_C107") && !(str2 == "HOUSYU_D_4_C107") && !(str2 == "HOUSYU_D_1_C101") && !(str2 == "HOUSYU_D_3_C101"))
                    {
                        return;
                    }
                    if (outrec_.Text[0] != "")
                    {
                        outrec_.Color = Color.Red;
                    }
                }
            }

            /// <summary>
            /// 個人番号マスク判定
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // Masking runs only when unmasked becomes false. HOUSYU_2 uses PRINT36 to PRINT39;
                // other IDs use PRINT15 to PRINT22.
                bool unmasked = true;
                if (base.ID == "HOUSYU_2")
                {
                    // For HOUSYU_2, a PRINT36 value of 0 leaves the field unmasked, and any other
                    // value applies the rules below.
                    unmasked = base.DataManager[HoteiUtility.PRINT36].I == 0;

                    if (!unmasked)
                    {
                        // The checks run in order. A 支払受者 field with 13 characters, after half-
                        // and full-width spaces are removed, prints when PRINT38 is 1. Otherwise a
                        // 支払者 field prints when PRINT39 is 1. Otherwise a PRINT37 of 0 hides the
                        // field, and any other value turns each ASCII digit into *.
                        if (base.DataManager[HoteiUtility.PRINT38].I == 1 && outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
                        {
                            outrec_.IsPrint = true;
                        }
                        else if (base.DataManager[HoteiUtility.PRINT39].I == 1 && outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
                        {
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            if (base.DataManager[HoteiUtility.PRINT37].I == 0)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                    }
                }
                else
                {
                    // With Hitokumi 0, PRINT15 is compared with a limit set by the field's group
                    // type: ２枚１組 below 3, ３枚１組 below 2, ４枚１組 below 1 and others below 4. Example:
                    // PRINT15 2 leaves a ２枚１組 field unmasked but masks a ３枚１組 field.
                    if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0)
                    {
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                        {
                            unmasked = base.DataManager[HoteiUtility.PRINT15].I < 3;
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
                        {
                            unmasked = base.DataManager[HoteiUtility.PRINT15].I < 2;
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            unmasked = base.DataManager[HoteiUtility.PRINT15].I < 1;
                        }
                        else
                        {
                            unmasked = base.DataManager[HoteiUtility.PRINT15].I < 4;
                        }
                    }
                    else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1)
                    {
                        // With Hitokumi 1, ２枚１組 and ４枚１組 fields stay unmasked while PRINT16 is
                        // below 1, and other fields while it is below 2.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            unmasked = base.DataManager[HoteiUtility.PRINT16].I < 1;
                        }
                        else
                        {
                            unmasked = base.DataManager[HoteiUtility.PRINT16].I < 2;
                        }
                    }
                    else
                    {
                        // Any other Hitokumi value uses PRINT17 below 1 for every field.
                        unmasked = base.DataManager[HoteiUtility.PRINT17].I < 1;
                    }

                    if (!unmasked)
                    {
                        // Same order of checks as the HOUSYU_2 branch, using PRINT21, PRINT22 and
                        // PRINT18 instead.
                        if (base.DataManager[HoteiUtility.PRINT21].I == 1 && outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
                        {
                            outrec_.IsPrint = true;
                        }
                        else if (base.DataManager[HoteiUtility.PRINT22].I == 1 && outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
                        {
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            if (base.DataManager[HoteiUtility.PRINT18].I == 0)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// 個人番号マスクメソッド
            /// </summary>
            public override bool onMyNumberPrintLogFlgSet(ref OutRecClass outrec_, int recno_)
            {
                bool IsPrintFlg;
                if (base.ID == "HOUSYU_2")
                {
                    try
                    {
                        // HOUSYU_2 logs only printed text that is non-blank after Trim and
                        // contains neither ＊ nor *, so starred output is not logged as printed. A
                        // null Text[0] makes IsNullOrEmpty short-circuit the rest.
                        IsPrintFlg = outrec_.IsPrint && !string.IsNullOrEmpty(outrec_.Text[0]?.Trim()) && outrec_.Text[0]?.Trim().IndexOf("＊") < 0 &&
                                                                                outrec_.Text[0]?.Trim().IndexOf("*") < 0;
                    }
                    catch
                    {
                        // If reading Text[0] throws, for example on an empty Text array, the
                        // result falls back to IsPrint alone.
                        IsPrintFlg = outrec_.IsPrint;
                    }
                }
                else
                {
                    // Ids other than HOUSYU_2 use the base class's rule.
                    IsPrintFlg = base.onMyNumberPrintLogFlgSet(ref outrec_, recno_);
                }

                return IsPrintFlg;
            }
        }
    }
}
