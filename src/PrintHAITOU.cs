/*
 * Builds the print jobs for a statutory form whose rows come from the "HAITOU1" table of the
 * DataManager, one DrawHAITOU per set of rows to draw. The SetSelectedItems overloads fill the
 * inherited drawClasses list from a single view index, a selection mask or correction lists. Each
 * DrawHAITOU loads its rows through SetViewIndex into four page slots. While drawing, the base
 * class calls the registered JyokenPrint and Inji handlers and the overridden number-field hooks
 * per output record. Those hooks adjust its text, font, colour and visibility from row values and
 * DataManager print flags.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Chooses which DrawHAITOU objects go into drawClasses; the base class owns that list and
    /// prints or previews whatever has been added to it.
    /// </summary>
    class PrintHAITOU : ShiharaiTyusyuPrintClass
    {

        /// <summary>
        /// Creates the job without a preview flag, so the draw objects made from the selection-mask
        /// overload are built the same way.
        /// </summary>
        public PrintHAITOU(string id_, DataManager dm_)
            : base(id_, dm_)
        {

        }
        /// <summary>
        /// Same as the two-argument constructor, but forwards a preview flag that the single-index
        /// overload later passes on to its DrawHAITOU.
        /// </summary>
        public PrintHAITOU(string id_, DataManager dm_, bool PreviewFlg_)
            : base(id_, dm_, PreviewFlg_)
        {

        }

        /// <summary>
        /// プレビューから印刷
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            string id = base.ID;
            // The only overload that passes the stored previewFlg on, which lets the draw object
            // pick its log document name as well.
            DrawHAITOU dc = new DrawHAITOU(id, "HoteiPrn37.dll", base.DataManager, this.previewFlg);
            // Setting ViewIndex runs SetViewIndex, which loads the rows whose VIEWIDX equals item_
            // into all four slots before the object is queued.
            dc.ViewIndex = item_;
            drawClasses.Add(dc);

        }

        /// <summary>
        /// プレビューから印刷
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            string id = base.ID;

            // An empty mask skips the table filtering and falls through to printing the rows with
            // VIEWIDX 1.
            if (items_.Length > 0)
            {
                // Narrows the "HAITOU1" rows to those picked by the mask; the loop below walks the
                // returned table, not the original one.
                DataTable tbl = ShiharaiTyosyoDrawClass.GetPrintData(items_, base.DataManager.T.Tables["HAITOU1"]);

                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    DrawHAITOU dc1 = new DrawHAITOU(id, "HoteiPrn37.dll", base.DataManager);
                    // The counter is passed by ref, so SetDrawClass may move i forward when it
                    // packs several rows into one draw object; the loop then resumes after the
                    // last row it used.
                    this.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(dc1, tbl, ref i));
                }
            }
            else
            {
                DrawHAITOU dc1 = new DrawHAITOU(id, "HoteiPrn37.dll", base.DataManager);
                // With no mask entries there is nothing to choose from, so one object showing
                // VIEWIDX 1 is queued.
                dc1.ViewIndex = 1;
                drawClasses.Add(dc1);
            }
        }

        /// <summary>
        /// プレビューから印刷
        /// </summary>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {

            // Hands the whole job to TeiseiControlClass, which reads the selected flags, view
            // indexes and correction targets and adds the draw objects to drawClasses itself.
            TeiseiControlClass.SetSelectedItems(base.ID, SelectItems_, ViewIdx_, TargetTeisei_, base.DataManager, drawClasses, false);

        }


        //================================='
        //
        //       内部クラス
        //
        //=================================
        public class DrawHAITOU : ShiharaiTyosyoDrawClass
        {

            /// <summary>
            /// Write-only; assigning it loads rows immediately, so it must be set before drawing
            /// starts.
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    SetViewIndex(value);
                }
            }




            public DrawHAITOU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Hooks the per-field condition and colour handlers; the base draw class raises
                // these events for each output record, so without them no field rules below would
                // apply.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onInjiColor += new InjiColor(Inji);
            }

            public DrawHAITOU(string id_, string printdll_, DataManager dm_, bool PreviewFlg_)
                : base(id_, printdll_, dm_, PreviewFlg_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onInjiColor += new InjiColor(Inji);
                // For the "HAITOU_2" id the log document name has one label substring replaced by
                // another; other ids keep the base name unchanged.
                if (id_ == "HAITOU_2") this.DocumentNameForLog = base.DocumentNameForLog.Replace("（A6印刷）", "(PDF出力)");
            }

            public void SetViewIndex(int value_)
            {

                // The record count is taken over the whole table, not over the VIEWIDX selection,
                // so MaxPageNo becomes 1 whenever the table holds any row.
                int cnt = PrintUtility.RecordCount(base.DataManager.T.Tables["HAITOU1"], string.Empty);

                if (base.DataManager != null && cnt > 0) this.MaxPageNo = 1;
                // Every slot points at the same row array, so all four positions print identical
                // data; for value_ 3 each slot holds the rows matching "VIEWIDX = 3", sorted by
                // VIEWIDX.
                base.DataRows = new DataRow[4][];
                base.DataRows[0] = base.DataManager.T.Tables["HAITOU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                base.DataRows[1] = base.DataRows[0];
                base.DataRows[2] = base.DataRows[0];
                base.DataRows[3] = base.DataRows[0];
            }
            /// <summary>
            /// Loads one slot per entry of ViewIdx_; ViewIdx_ may hold at most four entries and
            /// IsTeisei_ needs at least as many entries as ViewIdx_, and slots beyond
            /// ViewIdx_.Length stay null.
            /// </summary>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                DataRow[] wDat = null;

                int v_idx = 0;

                int cnt = PrintUtility.RecordCount(base.DataManager.T.Tables["HAITOU1"], string.Empty);

                if (base.DataManager != null && cnt > 0) this.MaxPageNo = 1;

                this.DataRows = new DataRow[4][];
                for (int i = 0; i < ViewIdx_.Length; i++)
                {
                    v_idx = ViewIdx_[i];
                    // The filter text is built from the integer, so a negative index such as -1
                    // yields "VIEWIDX = -1" and matches only rows stored with that value.
                    wDat = base.DataManager.T.Tables["HAITOU1"].Select("VIEWIDX = " + v_idx.ToString(), "VIEWIDX");

                    if (IsTeisei_[i])
                    {
                        // For a corrected slot the selection is replaced by the rows SET_HAITOU1
                        // builds from the first matching row; this requires at least one row to
                        // match v_idx.
                        wDat = TeiseiControlClass.SET_HAITOU1((DB.HAITOU1Row)(wDat[0]), v_idx);
                    }
                    base.DataRows[i] = wDat;

                    // Slot 0 has no preview flag; slots 1 to 3 record whether their index is -1 in
                    // IsPreview2 to IsPreview4.
                    switch (i)
                    {
                        case 1:
                            this.IsPreview2 = (v_idx == -1);
                            break;
                        case 2:
                            this.IsPreview3 = (v_idx == -1);
                            break;
                        case 3:
                            this.IsPreview4 = (v_idx == -1);
                            break;
                    }
                }
            }

            /// <summary>
            /// Runs two independent switches on each record, first on the full field name and then
            /// on its third element, so one field can be changed by both.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

                int l = 0;
                switch (outrec_.FieldName.ToString())
                {
                    //年分
                    case "X_NENBUN":
                        {
                            // When the stored value is 1 the number is replaced by the single
                            // character "元", drawn at 3.1 with 1.1 stretch and raised by 0.3 to
                            // sit on the same line as the wider digits.
                            if (dm_["X_NENBUN"].I == 1)
                            {
                                outrec_.Text[0] = "元";

                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily // フォントファミリー 
                                                                     , 3.1f                // 文字サイズ
                                                                     , outrec_.Font.Style             // フォントスタイル
                                                                     , outrec_.Font.Unit              // フォント単位
                                                                     , outrec_.Font.GdiCharSet        // GDI Character Set 
                                                                     , outrec_.Font.GdiVerticalFont   // 垂直フラグ
                                                                    );

                                outrec_.Stretch = 1.1f;
                                outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.3f,
                                            outrec_.Range.Width, outrec_.Range.Height);
                            }


                        }
                        break;
                    case "X_TYOSYUGIMUSYAADR":
                        // Sizes the text by byte count: up to 60 bytes it uses 3 with no stretch,
                        // 61 to 70 bytes use 2.6 with 1.1 stretch, and longer text keeps the
                        // layout font untouched.
                        l = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (l <= 60)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily // フォントファミリー 
                                                         , 3f                           // 文字サイズ
                                                         , outrec_.Font.Style             // フォントスタイル
                                                         , outrec_.Font.Unit              // フォント単位
                                                         , outrec_.Font.GdiCharSet        // GDI Character Set 
                                                         , outrec_.Font.GdiVerticalFont   // 垂直フラグ
                                                        );

                            outrec_.Stretch = 1f;
                        }
                        else if (l <= 70)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily // フォントファミリー 
                                                                  , 2.6f                        // 文字サイズ
                                                                  , outrec_.Font.Style             // フォントスタイル
                                                                  , outrec_.Font.Unit              // フォント単位
                                                                  , outrec_.Font.GdiCharSet        // GDI Character Set 
                                                                  , outrec_.Font.GdiVerticalFont   // 垂直フラグ
                                                                 );

                            outrec_.Stretch = 1.1f;

                        }
                        break;
                    case "PRINT_RANGAI":
                        // Cleared first so the field prints empty unless the PRINT35 flag is 0, in
                        // which case it takes the PRINT34 text.
                        outrec_.Text[0] = "";
                        if (dm_[HoteiUtility.PRINT35].I == 0)
                        {
                            outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
                        }
                        break;
                    default:
                        break;
                }

                // Column rules keyed by the third element of the field name; the first element is
                // a 1-based slot number, so "1" reads DataRows[0].
                switch (outrec_.FieldName.要素３)
                {
                    case "24":
                        if (outrec_.Jyoken.個別判定要素.IndexOf("内書") != -1)
                        {
                            // A record number past the end of the slot's rows means that line has
                            // no data, so the field is hidden instead of indexing out of range.
                            if (base.DataRows[int.Parse(outrec_.FieldName.要素１) - 1].Length <= recno_)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // Prints "内" only when column C26 of that row is nonzero,
                                // otherwise leaves the field empty.
                                outrec_.Text[0] = (decimal)base.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C26"] != decimal.Zero
                                                ? "内"
                                                : "";
                            }
                        }
                        break;
                    case "28":
                        // A "0" text is hidden unless C27 of the same row is nonzero; any other
                        // text keeps its current visibility.
                        if (outrec_.Text[0] == "0")
                        {
                            if (base.DataRows[int.Parse(outrec_.FieldName.要素１) - 1].Length <= recno_)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                outrec_.IsPrint = (decimal)base.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C27"] != decimal.Zero
                                                ? outrec_.IsPrint
                                                : false;
                            }
                        }
                        break;
                    case "040":
                    case "041":
                        if (base.DataRows[int.Parse(outrec_.FieldName.要素１) - 1].Length <= recno_)
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            // The column name comes from the field code: "040" gives C40 and "041"
                            // gives C41.
                            decimal pSb = (decimal)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_][
                                          string.Format("C{0}", outrec_.FieldName.要素３.Substring(1, 2))];
                            // Keeps the two digits after the decimal point as a whole number:
                            // 12.05 gives 0.05, times 100 is 5, printed as "05"; a negative value
                            // such as -3.5 gives -50, and Math.Abs makes it "50".
                            decimal pDRb = Math.Abs(Utility.RoundDown(pSb % 1.0M * 100, 0));
                            // A zero value is hidden rather than printed as "00", while a nonzero
                            // whole number such as 7.00 still prints "00".
                            if (pSb != decimal.Zero)
                            {
                                outrec_.Text[0] = pDRb.ToString().PadLeft(2, '0');
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "46":
                        // Delegates the decision for this field to InjiHantei_Muko, which may
                        // change the record through the ref parameter.
                        InjiHantei_Muko(ref outrec_, dm_);
                        break;
                    case "51":
                    case "52":
                    case "53":
                        //日付の和暦変換
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    case "14":
                        // Same byte-size rule as the address field: up to 60 bytes at 3, 61 to 70
                        // bytes at 2.6 with 1.1 stretch, longer text unchanged.
                        l = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (l <= 60)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily // フォントファミリー 
                                                                  , 3f                      // 文字サイズ
                                                                  , outrec_.Font.Style             // フォントスタイル
                                                                  , outrec_.Font.Unit              // フォント単位
                                                                  , outrec_.Font.GdiCharSet        // GDI Character Set 
                                                                  , outrec_.Font.GdiVerticalFont   // 垂直フラグ
                                                                 );

                            outrec_.Stretch = 1f;

                        }
                        else if (l <= 70)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily // フォントファミリー 
                                                                  , 2.6f                      // 文字サイズ
                                                                  , outrec_.Font.Style             // フォントスタイル
                                                                  , outrec_.Font.Unit              // フォント単位
                                                                  , outrec_.Font.GdiCharSet        // GDI Character Set 
                                                                  , outrec_.Font.GdiVerticalFont   // 垂直フラグ
                                                                 );

                            outrec_.Stretch = 1.1f;

                        }
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Colour handler; only the listed field names can turn red, and only when their text
            /// is non-empty, so an empty field keeps its default colour.
            /// </summary>
            private void Inji(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "HAITOU_D_1_C46":
                    case "HAITOU_D_2_C46":
                    case "HAITOU_D_3_C46":
                    case "HAITOU_D_4_C46":
                    case "HAITOU_D_1_C19":
                    case "HAITOU_D_3_C19":
                        if (outrec_.Text[0] != "") outrec_.Color = System.Drawing.Color.Red;
                        break;
                }
            }

            /// <summary>
            /// Decides how number fields appear: left as they are, forced on, hidden, or printed
            /// with every digit replaced by "*".
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                bool tmpIsPrint = true;
                // "HAITOU_2" uses its own flag set PRINT36 to PRINT39; every other id uses PRINT15
                // to PRINT18 and PRINT21 to PRINT22, chosen by the configured grouping mode.
                if (base.ID == "HAITOU_2")
                {
                    //開示請求者欄印刷
                    //支払者欄印刷
                    tmpIsPrint = base.DataManager[HoteiUtility.PRINT36].I == 0;
                    // When tmpIsPrint stays true, IsPrint is left as the caller set it; the
                    // overrides below only run for fields the flag suppressed.
                    if (tmpIsPrint == false)
                    {
                        // The recipient exception needs the flag, the "支払受者" marker and exactly 13
                        // characters once half-width and full-width spaces are removed; with any
                        // other length the field falls to the later branches.
                        if (base.DataManager[HoteiUtility.PRINT38].I == 1 
                            && outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1
                            && outrec_.Text[0].Replace(" ","").Replace("　","").Length == 13)
                            {
                            outrec_.IsPrint = true;
                        }
                        else if (base.DataManager[HoteiUtility.PRINT39].I == 1 
                            && outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
                        {
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            // With PRINT37 at 0 the field is hidden; otherwise it still prints but
                            // with each ASCII digit 0 to 9 turned into "*".
                            if (base.DataManager[HoteiUtility.PRINT37].I == 0)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                //「＊」置換
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0],
                                                                                         "[0-9]", "*");
                            }
                        }
                    }
                }
                else
                {
                    //一冊作成（１ページ４パターン出力）
                    if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0)
                    {
                        // The markers are tested in order and the first match wins, so a field
                        // marked "２枚１組" never reaches the "３枚１組" test.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                        {
                            // Each marker has its own threshold on PRINT15: with PRINT15 at 2,
                            // "２枚１組" fields pass (2 < 3), while "３枚１組" (2 < 2) and "４枚１組" (2 < 1)
                            // fields fail and go to the exceptions below.
                            tmpIsPrint = base.DataManager[HoteiUtility.PRINT15].I < 3;
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
                        {
                            tmpIsPrint = base.DataManager[HoteiUtility.PRINT15].I < 2;
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            tmpIsPrint = base.DataManager[HoteiUtility.PRINT15].I < 1;
                        }
                        else
                        {
                            tmpIsPrint = base.DataManager[HoteiUtility.PRINT15].I < 4;
                        }
                    }
                    //支払者、支払受者２枚ずつ（１ページ２パターン出力）
                    else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1)
                    {
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1
                        || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            // In this mode "２枚１組" and "４枚１組" fields share the stricter test
                            // PRINT16 < 1, and all other fields use PRINT16 < 2.
                            tmpIsPrint = base.DataManager[HoteiUtility.PRINT16].I < 1;
                        }
                        else
                        {
                            tmpIsPrint = base.DataManager[HoteiUtility.PRINT16].I < 2;
                        }
                    }
                    //控えのみ２枚印刷
                    else
                    {
                        // Any Hitokumi value other than 0 or 1 lands here and uses only PRINT17.
                        tmpIsPrint = base.DataManager[HoteiUtility.PRINT17].I < 1;
                    }
                    // Same exception chain as the "HAITOU_2" branch, with PRINT21, PRINT22 and
                    // PRINT18 in place of PRINT38, PRINT39 and PRINT37.
                    if (tmpIsPrint == false)
                    {
                        if (base.DataManager[HoteiUtility.PRINT21].I == 1 
                            && outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1
                            && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
                        {
                            outrec_.IsPrint = true;
                        }
                        else if (base.DataManager[HoteiUtility.PRINT22].I == 1 
                            && outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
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
                                //「＊」置換
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0],
                                                                                         "[0-9]", "*");
                            }
                        }
                    }
                }
            }


            /// <summary>
            /// 「＊」に置換するかしないかで判定
            /// </summary>
            public override bool onMyNumberPrintLogFlgSet(ref OutRecClass outrec_, int recno_)
            {
                // Returns whether a printed number field counts as shown unmasked for the log.
                bool bo = false;
                if (base.ID == "HAITOU_2")
                {
                    try
                    {
                        // True only when the field prints, its trimmed text is non-empty and
                        // contains neither a half-width "*" nor a full-width "＊", so masked or
                        // blank output returns false.
                        if (outrec_.IsPrint == true && !string.IsNullOrEmpty(outrec_.Text[0]?.Trim())
                            && outrec_.Text[0]?.Trim().IndexOf("*") < 0 
                            && outrec_.Text[0]?.Trim().IndexOf("＊") < 0)
                        {
                            bo = true;
                        }
                    }
                    catch
                    {
                        // If evaluating the text throws, the result falls back to the field's
                        // print state alone.
                        bo = outrec_.IsPrint;
                    }

                }
                else
                {
                     // Other ids keep the base class rule unchanged.
                     bo= base.onMyNumberPrintLogFlgSet(ref outrec_, recno_);

                }
                return bo;
            }

        }
    }
}
