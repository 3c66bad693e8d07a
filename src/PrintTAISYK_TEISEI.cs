/*
 * Builds the print jobs for the TAISYK1 form. Each SetSelectedItems overload appends
 * DrawTAISYK_TEISEI instances to the inherited drawClasses list, and each instance holds the
 * TAISYK1 rows of one VIEWIDX as four identical DataRows sets. When printing from a selection with
 * year value 8, a row whose C186 is 1 can switch the layout ID before its draw class is built.
 * While drawing, the base class calls the handlers registered in the constructor, which rewrite
 * year, address, amount and date fields, answer zero-condition queries and set colors. The
 * personal-number hook hands masking to HoteiUtility.MaskMynumberPRINT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using System.Drawing.Printing;
using System.Drawing;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Every draw class it creates gets the layout library name HoteiPrn37.dll and the same
    /// DataManager.
    /// </summary>
    internal class PrintTAISYK_TEISEI : PrintClass
    {
        public PrintTAISYK_TEISEI(string id_, DataManager dm_)
            : base(id_, dm_)
        { }

        /// <summary>
        /// Queues one draw class for the given VIEWIDX using this object's layout ID. This path
        /// never switches the layout.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawTAISYK_TEISEI tAISYK = new DrawTAISYK_TEISEI(ID, "HoteiPrn37.dll", DataManager);
            tAISYK.ViewIndex = item_;
            
            this.drawClasses.Add(tAISYK);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // An empty selection array falls back to one draw class for VIEWIDX 1.
            if (items_.Length > 0)
            {
                DataTable pDTable = ShiharaiTyosyoDrawClass.GetPrintData(items_,
                    DataManager.T.Tables[DB.Main.TAISYK1.Name]);

                for (int i = 0; i < pDTable.Rows.Count; i++)
                {
                    // イルカの帳票をシポヨの帳票で出力する場合の動的帳票切替処理
                    string id = this.ID;
                    // A layout switch is considered only when the year value is exactly 8. The
                    // first TAISYK1 row with this print row's VIEWIDX decides it, and if no row is
                    // found the ID is kept.
                    if (DataManager[DB.Main.X_NENBUN.Name].I == 8)
                    {
                        string sCri = String.Format("VIEWIDX = {0}", pDTable.Rows[i]["VIEWIDX"]);
                        DataRow[] dra = DataManager.T.Tables[DB.Main.TAISYK1.Name].Select(sCri);
                        if (dra.Length > 0)
                        {
                            if ((dra[0] as DB.TAISYK1Row).C186 == 1)
                            {
                                // With C186 equal to 1, TAISYK_6 becomes TAISYK_2, TAISYK_9
                                // becomes TAISYK_5 and TAISYK_10 becomes TAISYK_1, and every other
                                // ID is kept. The change only affects this loop's draw class;
                                // this.ID stays as it was.
                                switch (id)
                                {
                                    case "TAISYK_6": id = "TAISYK_2"; break;
                                    case "TAISYK_9": id = "TAISYK_5"; break;
                                    case "TAISYK_10": id = "TAISYK_1"; break;
                                }
                            }
                        }
                    }

                    DrawTAISYK_TEISEI drawClass = new DrawTAISYK_TEISEI(id, "HoteiPrn37.dll", DataManager);
                    // The ID is decided from row i before SetDrawClass runs. SetDrawClass receives
                    // the counter by reference and may move it past rows it takes.
                    this.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(drawClass, pDTable, ref i));
                }
            }
            else
            {
                DrawTAISYK_TEISEI tAISYK = new DrawTAISYK_TEISEI(ID, "HoteiPrn37.dll", DataManager);
                tAISYK.ViewIndex = 1;
                
                this.drawClasses.Add(tAISYK);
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
        /// 退職所得に関する調書 帳票クラス
        /// </summary>
        private class DrawTAISYK_TEISEI : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// The log name is a fixed title here and does not depend on DocumentName.
            /// </summary>
            public override PrintAction PrintAction
            {
                get { return base.printAction; }
                set
                {
                    base.printAction = value;
                    DocumentNameForLog = "退職所得の源泉徴収票・特別徴収票";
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
            public DrawTAISYK_TEISEI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)

            {
                // The handlers are registered once per instance and read DataRows, so rows must be
                // loaded before drawing.
                base.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                base.onJyokenZero += new DrawClass.JyokenZero(Zero);
                onInjiColor += new DrawClass.InjiColor(Inji);
            }

            /// <summary>
            /// 選択したメニューのビューインデックスをセットします
            /// </summary>
            private void SetViewIndex(int value_)
            {
                //レコード存在判定用の件数を取得する
                int recCount = PrintUtility.RecordCount(DataManager.T.Tables[DB.Main.TAISYK1.Name]);

                //ビューインデックスに該当したレコードが見つからない時は以下の処理をしない
                if (DataManager != null && recCount > 0)
                    base.MaxPageNo = 1;

                //配列を初期化、ビューインデックスでソートしたレコードを戻す
                base.DataRows = new DataRow[4][];
                // MaxPageNo above depends on the whole table's record count, so this selection can
                // still be empty. That is why the handlers compare the array length with recno_
                // before reading a row.
                base.DataRows[0] = DataManager
                    .T.Tables[DB.Main.TAISYK1.Name].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                // All four slots share one array, and a field's first name element minus one picks
                // the slot.
                base.DataRows[1] = base.DataRows[0];
                base.DataRows[2] = base.DataRows[0];
                base.DataRows[3] = base.DataRows[0];
            }

            /// <summary>
            /// Adjusts each field before it is drawn. The whole-name switch and the third-element
            /// switch run one after the other, so a field can be changed by both.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int byteSize = 0;

                switch (outrec_.FieldName)
                {
                    // 退職手当等の発生年 退職手当等が一部、全部免除になった年
                    case "X_NENBUN":
                        // For year values of 8 and above, when the current row of DataRows[0] has
                        // C186 = 1, the year text becomes the year value minus one; for example, 8
                        // gives 7. If the row is missing, the text stays as it is.
                        if (dm_[DB.Main.X_NENBUN.Name].I >= 8)
                        {
                            bool exemtion = false;
                            if (DataRows[0].Length > recno_)
                            {
                                exemtion = ((DataRows[0][recno_] as DB.TAISYK1Row).C186 == 1); // 発生年が元年
                            }
                            if (exemtion)
                            {
                                outrec_.Text[0] = (dm_[DB.Main.X_NENBUN.Name].I - 1).ToString(); // 提出年 - 1
                            }
                        }
                        // Only fields marked 帳票表題 are checked here. The text 1 becomes the
                        // first-year character in a 3.6 font raised by 0.2. A replacement from the
                        // step above is at least 7, so this fires only on an original value of 1.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("帳票表題") != -1)
                        {
                            if (outrec_.Text[0] == "1")
                            {
                                outrec_.Text[0] = "元";
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.2f, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        break;
                    // 提出者の納税地
                    case "X_TYOSYUGIMUSYAADR":
                        // These thresholds are narrower than on the other form: up to 54 bytes
                        // gets 3.0, 55 to 66 bytes gets 2.5 at normal stretch, and above 66 bytes
                        // the template font stays.
                        byteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                        if (byteSize > 54)
                        {
                            if (byteSize <= 66)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.5f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.0f;
                            }
                        }
                        else
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        break;
                }

                switch (outrec_.FieldName.要素３)
                {
                    // 退職手当の支払いを受ける者の住所又は居所
                    case "116":
                    case "117":
                        // HTML→改行がはいっているので
                        outrec_.Text = new string[]{string.Join("", outrec_.Text)};

                        // The size is measured after joining, so text split over several lines is
                        // sized as one string. Up to 54 bytes gets 3.0, 55 to 66 bytes gets 2.6
                        // stretched 1.15, and longer text keeps the template font.
                        byteSize = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

                        if (byteSize > 54)
                        {
                            if (byteSize <= 66)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.15f;
                            }
                        }
                        else
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        break;
                    case "118":
                        // If the set named by element 1 has no row for recno_, the field is hidden
                        // before any column is read.
                        if (DataRows[int.Parse(outrec_.FieldName.要素１)-1].Length <= recno_)
                        {
                            outrec_.IsPrint = false;
                            break;
                        }
                        String C119 = (String)DataRows[int.Parse(outrec_.FieldName.要素１)-1][recno_]["C119"];
                        // The incoming text is replaced by C118 and C119 of the row, joined by two
                        // full-width spaces. If the result fits in 48 bytes it gets size 3.0. This
                        // two-argument Font constructor takes only family and size, so the
                        // template font's style and unit are not kept.
                        outrec_.Text[0] = DataRows[int.Parse(outrec_.FieldName.要素１)-1][recno_]["C118"] + "\u3000\u3000" + C119;
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f);
                            outrec_.Stretch = 1.0f;
                        }
                        break;

                    // 所得税
                    case "130":
                    case "140":
                    case "150":
                        // The field is hidden when the row is missing.
                        if (recno_ >= DataRows[int.Parse(outrec_.FieldName.要素１)-1].Length) 
                        {
                            outrec_.IsPrint = false;
                            break;
                        }
                        // Fields marked 実体なし show 内 when column C130, C140 or C150 is nonzero.
                        // Other fields whose value has fewer than 10 characters get size 3.0
                        // squeezed to 0.8.
                        if (outrec_.Jyoken.実体なし)
                        {
                            outrec_.Text[0] = (Decimal)DataRows[int.Parse(outrec_.FieldName.要素１)-1][recno_]["C" + outrec_.FieldName.要素３] != 0 ? "内" : "";
                        }
                        else
                        {
                            if (DataRows[int.Parse(outrec_.FieldName.要素１)-1][recno_]["C" + outrec_.FieldName.要素３].ToString().Length < 10)
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f);
                                outrec_.Stretch = 0.8f;
                            }
                        }
                        break;
                    // 特別徴収対象年度
                    case "135":
                    case "145":
                    case "155":
                        // These fields can only be hidden when the year value is 8, and then only
                        // when the row is missing or its C186 is 1. In other years they print
                        // unchanged.
                        if (dm_[DB.Main.X_NENBUN.Name].I == 8)
                        {
                            if (DataRows[int.Parse(outrec_.FieldName.要素１)-1].Length<=recno_||(DataRows[int.Parse(outrec_.FieldName.要素１)-1][recno_] as DB.TAISYK1Row).C186 == 1)
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "21":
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
                    // 生年月日
                    case "163":
                    case "168":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;

                    case "180": // 個人番号 (偶数年)が入って明細番号が5桁になる場合はフォントを若干小さく
                        // Only text split into exactly four parts gets 2.25; any other part count
                        // keeps the template font.
                        if (outrec_.Text.Length == 4)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.25f);
                        }
                        break;
                }
            }

            /// <summary>
            /// Only the nine fields listed below are decided here, and every other field answers
            /// false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.要素３)
                {
                    // 退職手当の支払いを受ける者 チェック項目
                    case "132":
                    case "133":
                    case "134":
                    case "142":
                    case "143":
                    case "144":
                    case "152":
                    case "153":
                    case "154":
                        // The column comes from the middle digit of element 3, so "132" reads C131
                        // and "154" reads C151, and each group of three shares one column. A
                        // missing row gives false.
                        return DataRows[int.Parse(fieldname_.要素１)-1].Length > recno_ && (Decimal)DataRows[int.Parse(fieldname_.要素１)-1][recno_][string.Format("C1{0}1", fieldname_.要素３.Substring(1, 1))] != 0;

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
                    case "TAISYK_D_1_C23":
                    case "TAISYK_D_2_C23":
                    case "TAISYK_D_3_C23":
                    case "TAISYK_D_4_C23":
                    case "TAISYK_D_1_C21":
                    case "TAISYK_D_3_C21":
                        {
                            if (outrec_.Text[0] != "")
                                outrec_.Color = Color.Red;
                            break;
                        }
                }

            }

            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // All masking is handed to HoteiUtility.MaskMynumberPRINT with this draw class's
                // layout ID, which may be the switched ID, and the PRINT12 setting.
                HoteiUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager[HoteiUtility.PRINT12].I);
            }
        }
    }
}
