/*
 * Builds the draw objects for a set of print IDs. Each object holds four slots of rows from table
 * TAISYK1, each slot chosen by a VIEWIDX value, and then adjusts each field as it is printed. The
 * SetSelectedItems overloads pick the rows and create one object per row, or one per group of four
 * rows through SetViewIndexes. Each DrawTAISYK stores its rows in DataRows and attaches its
 * JyokenPrint, Zero and Inji handlers to the base events in its constructor. The handlers index
 * DataRows, so a SetViewIndex overload must have run on an object before its fields are drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    class PrintTAISYK : ShiharaiTyusyuPrintClass
    {
        public PrintTAISYK(string id_, DataManager dm_) : base(id_, dm_) { }

        public PrintTAISYK(string id_, DataManager dm_, bool PreviewFlg_) : base(id_, dm_, PreviewFlg_) { }

        /// <summary>
        /// Single-index overload: it adds exactly one draw object. That object is built with the
        /// preview flag, and all four of its slots are filled through the ViewIndex setter.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawTAISYK wc = new DrawTAISYK(this.ID, "HoteiPrn37.dll", this.DataManager, previewFlg);
            wc.ViewIndex = item_;
            this.drawClasses.Add(wc);
        }

        /// <summary>
        /// Dispatches on ID. TAISYK_2 and TAISYK_6 get one object per row, while TAISYK_3/4/5/7/8/9
        /// pack four rows per object. An empty array falls back to a single object, and any other
        /// ID adds nothing.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            DrawTAISYK wc;
            switch (this.ID)
            {
                case "TAISYK_2":
                case "TAISYK_6":
                    if (items_.Length != 0)
                    {
                        DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["TAISYK1"]);
                        // Sorting by VIEWIDX means the objects are added, and so drawn, in
                        // ascending view order.
                        DataRow[] dra = dt.Select("", "VIEWIDX");
                        for (int n = 0; n < dra.Length; n++)
                        {
                            // Unlike the single-index overload, this uses the constructor without
                            // the preview flag.
                            wc = new DrawTAISYK(this.ID, "HoteiPrn37.dll", this.DataManager);
                            wc.ViewIndex = (int)dra[n]["VIEWIDX"];
                            this.drawClasses.Add(wc);
                        }
                    }
                    else
                    {
                        // With no flags given, a single object for VIEWIDX 1 is added, so the list
                        // is never left empty for these IDs.
                        wc = new DrawTAISYK(this.ID, "HoteiPrn37.dll", this.DataManager);
                        wc.ViewIndex = 1;
                        this.drawClasses.Add(wc);
                    }
                    break;
                case "TAISYK_3":
                case "TAISYK_4":
                    if (items_.Length != 0)
                    {
                        DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["TAISYK1"]);
                        List<DataRow> viewList = new List<DataRow>(dt.Select("", "VIEWIDX"));
                        // Rows are passed already sorted, so each group of four holds consecutive
                        // VIEWIDX values.
                        SetViewIndexes(viewList, this.ID);
                    }
                    else
                    {
                        wc = new DrawTAISYK(this.ID, "HoteiPrn37.dll", this.DataManager);
                        // Every slot gets -1, the same value SetViewIndexes gives to slots that a
                        // short final group cannot fill.
                        wc.SetViewIndex(-1, -1, -1, -1);
                        this.drawClasses.Add(wc);
                    }
                    break;
                case "TAISYK_5":
                case "TAISYK_7":
                case "TAISYK_8":
                case "TAISYK_9":
                    if (items_.Length != 0)
                    {
                        DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["TAISYK1"]);
                        DataRow[] dra = dt.Select("", "VIEWIDX");
                        List<DataRow> viewList = new List<DataRow>(dra);
                        SetViewIndexes(viewList, this.ID);
                    }
                    else
                    {
                        wc = new DrawTAISYK(this.ID, "HoteiPrn37.dll", this.DataManager);
                        wc.SetViewIndex(-1, -1, -1, -1);
                        this.drawClasses.Add(wc);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Walks the sorted rows four at a time and creates one draw object per group. For example,
        /// six rows with VIEWIDX 1 to 6 give one object with 1,2,3,4 and a second with 5,6,-1,-1.
        /// An empty list creates no objects.
        /// </summary>
        private void SetViewIndexes(List<DataRow> dataRowList_, String id_)
        {
            int mx = (dataRowList_.Count);
            // The array is reused across iterations. Every element is overwritten on each pass,
            // and only its values are passed on, so nothing carries over between objects.
            int[] vi = new int[4];
            for (int n = 0; n < mx; n = n + 4)
            {
                DrawTAISYK wc = new DrawTAISYK(id_, "HoteiPrn37.dll", this.DataManager);
                vi[0] = n < mx ? (int)dataRowList_[n]["VIEWIDX"] : -1;
                vi[1] = n + 1 < mx ? (int)dataRowList_[n + 1]["VIEWIDX"] : -1;
                vi[2] = n + 2 < mx ? (int)dataRowList_[n + 2]["VIEWIDX"] : -1;
                vi[3] = n + 3 < mx ? (int)dataRowList_[n + 3]["VIEWIDX"] : -1;
                wc.SetViewIndex(vi[0], vi[1], vi[2], vi[3]);
                this.drawClasses.Add(wc);
            }
        }

        public override void SetSelectedItems(List<Boolean> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // The correction-aware overload leaves all object creation to TeiseiControlClass. It
            // passes this instance's drawClasses list so the created objects end up in the same
            // list as the other overloads.
            TeiseiControlClass.SetSelectedItems(this.ID, SelectItems_, ViewIdx_, TargetTeisei_, this.DataManager, this.drawClasses, false);
        }

        /// <summary>
        /// Draw object for one printed page. DataRows always has four slots, and the field handlers
        /// below pick a slot from the field name's 要素１ value or from markers in the field
        /// condition.
        /// </summary>
        public class DrawTAISYK : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// 印刷処理を設定する
            /// </summary>
            public override PrintAction PrintAction
            {
                set
                {
                    // The action is stored before the log name is chosen, so the getter always
                    // returns the last value set.
                    this.printAction = value;
                    switch (this.ID)
                    {
                        // For TAISYK_2 and TAISYK_6 the log name depends on the action: preview
                        // uses the shorter name, and every other action uses the longer one. IDs
                        // not listed here keep whatever DocumentNameForLog already held.
                        case "TAISYK_2":
                        case "TAISYK_6":
                            {
                                var docName = "退職所得の源泉徴収票・特別徴収票（各人別に印刷）";
                                if (value == PrintAction.PrintToPreview)
                                {
                                    docName = "退職所得の源泉徴収票・特別徴収票";
                                }
                                this.DocumentNameForLog = docName;
                                break;
                            }
                        case "TAISYK_3":
                        case "TAISYK_7":
                            this.DocumentNameForLog = "退職所得の源泉徴収票・特別徴収票";
                            break;
                        default:
                            break;
                    }
                }
                get
                {
                    return this.printAction;
                }
            }

            /// <summary>
            /// Write-only entry point used by the outer class. It fills all four slots from one
            /// VIEWIDX value.
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    SetViewIndex(value);
                }
            }

            public DrawTAISYK(String id_, String printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Handlers are attached per instance, so each object answers the base events using
                // its own DataRows.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
                this.onInjiColor += new InjiColor(Inji);
            }

            public DrawTAISYK(String id_, String printdll_, DataManager dm_, Boolean PreviewFlg_) : base(id_, printdll_, dm_, PreviewFlg_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
                this.onInjiColor += new InjiColor(Inji);
                // Only this constructor strips "（A6印刷）" from the log name for TAISYK_5 and
                // TAISYK_9. Objects built with the three-argument constructor keep the name
                // unchanged.
                if(id_ == "TAISYK_5" || id_ == "TAISYK_9") DocumentNameForLog = DocumentNameForLog.Replace("（A6印刷）", "");
            }

            private void SetViewIndex(int value_)
            {
                int rtyo = PrintUtility.RecordCount(this.DataManager.T.Tables["TAISYK1"], string.Empty);
                // MaxPageNo is set to 1 only when the table has at least one record counted with
                // an empty filter. Otherwise the value is left as the base set it.
                if (this.DataManager != null && rtyo > 0) this.MaxPageNo = 1;

                this.DataRows = new DataRow[4][];
                this.DataRows[0] = this.DataManager.T.Tables["TAISYK1"].Select("VIEWIDX = "+value_.ToString(),"VIEWIDX");
                // All four slots share the same row array. The "２枚目", "３枚目" and "４枚目" checks in
                // JyokenPrint therefore see the same row count as slot 0, so those fields print
                // whenever slot 0 has rows.
                this.DataRows[1] = this.DataRows[0];
                this.DataRows[2] = this.DataRows[0];
                this.DataRows[3] = this.DataRows[0];
            }

            /// <summary>
            /// Each slot is selected on its own. For example, values 5,6,-1,-1 fill slots 0 and 1
            /// from VIEWIDX 5 and 6, and slots 2 and 3 from rows matching VIEWIDX -1.
            /// </summary>
            public void SetViewIndex(int value1_, int value2_, int value3_, int value4_)
            {
                int rtyo = PrintUtility.RecordCount(this.DataManager.T.Tables["TAISYK1"], string.Empty);
                if (this.DataManager != null && rtyo > 0) this.MaxPageNo = 1;

                this.DataRows = new DataRow[4][];
                this.DataRows[0] = this.DataManager.T.Tables["TAISYK1"].Select("VIEWIDX = " + value1_.ToString(), "VIEWIDX");
                this.DataRows[1] = this.DataManager.T.Tables["TAISYK1"].Select("VIEWIDX = " + value2_.ToString(), "VIEWIDX");
                this.DataRows[2] = this.DataManager.T.Tables["TAISYK1"].Select("VIEWIDX = " + value3_.ToString(), "VIEWIDX");
                this.DataRows[3] = this.DataManager.T.Tables["TAISYK1"].Select("VIEWIDX = " + value4_.ToString(), "VIEWIDX");
            }

            /// <summary>
            /// Fills one slot per entry of ViewIdx_. IsTeisei_ is indexed in parallel, so it must
            /// be at least as long. ViewIdx_ may hold at most four entries because DataRows has
            /// four slots. Slots beyond its length are left null.
            /// </summary>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                DataRow[] tdr = null;
                int IndxWk = 0;
                int rtyo = PrintUtility.RecordCount(this.DataManager.T.Tables["TAISYK1"], string.Empty);
                if (this.DataManager != null && rtyo > 0) this.MaxPageNo = 1;

                this.DataRows = new DataRow[4][];
                for(int n = 0; n < ViewIdx_.Length; n++)
                {
                    IndxWk = ViewIdx_[n];
                    tdr = this.DataManager.T.Tables["TAISYK1"].Select("VIEWIDX = " + IndxWk.ToString(), "VIEWIDX");
                    if(IsTeisei_[n])
                    {
                        // For a flagged entry the slot is replaced by the result of SET_TAISYK1,
                        // built from the first selected row. This step needs the VIEWIDX select to
                        // return at least one row.
                        tdr = TeiseiControlClass.SET_TAISYK1((DB.TAISYK1Row)tdr[0], IndxWk);
                    }
                    this.DataRows[n] = tdr;

                    // Slot 0 has no preview flag. For slots 1 to 3, the matching IsPreview flag is
                    // true exactly when that slot's index is -1.
                    switch (n)
                    {
                        case 1:
                            IsPreview2 = ((IndxWk == -1) ? true : false);
                            break;
                        case 2:
                            IsPreview3 = ((IndxWk == -1) ? true : false);
                            break;
                        case 3:
                            IsPreview4 = ((IndxWk == -1) ? true : false);
                            break;
                    }
                }
            }

            /// <summary>
            /// Runs per output record. First it hides sheet-two to sheet-four fields whose slot is
            /// empty. Then it adjusts the record by full field name, and finally by 要素３. Both
            /// switches can apply to the same record.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, Int32 recno_)
            {
                if (outrec_.Jyoken.個別判定要素.IndexOf("２枚目") != -1 && this.DataRows[1].Length == 0)
                {
                    outrec_.IsPrint = false;
                    return;
                }
                if (outrec_.Jyoken.個別判定要素.IndexOf("３枚目") != -1 && this.DataRows[2].Length == 0)
                {
                    outrec_.IsPrint = false;
                    return;
                }
                if (outrec_.Jyoken.個別判定要素.IndexOf("４枚目") != -1 && this.DataRows[3].Length == 0)
                {
                    outrec_.IsPrint = false;
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        // When X_NENBUN is 8 or more, the slot is chosen from the position marker:
                        // 右上 gives 1, 左下 gives 2, 右下 gives 3, and anything else gives 0. The
                        // column is C311, or C186 for TAISYK_10. If that row's column equals 1,
                        // the text becomes X_NENBUN minus one; for example, 9 prints as "8".
                        if (dm_["X_NENBUN"].I >= 8)
                        {
                            byte flg = 0;
                            string Column = "";
                            if (this.ID != "TAISYK_10") Column = "C311"; else Column = "C186";
                            if (outrec_.Jyoken.個別判定要素.IndexOf("右上") != -1) flg = 1;
                            else if (outrec_.Jyoken.個別判定要素.IndexOf("左下") != -1) flg = 2;
                            else if (outrec_.Jyoken.個別判定要素.IndexOf("右下") != -1) flg = 3;
                            if (this.DataRows[flg].Length > recno_ && (byte)this.DataRows[flg][recno_][Column] == 1)
                            {
                                outrec_.Text[0] = (dm_["X_NENBUN"].I - 1).ToString();
                            }
                        }
                        // A title whose text is "1" after the step above is shown as 元. Its font
                        // is shrunk to 3.6 and it is moved up by 0.2, keeping the other font
                        // settings.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("帳票表題") != -1 && outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new Font(outrec_.Font.FontFamily,
                                               3.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet,

                                               outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.2f, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;

                    case "X_TYOSYUGIMUSYAADR":
                        // Address sizing by byte length. Up to 54 bytes gets font 3, 55 to 66
                        // bytes gets 2.5, and both use stretch 1. Anything longer keeps the font
                        // it came with.
                        int strSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (strSize > 54)
                        {
                            if (strSize <= 66)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.5f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet,
                                                        outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1f;
                            }
                        }
                        else
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet,
                                                    outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;

                    case "PRINT_RANGAI":
                        // The text is cleared first, so the field prints blank unless PRINT35 is
                        // 0. In that case it shows PRINT34.
                        outrec_.Text[0] = "";
                        if (dm_[HoteiUtility.PRINT35].I == 0)
                        {
                            outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
                        }
                        break;
                }

                switch (outrec_.FieldName.要素３)
                {
                    case "16":
                    case "17":
                        // All text pieces are joined into one element before measuring. Up to 54
                        // bytes gets font 3 with stretch 1, 55 to 66 bytes gets 2.6 with stretch
                        // 1.15, and longer text is left as is.
                        outrec_.Text = new string[] { string.Join("", outrec_.Text) };
                        int strSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (strSize <= 54)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet,
                                                    outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        else if (strSize <= 66)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet,
                                                    outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.15f;
                        }
                        break;

                    case "18":
                        // 要素１ is a one-based slot number, so "1" reads DataRows[0]. When recno_ is
                        // past that slot's rows, the field is hidden instead of indexing out of
                        // range.
                        if (recno_ < this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1].Length)
                        {
                            var strC19 = (string)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C19"];
                            // C18 and C19 are joined with two full-width spaces. Only when the
                            // result is 48 bytes or less is the font reset to size 3. That
                            // constructor takes family and size only, so the style and unit of the
                            // original font are not carried over.
                            outrec_.Text[0] = this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C18"] + "　　" + strC19;
                            if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3f);
                                outrec_.Stretch = 1f;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "118":
                        // Same layout as field 18, built from columns C118 and C119 instead.
                        if (recno_ < this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1].Length)
                        {
                            var strC119 = (string)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C119"];
                            outrec_.Text[0] = this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C118"] + "　　" + strC119;
                            if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3f);
                                outrec_.Stretch = 1f;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "30":
                    case "40":
                    case "50":
                        if (recno_ < this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1].Length)
                        {
                            if (outrec_.Jyoken.実体なし)
                            {
                                // For a record flagged 実体なし, the column is the first digit of 要素３
                                // plus "0"; for example, "40" reads C40. The text is "内" when that
                                // value is nonzero and blank otherwise.
                                outrec_.Text[0] = (Decimal)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C" + outrec_.FieldName.要素３.Substring(0, 1) + "0"] != 0 ? "内" : "";
                            }
                            else
                            {
                                // The shrink to font 3 with stretch 0.8 applies when the value's
                                // string form is shorter than 10 characters. Longer values keep
                                // the original font.
                                var dec = this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C" + outrec_.FieldName.要素３];
                                if (dec.ToString().Length < 10)
                                {
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 3f);
                                    outrec_.Stretch = 0.8f;
                                }
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "35":
                    case "45":
                    case "55":
                        // Fields 35, 45 and 55 are hidden only when X_NENBUN is exactly 8, and
                        // either the slot has no row at recno_ or that row's C311 is 1. The length
                        // test comes first, so the row is never read out of range.
                        if (dm_["X_NENBUN"].I == 8
                            && (this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1].Length <= recno_
                            || ((DB.TAISYK1Row)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]).C311 == 1))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "23":
                        InjiHantei_Muko(ref outrec_, dm_);
                        break;

                    case "63":
                    case "68":
                        // Fields 63 and 68 have their short era code replaced through
                        // GengoFromShort.
                        outrec_.Text[0] = Hand.Fendevio.Lambda.Utility.GengoFromShort(outrec_.Text[0]);
                        break;

                    case "80": //// 御社・貴社に続く敬称等を印字しない時にT左の作成者情報・文字数のスケーリングが効かない対応
                        // The font is set to 2.25 only when the record carries exactly four text
                        // pieces. Records with any other count keep their font.
                        if (outrec_.Text.Length == 4)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.25f);
                        }
                        break;
                }
            }

            protected override void InjiHantei_Muko(ref OutRecClass outrec_, DataManager dm_)
            {
                try
                {
                    if (dm_["KKIHON_T_1_1_7"].I != 0) //// 個人設定で帳票印字しない時、空白で印刷されるように変更
                    {
                        var falg = outrec_.Jyoken.個別判定要素.Split(';');
                        // Split always returns at least one element, so f is the part of the
                        // condition before the first ';', or the whole condition when there is
                        // none.
                        var f = (falg.Length > 0) ? falg[0] : "";

                        // In preview, TAISYK_3 and TAISYK_7 map the text only when that first part
                        // is empty, and hide the field otherwise. IDs not listed here leave the
                        // text untouched.
                        if (previewFlg) //// グループ設定であっても特別徴収用の無効チェックを取れるように改修
                        {
                            switch (this.ID)
                            {
                                //// 退職用
                                case "TAISYK_2":
                                case "TAISYK_6":
                                    switch (outrec_.Text[0])
                                    {
                                        case "訂　正":
                                            outrec_.Text[0] = "訂正分";
                                            break;
                                        case "無　効":
                                            outrec_.Text[0] = "無効分";
                                            break;
                                        default:
                                            outrec_.Text[0] = string.Empty;
                                            break;
                                    }
                                    break;

                                ////特別用のデータをチェック
                                case "TAISYK_3":
                                case "TAISYK_7":
                                    switch (f)
                                    {
                                        case "":
                                            switch (outrec_.Text[0])
                                            {
                                                case "訂　正":
                                                    outrec_.Text[0] = "訂正分";
                                                    break;
                                                case "無　効":
                                                    outrec_.Text[0] = "無効分";
                                                    break;
                                                case "追　加":
                                                default:
                                                    outrec_.Text[0] = string.Empty;
                                                    break;
                                            }
                                            break;

                                        default:
                                            outrec_.IsPrint = false;
                                            break;
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Outside preview the condition is not consulted: TAISYK_2, 3, 6 and 7
                            // all get the same text mapping.
                            switch (this.ID)
                            {
                                case "TAISYK_2":
                                case "TAISYK_3":
                                case "TAISYK_6":
                                case "TAISYK_7":
                                    switch (outrec_.Text[0])
                                    {
                                        case "訂　正":
                                            outrec_.Text[0] = "訂正分";
                                            break;
                                        case "無　効":
                                            outrec_.Text[0] = "無効分";
                                            break;
                                        case "追　加":
                                        default:
                                            outrec_.Text[0] = string.Empty;
                                            break;
                                    }
                                    break;
                            }
                        }
                    }else
                    {
                        outrec_.IsPrint = false;
                    }
                }
                catch { }
            }

            /// <summary>
            /// For the listed fields it reports whether the matching column is nonzero. That column
            /// is the first digit of 要素３ followed by "1"; for example, field "43" checks C41 in the
            /// slot named by 要素１. Every other field returns false.
            /// </summary>
            private Boolean Zero(FieldNameClass fieldname_, DataManager dm_, Int32 recno_)
            {
                switch (fieldname_.要素３)
                {
                    case "32":
                    case "33":
                    case "34":
                    case "42":
                    case "43":
                    case "44":
                    case "52":
                    case "53":
                    case "54":
                        return (Decimal)DataRows[int.Parse(fieldname_.要素１) - 1][recno_]["C" + fieldname_.要素３.Substring(0, 1) + "1"] != 0;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Prints the listed fields in red whenever their first text piece is not empty. The
            /// match is on the full field name string.
            /// </summary>
            private void Inji(ref OutRecClass outrec_)
            {
                string str = outrec_.FieldName.ToString();
                switch (str)
                {
                    case "TAISYK_D_1_C23":
                    case "TAISYK_D_2_C23":
                    case "TAISYK_D_3_C23":
                    case "TAISYK_D_4_C23":
                    case "TAISYK_D_1_C21":
                    case "TAISYK_D_3_C21":
                        if (outrec_.Text[0] != "") outrec_.Color = Color.Red; break;
                }
            }

            /// <summary>
            /// Masking of the number field is left to HoteiUtility, driven by this object's ID and
            /// the PRINT12 setting.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                ///----------  マスキングマイナンバーの印字(印刷,マイナンバー本人取扱の設定) 
                HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, this.DataManager[HoteiUtility.PRINT12].I);
            }
        }
    }
}
