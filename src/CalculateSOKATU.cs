/*
 * Fills each KSITYO1 row from DataManager fields and from counts over the KSYAIN1 and KOBETU6
 * tables. It first counts, once for all rows, the KSYAIN1 rows with a non-empty C14 that have a
 * KOBETU6 row with matching VIEWIDX and C1107 other than "○". Each row then gets A_ attribute
 * codes from C45 and many columns filled where Utility.DataFieldInputCheck allows. It also gets
 * per-row counts of its child KSYAIN1 rows by C23 and by their parent KOBETU6 C1107 mark, plus a
 * C64 message. A second pass sets C57, which needs C48 already written on every row by the first
 * pass.
 */
using System;

using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateSOKATU : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KSITYO"; }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                System.Data.DataTable table = D.T.Tables["KSITYO1"];
                DB.KSITYO1Row row;
                DB.KSYAIN1Row[] rows_K;
                int row_count = table.Rows.Count;

                int Sokatusyacount = 0;
                // Each KSYAIN1 row counts at most once, however many KOBETU6 rows match. For
                // example, three rows with C14 filled, two of which have an unmarked KOBETU6 row,
                // give 2. This single count is shared by every KSITYO1 row through C47.
                foreach (DB.KSYAIN1Row kSyainRow in D.T.Tables["KSYAIN1"].Select("C14 <> ''"))
                {
                    // The C1 value is inserted unquoted and compared with VIEWIDX.
                    if (D.T.Tables["KOBETU6"].Select(string.Format("VIEWIDX = {0} AND C1107 <> '○'", kSyainRow.C1)).Length != 0) Sokatusyacount++;
                }

                // 表示行数分ループ
                for (int icounter = 0; icounter < row_count; icounter++)
                {
                    // The table must hold typed KSITYO1Row rows, or the as cast gives null.
                    row = table.Rows[icounter] as DB.KSITYO1Row;
                    row.BeginEdit();
                    // These are the KSYAIN1 rows linked to this row through the R_KSITYO1
                    // relation, and all three counts below use them.
                    rows_K = row.GetChildRows("R_KSITYO1") as DB.KSYAIN1Row[];

                    // 普通徴収：1(中間納付)の場合
                    byte choushu = (row.C45 == 0) ? (byte)4 : (byte)2;
                    // choushu is 4 when C45 is 0 and 2 otherwise. With 4, any column already at 3
                    // keeps its 3; with 2, all eleven columns are overwritten, 3 included. For
                    // example, A_C22=3 stays 3 when C45=0 but becomes 2 when C45=5.
                    if (choushu == 4)
                    {
                        // 紙＆エラーは何もしない
                        if (row.A_C22 != 3) row.A_C22 = choushu;
                        if (row.A_C23 != 3) row.A_C23 = choushu;
                        if (row.A_C24 != 3) row.A_C24 = choushu;
                        if (row.A_C28 != 3) row.A_C28 = choushu;
                        if (row.A_C29 != 3) row.A_C29 = choushu;
                        if (row.A_C30 != 3) row.A_C30 = choushu;
                        if (row.A_C47 != 3) row.A_C47 = choushu;
                        if (row.A_C49 != 3) row.A_C49 = choushu;
                        if (row.A_C57 != 3) row.A_C57 = choushu;
                        if (row.A_C58 != 3) row.A_C58 = choushu;
                        if (row.A_C59 != 3) row.A_C59 = choushu;
                    }
                    else
                    {
                        row.A_C22 = choushu;
                        row.A_C23 = choushu;
                        row.A_C24 = choushu;
                        row.A_C28 = choushu;
                        row.A_C29 = choushu;
                        row.A_C30 = choushu;
                        row.A_C47 = choushu;
                        row.A_C49 = choushu;
                        row.A_C57 = choushu;
                        row.A_C58 = choushu;
                        row.A_C59 = choushu;
                    }

                    // 提出年月日（和暦）
                    row.C21 = row.C11;
                    // Each gated column is written only when Utility.DataFieldInputCheck returns
                    // true for it; otherwise its existing value is kept. The ungated columns below
                    // are always overwritten.
                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C22))
                    {
                        row.C22 = D[DB.X_TEISYUTSUDAYyy.FIELD_NAME].I;
                    }

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C23))
                    {
                        row.C23 = D[DB.X_TEISYUTSUDAYmm.FIELD_NAME].I;
                    }

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C24))
                    {
                        row.C24 = D[DB.X_TEISYUTSUDAYdd.FIELD_NAME].I;
                    }

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C53))
                    {
                        // Copied from this row's own C74 rather than from DataManager.
                        row.C53 = row.C74;
                    }

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C28))
                    {
                        // C28 must be set before C70 is derived from it at the end of the loop.
                        row.C28 = D[DB.X_NENBUN.FIELD_NAME].I;
                    }

                    // The defaults are month 1 here and 12 below, used when the check allows.
                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C29))
                        row.C29 = 1;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C30))
                        row.C30 = 12;

                    // C31 and C32 are always overwritten. C33 takes the same source as C32, but
                    // only when its check allows.
                    row.C31 = D[DB.X_TYOSYUGIMUSYANMKN.FIELD_NAME].S;
                    row.C32 = D[DB.X_TYOSYUGIMUSYANM.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C33))
                        row.C33 = D[DB.X_TYOSYUGIMUSYANM.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C34))
                        row.C34 = D[DB.X_TYOSYUGIMUSYAADRKN.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C35))
                        row.C35 = D[DB.X_TYOSYUGIMUSYAzip1.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C36))
                        row.C36 = D[DB.X_TYOSYUGIMUSYAzip2.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C37))
                        row.C37 = D[DB.X_TYOSYUGIMUSYAADR.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C38))
                        row.C38 = D[DB.X_DAIHYONM.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C39))
                        row.C39 = D[DB.X_OHTOSYASEC1.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C40))
                        row.C40 = D[DB.X_OHTOSYASEC2.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C41))
                        row.C41 = D[DB.X_OHTOSYANM1.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C42))
                        row.C42 = D[DB.X_TYOSYUGIMUSYAtel1.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C43))
                        row.C43 = D[DB.X_TYOSYUGIMUSYAtel2.FIELD_NAME].S;

                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C44))
                        row.C44 = D[DB.X_TYOSYUGIMUSYAtel3.FIELD_NAME].S;


                    // Always overwritten, with no input check.
                    row.C46 = D[DB.X_JIGYONAIYO.FIELD_NAME].S;

                    // Uses the shared count computed before the loop.
                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C47))
                        row.C47 = Sokatusyacount;

                    // Counts child rows whose C23 text is "0" and whose KOBETU6 parent's C1107 is
                    // not "○". Every child row needs a parent through R_KOBETU6, because the
                    // result is indexed directly.
                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C58))
                    {
                        int iKOBETU6_C1107_count = 0;
                        for (int icounter0 = 0; icounter0 < rows_K.Length; icounter0++)
                        {
                            // ToString makes a DBNull C23 compare as an empty string, so such a
                            // row fits neither the "0" count nor the "1" count.
                            if (rows_K[icounter0]["C23"].ToString() == "0" )
                            {
                                if(rows_K[icounter0].GetParentRow("R_KOBETU6")["C1107"].ToString() != "○" ) iKOBETU6_C1107_count++;
                            }
                        }
                        row.C58 = iKOBETU6_C1107_count;
                    }

                    // Counts children whose parent is marked "○", whatever their C23.
                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C49))
                    {
                        int iKOBETU6_C1107_count = 0;
                        for (int icounter0 = 0; icounter0 < rows_K.Length; icounter0++)
                        {
                            if (rows_K[icounter0].GetParentRow("R_KOBETU6")["C1107"].ToString() == "○")
                                iKOBETU6_C1107_count++;
                        }
                        row.C49 = iKOBETU6_C1107_count;
                    }

                    // Same as the C58 count, but for C23 "1". For example, children (C23 0,
                    // unmarked), (C23 1, unmarked) and (C23 0, marked) give C58=1, C59=1 and
                    // C49=1.
                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C59))
                    {
                        int iKOBETU6_C1107_count = 0;
                        for (int icounter0 = 0; icounter0 < rows_K.Length; icounter0++)
                        {
                            if (rows_K[icounter0]["C23"].ToString() == "1")
                            {
                                if (rows_K[icounter0].GetParentRow("R_KOBETU6")["C1107"].ToString() != "○")
                                    iKOBETU6_C1107_count++;
                            }
                        }
                        row.C59 = iKOBETU6_C1107_count;
                    }

                    // Adds the three counts as they are stored now. A count skipped by its check
                    // keeps its earlier value; in the example above, C48=3.
                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C48))
                        row.C48 = row.C58 + row.C49 + row.C59;


                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C50))
                        row.C50 = D[DB.X_ZEIMUSHOzeimushoNM.FIELD_NAME].S;

                    // Always overwritten for every row.
                    row.C51 = D[DB.KKIHON_T_1_1_1.FIELD_NAME].S;
                    row.C52 = D[DB.KKIHON_T_1_1_2.FIELD_NAME].S;

                    // 書類・電子の理由コメント分岐処理
                    if (row.C63 == 0 && row.C73 == 0)
                    {
                        // 出力形式が無記入時
                        row.C64 = string.Empty;
                    }
                    else
                    {
                        // Reached when C63 or C73 is nonzero. DKIHON_T_1_1_5 equal to 1 copies
                        // DKIHON_T_1_1_3; any other value stores the fixed error message in C64.
                        if (D[DB.DKIHON_T_1_1_5.FIELD_NAME].I == 1)
                        {
                            row.C64 = D[DB.DKIHON_T_1_1_3.FIELD_NAME].S;
                        }
                        else
                        {
                            row.C64 = "　　　エラー：電子申告 基本情報を確認してください";
                        }

                    }

                    // 電子用
                    row.C68 = (row.C22 != 0) ? (byte)5 : (byte)0;
                    // C68 and C70 are 5 when C22 and C28 are nonzero, and 0 otherwise. They read
                    // the values written earlier in this loop, so they must come last.
                    row.C70 = (row.C28 != 0) ? (byte)5 : (byte)0;
                    row.EndEdit();
                }

                // C57 counts rows across the whole table, so it must wait until the first loop has
                // set C48 on all rows. For example, C48 values 3, 0, 1 and 0 give C57=2 on every
                // row whose check allows.
                for (int icounter = 0; icounter < row_count; icounter++)
                {
                    row = table.Rows[icounter] as DB.KSITYO1Row;
                    row.BeginEdit();
                    if (Utility.DataFieldInputCheck(row, DB.KSITYO1.C57))
                        row.C57 = D.T.Tables["KSITYO1"].Select("C48 <> 0").Length;

                    row.EndEdit();
                }
            }
            catch
            {
                // Rethrows with the original stack trace. Rows already committed keep their
                // changes.
                throw;
            }
        }
        #endregion
    }
}
