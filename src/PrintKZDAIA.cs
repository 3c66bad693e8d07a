/*
 * Prints a form from HoteiPrn37.dll whose fields are adjusted one at a time by a callback. The
 * draw class first splits the text of KZDAIR_T_8_1_6 into an upper and a lower line and keeps both
 * for that field. For every field, JokenPrint runs two switches in turn: the first rewrites the
 * text or font by field name. The second decides visibility by the condition's 個別判定要素 and the
 * tax-type text in the matching KZDAIR_T_5_{n}_11 field.
 */
using System;

namespace Hand.Fendevio.Hotei37
{
    class PrintKZDAIA : Hand.Fendevio.Lambda.Print.PrintClass
    {

        public PrintKZDAIA(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZDAIA(id_, "HoteiPrn37.dll", dm_));
        }

        class DrawKZDAIA : Lambda.Print.DrawClass
        {
            /// <summary>
            /// Index 0 is printed for the "上段" condition, and index 1 for any other condition of
            /// KZDAIR_T_8_1_6.
            /// </summary>
            private string[] _ininjyoText = null;

            public DrawKZDAIA(string id_, string printdll_, Lambda.DataManager dm_) :
                base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JokenPrint);
                _ininjyoText = DivideIninjyoText(dm_["KZDAIR_T_8_1_6"].S);
            }

            void JokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                        // Converts half-width characters to full-width, using locale ID 0.
                        outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0],Microsoft.VisualBasic.VbStrConv.Wide,0);
                        break;
                    case "KZDAIR_T_1_1_8":
                        Lambda.Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    case "KZDAIR_T_5_1_102":
                    case "KZDAIR_T_5_2_102":
                    case "KZDAIR_T_5_2_106":
                    case "KZDAIR_T_5_3_102":
                    case "KZDAIR_T_5_3_106":
                    case "KZDAIR_T_5_4_102":
                    case "KZDAIR_T_5_4_106":
                    case "KZDAIR_T_5_9_102":
                    case "KZDAIR_T_5_10_102":
                    case "KZDAIR_T_5_11_102":
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    case "KZDAIR_T_8_1_6" :
                        // The text comes from the split made in the constructor, not from the
                        // field's own value.
                        outrec_.Text[0] = (outrec_.Jyoken.個別判定要素.ToString()=="上段" ? _ininjyoText[0] : _ininjyoText[1]);
                        break;
                    case "KZDAIR_T_5_9_11":
                    case "KZDAIR_T_5_10_11":
                        // Only these four texts keep their original font; any other value,
                        // including empty, is set to size 3.3 with stretch 1.
                        switch(outrec_.Text[0]){
                            case "揮発油税及び地方揮発油税(月分申告)":
                            case "揮発油税及び地方揮発油税(用途外消費)":
                            case "たばこ税及びたばこ特別税(月分申告)":
                            case "たばこ税及びたばこ特別税(手持品課税)":
                                break;
                            default:
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1f;
                                break;
                        }
                        break;
                    case "KZDAIR_T_5_11_11":
                        // Only text of at most 26 bytes is shrunk to 3.3; longer text keeps its
                        // font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 26)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;
                }

                // The sibling field is built from FieldName.要素２, so 9 reads KZDAIR_T_5_9_11.
                // Conditions not listed leave IsPrint as it was.
                switch (outrec_.Jyoken.個別判定要素.ToString()) {
                    case "相続開始":
                        outrec_.IsPrint = (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "相続税");
                        break;
                    case "年分":
                        // Both tax types use the same field key, and either exact match makes the
                        // field printable.
                        outrec_.IsPrint = ((dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "贈与税") || 
                                                (dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "法定調書"));
                        break;
                    case "月分":
                        // The list is rebuilt on each call, and Contains needs an exact,
                        // case-sensitive match including the parentheses.
                        outrec_.IsPrint = (new System.Collections.Generic.List<string>() {
                                                "酒税(月分申告用)",
                                                "揮発油税及び地方揮発油税(月分申告)",
                                                "石油ガス税",
                                                "たばこ税及びたばこ特別税(月分申告)",
                                                "石油石炭税",
                                                "航空機燃料税"
                                            }.Contains( dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S));
                        break;
                    case "日分":
                        outrec_.IsPrint = (new System.Collections.Generic.List<string>() {
                                                "酒税(その他)",
                                                "揮発油税及び地方揮発油税(用途外消費)",
                                                "たばこ税及びたばこ特別税(手持品課税)"
                                            }.Contains(dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S));
                        break;
                    default:
                        break;
                }
                return;
            }
            /// <summary>
            /// When flag KZDAIR_T_8_1_9 is 1, the fixed pair is returned and value_ is ignored.
            /// Otherwise characters are weighed 1 if half-width and 2 if not, and each goes to the
            /// first line while the running total is at most 40. Since the total only grows, every
            /// character after the first overflow goes to the second line. For example, 21
            /// full-width characters give 20 on the first line and 1 on the second, and an empty
            /// value_ gives two empty strings.
            /// </summary>
            private string[] DivideIninjyoText(string value_) {
                if (base.DataManager["KZDAIR_T_8_1_9"].I == 1) {
                    return new string[] { "納税証明書の交付請求に記載した", "証明書における一切の権限" };
                } else {
                    int b;
                    string first_text = "";
                    string second_text = "";
                    b = 0;
                    for (int i = 0; i < value_.Length; i++) {
                        b += Lambda.Controls.Row.IsHalfWidth(value_[i].ToString()) ? 1 : 2;
                        if (b<=40) {
                            first_text += value_[i].ToString();
                        } else {
                            second_text += value_[i].ToString();
                        }
                    }
                    return new string[] { first_text, second_text };
                }
            }
        }
    }
}
