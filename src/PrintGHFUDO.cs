/*
 * Builds a print page with one drawing object that edits each field record through handlers
 * attached to base-class events. Per record, the edit handler runs Hantei when the record's
 * condition carries an initialization marker, then branches on the field name. Stored selection
 * labels become full-width code strings, a flag becomes "有" or "無", and the year 1 prints as "元".
 * Signature-area fields are shown or hidden and repositioned, and the address font shrinks by byte
 * size. A zero handler reports whether a paired field has a non-zero C value, and the
 * number-masking hook delegates to a shared helper.
 */
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing;


namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// The page itself holds no field logic; everything per field happens in the nested drawing
    /// class that its constructor registers.
    /// </summary>
    class PrintGHFUDO : PrintClass
    {
        /// <summary>
        /// The same id_ and dm_ go to the base page and to the drawing object, so both read one
        /// data store; adding the drawing object to drawClasses attaches it to this page.
        /// </summary>
        public PrintGHFUDO(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            DrawClass add = new DrawGHFUDO(id_, "HoteiPrn37.dll", dm_);
            this.drawClasses.Add(add);
        }

        /// <summary>
        /// Extends COMMONGOKEIH through two event handlers and one override. The signature-area
        /// flags it tests are not declared here, so they come from that base class.
        /// </summary>
        class DrawGHFUDO : COMMONGOKEIH
        {
            public DrawGHFUDO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Zero answers by field name plus one paired value; names it does not list get
                // false.
                this.onJyokenZero += Zero;

                // 帳票編集処理
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 帳票編集処理
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // ret starts empty on every call and serves both code-mapping cases, so an
                // unmatched stored label prints as an empty string instead of the label itself.
                string ret = string.Empty;
                if (outrec_.Jyoken.個別判定要素 == "DrawClass初期設定")
                {

                    // Hantei runs before the field switch, so what it sets is in place for this
                    // same record; the switch still runs afterwards for the marker record.
                    this.Hantei();
                }
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        // 年分が1の場合、"元"に変更
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";
                            // The six-argument Font changes only the size to 4.8 and keeps style,
                            // unit, character set and vertical flag from the record's font.
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 4.8F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            // The rectangle rises by 5.3, far more than the 0.3 on the GHAITO
                            // page. Width and height stay the same.
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 5.3F, outrec_.Range.Width, outrec_.Range.Height);
                            // Near line alignment puts the text at the top of the rectangle, and
                            // the rise above is measured with that in mind.
                            outrec_.Position.LineAlignment = StringAlignment.Near;
                        }
                        break;
                    // The four names differ only by group number (1, 11, 21, 31), so every
                    // repeated group maps the same way.
                    case "GHFUDO_T_1_1_4":
                    case "GHFUDO_T_11_1_4":
                    case "GHFUDO_T_21_1_4":
                    case "GHFUDO_T_31_1_4":
                        #region 資産等所有関連区分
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

                    case "GHFUDO_T_1_1_5":
                    case "GHFUDO_T_11_1_5":
                    case "GHFUDO_T_21_1_5":
                    case "GHFUDO_T_31_1_5":
                        #region 提出媒体区分
                        // Unlike the GHAITO mapping, this one has no MT or CMT entries, so those
                        // labels print empty. Both half-width and full-width spellings of the
                        // others are accepted; for example, "DVD" and "ＤＶＤ" both give "１８".
                        switch (dm_[outrec_.FieldName.ToString()].S)
                        {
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

                    case "GHFUDO_T_1_1_6":
                    case "GHFUDO_T_11_1_6":
                    case "GHFUDO_T_21_1_6":
                    case "GHFUDO_T_31_1_6":
                        // The stored integer 0 prints "有", and any other value prints "無". This
                        // holds in all four groups.
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 0 ? "有" : "無";
                        break;

                    #region 署名欄対応
                    case "X_ZEIRISHINumber":
                        // The already formatted Text[0] is replaced with what
                        // HoteiUtility.ZeimushoNumber returns for it with the arguments 6 and
                        // true.
                        outrec_.Text[0] = HoteiUtility.ZeimushoNumber(outrec_.Text[0], 6, true);
                        break;
                    case "X_DAIHYONM":
                        // These cases set only IsPrint, so a hidden field still carries its text.
                        outrec_.IsPrint = this.IsDaihyoushaPrint;
                        break;
                    case "X_DAIHYONMKN":
                        outrec_.IsPrint = this.IsDaihyoushaKanaPrint;
                        break;
                    case "X_ZEIRISHIJIMUSYONM":
                        outrec_.IsPrint = this.isZeirishiJimushoPrint;
                        break;
                    case "X_ZEIRISHIKATAGAKI":
                        // Unlike the GHAITO page, the title's layout depends on whether
                        // X_ZEIRISHITYOKUSETUZYUNIN is empty. If it is empty, the title moves to
                        // fixed X 213 at size 2.8 and also rises 2 when the office name is hidden.
                        // If it is filled, the title only rises 2 when the office is hidden and is
                        // untouched when the office is shown.
                        outrec_.IsPrint = this.isZeirishiPrint;
                        if (!isZeirishiJimushoPrint)
                        {
                            if (this.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                            {
                                outrec_.Range = new RectangleF(213, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                                // The two-argument Font uses regular style and point units, so the
                                // original font's style is not kept.
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f);
                            }
                            else
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        else
                        {
                            if (this.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                            {
                                outrec_.Range = new RectangleF(213, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f);
                            }
                        }
                        break;
                    case "X_ZEIRISHINM":
                        // There are three layouts, tested in order. An empty title gives X 213 at
                        // size 3.5. Otherwise, an empty X_ZEIRISHITYOKUSETUZYUNIN gives X 230 at
                        // size 3.5. Otherwise, X is kept. Each layout rises 2 when the office name
                        // is hidden; when it is shown, Y stays and the last case changes nothing.
                        outrec_.IsPrint = this.isZeirishiPrint;
                        if (!isZeirishiJimushoPrint)
                        {
                            if (this.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {
                                outrec_.Range = new RectangleF(213, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                            }
                            else if (this.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                            {
                                // Only an exact empty string counts here. A title of spaces, or
                                // null, falls through to the later branches.
                                outrec_.Range = new RectangleF(230, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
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
                                outrec_.Range = new RectangleF(213, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                            }
                            else if (this.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                            {
                                outrec_.Range = new RectangleF(230, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                            }
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // When the title is empty, the field moves to fixed X 245.5 at size 2.8,
                        // rising 2 only if the office name is hidden. With a title present, it
                        // rises 2 when the office is hidden and is otherwise left as laid out.
                        outrec_.IsPrint = this.isZeirishiPrint;
                        if (!isZeirishiJimushoPrint)
                        {
                            if (this.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {
                                outrec_.Range = new RectangleF(245.5F, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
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
                                outrec_.Range = new RectangleF(245.5F, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f);
                            }
                        }
                        break;
                    case "X_ZEIRISHITELtel1":
                    case "X_ZEIRISHITELtel2":
                    case "X_ZEIRISHITELtel3":
                        // One flag governs all three telephone parts, so they show or hide
                        // together.
                        outrec_.IsPrint = isZeirishiTelPrint;
                        break;
                    case "X_TYOSYUGIMUSYAADR":
                        // Thresholds come from HoteiUtility.GetStringByteSize. Up to 48 bytes
                        // gives size 3.0 with Stretch 1.0; 49 to 64 gives 2.2 with Stretch 1.36;
                        // over 64 leaves the layout's font and stretch unchanged. For example, a
                        // 64-byte address still takes the second branch. The byte size is
                        // recomputed when the first test fails.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 64)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.2f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.36f;
                        }
                        break;
                    #endregion
                }
            }

            /// <summary>
            /// Pairs each listed field with one in the same group (2, 12, 22, 32). A second number
            /// of 3 reads 2, and 6 reads 5. The last number is kept, and only 1, 2 and 4 are
            /// listed. The method returns true only when the paired C is non-zero. For example,
            /// GHFUDO_T_12_6_4 yields true when GHFUDO_T_12_5_4 has a non-zero C.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "GHFUDO_T_2_3_1":
                        // A zero C breaks out of the switch and falls to the final return false.
                        if (dm_["GHFUDO_T_2_2_1"].C != 0) return true;
                        break;

                    case "GHFUDO_T_2_3_2":
                        if (dm_["GHFUDO_T_2_2_2"].C != 0) return true;
                        break;

                    case "GHFUDO_T_2_3_4":
                        if (dm_["GHFUDO_T_2_2_4"].C != 0) return true;
                        break;

                    case "GHFUDO_T_2_6_1":
                        if (dm_["GHFUDO_T_2_5_1"].C != 0) return true;
                        break;

                    case "GHFUDO_T_2_6_2":
                        if (dm_["GHFUDO_T_2_5_2"].C != 0) return true;
                        break;

                    case "GHFUDO_T_2_6_4":
                        if (dm_["GHFUDO_T_2_5_4"].C != 0) return true;
                        break;

                    case "GHFUDO_T_12_3_1":
                        if (dm_["GHFUDO_T_12_2_1"].C != 0) return true;
                        break;

                    case "GHFUDO_T_12_3_2":
                        if (dm_["GHFUDO_T_12_2_2"].C != 0) return true;
                        break;

                    case "GHFUDO_T_12_3_4":
                        if (dm_["GHFUDO_T_12_2_4"].C != 0) return true;
                        break;

                    case "GHFUDO_T_12_6_1":
                        if (dm_["GHFUDO_T_12_5_1"].C != 0) return true;
                        break;

                    case "GHFUDO_T_12_6_2":
                        if (dm_["GHFUDO_T_12_5_2"].C != 0) return true;
                        break;

                    case "GHFUDO_T_12_6_4":
                        if (dm_["GHFUDO_T_12_5_4"].C != 0) return true;
                        break;
                    case "GHFUDO_T_22_3_1":
                        if (dm_["GHFUDO_T_22_2_1"].C != 0) return true;
                        break;

                    case "GHFUDO_T_22_3_2":
                        if (dm_["GHFUDO_T_22_2_2"].C != 0) return true;
                        break;

                    case "GHFUDO_T_22_3_4":
                        if (dm_["GHFUDO_T_22_2_4"].C != 0) return true;
                        break;

                    case "GHFUDO_T_22_6_1":
                        if (dm_["GHFUDO_T_22_5_1"].C != 0) return true;
                        break;

                    case "GHFUDO_T_22_6_2":
                        if (dm_["GHFUDO_T_22_5_2"].C != 0) return true;
                        break;

                    case "GHFUDO_T_22_6_4":
                        if (dm_["GHFUDO_T_22_5_4"].C != 0) return true;
                        break;
                    case "GHFUDO_T_32_3_1":
                        if (dm_["GHFUDO_T_32_2_1"].C != 0) return true;
                        break;

                    case "GHFUDO_T_32_3_2":
                        if (dm_["GHFUDO_T_32_2_2"].C != 0) return true;
                        break;

                    case "GHFUDO_T_32_3_4":
                        if (dm_["GHFUDO_T_32_2_4"].C != 0) return true;
                        break;

                    case "GHFUDO_T_32_6_1":
                        if (dm_["GHFUDO_T_32_5_1"].C != 0) return true;
                        break;

                    case "GHFUDO_T_32_6_2":
                        if (dm_["GHFUDO_T_32_5_2"].C != 0) return true;
                        break;

                    case "GHFUDO_T_32_6_4":
                        if (dm_["GHFUDO_T_32_5_4"].C != 0) return true;
                        break;
                }

                // Reached for unlisted field names, which include every name ending in 3, and for
                // listed ones whose paired C is zero.
                return false;
            }

            /// <summary>
            /// マイナンバーの印字処理
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="recno_"></param>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // Masking is delegated to HoteiUtility.MaskMynumberPRINT, which receives the form
                // ID, this record by ref, and the integer value stored under the field name held
                // in HoteiUtility.PRINT12.
                HoteiUtility.MaskMynumberPRINT(ID, ref outrec_, base.DataManager[HoteiUtility.PRINT12].I);
            }

        }
    }
}
