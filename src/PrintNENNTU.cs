/*
 * Prints a list of 10 employees per page through one DrawNENNTU registered under the caller's id_.
 * The constructor clears the dataset's relations and loads sorted KOBETU5 and KOBETU2 rows. When
 * ItiranPrintTarget is 1, it narrows those rows and KSYAIN1 to employees with a nonzero KOBETU5
 * C1005. It then sets MaxPageNo. JyokenPrint, attached to onJudgeJyoken, takes the KOBETU2 and
 * KOBETU5 rows at recno_ and sets each field's text, font, position or visibility, mostly
 * depending on whether C1051 is 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using System.Drawing;
using System.Data.SqlClient;
using Hand.Fendevio.Cipher;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 年調年税額計算表
    /// </summary>
    class PrintNENNTU : PrintClass
    {
        public PrintNENNTU(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The drawing class receives id_ itself as its layout ID and HoteiPrn37.dll as its
            // print DLL name.
            drawClasses.Add(new DrawNENNTU(id_, "HoteiPrn37.dll", dm_));
        }

        class DrawNENNTU : DrawClass
        {
            /// <summary>
            /// Rows per page: 23 selected rows give (23 + 9) / 10 = 3 pages.
            /// </summary>
            private static readonly int _row1 = 10;

            /// <summary>
            /// C1 IN filter for KSYAIN1. It is set only when ItiranPrintTarget is 1 and some rows
            /// qualify.
            /// </summary>
            string _syainFilter = "";

            public DrawNENNTU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // リストは作らないので
                dm_.T.Relations.Clear();

                // Slot 0 is KSYAIN1, 1 is KOBETU5 and 2 is KOBETU2, all indexed by the same
                // recno_.
                DataRows = new DataRow[3][];

                DataRows[1] = HoteiUtility.GetSortKOBETU(dm_, "5");
                DataRows[2] = HoteiUtility.GetSortKOBETU(dm_, "2");

                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1)
                {
                    // Only C1005 decides here, so an employee whose C1005 is 0 is left out.
                    DataRow[] selectrows = dm_.T.Tables["KOBETU5"].Select("C1005 <> 0", "VIEWIDX");

                    int cnt = selectrows.Length;
                    if (dm_ != null && cnt > 0)
                        MaxPageNo = (cnt + _row1 - 1) / _row1;

                    if (selectrows.Length != 0)
                    {
                        List<string> ids = new List<string>();
                        foreach (DB.KOBETU5Row r in selectrows)
                        {
                            ids.Add(r.VIEWIDX.ToString());
                        }
                        _syainFilter = "C1 IN (" + string.Join(",", ids.ToArray()) + ")";

                        // Keeps only KOBETU5 and KOBETU2 rows whose VIEWIDX is selected. The index
                        // steps back after each removal so no row is skipped.
                        for (int i = 1; i <= 2; i++)
                        {
                            List<DataRow> rList = new List<DataRow>(DataRows[i]);
                            for (int rCount = 0; rCount < rList.Count; rCount++)
                            {
                                if (!ids.Contains(rList[rCount]["VIEWIDX"].ToString()))
                                {
                                    rList.RemoveAt(rCount);
                                    rCount--;
                                }
                            }
                            DataRows[i] = rList.ToArray();
                        }
                        DataRows[0] = dm_.T.Tables["KSYAIN1"].Select(_syainFilter, "VIEWIDX");
                    }
                    else
                    {
                        // With nothing selected, all three slots are empty, so every record finds
                        // no rows.
                        DataRows[0] = new DB.KSYAIN1Row[0];
                        DataRows[1] = new DB.KOBETU5Row[0];
                        DataRows[2] = new DB.KOBETU2Row[0];
                    }
                }
                else
                {
                    // Without the option, slots 1 and 2 keep all sorted rows, and pages count
                    // every KOBETU5 row.
                    int cnt = dm_.T.Tables["KOBETU5"].Rows.Count;
                    if (dm_ != null && cnt > 0)
                        MaxPageNo = (cnt + _row1 - 1) / _row1;

                    DataRows[0] = dm_.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                }

                onJudgeJyoken += JyokenPrint;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // k2 and k5 are null when recno_ is past their lists.
                DB.KOBETU2Row k2 = null;
                if (recno_ < DataRows[2].Length)
                {
                    k2 = DataRows[2][recno_] as DB.KOBETU2Row;
                }

                DB.KOBETU5Row k5 = null;
                if (recno_ < DataRows[1].Length)
                {
                    k5 = DataRows[1][recno_] as DB.KOBETU5Row;
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":	//	年分
                        // Prints only on records that have a KSYAIN1 row. A printed year of 1
                        // shows as 元.
                        if (DataRows[0].Length <= recno_)
                            outrec_.IsPrint = false;
                        if (outrec_.IsPrint && outrec_.Text[0] == "1")
                        {
                            outrec_.Text[0] = "元";
                        }
                        break;

                    case "X_TYOSYUGIMUSYANM":
                        if (DataRows[0].Length <= recno_)
                            outrec_.IsPrint = false;
                        break;
                    case "KSYAIN_D_1_C11":
                        if (outrec_.Text[0] == "0")
                            outrec_.IsPrint = false;
                        break;
                    case "KSYAIN_D_1_C14":
                        // Byte sizes come from HoteiUtility.GetStringByteSize. Up to 20 uses size
                        // 3.1 with stretch 1.12, 21 to 24 uses 2.5 with 1.24, and longer text
                        // keeps the layout's font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) > 20)
                        {
                            if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) > 24)
                                break;
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.5f);
                            outrec_.Stretch = 1.24f;
                        }
                        else
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.1f);
                            outrec_.Stretch = 1.12f;
                        }
                        break;
                    case "KOBETU_D_2_C1005":	//源泉徴収税額
                        // Shown only for rows whose C1051 is 1.
                        if (!(k5 != null && k5.C1051 == 1))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_2_C1006":	//年調税額
                    case "KOBETU_D_2_C1023":
                        if (!(k5 != null && k5.C1051 == 1))
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            // A null C1005 counts as 0. A zero tax figure prints only when C1005
                            // is positive.
                            decimal 徴収 = k5["C1005"] != DBNull.Value ? k5.C1005 : 0;
                            if (outrec_.Text[0] == "0")
                            {
                                outrec_.IsPrint = 徴収 > 0;
                            }
                        }
                        break;
                    case "KOBETU_D_2_C1024":
                        if (k5 == null)
                        {	//データ無しの場合
                            outrec_.IsPrint = false;
                            break;
                        }

                        // DBNull columns are read as 0 before comparing.
                        decimal 確定 = k5["C1005"] != DBNull.Value ? k5.C1005 : 0;
                        decimal 年調 = k5["C1006"] != DBNull.Value ? k5.C1006 : 0;
                        decimal 年消 = k5["C1023"] != DBNull.Value ? k5.C1023 : 0;
                        if (outrec_.Jyoken.個別判定要素 == "不足税額")
                        {
                            if (k5.C1051 == 1)
                            {
                                // 不足税額 shows C1023 minus C1006 when it is positive; for example,
                                // C1023 of 42000 against C1006 of 50000 leaves the field empty.
                                outrec_.Text[0] = ((年消 - 年調) > 0) ? Math.Abs(年消 - 年調).ToString("N0") : string.Empty;
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "還付税額")
                        {
                            if (k5.C1051 == 1)
                            {
                                // 還付税額 shows C1006 minus C1023 when that is zero or more; for
                                // example, 50000 and 42000 give 8000 formatted with N0. A refund
                                // of 0 prints only when C1005 is positive.
                                outrec_.Text[0] = (年消 - 年調 <= 0) ? Math.Abs(年調 - 年消).ToString("N0") : string.Empty;
                                if (outrec_.Text[0] == "0")
                                {
                                    outrec_.IsPrint = 確定 > 0;
                                }
                            }
                            else
                            {
                                // Rows that are not 年末調整 print 年調未済 instead, moved 2 left and 0.8
                                // up from the layout position at the same size.
                                outrec_.Range = new RectangleF(new PointF(outrec_.Range.X - 2f, outrec_.Range.Y - 0.8f), new SizeF(outrec_.Range.Width, outrec_.Range.Height));
                                outrec_.Text[0] = "年調未済";
                            }
                        }
                        break;
                }
            }
        }
    }
}
