/*
 * Builds print jobs for the ASSENN1 data: the outer class turns a selection into one or more
 * nested draw objects, and each draw object loads the ASSENN1 rows of one VIEWIDX and adjusts
 * fields as they are drawn. Every SetSelectedItems overload shown here creates a draw object and,
 * directly or through SetDrawClass, hands it rows before it joins drawClasses. The draw object
 * registers JyokenPrint on onJudgeJyoken and Inji on onInjiColor, and overrides
 * onMyNumberPrintIsPrintSetting to print, hide or mask a number field from the copy-set setting
 * and the PRINT15 to PRINT22 values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Entry point for ASSENN1 printing; each overload fills drawClasses with DrawASSENN_TEISEI
    /// objects created with "HoteiPrn37.dll" as printdll_.
    /// </summary>
    class PrintASSENN_TEISEI : PrintClass
    {
        public PrintASSENN_TEISEI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        /// <summary>
        /// Adds one draw object for a single record; setting ViewIndex selects the ASSENN1 rows
        /// whose VIEWIDX equals item_ at once, so a value with no matching row yields a draw object
        /// with empty DataRows.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawASSENN_TEISEI newItem = new DrawASSENN_TEISEI(
                this.ID, "HoteiPrn37.dll", this.DataManager);
            newItem.ViewIndex = item_;
            this.drawClasses.Add(newItem);
        }

        /// <summary>
        /// items_ must not be null, since its Length is read first. A non-empty array is passed
        /// with the ASSENN1 table to GetPrintData, and the loop over the returned rows adds draw
        /// objects; an empty array falls back to a single draw object for VIEWIDX 1.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            if (items_.Length > 0)
            {
                DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["ASSENN1"]);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DrawASSENN_TEISEI newItem = new DrawASSENN_TEISEI(
                     this.ID, "HoteiPrn37.dll", this.DataManager);

                    // i is passed by reference, so SetDrawClass can move the loop position; the
                    // for loop still adds 1 afterwards, so the next pass starts one row after
                    // wherever the helper left i.
                    this.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(newItem, dt, ref i));
                }
            }
            else
            {
                DrawASSENN_TEISEI newItem = new DrawASSENN_TEISEI(
                     this.ID, "HoteiPrn37.dll", this.DataManager);
                newItem.ViewIndex = 1;
                this.drawClasses.Add(newItem);
            }
        }

        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
        }






        /// <summary>
        /// Draw object for the ASSENN1 rows of one VIEWIDX; its state is DataRows and MaxPageNo,
        /// filled by SetViewIndex, plus the handlers registered in the constructor.
        /// </summary>
        class DrawASSENN_TEISEI : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// The log name is recomputed on every assignment, so DocumentName must already hold
            /// its final text when PrintAction is set.
            /// </summary>
            public override System.Drawing.Printing.PrintAction PrintAction
            {
                get { return printAction; }
                set
                {
                    printAction = value;
                    // ログ用の帳票名から「（前回提出分）」を除く
                    base.DocumentNameForLog = base.DocumentName.Replace("（前回提出分）", "");
                }
            }

            /// <summary>
            /// Write-only; assigning it runs SetViewIndex, the only method in this class that fills
            /// DataRows and MaxPageNo.
            /// </summary>
            public int ViewIndex
            {
                set { SetViewIndex(value); }
            }

            /// <summary>
            /// Both handlers branch on the field name of each OutRecClass they receive and leave
            /// fields they do not list untouched.
            /// </summary>
            public DrawASSENN_TEISEI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //判定処理を追加
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                //朱書設定
                this.onInjiColor += new InjiColor(Inji);
            }

            public void SetViewIndex(int value_)
            {
                // Counts ASSENN1 rows through PrintUtility.RecordCount with an empty condition;
                // MaxPageNo is set to 1 only when that count is positive, otherwise it is left
                // unchanged.
                int rows = PrintUtility.RecordCount(this.DataManager.T.Tables["ASSENN1"], string.Empty);

                if (this.DataManager != null && rows > 0)
                    this.MaxPageNo = 1;

                // All four slots share one filtered array, so a field read through slot 0, 1, 2 or
                // 3 sees the same record; for value_ 5 the filter is "VIEWIDX = 5", sorted by
                // VIEWIDX.
                this.DataRows = new DataRow[4][];
                this.DataRows[0] = this.DataManager.T.Tables["ASSENN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                this.DataRows[1] = this.DataRows[0];
                this.DataRows[2] = this.DataRows[0];
                this.DataRows[3] = this.DataRows[0];
            }

            // 印刷時マイナンバー空白判定
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // flg true leaves the field as it is; each branch below makes it false once the
                // counter from PRINT15, PRINT16 or PRINT17 reaches the limit for the copy-set type
                // named in 個別判定要素. Example with Hitokumi 0 and ３枚１組: PRINT15 of 1 keeps flg true,
                // 2 or more makes it false.
                bool flg = true;
                // 帳票単位出力
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0)
                {
                    if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                    {
                        flg = base.DataManager[HoteiUtility.PRINT15].I < 3;
                    }
                    else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
                    {
                        flg = base.DataManager[HoteiUtility.PRINT15].I < 2;
                    }
                    else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                    {
                        flg = base.DataManager[HoteiUtility.PRINT15].I < 1;
                    }
                    else
                    {
                        flg = base.DataManager[HoteiUtility.PRINT15].I < 4;
                    }
                }
                // 法定調書交付文書単位出力
                else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1)
                {
                    // Hitokumi 1 gives ２枚１組 and ４枚１組 a PRINT16 limit of 1; every other set type
                    // gets a limit of 2.
                    if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                    {
                        flg = base.DataManager[HoteiUtility.PRINT16].I < 1;
                    }
                    else
                    {
                        flg = base.DataManager[HoteiUtility.PRINT16].I < 2;
                    }
                }
                // 受方単位出力
                else
                {
                    // Any Hitokumi value other than 0 or 1 uses PRINT17 with a limit of 1,
                    // whatever the set type.
                    flg = base.DataManager[HoteiUtility.PRINT17].I < 1;
                }

                // Only when flg is false: the first two tests force printing, the third hides the
                // field when PRINT18 is 0, and otherwise the digits are masked, so "1234 5678"
                // prints as "**** ****". The first test strips half-width and full-width spaces
                // before requiring exactly 13 characters, so "1234 5678 9012 3" counts as 13.
                if (!flg)
                {
                    // 支払者ゾーンのみがマイナンバー登録済み、または、支払受者ゾーンにマイナンバーが記載ありのとき
                    if (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 && base.DataManager[HoteiUtility.PRINT21].I == 1 && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
                    {
                        //続紙上書き防止
                        outrec_.IsPrint = true;
                    }
                    else if (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1 && base.DataManager[HoteiUtility.PRINT22].I == 1)
                    {
                        //続紙上書き防止
                        outrec_.IsPrint = true;
                    }
                    else if (base.DataManager[HoteiUtility.PRINT18].I == 0)
                    {
                        outrec_.IsPrint = false;
                    }
                    else
                    {
                        //ﾏｲﾅﾝﾊﾞｰに数字があったら『*』変換する
                        outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                    }
                }
            }

            /// <summary>
            /// Adjusts one field per call: the first switch matches the full field name, then a
            /// second switch on 要素３ runs regardless, so a field can be changed by both. Fonts are
            /// rebuilt from the current font with only the size changed.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int len = 0;
                switch (outrec_.FieldName.ToString())
                {
                    # region [金額欄]
                    case "ASSENN_D_1_C115":
                    case "ASSENN_D_2_C115":
                    case "ASSENN_D_3_C115":
                    case "ASSENN_D_4_C115":
                        // The text is compared with what LimitInputCheckStr returns for a Cell
                        // with MaxInt 34; when it comes back unchanged the field prints at size 3
                        // with stretch 1, otherwise at size 2.3 stretched by 1.2.
                        if (outrec_.Text[0] == new Row().LimitInputCheckStr(new Cell() { MaxInt = 34 }, outrec_.Text[0]))
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        else
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.2f;
                        }
                        break;
                    #endregion

                    #region X_NENBUN
                    case "X_NENBUN":
                        // Only when X_NENBUN is 1 does the text become 元 at size 3.4, with the box
                        // moved up by 0.3 and its size kept; any other value prints the field as
                        // supplied.
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";

                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.4F, outrec_.Font.Style
                                , outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.3f, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                        #endregion

                    #region 報酬料金等の支払調書提出先
                    case "X_TYOSYUGIMUSYAADR":
                        // Byte size picks the font: up to 60 gives 3.0 and stretch 1, 61 to 70
                        // gives 2.6 and stretch 1.1 (a 65-byte address takes the second), and over
                        // 70 keeps the layout font.
                        len = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (len <= 60)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0F, outrec_.Font.Style
                                , outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1;
                        }
                        else if (len <= 70)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.6F, outrec_.Font.Style
                                , outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1F;
                        }
                        break;
                        #endregion
                }

                #region タグ「17」処理
                switch (outrec_.FieldName.要素３)
                {

                    case "17":
                        // A tag-17 field prints 無効分 only when KKIHON_T_1_1_7 is nonzero and its
                        // own value is "1" or "3"; any other combination hides it, so "2" never
                        // shows. Inji later colours the D_1 and D_3 versions red.
                        if (dm_["KKIHON_T_1_1_7"].I != 0 && (outrec_.Text[0] == "1" || outrec_.Text[0] == "3"))
                        {
                            outrec_.Text[0] = "無効分";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    # region ［支払者＿所在地 or 名称 ⇒ line3 支払者＿名称のみ３０文字超で縮小印字する為の処理（上限を６０⇒７０文字に緩和）］
                    case "114":
                        // Same byte thresholds as X_TYOSYUGIMUSYAADR, applied to every field whose
                        // 要素３ is 114.
                        len = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (len <= 60)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0F, outrec_.Font.Style
                                , outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1;
                        }
                        else if (len <= 70)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.6F, outrec_.Font.Style
                                , outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1F;
                        }
                        break;
                    #endregion
                }
                #endregion
            }

            private void Inji(ref OutRecClass outrec_)
            {
                // Only ASSENN_D_1_C17 and ASSENN_D_3_C17 become red; every other field keeps its
                // colour.
                switch (outrec_.FieldName.ToString())
                {
                    case "ASSENN_D_1_C17":
                    case "ASSENN_D_3_C17":
                        outrec_.Color = System.Drawing.Color.Red;
                        break;
                    default:
                        break;
                }
            }
        }

    }
}
