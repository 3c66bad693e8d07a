/*
 * Prints a single-record form whose values are all read from the DataManager. DrawNHAITO registers
 * two hooks that the base class calls per field: JyokenPrint rewrites text, font or visibility,
 * and Zero gives a per-field yes/no answer based on related amounts. Both look fields up by name
 * on dm_, so neither uses the record index. PrintNHAITO only attaches the drawer and holds a Page
 * value.
 */
using System;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Grid;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
    class PrintNHAITO : PrintClass
    {
        /// <summary>
        /// Page value stored exactly as set; reading or writing it has no other effect in this
        /// class.
        /// </summary>
        private int _page = 0;
        public int Page
        {
            get
            {
                return _page;
            }
            set
            {
                _page = value;
            }
        }

        public PrintNHAITO(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The only drawer for this print job, given HoteiPrn37.dll as its print library name.
            this.drawClasses.Add(new DrawNHAITO(id_, "HoteiPrn37.dll", dm_));
        }

        private class DrawNHAITO : DrawClass
        {
            public DrawNHAITO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
                this.onJyokenZero += new JyokenZero(this.Zero);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                #region 個別判定要素

                // The cut line is always hidden, and the hyphen between the two postal code parts
                // is hidden only when both parts are empty.
                if (outrec_.Jyoken.個別判定要素 == "切り取り線")
                    outrec_.IsPrint = false;

                if (outrec_.Jyoken.個別判定要素 == "ハイフン")
                {
                    if (dm_["X_TYOSYUGIMUSYAzip1"].S == "" && dm_["X_TYOSYUGIMUSYAzip2"].S == "")
                        outrec_.IsPrint = false;
                }

                #endregion

                // Fields with no name stop here, after the element rules above have already run.
                if (String.IsNullOrEmpty(outrec_.FieldName.ToString()))
                    return;

                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                    case "NHAITO_T_8_1_1":
                        // Each full-width space becomes two half-width spaces before the narrow
                        // conversion, then the text is right-padded to the field's fixed width so
                        // the columns stay aligned.
                        outrec_.Text[0] = Strings.StrConv(dm_[outrec_.FieldName.ToString()].S.Replace("　", "  "), VbStrConv.Narrow, 0).PadRight(outrec_.OutFormat.固定桁数);
                        break;

                    case "NHAITO_T_3_1_1":
                        if (!String.IsNullOrEmpty(dm_["NHAITO_T_3_1_1"].S))
                        {
                            // Only the first character of a non-empty value is printed; an empty
                            // value leaves the text as it was.
                            outrec_.Text[0] = dm_["NHAITO_T_3_1_1"].S.Substring(0, 1);
                        }
                        break;

                    case "X_TYOSYUGIMUSYAADR":
                        // Address fitting by byte size: up to 48 bytes uses size 3.4 with no
                        // stretch, 49 to 64 uses 2.55 with stretch 1.33, and over 64 keeps the
                        // incoming font and stretch.
                        int iLen = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (iLen > 48)
                        {
                            if (iLen <= 64)
                            {
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.55f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.33f;
                            }
                        }
                        else
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.4f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;

                    case "NHAITO_T_3_8_2":
                        // A zero amount prints as a backslash followed by 0; otherwise leading
                        // whitespace is trimmed (TrimStart with an empty array) and a backslash is
                        // prefixed, and both results are left-padded to the fixed width.
                        if (dm_["NHAITO_T_3_8_2"].C == 0)
                        {
                            string newVal1 = "\\0";

                            outrec_.Text[0] = newVal1.PadLeft(outrec_.OutFormat.固定桁数);
                        }
                        else
                        {
                            string newVal2 = "\\" + outrec_.Text[0].TrimStart(new char[0]);

                            outrec_.Text[0] = newVal2.PadLeft(outrec_.OutFormat.固定桁数);
                        }
                        break;
                }
            }

            /// <summary>
            /// The second item of groups 3_3 and 3_4 answers true when that group's first item is
            /// non-zero; 3_6_2 and 3_8_2 answer true when any of 3_2_1 to 3_5_1 is non-zero; every
            /// other field answers false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "NHAITO_T_3_3_2":
                        return dm_["NHAITO_T_3_3_1"].C != 0;
                        
                    case "NHAITO_T_3_4_2":
                        return dm_["NHAITO_T_3_4_1"].C != 0;
                        
                    case "NHAITO_T_3_6_2":
                    case "NHAITO_T_3_8_2":
                        if (dm_["NHAITO_T_3_2_1"].C != 0 ||
                            dm_["NHAITO_T_3_3_1"].C != 0 ||
                            dm_["NHAITO_T_3_4_1"].C != 0 ||
                            dm_["NHAITO_T_3_5_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                }

                return false;
            }
        }
    }
}
