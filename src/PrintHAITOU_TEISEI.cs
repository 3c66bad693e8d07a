/*
 * Builds the print jobs for the HAITOU1 form. Each SetSelectedItems overload turns a selection
 * into DrawHAITOU_TEISEI instances and appends them to the inherited drawClasses list. Each
 * instance loads the HAITOU1 rows that share one VIEWIDX, either through its ViewIndex setter or
 * through ShiharaiTyosyoDrawClass.SetDrawClass, and exposes them as four identical DataRows sets.
 * While a page is drawn, the base class calls the three handlers registered in the constructor,
 * which change text, font, placement, visibility and color field by field. The overridden
 * personal-number hook uses the print option settings to decide whether number fields print as
 * they are, print unmasked, are hidden or are masked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using System.Drawing.Printing;
using System.Drawing;
using System.Text.RegularExpressions;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;


namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Every draw class it creates gets the layout library name HoteiPrn37.dll, this object's ID
    /// and the same DataManager.
    /// </summary>
    internal class PrintHAITOU_TEISEI : PrintClass
    {
        public PrintHAITOU_TEISEI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        /// <summary>
        /// Queues exactly one draw class for the given VIEWIDX. Assigning ViewIndex is what loads
        /// the rows, so it has to happen before the instance is printed.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawHAITOU_TEISEI hAITOU = new DrawHAITOU_TEISEI(ID, "HoteiPrn37.dll", DataManager);
            hAITOU.ViewIndex = item_;
            this.drawClasses.Add(hAITOU);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // An empty selection array still prints: it falls back to a single draw class for
            // VIEWIDX 1.
            if (items_.Length > 0)
            {
                DataTable pDTable = ShiharaiTyosyoDrawClass.GetPrintData(items_,
                    DataManager.T.Tables[DB.Main.HAITOU1.Name]);

                // The counter is passed by reference to SetDrawClass, which may move it forward,
                // so one draw class can take several print rows and fewer draw classes than rows
                // may be added.
                for (int i = 0; i < pDTable.Rows.Count; i++)
                {
                    DrawHAITOU_TEISEI drawClass = new DrawHAITOU_TEISEI(ID, "HoteiPrn37.dll", DataManager);
                    this.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(drawClass, pDTable, ref i));
                }
            }
            else
            {
                DrawHAITOU_TEISEI hAITOU = new DrawHAITOU_TEISEI(ID, "HoteiPrn37.dll", DataManager);
                hAITOU.ViewIndex = 1;
                this.drawClasses.Add(hAITOU);
            }
        }

        /// <summary>
        /// Forwards to the base implementation without any change for this form.
        /// </summary>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
        }
        
        /// <summary>
        /// 配当等とみなす金額に関する調書 帳票クラス
        /// </summary>
        private class DrawHAITOU_TEISEI : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// The getter returns the stored action. The setter also derives the log name from
            /// DocumentName with the marker （前回提出分） removed, so the logged name never contains that
            /// marker.
            /// </summary>
            public override PrintAction PrintAction
            {
                get { return base.printAction; }
                set
                {
                    base.printAction = value;
                    DocumentNameForLog = DocumentName.Replace("（前回提出分）", "");
                }
            }

            /// <summary>
            /// 選択したメニューのビューインデックスをセットします
            /// </summary>
            public int ViewIndex
            {
                // Write-only; assigning a value refills DataRows and MaxPageNo through
                // SetViewIndex.
                set { SetViewIndex(value); }
            }

            /// <summary>
            /// 初期化
            /// </summary>
            public DrawHAITOU_TEISEI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)

            {
                // The handlers are registered once per instance. The base class calls them while
                // drawing, so they rely on DataRows already being filled.
                base.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                base.onJyokenZero += new DrawClass.JyokenZero(Zero);
                onInjiColor += new DrawClass.InjiColor(Inji);
            }

            /// <summary>
            /// 選択したメニューのビューインデックスをセットします
            /// </summary>
            public void SetViewIndex(int value_)
            {
                //レコード存在判定用の件数を取得する
                int recCount = PrintUtility.RecordCount(DataManager.T.Tables[DB.Main.HAITOU1.Name]);

                //ビューインデックスに該当したレコードが見つからない時は以下の処理をしない
                if (DataManager != null && recCount > 0)
                    base.MaxPageNo = 1;

                //配列を初期化、ビューインデックスでソートしたレコードを戻す
                base.DataRows = new DataRow[4][];
                // Only rows whose VIEWIDX equals the given value are selected. MaxPageNo above
                // depends on the record count of the whole table, not on this selection, so an
                // index that matches no row still leaves an empty array here.
                base.DataRows[0] = DataManager
                    .T.Tables[DB.Main.HAITOU1.Name].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                // All four slots point to the same array, so field names whose first element is 1
                // to 4 read identical rows. The handlers index DataRows with that element minus
                // one.
                base.DataRows[1] = base.DataRows[0];
                base.DataRows[2] = base.DataRows[0];
                base.DataRows[3] = base.DataRows[0];
            }

            /// <summary>
            /// First matches the whole field name, then the third element of the name on its own,
            /// so one field can be changed by both switches.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int byteSize = 0;
                switch (outrec_.FieldName)
                {
                    // 年分
                    case "X_NENBUN":
                        // A year value of 1 is shown as the first-year character, in a smaller 3.1
                        // font, stretched 1.1 and raised 0.3 so that it fits its box.
                        if (dm_[DB.Main.X_NENBUN.Name].I == 1)
                        {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.1f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.3f, outrec_.Range.Width,outrec_.Range.Height);
                        }
                        break;
                    // 提出者の納税地
                    case "X_TYOSYUGIMUSYAADR":
                        // The byte size picks the font. Up to 60 bytes gets 3.0 at normal stretch,
                        // and 61 to 70 bytes gets 2.6 stretched 1.1; for example, a 64-byte
                        // address gets 2.6. Above 70 bytes the template font is left as it is.
                        byteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                        if (byteSize > 60)
                        {
                            if (byteSize <= 70)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.1f;
                            }
                        }
                        else
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        break;
                }
                // その他
                switch (outrec_.FieldName.要素３)
                {
                    // 地方税他
                    case "124":
                        // Only parts whose condition text contains 内書 are rewritten. They show 内
                        // when column C126 of the current row is nonzero and become empty
                        // otherwise.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("内書") != -1)
                        {
                            outrec_.Text[0] = (Decimal)base.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C126"] != 0 ? "内" : "";
                        }
                        break;
                    // 都道府県 和暦年月日
                    case "040":
                    case "041":
                        {
                            // The column name comes from the last two digits of the third element,
                            // so 040 reads C140 and 041 reads C141. The day is the fractional part
                            // times 100, rounded down and made positive. For example, 12.05 gives
                            // a day of 5, which is left-padded to two characters. A zero value
                            // hides the field.
                            Decimal val = (Decimal)base.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_][string.Format("C1{0}", outrec_.FieldName.要素３.Substring(1, 2))];
                            Decimal day = Math.Abs(Utility.RoundDown(((val % 1.0M) * 100), 0));

                            if (val != 0)
                            {
                                outrec_.Text[0] = day.ToString().PadLeft(2, '0');
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        }

                    case "19":
                        // The text becomes 無効分 only when KKIHON_T_1_1_7 is nonzero and the field's
                        // own value is 1 or 3. In every other case the field is hidden.
                        if (dm_["KKIHON_T_1_1_7"].I != 0 && (outrec_.Text[0] == "1" || outrec_.Text[0] == "3"))
                        {
                            outrec_.Text[0] = "無効分";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    // 生年月日 和暦年月日
                    case "154":
                    case "155":
                    case "156":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;

                    case "114": // 給与受者の住所又は居所
                        {
                            // Uses the same byte-size rule as the submitter's address: up to 60
                            // bytes gets 3.0, 61 to 70 bytes gets 2.6 stretched 1.1, and longer
                            // text keeps the template font.
                            byteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                            if (byteSize > 60)
                            {
                                if (byteSize <= 70)
                                {
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    outrec_.Stretch = 1.1f;
                                }
                            }
                            else
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.0f;
                            }
                        }
                        break;

                }
            }

            /// <summary>
            /// Answers the base class's zero-condition query for each field. Only third element 128
            /// is decided here, returning true when column C127 of the current row is nonzero;
            /// every other field gets false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.要素３)
                {
                    // 本人出力フラグ
                    case "128":
                        return (Decimal)base.DataRows[int.Parse(fieldname_.要素１) - 1][recno_]["C127"] != 0;

                    default:
                        return false;
                }
            }

            /// <summary>
            /// Paints these six fields red whenever they have text. Empty fields and all other
            /// fields keep their color.
            /// </summary>
            private void Inji(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName)
                {
                    case "HAITOU_D_1_C46":
                    case "HAITOU_D_2_C46":
                    case "HAITOU_D_3_C46":
                    case "HAITOU_D_4_C46":
                    case "HAITOU_D_1_C19":
                    case "HAITOU_D_3_C19":
                        {
                            if (outrec_.Text[0] != "")
                                outrec_.Color = Color.Red;
                            break;
                        }
                }
            }

            /// <summary>
            /// First decides from the Hitokumi print option and the set size named in the field's
            /// condition text whether the number panel may print as it is. Only fields that fail
            /// this test are handled afterwards.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                bool mynumberpanel = true;

                // 一組毎のチェックを行います

                // 印刷画面のラジオボタン
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0)
                {
                    // With Hitokumi 0 the limit depends on the set size. PRINT15 must be below 3
                    // for two-sheet sets, below 2 for three-sheet sets, below 1 for four-sheet
                    // sets and below 4 otherwise. For example, PRINT15 = 2 passes a two-sheet
                    // field but not a three-sheet one.
                    if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                    {
                        mynumberpanel = DataManager[HoteiUtility.PRINT15].I < 3;
                    }
                    else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
                    {
                        mynumberpanel = DataManager[HoteiUtility.PRINT15].I < 2;
                    }
                    else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                    {
                        mynumberpanel = DataManager[HoteiUtility.PRINT15].I < 1;
                    }
                    else
                    {
                        mynumberpanel = DataManager[HoteiUtility.PRINT15].I < 4;
                    }
                }
                else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1)
                {
                    // With Hitokumi 1, two- and four-sheet fields need PRINT16 below 1 and all
                    // others need it below 2. Any other Hitokumi value uses PRINT17 below 1 for
                    // every field.
                    if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1
                        || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                    {
                        mynumberpanel = DataManager[HoteiUtility.PRINT16].I < 1;
                    }
                    else
                    {
                        mynumberpanel = DataManager[HoteiUtility.PRINT16].I < 2;
                    }
                }
                else
                {
                    mynumberpanel = DataManager[HoteiUtility.PRINT17].I < 1;
                }

                if (!mynumberpanel)
                {
                    // A blocked field still prints unmasked in two cases. The first is when its
                    // condition text contains 支払受者, PRINT21 is 1 and the text without half- and
                    // full-width spaces is exactly 13 characters. The second is when its condition
                    // contains 支払者 and PRINT22 is 1.
                    if (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1
                        && DataManager[HoteiUtility.PRINT21].I == 1
                        && outrec_.Text[0].Replace(" ","").Replace("　","").Length == 13)
                        outrec_.IsPrint = true;
                    else if (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1
                        && DataManager[HoteiUtility.PRINT22].I == 1)
                        outrec_.IsPrint = true;
                    else
                    {
                        // ☆注意☆出力しないと判定された項目は移動という処理は行わない
                        // 個人番号欄の出力制限設定
                        if (DataManager[HoteiUtility.PRINT18].I == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        // 個人番号欄のマスキング処理
                        else
                        {
                            // Masking keeps the length of the text: every ASCII digit becomes an
                            // asterisk and all other characters stay.
                            outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                        }
                    }
                }
            }
        }
    }
}
