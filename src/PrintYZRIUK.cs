/*
 * Turns a selection of YZRIUK1 records into DrawYZRIUK objects in drawClasses and adjusts each
 * printed field of those records. The outer class maps a single VIEWIDX, a flag array or the
 * corrected-reissue lists onto draw objects, the last through TeiseiControlClass. Each DrawYZRIUK
 * fills four DataRows slots by VIEWIDX. It registers JyokenPrint and Inji on the base
 * onJudgeJyoken and onInjiColor delegates to set font, stretch, text and colour per field. Its
 * personal-number overrides follow the same setting rules as DrawHIFUDO, with "YZRIUK_2" using the
 * PRINT36 to PRINT39 group and its own logging rule.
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
    /// Print job for YZRIUK1 records; the first two SetSelectedItems overloads build DrawYZRIUK
    /// objects directly.
    /// </summary>
    class PrintYZRIUK : ShiharaiTyusyuPrintClass
    {
        public PrintYZRIUK(string id_ ,DataManager dm_)
            : base(id_, dm_)
        {
        }
        /// <summary>
        /// Passes the preview flag to the base; only SetSelectedItems(int) reads the inherited
        /// previewFlg.
        /// </summary>
        public PrintYZRIUK(string id_, DataManager dm_, bool PreviewFlg_)
            : base(id_, dm_ ,PreviewFlg_)
        {
        }

        /// <summary>
        /// Builds one draw object, for the record whose VIEWIDX is item_.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            // Only this path passes previewFlg to the draw class.
            DrawYZRIUK DrawClass = new DrawYZRIUK(ID, "HoteiPrn37.dll", DataManager, previewFlg);
            // Through the setter, all four DataRows slots hold the item_ rows.
            DrawClass.ViewIndex = item_;
            drawClasses.Add(DrawClass);
        }

        /// <summary>
        /// An empty flag array falls back to one draw object for VIEWIDX 1; otherwise draw objects
        /// come from the rows GetPrintData returns.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {

            if (items_.Length != 0)
            {
                DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["YZRIUK1"]);
                for (int ii = 0; ii < dt.Rows.Count; ii++)
                {
                    DrawYZRIUK DrawClass = new DrawYZRIUK(ID, "HoteiPrn37.dll", DataManager);

                    // SetDrawClass takes ii by reference and may advance it, so one draw object
                    // can cover several rows of dt.
                    drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(DrawClass, dt, ref ii));
                }
            }
            else
            {
                DrawYZRIUK DrawClass = new DrawYZRIUK(ID, "HoteiPrn37.dll", DataManager);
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
            // TeiseiControlClass adds the draw objects for the corrected reissue to drawClasses.
            TeiseiControlClass.SetSelectedItems(ID, SelectItems_, ViewIdx_, TargetTeisei_, DataManager, drawClasses, false);
        }

        /// <summary>
        /// Registers only JyokenPrint and Inji; no onJyokenZero handler is attached.
        /// </summary>
        public class DrawYZRIUK : ShiharaiTyosyoDrawClass
        {

            public int ViewIndex
            {
                set { this.SetViewIndex(value); }
            }


            public DrawYZRIUK(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The + keeps any handler already attached to these delegates.
                onJudgeJyoken = onJudgeJyoken + new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
                onInjiColor = onInjiColor + new Lambda.Print.DrawClass.InjiColor(Inji);
            }

            public DrawYZRIUK(string id_, string printdll_, DataManager dm_, bool PreviewFlg_)
                : base(id_, printdll_, dm_, PreviewFlg_)
            {
                onJudgeJyoken = onJudgeJyoken + new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
                onInjiColor = onInjiColor + new Lambda.Print.DrawClass.InjiColor(Inji);
                // Only this constructor, and only for "YZRIUK_2", renames the log document; a name
                // without "（A6印刷）" is unchanged.
                if (id_ == "YZRIUK_2") DocumentNameForLog = DocumentNameForLog.Replace("（A6印刷）", "(PDF出力)");
            }

            /// <summary>
            /// 伝票番号設定処理
            /// </summary>
            /// <param name="value_">値</param>
            public void SetViewIndex(int value_)
            {
                // The empty filter counts every YZRIUK1 record; MaxPageNo becomes 1 only when
                // there is at least one.
                int count = Lambda.Print.PrintUtility.RecordCount(this.DataManager.T.Tables["YZRIUK1"], string.Empty);
                if (this.DataManager != null && count > 0) this.MaxPageNo = 1;
                DataRows = new DataRow[4][];
                // No match yields an empty array. Slots 1 to 3 then share this same array, so all
                // four slots draw the same record.
                DataRows[0] = DataManager.T.Tables["YZRIUK1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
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
                // Per-slot loading for the corrected reissue; each slot may hold a different
                // record.
                DataRow[] reDr = null;
                int ViewIdx = 0;
                int count = Lambda.Print.PrintUtility.RecordCount(this.DataManager.T.Tables["YZRIUK1"], string.Empty);
                if (this.DataManager != null && count > 0) this.MaxPageNo = 1;
                // A fresh array leaves slots past ViewIdx_.Length null; ViewIdx_ may have at most
                // four entries, and IsTeisei_ needs at least as many.
                DataRows = new DataRow[4][];
                for (int ii = 0; ii < ViewIdx_.Length; ii++)
                {
                    ViewIdx = ViewIdx_[ii];
                    reDr = DataManager.T.Tables["YZRIUK1"].Select("VIEWIDX = " + ViewIdx.ToString(), "VIEWIDX");

                    // Corrected entries take the rows SET_YZRIUK1 builds from the first match, so
                    // a matching row must exist.
                    if (IsTeisei_[ii])
                        reDr = TeiseiControlClass.SET_YZRIUK1((DB.YZRIUK1Row)reDr[0], ViewIdx);

                    DataRows[ii] = reDr;

                    // Slots 1 to 3 set IsPreview2 to IsPreview4 to true when their index is -1;
                    // slot 0 sets none. For example {3, 8, -1} sets IsPreview2 false and
                    // IsPreview3 true, leaving IsPreview4 as it was.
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

                // One switch on the full field name; element 3 "19" is handled after it.
                switch (outrec_.FieldName.ToString())
                {
                    case "YZRIUK_D_1_C15":
                    case "YZRIUK_D_2_C15":
                    case "YZRIUK_D_3_C15":
                    case "YZRIUK_D_4_C15":
                        // A new Row and a Cell with MaxInt 34 exist only to run LimitInputCheckStr
                        // on the text.
                        Lambda.Controls.Row r = new Lambda.Controls.Row();
                        Lambda.Controls.Cell c = new Hand.Fendevio.Lambda.Controls.Cell();
                        c.MaxInt = (short)34;
                        // Text that comes back unchanged from the check prints at size 3 with
                        // stretch 1; any change drops it to 2.3 with stretch 1.2. Only the font
                        // changes, and the original text is still what prints.
                        if (outrec_.Text[0] == r.LimitInputCheckStr(c, outrec_.Text[0]))
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1F;
                        }
                        else
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.3F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.2F;
                        }
                        break;
                    case "X_NENBUN":
                        // X_NENBUN 1 prints "元" at size 3.7, drawn 0.2 units higher; other values
                        // leave the field as laid out.
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.7F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.2F, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "YZRIUK_D_1_C91":
                    case "YZRIUK_D_2_C91":
                    case "YZRIUK_D_3_C91":
                    case "YZRIUK_D_4_C91":
                        // Stretch 1.5 applies only to text of 48 bytes or fewer, but the text is
                        // replaced by mbStrSplit's pieces for width 48 in every case.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
                        {
                            outrec_.Stretch = 1.5F;
                        }
                        outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48);
                        break;
                    case "YZRIUK_D_1_C14":
                    case "YZRIUK_D_2_C14":
                    case "YZRIUK_D_3_C14":
                    case "YZRIUK_D_4_C14":
                    case "X_TYOSYUGIMUSYAADR":
                        // These detail fields and X_TYOSYUGIMUSYAADR share byte bands: up to 60
                        // bytes gets size 3 with stretch 1, 61 to 70 gets 2.6 with stretch 1.1,
                        // and over 70 keeps the layout. For example 62 bytes gives 2.6.
                        int byteLength = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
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
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1F;
                        }
                        break;
                    case "PRINT_RANGAI":
                        // Cleared first, so the field shows the PRINT34 text only when PRINT35 is
                        // 0.
                        outrec_.Text[0] = "";
                        if (dm_[HoteiUtility.PRINT35].I == 0)
                        {
                            outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
                        }
                        break;
                }
                // Element 3 "19" is decided by the inherited InjiHantei_Muko, after any change
                // made above.
                if (outrec_.FieldName.要素３ == "19")
                {
                    InjiHantei_Muko(ref outrec_, dm_);
                }
            }

            /// <summary>
            /// 色別設定処理
            /// </summary>
            /// <param name="outrec_">定義格納エリア</param>
            private void Inji(ref OutRecClass outrec_)
            {
                // Listed fields turn red only when non-empty; C19 covers all four slots, C17 only
                // slots 1 and 3.
                switch (outrec_.FieldName.ToString())
                {
                    case "YZRIUK_D_1_C19":
                    case "YZRIUK_D_2_C19":
                    case "YZRIUK_D_3_C19":
                    case "YZRIUK_D_4_C19":
                    case "YZRIUK_D_1_C17":
                    case "YZRIUK_D_3_C17":
                        if (outrec_.Text[0] != "")
                            outrec_.Color = System.Drawing.Color.Red;
                        break;
                }
            }

            /// <summary>
            /// Same decision order as DrawHIFUDO: while flg is true, IsPrint is left as the base
            /// set it; otherwise the payee, payer and mask rules below run.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                bool flg = true;

                // "YZRIUK_2" reads PRINT36 to PRINT39; other IDs read the sheet-set values and
                // PRINT18, PRINT21 and PRINT22.
                if (ID == "YZRIUK_2") // PDF化
                {
                    flg = DataManager[HoteiUtility.PRINT36].I == 0;

                    if (!flg)
                    {
                        // A payee number prints in full when PRINT38 is 1 and it has 13 characters
                        // without half- and full-width spaces.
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
                                // Otherwise each ASCII digit becomes '*', so "0123" prints as
                                // "****".
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }

                        }
                    }
                }
                else 
                {
                    // The Hitokumi option from the ConfigManager singleton picks which value and
                    // threshold decide flg.
                    if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == Lambda.Global.PrintOptionHitokumiKBN.HitokumiAkete)
                    {
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                        {
                            // PRINT15 thresholds: 2-sheet fields print below 3, 3-sheet below 2,
                            // 4-sheet below 1, others below 4. For example PRINT15 at 3 leaves
                            // only fields outside any set printing unchanged.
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
                        // 2- and 4-sheet fields need PRINT16 below 1; others need it below 2.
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


                    // The fallback chain uses PRINT21 for the payee, PRINT22 for the payer and
                    // PRINT18 to choose between hiding and masking.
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
                                // Same ASCII digit masking as in the "YZRIUK_2" branch.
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
                bool res;
                // IDs other than "YZRIUK_2" defer to the base decision.
                if (ID != "YZRIUK_2")
                    res = base.onMyNumberPrintLogFlgSet(ref outrec_, recno_);
                else
                {
                    try
                    {
                        // Logged only if the field prints, is not blank and holds no half- or
                        // full-width asterisk, so masked numbers are not logged; a null Text[0]
                        // gives false.
                        res = outrec_.IsPrint
                            && !string.IsNullOrWhiteSpace(outrec_.Text[0]?.Trim())
                            && outrec_.Text[0]?.Trim().IndexOf("*") < 0
                            && outrec_.Text[0]?.Trim().IndexOf("＊") < 0;
                    }
                    catch
                    {
                        // An exception while reading Text, such as a null or empty array, falls
                        // back to IsPrint alone.
                        res = outrec_.IsPrint;
                    }
                }

                return res;
            }
        }

    }
}
