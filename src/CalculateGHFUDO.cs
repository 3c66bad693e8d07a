/*
 * Builds the GHFUDO summary fields in D from the HIFUDO1 rows, grouped by C17 values 0, 1 and 2.
 * For each group it counts rows with a nonzero C74 and sums C74 and C75. It then repeats this with
 * rows narrowed to C16 = 0, and adds the groups into totals. Last it sets a label and two 5-or-0
 * values from other D fields. Any exception is swallowed, so a failure leaves every field after
 * the failing line unwritten.
 */
using System;
using DB = Hand.Fendevio.Hotei37.DB;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    class CalculateGHFUDO : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "GHFUDO"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            // Everything runs in one try, so a missing table, column or D key stops at that line
            // and the silent catch hides it.
            try
            {
                // The count ignores rows whose C74 is 0, but the matching sums below include them;
                // those rows add nothing to the C74 sum, though they can still add to the C75 sum.
                D["GHFUDO_T_2_1_1"].I = D.T.Tables["HIFUDO1"].Select("C17 = 0 AND C74 <> 0").Length;
                // Compute returns DBNull when no row matches the filter, and ToDecimal turns that
                // into 0, so an empty group yields 0 rather than an error.
                D["GHFUDO_T_2_2_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)","C17 = 0"));
                D["GHFUDO_T_2_3_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)","C17 = 0"));
                D["GHFUDO_T_2_1_2"].I = D.T.Tables["HIFUDO1"].Select("C17 = 1 AND C74 <> 0").Length;
                D["GHFUDO_T_2_2_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)","C17 = 1"));
                D["GHFUDO_T_2_3_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)","C17 = 1"));
                // Group C17 = 2 gets only a count and a C74 sum; no C75 field exists for it, so
                // the C75 total below adds two groups, not three.
                D["GHFUDO_T_2_1_3"].I = D.T.Tables["HIFUDO1"].Select("C17 = 2 AND C74 <> 0").Length;
                D["GHFUDO_T_2_2_3"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)","C17 = 2"));
                // The totals read back the group values just written, so they must stay after the
                // per-group lines. Example: counts 3, 1 and 0 give 4.
                D["GHFUDO_T_2_1_4"].I = D["GHFUDO_T_2_1_1"].I + D["GHFUDO_T_2_1_2"].I + D["GHFUDO_T_2_1_3"].I;
                D["GHFUDO_T_2_2_4"].C = D["GHFUDO_T_2_2_1"].C + D["GHFUDO_T_2_2_2"].C + D["GHFUDO_T_2_2_3"].C;
                D["GHFUDO_T_2_3_4"].C = D["GHFUDO_T_2_3_1"].C + D["GHFUDO_T_2_3_2"].C;

                // The same three groups again, limited to C16 = 0. The count filter also needs C74
                // <> 0, while the sum filter does not.
                string filter = "C17 = 0 AND C16 = 0 AND C74 <> 0";
                D["GHFUDO_T_2_4_1"].I = D.T.Tables["HIFUDO1"].Select(filter).Length;
                filter = "C17 = 0 AND C16 = 0";
                D["GHFUDO_T_2_5_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)",filter));
                D["GHFUDO_T_2_6_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)",filter));

                filter = "C17 = 1 AND C16 = 0 AND C74 <> 0";
                D["GHFUDO_T_2_4_2"].I = D.T.Tables["HIFUDO1"].Select(filter).Length;
                filter = "C17 = 1 AND C16 = 0";
                D["GHFUDO_T_2_5_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)",filter));
                D["GHFUDO_T_2_6_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)",filter));

                filter = "C17 = 2 AND C16 = 0 AND C74 <> 0";
                D["GHFUDO_T_2_4_3"].I = D.T.Tables["HIFUDO1"].Select(filter).Length;
                filter = "C17 = 2 AND C16 = 0";
                D["GHFUDO_T_2_5_3"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)",filter));

                // As above, the C75-based total (2_6_4) adds only groups 0 and 1.
                D["GHFUDO_T_2_4_4"].I = D["GHFUDO_T_2_4_1"].I + D["GHFUDO_T_2_4_2"].I + D["GHFUDO_T_2_4_3"].I;
                D["GHFUDO_T_2_5_4"].C = D["GHFUDO_T_2_5_1"].C + D["GHFUDO_T_2_5_2"].C + D["GHFUDO_T_2_5_3"].C;
                D["GHFUDO_T_2_6_4"].C = D["GHFUDO_T_2_6_1"].C + D["GHFUDO_T_2_6_2"].C;

                // The label is set only when KKIHON_T_1_1_7 is 0; any other value clears it to an
                // empty string.
                D["GHFUDO_T_1_1_4"].S = D["KKIHON_T_1_1_7"].I == 0 ? "新　規" : "";
     
                // Each of these two fields becomes 5 when its source field is nonzero and 0
                // otherwise.
                D["GHFUDO_T_1_1_11"].I = D["GHFUDO_T_1_1_1"].I != 0 ? 5 : 0;
                D["GHFUDO_T_1_1_12"].I = D["GHFUDO_T_1_1_8"].I != 0 ? 5 : 0;
            }
            catch
            {
                // 無視する。
            }
        }

        /// <summary>数値変換メソッド</summary>
        /// <param name="value_">変換する値</param>
        /// <returns>正常時：変換した値、異常時：0</returns>
        private decimal ToDecimal(object value_)
        {
            // Conversion goes through the value's string form: 12.5 gives 12.5, and DBNull gives
            // an empty string, which fails to parse and returns 0.
            decimal m;

            if (decimal.TryParse(value_.ToString(), out m))
            { return m; }
            else
            { return decimal.Zero; }
        }
    }
}
