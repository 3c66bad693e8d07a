/*
 * For each TSYKEI1 row in VIEWIDX order, computes twelve monthly aggregates over the TAISYK1 rows
 * with the same C2, a non-empty C301, C310 equal to X_NENBUN and C12 equal to the month. Results
 * go to six month-indexed series: C11–C22, C31–C42, C51–C62, C71–C82, C91–C102 and C111–C122. The
 * C310 value it filters on is derived in ConvertHenkan.Henkan1.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37 {
    class CalculateTSYKEI : ICalculate {
        public string FormName {
            get { return "TSYKEI"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_) {
            try {
                foreach (DB.TSYKEI1Row TSYKEI in D.T.Tables["TSYKEI1"].Select("", "VIEWIDX")) {
                    // i is zero-based while the month filter uses i + 1: for i = 0, C12 = 1 is
                    // matched and C11, C31, C51, C71, C91 and C111 are written.
                    for (int i = 0; i < 12; i++) {
                        // 受診数
                        TSYKEI["C" + (11 + i)] = HoteiUtility.ToInt(D.T.Tables["TAISYK1"].Compute("COUNT(VIEWIDX)",
                            "C2 = " + TSYKEI.C2 + " AND C301 <> '' AND C310 = " + D["X_NENBUN"].I + " AND C12 = " + (i + 1) + " " +
                            "AND (C31 <> 0 OR C41 <> 0 OR C51 <> 0)"));

                        // 当月分集計条件
                        String s1, s2, s3, s4;
                        s1 = "C301 <> ''";
                        s2 = "C310 = " + D["X_NENBUN"].I + " AND C12 = " + (i + 1);
                        s3 = "(C33 <> 0 OR C34 <> 0 OR C43 <> 0 OR C44 <> 0 OR C53 <> 0 OR C54 <> 0)";
                        s4 = "(C31 <> 0 OR C41 <> 0 OR C51 <> 0)";

                        // 総件数
                        String expression = "C2 = " + TSYKEI.C2 + " AND " + s1 + " AND " + s2 +
                            " AND ((" + s3 + " AND " + s4 + ") OR (" + s4 + " AND C314 = 1))";
                        // A row counts when s4 holds and either s3 holds or C314 = 1; the three
                        // sums below use the same filter, so they cover exactly the rows counted
                        // here.
                        TSYKEI["C" + (31 + i)] = HoteiUtility.ToInt(D.T.Tables["TAISYK1"].Compute("COUNT(VIEWIDX)",
                            expression));

                        // 本人合計金額
                        TSYKEI["C" + (51 + i)] = HoteiUtility.ToDecimal(D.T.Tables["TAISYK1"].Compute("SUM(C31) + SUM(C41) + SUM(C51)",
                            expression));

                        // 高額合計金額
                        TSYKEI["C" + (71 + i)] = HoteiUtility.ToDecimal(D.T.Tables["TAISYK1"].Compute("SUM(C33) + SUM(C43) + SUM(C53)",
                            expression));

                        // 家族合計金額
                        TSYKEI["C" + (91 + i)] = HoteiUtility.ToDecimal(D.T.Tables["TAISYK1"].Compute("SUM(C34) + SUM(C44) + SUM(C54)",
                            expression));

                        // This filter is the first count's filter plus C315 = 1, so the value can
                        // never exceed C11 + i for the same month.
                        TSYKEI["C" + (111 + i)] = HoteiUtility.ToInt(D.T.Tables["TAISYK1"].Compute("COUNT(VIEWIDX)",
                            "C2 = " + TSYKEI.C2 + " AND C301 <> '' AND C310 = " + D["X_NENBUN"].I + " AND C12 = " + (i + 1) + " " +
                            "AND (C31 <> 0 OR C41 <> 0 OR C51 <> 0) AND C315 = 1"));
                    }
                }
            }
            catch {
                throw;
            }
        }
    }
}
