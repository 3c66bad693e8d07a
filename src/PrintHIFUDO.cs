/*
 * Turns a selection of HIFUDO1 records into draw objects and adjusts each printed field of those
 * records. PrintHIFUDO maps three selection forms (one VIEWIDX, a flag array, or the
 * corrected-reissue lists handed to TeiseiControlClass) onto DrawHIFUDO instances in the inherited
 * drawClasses list. Each DrawHIFUDO fills four DataRows slots by VIEWIDX. It also registers
 * JyokenPrint, Zero and Inji on the base onJudgeJyoken, onJyokenZero and onInjiColor delegates,
 * which set font, stretch, text, visibility and colour per field. Its overrides decide whether
 * personal-number fields print, are masked or are hidden, and whether they are logged; the ID
 * "HIFUDO_2" gets its own rules for both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda.Controls;
 

namespace Hand.Fendevio.Hotei37 
{
    /// <summary>
    /// Print job for HIFUDO1 records; the first two SetSelectedItems overloads build DrawHIFUDO
    /// objects directly, the third hands the work to TeiseiControlClass.
    /// </summary>
    class PrintHIFUDO : ShiharaiTyusyuPrintClass
    {
        public PrintHIFUDO(string id_ ,DataManager dm_)
            : base(id_, dm_)
        {
        }
        /// <summary>
        /// Passes PreviewFlg_ to the base constructor; SetSelectedItems(int) later reads the
        /// inherited previewFlg field when it builds its draw object.
        /// </summary>
        public PrintHIFUDO(string id_, DataManager dm_, bool PreviewFlg_)
            : base(id_, dm_ ,PreviewFlg_)
        {
        }

        /// <summary>
        /// Builds exactly one draw object, for the record whose VIEWIDX equals item_.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            // Only this path passes previewFlg on to the draw class. The other overloads use
            // the constructor without it.
            DrawHIFUDO DrawClass = new DrawHIFUDO(ID, "HoteiPrn37.dll", DataManager, previewFlg);
            // The ViewIndex setter runs SetViewIndex(int), so all four DataRows slots end up
            // holding the rows for item_.
            DrawClass.ViewIndex = item_;
            drawClasses.Add(DrawClass);
        }

        /// <summary>
        /// Builds draw objects from a per-row selection flag array, or a single default one when
        /// the array is empty.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {

            // An empty array still produces one draw object, fixed to VIEWIDX 1.
            if (items_.Length != 0)
            {
                // GetPrintData builds the table to print from the flags and the HIFUDO1 table; the
                // loop below walks its rows.
                DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["HIFUDO1"]);
                for (int ii = 0; ii < dt.Rows.Count; ii++)
                {
                    DrawHIFUDO DrawClass = new DrawHIFUDO(ID, "HoteiPrn37.dll", DataManager);

                    // ii is passed by reference, so SetDrawClass can move the counter forward and
                    // let one draw object take several rows of dt; the loop therefore need not
                    // create one object per row.
                    drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(DrawClass, dt, ref ii));
                }
            }
            else
            {
                // Built without the preview flag, like the objects created in the loop above.
                DrawHIFUDO DrawClass = new DrawHIFUDO(ID, "HoteiPrn37.dll", DataManager);
                DrawClass.ViewIndex = 1;
                drawClasses.Add(DrawClass);
            }
        }

        /// <summary>
        /// 並び替え精算書発行（訂正）処理
        /// </summary>
        /// <param name="SelectItems_">選択行</param>
        /// <param name="ViewIdx_">伝票No</param>
        /// <param name="TargetTeisei_">訂正フラグ</param>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // TeiseiControlClass does all the work, including adding draw objects to drawClasses;
            // this class only supplies its ID, DataManager and list.
            TeiseiControlClass.SetSelectedItems(ID, SelectItems_, ViewIdx_, TargetTeisei_, DataManager, drawClasses, false);
        }

        /// <summary>
        /// Holds up to four row sets in DataRows and rewrites each field's output through the
        /// handlers registered in its constructors.
        /// </summary>
        public class DrawHIFUDO : ShiharaiTyosyoDrawClass
        {

            /// <summary>
            /// Write-only; assigning a value reloads DataRows through SetViewIndex(int).
            /// </summary>
            public int ViewIndex
            {
                set { this.SetViewIndex(value); }
            }

            /// <summary>
            /// Last font size and stretch chosen by JyokenPrint for element-3 "14" fields; they
            /// start at 2.28 and 1.2 and, being instance fields, keep the latest value across all
            /// fields this object draws.
            /// </summary>
            private float C14FontSize = 2.28F;
            private float C14FontStretch = 1.2F;
            public DrawHIFUDO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The + combines these handlers with any already attached to the delegates, so an
                // existing handler stays in place and is not replaced.
                onJudgeJyoken = onJudgeJyoken + new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
                onJyokenZero = onJyokenZero + new Lambda.Print.DrawClass.JyokenZero(Zero);
                onInjiColor = onInjiColor + new Lambda.Print.DrawClass.InjiColor(Inji);
            }

            public DrawHIFUDO(string id_, string printdll_, DataManager dm_ ,bool PreviewFlg_)
                : base(id_, printdll_, dm_, PreviewFlg_)
            {
                onJudgeJyoken = onJudgeJyoken + new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
                onJyokenZero = onJyokenZero + new Lambda.Print.DrawClass.JyokenZero(Zero);
                onInjiColor = onInjiColor + new Lambda.Print.DrawClass.InjiColor(Inji);
                // Only this constructor renames the log document, and only for "HIFUDO_2"; if
                // DocumentNameForLog lacks "（A6印刷）", Replace leaves it as it was.
                if (id_ == "HIFUDO_2") DocumentNameForLog = DocumentNameForLog.Replace("（A6印刷）", "(PDF出力)");
            }

            /// <summary>
            /// 伝票番号設定処理
            /// </summary>
            /// <param name="value_">値</param>
            public void SetViewIndex(int value_)
            {
                // The empty filter string means every HIFUDO1 record is counted.
                int count = Lambda.Print.PrintUtility.RecordCount(this.DataManager.T.Tables["HIFUDO1"], string.Empty);
                // MaxPageNo is set to 1 only when the table has records; with none it keeps its
                // previous value.
                if (this.DataManager != null && count > 0) this.MaxPageNo = 1;
                DataRows = new DataRow[4][];
                // Select returns the matching rows sorted by VIEWIDX; when no row has that VIEWIDX
                // the result is an empty array, which JyokenPrint treats as a slot with no rows.
                DataRows[0] = DataManager.T.Tables["HIFUDO1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                // All four slots share one array, so every slot draws the same record; for example
                // value_ 7 makes slots 0 to 3 all show the VIEWIDX 7 rows.
                DataRows[1] = DataRows[0];
                DataRows[2] = DataRows[0];
                DataRows[3] = DataRows[0];
            }

            /// <summary>
            /// 並び替え精算書発行（訂正）適用伝票番号設定処理
            /// </summary>
            /// <param name="ViewIdx_">設定伝票No</param>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                // Fills DataRows slot by slot for the corrected reissue, so each slot can hold a
                // different record.
                DataRow[] reDr = null;
                int ViewIdx = 0;
                int count = Lambda.Print.PrintUtility.RecordCount(this.DataManager.T.Tables["HIFUDO1"], string.Empty);
                if (this.DataManager != null && count > 0) this.MaxPageNo = 1;
                // A fresh array means slots past the end of ViewIdx_ stay null. ViewIdx_ may hold
                // at most four entries, and IsTeisei_ needs at least as many entries as ViewIdx_.
                DataRows = new DataRow[4][];
                for (int ii = 0; ii < ViewIdx_.Length; ii++)
                {
                    ViewIdx = ViewIdx_[ii];
                    reDr = DataManager.T.Tables["HIFUDO1"].Select("VIEWIDX = " + ViewIdx.ToString(), "VIEWIDX");

                    // For a corrected entry the selected rows are replaced by the rows SET_HIFUDO1
                    // builds from the first match, so at least one HIFUDO1 row must have that
                    // VIEWIDX.
                    if (IsTeisei_[ii])
                        reDr = TeiseiControlClass.SET_HIFUDO1((DB.HIFUDO1Row)reDr[0], ViewIdx);

                    DataRows[ii] = reDr;

                    // Slot 0 sets no preview flag; slots 1 to 3 set IsPreview2 to IsPreview4 to
                    // true when their index is -1. Example: ViewIdx_ {5, -1} sets IsPreview2 true
                    // and leaves IsPreview3 and IsPreview4 untouched.
                    switch (ii)
                    {
                        case 1:
                            IsPreview2 = (ViewIdx == -1 ? true : false);
                            break;
                        case 2:
                            IsPreview3 = (ViewIdx == -1 ? true : false);
                            break;
                        case 3:
                            IsPreview4 = (ViewIdx == -1 ? true : false);
                            break;
                    }
                }
            }

            /// <summary>
            /// 条件判定による印字制御処理
            /// </summary>
            /// <param name="outrec_">定義格納エリア</param>
            /// <param name="dm_">DataManager</param>
            /// <param name="recno_">レコード番号</param>
            private void
                JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Shared by the address branch and the element-3 "14", "15", "71" and "72"
                // branches to hold the size returned by HoteiUtility.GetStringByteSize.
                int byteLength = 0;
                // This first pass matches the full field name; the second switch below matches
                // element 3, so one field can be changed by both.
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        // When X_NENBUN is 1 the field prints "元" at size 2.8, drawn 0.3 units
                        // higher; any other value leaves the field as laid out.
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";

                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.3F, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    // Three bands by byte size: up to 60 prints at size 3 with stretch 1, 61 to 70
                    // at 2.6 with stretch 1.1, and over 70 keeps the layout's font and stretch.
                    // Example: a 65-byte address gets 2.6 and 1.1.
                    case "X_TYOSYUGIMUSYAADR":
                        byteLength = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (byteLength > 60)
                        {
                            if (byteLength <= 70)
                            {
                                //小さいフォントで出力
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.6F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.1F;
                            }
                        }
                        else
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1F;
                        }
                        break;
                    // The field is cleared first, so it prints empty unless PRINT35 is 0, in which
                    // case it shows the PRINT34 text.
                    case "PRINT_RANGAI":
                        outrec_.Text[0] = "";
                        if (dm_[HoteiUtility.PRINT35].I == 0)
                        {
                            outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
                        }
                        break;
                }

                switch (outrec_.FieldName.要素３)
                {
                    case "25":
                    case "35":
                    case "45":
                    case "55":
                    case "65":
                        // Only fields that are already set to print and whose condition has 実体なし
                        // set are decided from the row data.
                        if (outrec_.IsPrint && outrec_.Jyoken.実体なし)
                        {
                            // Element 1 is a 1-based slot number; for example element 1 "3" reads
                            // DataRows[2].
                            int idx = Int32.Parse(outrec_.FieldName.要素１) - 1;
                            // When the slot has no row at recno_, the field is hidden instead of
                            // reading past the end of the array.
                            if (DataRows[idx].Length <= recno_)
                            {
                                //早出しでアップ後に空白の明細をクリックした場合にここを通る
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // Reads column "C" + element 3, for example "C45", which must hold
                                // a decimal; the field prints only when that amount is not zero.
                                outrec_.IsPrint = (decimal)DataRows[idx][recno_]["C" + outrec_.FieldName.要素３] != 0;
                            }
                        }
                        break;
                    case "20":
                        // Element 3 "20" is decided entirely by the inherited InjiHantei_Muko.
                        InjiHantei_Muko(ref outrec_, dm_);
                        break;
                    // Same byte bands as the address field, but the chosen size and stretch are
                    // also stored in C14FontSize and C14FontStretch. Over 70 bytes the current
                    // font size and stretch are stored unchanged, so a 75-byte text keeps whatever
                    // size the layout set.
                    case "14":
                        byteLength = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (byteLength > 60)
                        {
                            if (byteLength > 70)
                            {
                                //文字字間伸縮の設定を残す為、文字サイズの変更は行わない
                                C14FontSize = outrec_.Font.Size;
                                C14FontStretch = outrec_.Stretch;
                            }
                            else
                            {
                                //小さいフォントで出力
                                C14FontSize = 2.6F;
                                C14FontStretch = 1.1F;
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, C14FontSize, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = C14FontStretch;
                            }
                        }
                        else
                        {
                            C14FontSize = 3F;
                            C14FontStretch = 1F;
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, C14FontSize, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = C14FontStretch;
                        }
                        break;
                    // Text of 36 bytes or fewer is drawn at size 2.8 with stretch 1; longer text
                    // keeps the layout's settings.
                    case "15":
                        byteLength = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (byteLength <= 36)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1F;
                        }
                        break;
                    case "71":
                        byteLength = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        // Over 48 bytes, Text is replaced by the pieces mbStrSplit returns for a
                        // width of 48, keeping the layout font; 48 bytes or fewer stays as one
                        // entry at size 1.6 with stretch 1.5.
                        if (byteLength > 48)
                        {
                            outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48);
                        }
                        else
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.5F;
                        }
                        break;
                    case "72":
                        byteLength = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        // Text of 28 bytes or fewer is drawn at size 2.6 with stretch 1; longer
                        // text keeps the layout's settings.
                        if (byteLength <= 28)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1F;
                        }
                        break;
                }
            }

            /// <summary>
            /// 条件判定による印字無し設定処理
            /// </summary>
            /// <param name="fieldname_">フィールド情報</param>
            /// <param name="dm_">DataManager</param>
            /// <param name="recno_">レコード番号</param>
            /// <returns>判定結果</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Only element-3 values ending in 7 for groups 2 to 6 are checked; every other
                // field returns false.
                switch (fieldname_.要素３)
                {
                    case "27":
                    case "37":
                    case "47":
                    case "57":
                    case "67":
                        // Reads the same group's column ending in 6 from the slot named by 1-based
                        // element 1; for example element 1 "2" with element 3 "47" reads
                        // DataRows[1][recno_]["C46"]. recno_ must be a valid row index in that
                        // slot, and the column must hold a decimal.
                        decimal I_Base = (decimal)DataRows[int.Parse(fieldname_.要素１) - 1][recno_]["C" + fieldname_.要素３.Substring(0, 1) + "6"];

                        // Returns true exactly when that amount is not zero.
                        return I_Base != 0;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// 色別設定処理
            /// </summary>
            /// <param name="outrec_">定義格納エリア</param>
            private void Inji(ref OutRecClass outrec_)
            {
                // Listed fields turn red when they have text; empty text keeps the layout colour.
                // C20 covers all four slots, but C18 only slots 1 and 3.
                switch (outrec_.FieldName.ToString())
                {
                    case "HIFUDO_D_1_C20":
                    case "HIFUDO_D_2_C20":
                    case "HIFUDO_D_3_C20":
                    case "HIFUDO_D_4_C20":
                    case "HIFUDO_D_1_C18":
                    case "HIFUDO_D_3_C18":
                        if (outrec_.Text[0] != "")
                            outrec_.Color = System.Drawing.Color.Red;
                        break;
                }
            }

            /// <summary>
            /// While flg stays true, IsPrint is left as the base set it; only a false flg leads to
            /// the print, mask or hide choice below.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                bool flg = true;

                // ID "HIFUDO_2" reads PRINT36 to PRINT39; every other ID reads the sheet-set
                // values and PRINT18, PRINT21 and PRINT22.
                if (ID == "HIFUDO_2") // PDF化
                {
                    // flg is true, so nothing changes, when PRINT36 is 0.
                    flg = DataManager[HoteiUtility.PRINT36].I == 0;

                    if (!flg)
                    {
                        // A payee number prints in full when PRINT38 is 1 and it has 13 characters
                        // once half- and full-width spaces are removed; the payer branch below
                        // needs no length check.
                        if (DataManager[HoteiUtility.PRINT38].I == 1
                            && (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1)
                            && (outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13))
                        {
                            //非印字設定対象（支払受者）
                            outrec_.IsPrint = true;
                        }
                        else if (DataManager[HoteiUtility.PRINT39].I == 1
                                    && (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1))
                        {
                            //印字対象設定対象（支払者）
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            //可変印字の場合のみ個人番号部分のみ＊表記とする。
                            if (DataManager[HoteiUtility.PRINT37].I == 0)
                            {
                                // PRINT37 at 0 hides the field entirely.
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // Each ASCII digit becomes '*' and spacing is kept, so "1234 5678"
                                // becomes "**** ****"; full-width digits are not matched by [0-9].
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }

                        }
                    }
                }
                else 
                {
                    // Reads the Hitokumi option from the ConfigManager singleton; each setting
                    // picks which DataManager value and threshold decide flg.
                    if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == Lambda.Global.PrintOptionHitokumiKBN.HitokumiAkete)
                    {
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                        {
                            // Thresholds tighten as the set grows: 2-sheet sets print below 3,
                            // 3-sheet below 2, 4-sheet below 1, others below 4. Example: PRINT15
                            // at 2 keeps 2-sheet and other fields, while 3- and 4-sheet fields
                            // fall through to the rules below.
                            flg = DataManager[HoteiUtility.PRINT15].I < 3;
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
                        {
                            flg = DataManager[HoteiUtility.PRINT15].I < 2;
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            flg = DataManager[HoteiUtility.PRINT15].I < 1;
                        }
                        else
                        {
                            flg = DataManager[HoteiUtility.PRINT15].I < 4;
                        }
                    }
                    else if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == Lambda.Global.PrintOptionHitokumiKBN.HitokumiKeieru)
                    {
                        // 2- and 4-sheet fields need PRINT16 below 1; all others need it below 2.
                        if ((outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                            || (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1))
                        {
                            flg = DataManager[HoteiUtility.PRINT16].I < 1;
                        }
                        else
                        {
                            flg = DataManager[HoteiUtility.PRINT16].I < 2;
                        }
                    }
                    else
                    {
                        // Any other Hitokumi value uses PRINT17 below 1 for every field.
                        flg = DataManager[HoteiUtility.PRINT17].I < 1;
                    }


                    // Same payee, payer and mask order as the "HIFUDO_2" branch, driven by
                    // PRINT21, PRINT22 and PRINT18.
                    if (!flg)
                    {
                        if (DataManager[HoteiUtility.PRINT21].I == 1
                            && (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1)
                            && (outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13))
                        {
                            //非印字設定対象（支払受者）
                            outrec_.IsPrint = true;
                        }
                        else if (DataManager[HoteiUtility.PRINT22].I == 1
                                    && (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1))
                        {
                            //印字対象設定対象（支払者）
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            //可変印字の場合のみ個人番号部分のみ＊表記とする。
                            //要素Indexは非印字設定処理のため「個人番号印字方法（帳票）」からセットする
                            if (DataManager[HoteiUtility.PRINT18].I == 0)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // Same digit masking as in the "HIFUDO_2" branch.
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// マイナンバーログ記録対象設定処理
            /// </summary>
            /// <param name="outrec_">定義格納エリア</param>
            /// <param name="recno_">レコード番号</param>
            /// <returns>False：記録対象外,True：記録対象</returns>
            public override bool onMyNumberPrintLogFlgSet(ref OutRecClass outrec_, int recno_)
            {
                // ID "HIFUDO_2" uses its own rule; every other ID keeps the base decision.
                bool res;
                if (ID != "HIFUDO_2")
                    res = base.onMyNumberPrintLogFlgSet(ref outrec_, recno_);
                else
                {
                    try
                    {
                        // Logged only when the field prints, is not blank after trimming and holds
                        // no half- or full-width asterisk, so masked numbers are not recorded. A
                        // null Text[0] makes IsNullOrWhiteSpace true and ends the chain at false.
                        res = outrec_.IsPrint
                            && !string.IsNullOrWhiteSpace(outrec_.Text[0]?.Trim())
                            && outrec_.Text[0]?.Trim().IndexOf("*") < 0
                            && outrec_.Text[0]?.Trim().IndexOf("＊") < 0;
                    }
                    catch
                    {
                        // Any exception while reading Text, such as a null or empty Text array,
                        // leaves the decision to IsPrint alone.
                        res = outrec_.IsPrint;
                    }
                }

                return res;
            }
        }

    }
}
