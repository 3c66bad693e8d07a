/*
 * Builds print jobs for the HIKYJU1 table: PrintHIKYJU_TEISEI wraps each selected VIEWIDX in a
 * DrawHIKYJU_TEISEI object added to drawClasses. The draw object registers JyokenPrint, Zero and
 * Inji with its base class to adjust fonts, labels, visibility and colour for each output field.
 * It passes fields 174 and 179 through Utility.GengoFromShort and always splits field 161.
 * onMyNumberPrintIsPrintSetting chooses to show, hide or mask digits, from the Hitokumi option and
 * PRINT values in the DataManager. Callbacks index DataRows, which SetViewIndex fills.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Hotei37 {
    class PrintHIKYJU_TEISEI : PrintClass {
        public PrintHIKYJU_TEISEI(string id_, DataManager dm_) : base(id_, dm_) { }
        /// <summary>
        /// Adds one draw object for the rows whose VIEWIDX equals item_; assigning ViewIndex loads
        /// them straight away.
        /// </summary>
        public override void SetSelectedItems(int item_) {
            DrawHIKYJU_TEISEI printHIKYJU_TEI = new DrawHIKYJU_TEISEI(this.ID, "HoteiPrn37.dll", this.DataManager);
            printHIKYJU_TEI.ViewIndex = item_;
            this.drawClasses.Add(printHIKYJU_TEI);
        }
        /// <summary>
        /// 配列を渡してクラス登録
        /// </summary>
        /// <param name="items_"></param>
        public override void SetSelectedItems(bool[] items_) {
            // With no selection, one object for VIEWIDX 1 is still registered.
            if (items_.Length != 0) {
                DataTable copyData = ShiharaiTyosyoDrawClass.GetPrintData(items_, this.DataManager.T.Tables["HIKYJU1"]);
                for (int i = 0; i < copyData.Rows.Count; i++) {
                    DrawHIKYJU_TEISEI printHIKYJU_TEI = new DrawHIKYJU_TEISEI(this.ID, "HoteiPrn37.dll", this.DataManager);
                    // SetDrawClass receives i by reference, so any step it makes through the
                    // copied rows is kept by the loop before its own increment.
                    this.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(printHIKYJU_TEI, copyData, ref i));
                }
            } else {
                DrawHIKYJU_TEISEI printHIKYJU_TEISEI = new DrawHIKYJU_TEISEI(this.ID, "HoteiPrn37.dll", this.DataManager);
                printHIKYJU_TEISEI.ViewIndex = 1;
                this.drawClasses.Add(printHIKYJU_TEISEI);
            }
        }
        /// <summary>
        /// Passes the lists straight to the base class.
        /// </summary>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_) {
            base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
        }

        private class DrawHIKYJU_TEISEI : ShiharaiTyosyoDrawClass {
            public override PrintAction PrintAction {
                get {
                    return printAction;
                }
                set {
                    // Each assignment recomputes DocumentNameForLog from the current DocumentName
                    // minus （前回提出分）.
                    printAction = value;
                    this.DocumentNameForLog = this.DocumentName.Replace("（前回提出分）", "");
                }
            }
            /// <summary>
            /// Has no getter; a write calls SetViewIndex.
            /// </summary>
            public int ViewIndex {
                set {
                    SetViewIndex(value);
                }
            }
            /// <summary>
            /// Rewritten by JyokenPrint on each 114 field to the font size and stretch it applied
            /// or found.
            /// </summary>
            private float C114FontSize = 2.28f;
            private float C114FontStretch = 1.2f;

            public DrawHIKYJU_TEISEI(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
                // Subscribes the three private handlers to the base delegates; += keeps earlier
                // subscribers.
                onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                onJyokenZero += new DrawClass.JyokenZero(Zero);
                onInjiColor += new DrawClass.InjiColor(Inji);
            }

            public void SetViewIndex(int value_) {
                int recordCount = PrintUtility.RecordCount(this.DataManager.T.Tables["HIKYJU1"], string.Empty);
                // An empty HIKYJU1 leaves MaxPageNo at its base value; any record sets it to 1.
                if (this.DataManager != null && recordCount > 0) this.MaxPageNo = 1;
                this.DataRows = new DataRow[4][];
                this.DataRows[0] = this.DataManager.T.Tables["HIKYJU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                // The same filtered rows back all four slots, so 要素１ values 1 to 4 all see one row
                // set; other values leave the array bounds.
                this.DataRows[1] = this.DataRows[0];
                this.DataRows[2] = this.DataRows[0];
                this.DataRows[3] = this.DataRows[0];
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                int byteSize = 0;
                // Full-name cases run first, then 要素３ cases; both may touch one field.
                switch (outrec_.FieldName.ToString()) {
                    case "X_NENBUN":
                        // X_NENBUN equal to 1 prints 元 at size 2.8, shifted up 0.3 in Range units.
                        if (dm_["X_NENBUN"].I == 1) {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.3f, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "X_TYOSYUGIMUSYAADR":
                        byteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        // By byte size: 60 or less gives size 3 unstretched, 61 to 70 gives 2.6
                        // with stretch 1.1, and beyond 70 the layout font stays; for example, 70
                        // bytes gives 2.6.
                        if (byteSize <= 60) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        } else if (byteSize <= 70) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                        }
                        break;
                }
                switch (outrec_.FieldName.要素３) {
                    case "124":
                    case "134":
                    case "144":
                    case "154":
                        // Printable fields marked 実体なし are hidden when their own column is zero.
                        // For example, 要素１ 3 and 要素３ 134 read C134 from DataRows[2] at row recno_.
                        if (outrec_.IsPrint && outrec_.Jyoken.実体なし) {
                            outrec_.IsPrint = (decimal)this.DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]["C" + outrec_.FieldName.要素３] != decimal.Zero;
                        }
                        break;
                    case "18":
                        // 無効分 replaces a text of 1 or 3 only while KKIHON_T_1_1_7 is nonzero;
                        // otherwise the field is hidden.
                        if (dm_["KKIHON_T_1_1_7"].I != 0 && (outrec_.Text[0] == "1" || outrec_.Text[0] == "3")) {
                            outrec_.Text[0] = "無効分";
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "114":
                        byteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        // Shares the address thresholds and records the result in the C114 fields;
                        // above 70 bytes the fields copy the font size and stretch already in
                        // place.
                        if (byteSize <= 60) {
                            C114FontSize = 3f;
                            C114FontStretch = 1f;
                            outrec_.Font = new Font(outrec_.Font.FontFamily, C114FontSize, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = C114FontStretch;
                        } else if (byteSize <= 70) {
                            C114FontSize = 2.6f;
                            C114FontStretch = 1.1f;
                            outrec_.Font = new Font(outrec_.Font.FontFamily, C114FontSize, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = C114FontStretch;
                        } else {
                            C114FontSize = outrec_.Font.Size;
                            C114FontStretch = outrec_.Stretch;
                        }
                        break;
                    case "115":
                        // Text of 36 bytes or fewer is set at 2.8 unstretched; longer text keeps
                        // its font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 36) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;
                    case "174":
                    case "179":
                        // Both fields have their text replaced by what Utility.GengoFromShort
                        // returns for it.
                        outrec_.Text[0] = Hand.Fendevio.Lambda.Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    case "161":
                        // Unlike the matching field in the sibling form, this one is split through
                        // mbStrSplit with 48 whatever its length, and the font is never changed.
                        outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48);
                        break;
                    case "162":
                        // 28 bytes or fewer prints at 2.6 unstretched; longer text keeps the
                        // layout font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 28) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;
                }
            }

            /// <summary>
            /// The x6 fields test their paired column C1x5 in the same row: 要素３ 146 gives the
            /// middle character 4, so string.Format yields C145. Other fields return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                switch (fieldname_.要素３) {
                    case "126":
                    case "136":
                    case "146":
                    case "156":
                        return (decimal)this.DataRows[int.Parse(fieldname_.要素１) - 1][recno_][string.Format("C1{0}5", fieldname_.要素３.Substring(1, 1))] != decimal.Zero;
                    default:
                        return false;
                }
            }

            private void Inji(ref OutRecClass outrec_) {
                string fieldName = outrec_.FieldName.ToString();
                // Fields other than these six leave at once with their colour unchanged.
                if (fieldName != "HIKYJU_D_1_C20" && fieldName != "HIKYJU_D_2_C20" && fieldName != "HIKYJU_D_3_C20" && fieldName != "HIKYJU_D_4_C20" && fieldName != "HIKYJU_D_1_C18" && fieldName != "HIKYJU_D_3_C18") return;
                // Only non-empty text turns red.
                if (outrec_.Text[0] != "") outrec_.Color = Color.Red;
            }

            /// <summary>
            /// Compares a DataManager PRINT value against a limit set by Hitokumi and the marker; a
            /// field inside the limit is left as it is.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_) {
                bool isPrint = true;
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0) {
                    // The first marker found decides; for example, PRINT15 of 1 keeps ３枚１組 fields
                    // (1 < 2) but hides ４枚１組 fields (1 < 1 fails).
                    if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1) {
                        isPrint = this.DataManager[HoteiUtility.PRINT15].I < 3;
                    } else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1) {
                        isPrint = this.DataManager[HoteiUtility.PRINT15].I < 2;
                    } else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1) {
                        isPrint = this.DataManager[HoteiUtility.PRINT15].I < 1;
                    } else {
                        isPrint = this.DataManager[HoteiUtility.PRINT15].I < 4;
                    }
                } else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1) {
                    // With option 1, ２枚１組 and ４枚１組 share the limit PRINT16 < 1, and the rest use <
                    // 2.
                    if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1) {
                        isPrint = this.DataManager[HoteiUtility.PRINT16].I < 1;
                    } else {
                        isPrint = this.DataManager[HoteiUtility.PRINT16].I < 2;
                    }
                } else {
                    // For any other option, PRINT17 must be 0 for every marker.
                    isPrint = this.DataManager[HoteiUtility.PRINT17].I < 1;
                }
                if (!isPrint) {
                    // When a field is past its limit, a 支払受者 field still prints if PRINT21 is 1
                    // and its text holds 13 characters after removing ASCII and full-width spaces.
                    if (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 && this.DataManager[HoteiUtility.PRINT21].I == 1 && outrec_.Text[0].Replace(" ", "").Replace("\u3000", "").Length == 13) {
                        outrec_.IsPrint = true;
                    } else if (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1 && this.DataManager[HoteiUtility.PRINT22].I == 1) {
                        outrec_.IsPrint = true;
                    } else {
                        // Otherwise, PRINT18 of 0 hides the field, and any other value prints it
                        // with each ASCII digit shown as *.
                        if (this.DataManager[HoteiUtility.PRINT18].I == 0) {
                            outrec_.IsPrint = false;
                        } else {
                            outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                        }
                    }
                }
            }
        }
    }
}
