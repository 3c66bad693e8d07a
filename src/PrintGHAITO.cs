/*
 * Builds a print page with one drawing object that rewrites each field record through handlers
 * attached to base-class events. For every record, the edit handler first runs Hantei when the
 * record's condition carries an initialization marker, then branches on the field name. Selection
 * fields stored as text labels become fixed full-width code strings, and flag and year fields get
 * replacement text. Signature-area fields get visibility flags, moved rectangles and smaller
 * fonts, and a long address shrinks by its byte size. A separate zero handler reports, for a fixed
 * list of fields, whether a paired field holds a non-zero C value, and a number-masking hook hands
 * each record to a shared helper.
 */
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// The page class holds no field logic of its own; all per-field behavior lives in the nested
    /// drawing class that its constructor adds.
    /// </summary>
    class PrintGHAITO : PrintClass
    {
        /// <summary>
        /// The same id_ and dm_ go to both the base page and the drawing object, so both work from
        /// one data store; appending the drawing object to drawClasses is what connects it to this
        /// page.
        /// </summary>
        public PrintGHAITO(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            DrawClass add = new DrawGHAITO(id_, "HoteiPrn37.dll", dm_);
            this.drawClasses.Add(add);
        }

        /// <summary>
        /// Adds behavior only through two event handlers and one override. The signature-area flags
        /// it reads (IsDaihyoushaPrint, IsDaihyoushaKanaPrint, isZeirishiPrint,
        /// isZeirishiJimushoPrint, isZeirishiTelPrint) are not declared here, so they come from
        /// COMMONGOKEIH.
        /// </summary>
        class DrawGHAITO : COMMONGOKEIH
        {
            public DrawGHAITO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Handlers are attached in the constructor, so they are in place before this
                // instance handles any record.
                this.onJudgeJyoken += JyokenPrint;
                
                // Zero decides by field name alone plus one paired value; any name it does not
                // list gets false.
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// Edits one output record in place, keyed on its exact field name, and names without a
            /// case pass through unchanged. Depending on the case, input comes either from
            /// outrec_.Text[0], the text already placed in the record, or from dm_ looked up under
            /// the same field name, the stored value. The record arrives by ref, so the caller sees
            /// every change to Text, Font, Range, IsPrint and Stretch.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // ret serves both code-mapping cases and starts empty on every call, so a stored
                // label that matches no inner case writes an empty Text[0] instead of keeping the
                // label.
                string ret = string.Empty;
                if (outrec_.Jyoken.個別判定要素 == "DrawClass初期設定")
                {

                    // Hantei runs before the switch, so anything it sets is in place when this
                    // same record's case is evaluated; the marker check does not skip the switch
                    // for that record.
                    this.Hantei();
                }
                switch (outrec_.FieldName.ToString())
                {
                    case "GHAITO_T_1_1_19":
                        // The integer value 0 prints "有", and every other value, including
                        // negatives, prints "無". This case covers only the group-1 name, unlike
                        // the four-group cases below.
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 0 ? "有" : "無";
                        break;

                    // The four names differ only in the group number (1, 11, 21, 31), so every
                    // repeated group on the form gets the same mapping.
                    case "GHAITO_T_1_1_17":
                    case "GHAITO_T_11_1_17":
                    case "GHAITO_T_21_1_17":
                    case "GHAITO_T_31_1_17":
                        #region 資産等保有関連区分
                        switch (dm_[outrec_.FieldName.ToString()].S)
                        {
                            case "新　規":
                                ret = "１";
                                break;

                            case "追　加":
                                ret = "２";
                                break;

                            case "訂　正":
                                ret = "３";
                                break;

                            case "無　効":
                                ret = "４";
                                break;
                        }
                        outrec_.Text[0] = ret;
                        #endregion
                        break;

                    case "GHAITO_T_1_1_18":
                    case "GHAITO_T_11_1_18":
                    case "GHAITO_T_21_1_18":
                    case "GHAITO_T_31_1_18":
                        #region 提出媒体区分
                        // Latin-letter labels are accepted in both half-width and full-width
                        // spelling. For example, "CMT" and "ＣＭＴ" both give "１２". Every result is a
                        // full-width digit string, and any unlisted label leaves Text[0] empty.
                        switch (dm_[outrec_.FieldName.ToString()].S)
                        {
                            case "MT":
                            case "ＭＴ":
                                ret = "１１";
                                break;
                            case "CMT":
                            case "ＣＭＴ":
                                ret = "１２";
                                break;
                            case "電子":
                                ret = "１４";
                                break;
                            case "FD":
                            case "ＦＤ":
                                ret = "１５";
                                break;
                            case "MO":
                            case "ＭＯ":
                                ret = "１６";
                                break;
                            case "CD":
                            case "ＣＤ":
                                ret = "１７";
                                break;
                            case "DVD":
                            case "ＤＶＤ":
                                ret = "１８";
                                break;
                            case "書面":
                                ret = "３０";
                                break;
                            case "他":
                                ret = "９９";
                                break;
                        }
                        outrec_.Text[0] = ret;
                        #endregion
                        break;

                    #region 署名欄対応
                    case "X_ZEIRISHINumber":
                        // The already formatted Text[0], not the raw dm_ value, is replaced with
                        // what HoteiUtility.ZeimushoNumber returns for it with the arguments 6 and
                        // true.
                        outrec_.Text[0] = HoteiUtility.ZeimushoNumber(outrec_.Text[0], 6, true);
                        break;
                    case "X_DAIHYONM":
                        // The visibility cases set only IsPrint and leave the text untouched, so a
                        // hidden field still carries its value in the record.
                        outrec_.IsPrint = this.IsDaihyoushaPrint;
                        break;
                    case "X_DAIHYONMKN":
                        outrec_.IsPrint = this.IsDaihyoushaKanaPrint;
                        break;
                    case "X_ZEIRISHIJIMUSYONM":
                        outrec_.IsPrint = this.isZeirishiJimushoPrint;
                        break;
                    case "X_ZEIRISHIKATAGAKI":
                        outrec_.IsPrint = this.isZeirishiPrint;
                        // When the office-name line is hidden, the title line moves up 2 units and
                        // drops to size 2.8. The two-argument Font constructor uses regular style
                        // and point units, so any style on the record's original font is not kept.
                        if (!isZeirishiJimushoPrint)
                        {
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f);
                        }
                        break;
                    case "X_ZEIRISHINM":
                        // Layout depends on whether the office name prints and whether
                        // X_ZEIRISHIKATAGAKI is empty. With the office hidden and the title empty,
                        // the name goes to X 204, rises 2 and takes size 3.5. With the office
                        // hidden and a title present, it only rises 2, and takes size 3.5 if
                        // X_ZEIRISHITYOKUSETUZYUNIN is empty. With the office shown and the title
                        // empty, it goes to X 204 at the original Y and font. Otherwise it is left
                        // as is.
                        outrec_.IsPrint = this.isZeirishiPrint;
                        if (!isZeirishiJimushoPrint)
                        {
                            // These tests read this.DataManager rather than the dm_ argument.
                            // Because the comparison uses ==, only an exact empty string counts as
                            // empty; null or spaces do not.
                            if (this.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {
                                // X is set to the fixed value 204 instead of being offset, so this
                                // position does not follow changes to the layout's own X.
                                outrec_.Range = new RectangleF(204, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                            }
                            else
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                                if (this.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                                {
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                                }
                            }
                        }
                        else
                        {
                            if (this.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {
                                outrec_.Range = new RectangleF(204, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // This case follows the name case with a fixed X of 234. When the title is
                        // empty, the field moves to 234 at size 2.8 and also rises 2 if the office
                        // name is hidden. When a title is present, it rises 2 only if the office
                        // is hidden and is otherwise untouched.
                        outrec_.IsPrint = this.isZeirishiPrint;
                        if (!isZeirishiJimushoPrint)
                        {
                            if (this.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {
                                outrec_.Range = new RectangleF(234, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f);
                            }
                            else
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        else
                        {
                            if (this.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {
                                outrec_.Range = new RectangleF(234, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f);
                            }
                        }
                        break;
                    case "X_ZEIRISHITELtel1":
                    case "X_ZEIRISHITELtel2":
                    case "X_ZEIRISHITELtel3":
                        // All three telephone parts share one flag, so they always show or hide
                        // together.
                        outrec_.IsPrint = isZeirishiTelPrint;
                        break;
                    case "X_OHTOSYANM":
                        // The name is redrawn at size 3.5 whatever its length, using the
                        // two-argument Font, which resets style to regular.
                        outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                        break;
                    #endregion

                    case "X_NENBUN":
                        // 年分が1の場合、"元"に変更
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";
                            // The six-argument Font keeps the style, unit, character set and
                            // vertical flag of the record's font and changes only the size to 4.8.
                            // The rectangle rises by 0.3 and keeps its width and height.
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 4.8F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.3F, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "GHAITO_T_1_1_21":
                    case "GHAITO_T_11_1_21":
                    case "GHAITO_T_21_1_21":
                    case "GHAITO_T_31_1_21":
                        // In all four groups, Text[0] is replaced with what Utility.GengoFromShort
                        // returns for it.
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    case "X_TYOSYUGIMUSYAADR":
                        // Font size steps down by the byte size HoteiUtility.GetStringByteSize
                        // reports. Up to 48 gives 2.8 with Stretch 1.1; 49 to 64 gives 2.1 with
                        // Stretch 1.42; above 64 keeps the layout's font and stretch. For example,
                        // a 56-byte address takes the second branch. The size is computed a second
                        // time whenever the first test fails.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                        }
                        else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 64)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.1f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.42f;
                        }
                        break;
                }
            }

            /// <summary>
            /// Pairs each listed field with another field in the same group (2, 12, 22, 32). A
            /// second number of 4 pairs with 3, and 8 pairs with 7. A last number of 1, 2, 3 or 4
            /// pairs with 1, 3, 4 or 6. The method returns true only when the paired field's C is
            /// non-zero. For example, GHAITO_T_2_4_2 yields true when GHAITO_T_2_3_3 has a non-zero
            /// C.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "GHAITO_T_2_4_1":
                        // A listed case whose paired C is zero breaks out and reaches the final
                        // return false.
                        if (dm_["GHAITO_T_2_3_1"].C != 0) return true;
                        break;

                    case "GHAITO_T_2_4_2":
                        if (dm_["GHAITO_T_2_3_3"].C != 0) return true;
                        break;

                    case "GHAITO_T_2_4_3":
                        if (dm_["GHAITO_T_2_3_4"].C != 0) return true;
                        break;

                    case "GHAITO_T_2_4_4":
                        if (dm_["GHAITO_T_2_3_6"].C != 0) return true;
                        break;

                    case "GHAITO_T_2_8_1":
                        if (dm_["GHAITO_T_2_7_1"].C != 0) return true;
                        break;

                    case "GHAITO_T_2_8_2":
                        if (dm_["GHAITO_T_2_7_3"].C != 0) return true;
                        break;

                    case "GHAITO_T_2_8_3":
                        if (dm_["GHAITO_T_2_7_4"].C != 0) return true;
                        break;

                    case "GHAITO_T_2_8_4":
                        if (dm_["GHAITO_T_2_7_6"].C != 0) return true;
                        break;

                    case "GHAITO_T_12_4_1":
                        if (dm_["GHAITO_T_12_3_1"].C != 0) return true;
                        break;

                    case "GHAITO_T_12_4_2":
                        if (dm_["GHAITO_T_12_3_3"].C != 0) return true;
                        break;

                    case "GHAITO_T_12_4_3":
                        if (dm_["GHAITO_T_12_3_4"].C != 0) return true;
                        break;

                    case "GHAITO_T_12_4_4":
                        if (dm_["GHAITO_T_12_3_6"].C != 0) return true;
                        break;

                    case "GHAITO_T_12_8_1":
                        if (dm_["GHAITO_T_12_7_1"].C != 0) return true;
                        break;

                    case "GHAITO_T_12_8_2":
                        if (dm_["GHAITO_T_12_7_3"].C != 0) return true;
                        break;

                    case "GHAITO_T_12_8_3":
                        if (dm_["GHAITO_T_12_7_4"].C != 0) return true;
                        break;

                    case "GHAITO_T_12_8_4":
                        if (dm_["GHAITO_T_12_7_6"].C != 0) return true;
                        break;
                    case "GHAITO_T_22_4_1":
                        if (dm_["GHAITO_T_22_3_1"].C != 0) return true;
                        break;

                    case "GHAITO_T_22_4_2":
                        if (dm_["GHAITO_T_22_3_3"].C != 0) return true;
                        break;

                    case "GHAITO_T_22_4_3":
                        if (dm_["GHAITO_T_22_3_4"].C != 0) return true;
                        break;

                    case "GHAITO_T_22_4_4":
                        if (dm_["GHAITO_T_22_3_6"].C != 0) return true;
                        break;

                    case "GHAITO_T_22_8_1":
                        if (dm_["GHAITO_T_22_7_1"].C != 0) return true;
                        break;

                    case "GHAITO_T_22_8_2":
                        if (dm_["GHAITO_T_22_7_3"].C != 0) return true;
                        break;

                    case "GHAITO_T_22_8_3":
                        if (dm_["GHAITO_T_22_7_4"].C != 0) return true;
                        break;

                    case "GHAITO_T_22_8_4":
                        if (dm_["GHAITO_T_22_7_6"].C != 0) return true;
                        break;
                    case "GHAITO_T_32_4_1":
                        if (dm_["GHAITO_T_32_3_1"].C != 0) return true;
                        break;

                    case "GHAITO_T_32_4_2":
                        if (dm_["GHAITO_T_32_3_3"].C != 0) return true;
                        break;

                    case "GHAITO_T_32_4_3":
                        if (dm_["GHAITO_T_32_3_4"].C != 0) return true;
                        break;

                    case "GHAITO_T_32_4_4":
                        if (dm_["GHAITO_T_32_3_6"].C != 0) return true;
                        break;

                    case "GHAITO_T_32_8_1":
                        if (dm_["GHAITO_T_32_7_1"].C != 0) return true;
                        break;

                    case "GHAITO_T_32_8_2":
                        if (dm_["GHAITO_T_32_7_3"].C != 0) return true;
                        break;

                    case "GHAITO_T_32_8_3":
                        if (dm_["GHAITO_T_32_7_4"].C != 0) return true;
                        break;

                    case "GHAITO_T_32_8_4":
                        if (dm_["GHAITO_T_32_7_6"].C != 0) return true;
                        break;
                }

                // Reached for every unlisted field name and for every listed field whose paired C
                // is zero.
                return false;
            }

            /// <summary>
            /// Routes masking through HoteiUtility.MaskMynumberPRINT, giving it the form ID, this
            /// record by ref, and the integer value stored under the field name held in
            /// HoteiUtility.PRINT12.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                HoteiUtility.MaskMynumberPRINT(ID, ref outrec_, base.DataManager[HoteiUtility.PRINT12].I);
            }

        }
    }
}
