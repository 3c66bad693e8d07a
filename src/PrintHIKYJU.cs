/*
 * Builds the draw objects for a print job over the HIKYJU1 table and decides, field by field, how
 * each output record is drawn. The SetSelectedItems overloads create DrawHIKYJU instances and add
 * them to the inherited drawClasses list. Each DrawHIKYJU loads up to four row arrays into
 * DataRows through SetViewIndex. Its constructors subscribe JyokenPrint, Zero and Inji to
 * base-class events, and those handlers look rows up by the slot taken from the field name's 要素１
 * and by the record number. The two my-number overrides branch on whether the ID is "HIKYJU_2".
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Drawing;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    internal class PrintHIKYJU : ShiharaiTyusyuPrintClass
    {
        public PrintHIKYJU(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            return;
        }

        public PrintHIKYJU(string id_, DataManager dm_, bool PreviewFlg_)
            : base(id_, dm_, PreviewFlg_)
        {
            return;
        }

        public override void SetSelectedItems(int item_)
        {
            // Single-view path: the view index goes through the ViewIndex setter to SetViewIndex,
            // which fills all four DataRows slots with the rows of that one view. Only this
            // overload and the list overload's helper pass previewFlg on.
            DrawHIKYJU NewDrawClass = new DrawHIKYJU(ID, "HoteiPrn37.dll", DataManager, previewFlg);
            NewDrawClass.ViewIndex = item_;
            drawClasses.Add(NewDrawClass);
            return;
        }

        public override void SetSelectedItems(bool[] items_)
        {
            System.Data.DataTable PrintTable;
            DrawHIKYJU NewDrawClass;
            int i;
            if (items_.Length > 0)
            {
                // The flags are turned into a table of rows to print. i is passed by ref, so
                // SetDrawClass may move the loop counter on, and the number of draw classes added
                // need not equal PrintTable.Rows.Count.
                PrintTable = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["HIKYJU1"]);
                for (i = 0; i < PrintTable.Rows.Count; i++)
                {
                    // These instances use the three-argument constructor, so no preview flag is
                    // passed and DocumentNameForLog is not rewritten for "HIKYJU_2".
                    NewDrawClass = new DrawHIKYJU(ID, "HoteiPrn37.dll", DataManager);
                    drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(NewDrawClass, PrintTable, ref i));
                }
            }
            else
            {
                // An empty flag array still produces one page, which shows the rows whose VIEWIDX
                // is 1.
                NewDrawClass = new DrawHIKYJU(ID, "HoteiPrn37.dll", DataManager);
                NewDrawClass.ViewIndex = 1;
                drawClasses.Add(NewDrawClass);
            }
            return;
        }
        /// <summary>
        /// 対象の合計表を順次指定
        /// </summary>
        /// <param name="SelectItems_"></param>
        /// <param name="ViewIdx_"></param>
        /// <param name="TargetTeisei_"></param>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_,
            List<string> TargetTeisei_)
        {
            // All work is delegated; the draw classes are built by the helper and appended to
            // this.drawClasses, with false as the final argument.
            TeiseiControlClass.SetSelectedItems(this.ID, SelectItems_, ViewIdx_, TargetTeisei_,
                this.DataManager, this.drawClasses, false);
        }

        public class DrawHIKYJU : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// Write-only property. Assigning it reloads DataRows at once through
            /// SetViewIndex(int).
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    SetViewIndex(value);
                }
            }

            #region メンバ変数

            /// <summary>
            /// Font size and stretch last applied to the 要素３ "14" field. JyokenPrint writes them on
            /// every such field, and they persist on the instance between calls.
            /// </summary>
            private float C14FontSize = 2.28f;
            private float C14FontStretch = 1.2f;

            #endregion

            public DrawHIKYJU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Both constructors subscribe the same three handlers: field conditions, the zero
                // check and the print colour.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);
                onInjiColor += new InjiColor(Inji);
            }

            public DrawHIKYJU(string id_, string printdll_, DataManager dm_, bool PreviewFlg_)
                : base(id_, printdll_, dm_, PreviewFlg_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);
                onInjiColor += new InjiColor(Inji);
                if (id_ == "HIKYJU_2")
                {
                    // Replace returns the name unchanged when the marker text is absent, so other
                    // log names are left untouched.
                    DocumentNameForLog = DocumentNameForLog.Replace("（A6印刷）", "(PDF出力)");
                }
            }

            /// <summary>
            /// 表示するViewのインデックスを設定する。
            /// </summary>
            /// <param name="value_">表示するViewのインデックス。</param>
            public void SetViewIndex(int value_)
            {
                // MaxPageNo is set to 1 only when HIKYJU1 has at least one record. Otherwise the
                // inherited value is kept.
                int RecordCount = PrintUtility.RecordCount(this.DataManager.T.Tables["HIKYJU1"], string.Empty);
                if (this.DataManager != null && RecordCount > 0)
                    this.MaxPageNo = 1;

                // All four slots share one array, so a field whose 要素１ is "1" to "4" reads the
                // same view. For example, 要素１ "3" maps to DataRows[2].
                this.DataRows = new System.Data.DataRow[4][];
                this.DataRows[0] = this.DataManager.T.Tables["HIKYJU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                this.DataRows[1] = this.DataRows[0];
                this.DataRows[2] = this.DataRows[0];
                this.DataRows[3] = this.DataRows[0];
                return;
            }
            /// <summary>
            /// 表示するViewのインデックスと訂正印字フラグを設定する
            /// </summary>
            /// <remarks>訂正割付けの印刷はこちらを使用</remarks>
            /// <param name="ViewIdx_">合計表のリスト</param>
            /// <param name="IsTeisei_">訂正フラグのリスト</param>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                DataRow[] DataRows_ = null;
                int ViewIdx = 0;
                int RecordCount = PrintUtility.RecordCount(this.DataManager.T.Tables["HIKYJU1"], string.Empty);
                if (this.DataManager != null && RecordCount > 0)
                    this.MaxPageNo = 1;

                // Slots beyond ViewIdx_.Length stay null. ViewIdx_ may hold at most four entries,
                // and IsTeisei_ needs at least as many entries as ViewIdx_.
                this.DataRows = new DataRow[4][];
                for (int i = 0; i < ViewIdx_.Length; i++)
                {
                    ViewIdx = ViewIdx_[i];
                    DataRows_ = this.DataManager.T.Tables["HIKYJU1"].Select("VIEWIDX = " + ViewIdx.ToString(), "VIEWIDX");
                    if (IsTeisei_[i])
                    {
                        // 訂正の印字がある場合
                        DataRows_ = TeiseiControlClass.SET_HIKYJU1((DB.HIKYJU1Row)DataRows_[0], ViewIdx);
                    }
                    this.DataRows[i] = DataRows_;

                    // A view index of -1 marks slots 2–4 through the IsPreview2..4 flags. Slot 0
                    // has no such flag.
                    switch (i)
                    {
                        case 1: IsPreview2 = (ViewIdx == -1); break;
                        case 2: IsPreview3 = (ViewIdx == -1); break;
                        case 3: IsPreview4 = (ViewIdx == -1); break;
                    }
                }
                return;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int margin_;

                // The first switch keys on the full field name. The second switch keys on 要素３, so
                // a field can be adjusted by both.
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":            // 年分
                        // When the stored value is 1, a single character replaces the number. The
                        // font shrinks to 2.8 and the box is raised by 0.3 units so the glyph sits
                        // in line.
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily,
                                2.8F,
                                outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);

                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.3f, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;

                    case "X_TYOSYUGIMUSYAADR":  // 提出義務者の住所又は居所又は所在地
                        // Byte-size bands: up to 60 gives font 3 and stretch 1, 61–70 gives 2.6
                        // and 1.1, and over 70 keeps the current font. For example, 66 bytes gets
                        // 2.6 and 1.1.
                        margin_ = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (margin_ > 60)
                        {
                            if (margin_ <= 70)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily,
                                    2.6f, outrec_.Font.Style, outrec_.Font.Unit,
                                    outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.1f;
                            }
                            break;
                        }

                        outrec_.Font = new Font(outrec_.Font.FontFamily,
                            3f, outrec_.Font.Style, outrec_.Font.Unit,
                            outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                        outrec_.Stretch = 1f;
                        break;

                    case "PRINT_RANGAI":        // 欄外印字
                        // The text is cleared first, so the margin is blank unless PRINT35 is 0.
                        // In that case the text comes from PRINT34.
                        outrec_.Text[0] = string.Empty;
                        if (dm_[HoteiUtility.PRINT35].I == 0)
                        {
                            outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
                        }
                        break;
                }

                switch (outrec_.FieldName.要素３)               // ※判定要素
                {
                    case "24":
                    case "34":
                    case "44":
                    case "54":                                  // 支払調書提出枚数
                        // Only fields that are printable and whose condition has 実体なし set are
                        // checked. The value comes from column "C" plus 要素３; for example, "34"
                        // reads column C34 in slot 要素１ − 1. A record number past the slot's rows
                        // hides the field.
                        if (outrec_.IsPrint && outrec_.Jyoken.実体なし)
                        {
                            int dd = int.Parse(outrec_.FieldName.要素１) - 1;
                            if (this.DataRows[dd].Length <= recno_)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // The column must hold a Decimal, because the unboxing cast fails
                                // on any other type. The field prints only when the value is
                                // non-zero.
                                outrec_.IsPrint = (Decimal)this.DataRows[dd][recno_][string.Format("C{0}", outrec_.FieldName.要素３)] != 0;
                            }
                        }
                        break;
                    case "20":                                  // 支払者の住所、氏名（１面）、整理番号（６面）
                        InjiHantei_Muko(ref outrec_, dm_);
                        break;
                    case "14":                                  // 提出先税務署名（２面）
                        // The bands match the address field: 60 bytes or less gives 3 and 1, 61–70
                        // gives 2.6 and 1.1. Over 70 keeps the font, and only the fields record
                        // the current size and stretch.
                        margin_ = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                        if (margin_ <= 60)
                        {
                            C14FontSize = 3f;
                            C14FontStretch = 1f;
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily,
                                C14FontSize, outrec_.Font.Style, outrec_.Font.Unit,
                                outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = C14FontStretch;
                        }
                        else if (margin_ <= 70)
                        {
                            C14FontSize = 2.6f;
                            C14FontStretch = 1.1f;
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily,
                                C14FontSize, outrec_.Font.Style, outrec_.Font.Unit,
                                outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = C14FontStretch;
                        }
                        else
                        {
                            C14FontSize = outrec_.Font.Size;
                            C14FontStretch = outrec_.Stretch;
                        }

                        break;
                    case "15":                  // 給与所得の源泉徴収票又は退職所得の源泉徴収票
                        // A text of 36 bytes or less gets font 2.8 with no stretch. Longer text
                        // keeps the layout's font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 36)
                        {
                            outrec_.Font = new System.Drawing.Font(
                                outrec_.Font.FontFamily,
                                2.8f, outrec_.Font.Style, outrec_.Font.Unit,
                                outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;
                    case "74":                                  // 生年月日(明治、大正の場合、昭和１）
                    case "79":                  // 退職年月日
                        // Both date fields go through the same era conversion on the first text
                        // line.
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    case "61":                  // 摘要（全角24桁）
                        // The first line is split every 48 bytes, and the result replaces the
                        // whole Text array, so a long summary prints on several lines.
                        outrec_.Text = Hand.Fendevio.Hotei37.HoteiUtility.mbStrSplit( outrec_.Text[0],48 );
                        break;
                    case "62":                  // 事業年度が１年未満のときは支払期間
                        margin_ = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        // A period longer than 28 bytes keeps the default font. Shorter text is
                        // set to 2.6 with stretch 1.
                        if (margin_ > 28)
                        {
                            break;
                        }
                        outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily,
                            2.6f, outrec_.Font.Style, outrec_.Font.Unit,
                            outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);

                        outrec_.Stretch = 1f;
                        break;
                }
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true only for the four submission-check fields. The column is built from
                // the first digit of 要素３ followed by 5; for example, "36" reads C35 in slot 要素１ −
                // 1. recno_ must be within that slot's rows.
                switch (fieldname_.要素３)
                {
                    case "26":
                    case "36":
                    case "46":
                    case "56":  // 支払調書提出チェック
                        return (Decimal)this.DataRows[
                            int.Parse(fieldname_.要素１) - 1]
                            [recno_][string.Format("C{0}5", fieldname_.要素３.Substring(0, 1))] != 0;

                    default:
                        return false;
                }
            }

            private void Inji(ref OutRecClass outrec_)
            {
                // Matches on the full field name. Any of these six fields turns red only when its
                // first text line is non-empty.
                switch (outrec_.FieldName.ToString())
                {
                    case "HIKYJU_D_1_C20":  // 支払者の住所、氏名
                    case "HIKYJU_D_2_C20":  // 受給者の住所、氏名
                    case "HIKYJU_D_3_C20":  // 被相続人の住所、氏名
                    case "HIKYJU_D_4_C20":  // 受遺者の住所、氏名
                    case "HIKYJU_D_1_C18":  // 支払者の整理番号
                    case "HIKYJU_D_3_C18":  // 被相続人の整理番号
                        if (outrec_.Text[0] != "")
                            outrec_.Color = Color.Red;
                        break;
                }
                return;
            }

            /// <summary>
            /// 印刷設定に従い、マイナンバーの印字有無を設定する。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="str_"></param>
            /// <param name="recno_"></param>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                if (ID == "HIKYJU_2")
                {
                    /// マイナンバーフラグ　＝　印刷しない の場合は通常通り
                    bool retVal;
                    // When PRINT36 is 0, the field keeps the visibility and text already set.
                    retVal = (DataManager[HoteiUtility.PRINT36].I == 0);

                    /// マイナンバーフラグ　！＝　印刷しない の場合
                    if (false == retVal)
                    {
                        // The conditions are tried in order. A 13-character value counted after
                        // removing half- and full-width spaces, on a field marked for the
                        // recipient, is printed when PRINT38 is 1. Otherwise a payer field is
                        // printed when PRINT39 is 1. Any other case is hidden or digit-masked
                        // according to PRINT37.
                        if ((DataManager[HoteiUtility.PRINT38].I == 1) &&    /* ０で除外 */
                                 (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1) &&
                                    (outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13))
                        {

                            outrec_.IsPrint = true;

                        }
                        else if
                           ((DataManager[HoteiUtility.PRINT39].I == 1) &&    /* ０で除外 */
                                (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1))
                        {
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            /// 一部省略フラグ     ０　印刷しない
                            if (DataManager[HoteiUtility.PRINT37].I == 0)
                            {
                                /// 印刷しない
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                /// *に置換
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(
                                    outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                    }
                }
                else
                {
                    bool hitokumiFlag;
                    // The print-option setting chooses which counter and threshold apply.
                    // hitokumiFlag true leaves the field as it is. For example, with setting 0, a
                    // field containing the three-sheet marker and PRINT15 equal to 2 gives 2 < 2,
                    // which is false, so the cascade below runs.
                    if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0)
                    {
                        // Markers are tested in this order, so a text containing several markers
                        // takes the first match.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                        {
                            /// 二枚一組の場合
                            hitokumiFlag = DataManager[HoteiUtility.PRINT15].I < 3;
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
                        {
                            /// 三枚一組の場合
                            hitokumiFlag = DataManager[HoteiUtility.PRINT15].I < 2;
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            /// 四枚一組の場合
                            hitokumiFlag = DataManager[HoteiUtility.PRINT15].I < 1;
                        }
                        else
                        {
                            /// 一枚一組の場合 
                            hitokumiFlag = DataManager[HoteiUtility.PRINT15].I < 4;
                        }
                    }
                    else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1)
                    {
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1 ||
                            outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            /// 二枚一組の場合/四枚一組の場合
                            hitokumiFlag = DataManager[HoteiUtility.PRINT16].I < 1;
                        }
                        else
                        {
                            /// 三枚一組／一枚一組の場合
                            hitokumiFlag = DataManager[HoteiUtility.PRINT16].I < 2;
                        }
                    }
                    else
                    {
                        // Any setting other than 0 or 1 uses PRINT17 against 1 for every field.
                        hitokumiFlag = DataManager[HoteiUtility.PRINT17].I < 1;
                    }

                    if (!hitokumiFlag)
                    {
                        /// 支払者条件　+ 受給者１０記載　かつ　１３桁存在する場合　 
                        if (DataManager[HoteiUtility.PRINT21].I == 1 &&
                                 outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 &&
                                    outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
                        {
                            /// 印刷する
                            outrec_.IsPrint = true;

                        }
                        else if
                           (DataManager[HoteiUtility.PRINT22].I == 1 &&
                                 outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
                        {
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            /// 一部省略フラグ     0　印刷しない
                            if (DataManager[HoteiUtility.PRINT18].I == 0)
                            {
                                /// 印刷しない
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                /// *に置換
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(
                                    outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                    }
                }
                return;
            }

            /// <summary>
            /// ログフラグを現行踏襲される印字有無に関わらずlogフラグを立てない仕様に
            /// 変更する。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <returns></returns>
            public override bool onMyNumberPrintLogFlgSet(ref OutRecClass outrec_, int recno_)
            {
                bool retVal;
                if (ID == "HIKYJU_2") 
                {
                    try
                    {
                        // The flag is set only for a printed, non-blank value without a half- or
                        // full-width asterisk, so masked output is not flagged. A null first line
                        // yields false, because null?.IndexOf gives null and null < 0 is false.
                        retVal = (outrec_.IsPrint == true) &&
                                            outrec_.Text[0]?.Trim() != string.Empty &&
                                            outrec_.Text[0]?.Trim().IndexOf("*") < 0 &&
                                            outrec_.Text[0]?.Trim().IndexOf("＊") < 0;
                    }
                    catch
                    {
                        // Any exception while inspecting the text, such as an empty Text array,
                        // falls back to the print state alone.
                        retVal = outrec_.IsPrint;
                    }
                }
                else
                {
                    // IDs other than "HIKYJU_2" keep the base-class behaviour.
                    retVal = base.onMyNumberPrintLogFlgSet(ref outrec_,recno_);
                }
                return retVal;
            }
        }
    }
}
