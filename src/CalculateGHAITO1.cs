/*
 * Totals the rows of the HAITOU1 table into keyed fields of a DataManager, with counts and amounts
 * split into five categories plus totals and header fields. Calculate is the entry point. When
 * KKIHON_T_1_1_7 is zero it only writes zeros and blanks through AllZeroCalculate. Otherwise it
 * runs SumCalculate over every row, CommonCalculate twice (once per C46 condition string), and
 * MukoCalculate over rows selected by C146. Each of those begins with Clear, sums into the shared
 * decimal fields while walking oRows, and then copies the sums into D, so the instance holds no
 * totals from one call to the next.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;

namespace Hand.Fendevio.Hotei37 {
    /// <summary>
    /// Implements ICalculate for the GHAITO1 form. All working totals are instance fields rather
    /// than locals, so the instance must not run two Calculate calls at the same time, and every
    /// calculation method must call Clear before it starts adding.
    /// </summary>
    public class CalculateGHAITO1 : ICalculate {
        /// <summary>
        /// Fixed form identifier exposed through ICalculate; nothing in this class reads it.
        /// </summary>
        public string FormName { get { return "GHAITO1"; } }

        /// <summary>
        /// Values compared against column C147. CKyojyu and CNaikoku together select rows for
        /// categories 1 and 2; CHiKyojyu and CGaikoku select rows for categories 3 to 5. A C147
        /// value matching none of them adds nothing to any category-filtered total.
        /// </summary>
        private const string CKyojyu = "居住者";
        private const string CNaikoku = "内国法人";
        private const string CHiKyojyu = "非居住者";
        private const string CGaikoku = "外国法人";
        /// <summary>
        /// Values compared against column C148, together with the C147 pair. CKazei marks category
        /// 1, CHiKazei marks category 2 or 5 depending on the C147 pair, CIppan marks category 3
        /// and CKeigen marks category 4. The comparison is an exact string match, so the full-width
        /// text must agree character for character.
        /// </summary>
        private const string CKazei = "課税分";
        private const string CHiKazei = "非課税分";
        private const string CIppan = "一般分";
        private const string CKeigen = "軽減分";

        /// <summary>
        /// Cursor shared by the three calculation methods: oRows holds the current Select result
        /// and oRow the row being read. Each method reassigns both before use, so no value carries
        /// over between methods.
        /// </summary>
        DB.HAITOU1Row oRow = null;
        DataRow[] oRows = null;

        /// <summary>
        /// Running totals in decimal. The middle digit is the output column (1 count, 2 and 6
        /// unfiltered sums, 3 and 4 amounts, 5 count, 7 and 8 amounts) and the last digit is the
        /// category. SumCalculate, CommonCalculate and MukoCalculate all reuse the same fields and
        /// write them to different key prefixes.
        /// </summary>
        decimal GHAITO_T_2_1_1 = 0;
        decimal GHAITO_T_2_3_1 = 0;
        /// <summary>
        /// The A, B and C variants serve as subtotals. MukoCalculate fills all three and combines
        /// them as A + (B - C). CommonCalculate only fills some of the B fields, as amounts to
        /// subtract when its flag is "1".
        /// </summary>
        decimal GHAITO_T_2_3_1A = 0;
        decimal GHAITO_T_2_3_1B = 0;
        decimal GHAITO_T_2_3_1C = 0;
        decimal GHAITO_T_2_4_1 = 0;
        decimal GHAITO_T_2_4_1A = 0;
        decimal GHAITO_T_2_4_1B = 0;
        decimal GHAITO_T_2_4_1C = 0;
        decimal GHAITO_T_2_5_1 = 0;
        decimal GHAITO_T_2_7_1 = 0;
        decimal GHAITO_T_2_8_1 = 0;
        decimal GHAITO_T_2_1_2 = 0;
        decimal GHAITO_T_2_3_2 = 0;
        decimal GHAITO_T_2_3_2A = 0;
        decimal GHAITO_T_2_3_2B = 0;
        decimal GHAITO_T_2_3_2C = 0;
        decimal GHAITO_T_2_5_2 = 0;
        decimal GHAITO_T_2_7_2 = 0;
        decimal GHAITO_T_2_1_3 = 0;
        decimal GHAITO_T_2_3_3 = 0;
        decimal GHAITO_T_2_3_3A = 0;
        decimal GHAITO_T_2_3_3B = 0;
        decimal GHAITO_T_2_3_3C = 0;
        decimal GHAITO_T_2_4_2 = 0;
        decimal GHAITO_T_2_4_2A = 0;
        decimal GHAITO_T_2_4_2B = 0;
        decimal GHAITO_T_2_4_2C = 0;
        decimal GHAITO_T_2_5_3 = 0;
        decimal GHAITO_T_2_7_3 = 0;
        decimal GHAITO_T_2_8_2 = 0;
        decimal GHAITO_T_2_1_4 = 0;
        decimal GHAITO_T_2_3_4 = 0;
        decimal GHAITO_T_2_3_4A = 0;
        decimal GHAITO_T_2_3_4B = 0;
        decimal GHAITO_T_2_3_4C = 0;
        decimal GHAITO_T_2_4_3 = 0;
        decimal GHAITO_T_2_4_3A = 0;
        decimal GHAITO_T_2_4_3B = 0;
        decimal GHAITO_T_2_4_3C = 0;
        decimal GHAITO_T_2_5_4 = 0;
        decimal GHAITO_T_2_7_4 = 0;
        decimal GHAITO_T_2_8_3 = 0;
        decimal GHAITO_T_2_1_5 = 0;
        decimal GHAITO_T_2_3_5 = 0;
        decimal GHAITO_T_2_3_5A = 0;
        decimal GHAITO_T_2_3_5B = 0;
        decimal GHAITO_T_2_3_5C = 0;
        decimal GHAITO_T_2_4_5 = 0;
        decimal GHAITO_T_2_5_5 = 0;
        decimal GHAITO_T_2_7_5 = 0;
        decimal GHAITO_T_2_8_5 = 0;
        decimal GHAITO_T_2_2_1 = 0;
        decimal GHAITO_T_2_2_2 = 0;
        decimal GHAITO_T_2_6_1 = 0;
        decimal GHAITO_T_2_6_2 = 0;

        /// <summary>
        /// Runs the calculations in a fixed order. Every method after the zero check calls Clear
        /// first, so the order changes no result. It only decides the order in which the
        /// DataManager keys are overwritten.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            // The zero branch returns early. None of the row loops run, and only the fixed keys
            // listed in AllZeroCalculate are written.
            if (D["KKIHON_T_1_1_7"].I == 0) {
                AllZeroCalculate(D);
                return;
            }
            // SumCalculate writes unprefixed keys, CommonCalculate with flag "1" and "2" writes
            // keys with prefixes 1 and 2, and MukoCalculate writes prefix 3. No call reads another
            // call's output.
            SumCalculate(D);
            CommonCalculate(D, "1", "追　加");
            CommonCalculate(D, "2", "訂　正");
            MukoCalculate(D);
        }

        //新規
        private void SumCalculate(DataManager D) {
            // Totals every row of HAITOU1 with no filter. A row's category comes from the pair
            // (C17, C18): (0,0) is 1, (0,1) is 2, (1,0) is 3, (1,2) is 4 and (1,1) is 5. Rows with
            // any other pair add only to the 2_2 and 2_6 sums.
            try {
                // Resets every accumulator. Without it, the fields would keep totals from an
                // earlier Calculate call on this instance.
                Clear();

                // An empty filter selects all rows, and "VIEWIDX" sorts them. The sort does not
                // change any sum; it only sets the visiting order.
                oRows = D.T.Tables["HAITOU1"].Select(string.Empty, "VIEWIDX");

                for (int i = 0; i < oRows.Length; i++) {
                    oRow = oRows[i] as DB.HAITOU1Row;
                    // Puts the row into edit mode while it is read. The loop assigns no column, so
                    // EndEdit at the bottom only closes that mode.
                    oRow.BeginEdit();

                    // Category 1, meaning C17 = 0 and C18 = 0. The 1_ count only includes rows
                    // with a nonzero C27, but the 3_ and 4_ amounts add C27 and C28 from every row
                    // in the category. Example: a row with C27 = 0 and C28 = 50 adds 50 to 2_4_1
                    // and nothing to 2_1_1.
                    GHAITO_T_2_1_1 = GHAITO_T_2_1_1 + ((oRow.C27 != 0 && oRow.C17 == 0 && oRow.C18 == 0) ? 1 : 0);
                    GHAITO_T_2_3_1 = GHAITO_T_2_3_1 + ((oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C27 : 0);
                    GHAITO_T_2_4_1 = GHAITO_T_2_4_1 + ((oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C28 : 0);
                    // The 5_, 7_ and 8_ totals repeat 1_, 3_ and 4_ but also require C16 = 0.
                    // Example: a category-1 row with C16 = 1 and C27 = 300 counts in 2_1_1 and
                    // adds 300 to 2_3_1, but adds nothing to 2_5_1 or 2_7_1.
                    GHAITO_T_2_5_1 = GHAITO_T_2_5_1 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 0) ? 1 : 0);
                    GHAITO_T_2_7_1 = GHAITO_T_2_7_1 + ((oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C27 : 0);
                    GHAITO_T_2_8_1 = GHAITO_T_2_8_1 + ((oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C28 : 0);

                    // Category 2, meaning C17 = 0 and C18 = 1, has no 4_ or 8_ amount. Its C28 is
                    // not added to any of this method's category totals.
                    GHAITO_T_2_1_2 = GHAITO_T_2_1_2 + ((oRow.C27 != 0 && oRow.C17 == 0 && oRow.C18 == 1) ? 1 : 0);
                    GHAITO_T_2_3_2 = GHAITO_T_2_3_2 + ((oRow.C17 == 0 && oRow.C18 == 1) ? oRow.C27 : 0);
                    GHAITO_T_2_5_2 = GHAITO_T_2_5_2 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 1) ? 1 : 0);
                    GHAITO_T_2_7_2 = GHAITO_T_2_7_2 + ((oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 1) ? oRow.C27 : 0);

                    // Category 3, meaning C17 = 1 and C18 = 0. Its C28 goes to 4_2 and 8_2, so the
                    // last digit of the 4_ and 8_ fields does not match the category number from
                    // here on.
                    GHAITO_T_2_1_3 = GHAITO_T_2_1_3 + ((oRow.C27 != 0 && oRow.C17 == 1 && oRow.C18 == 0) ? 1 : 0);
                    GHAITO_T_2_3_3 = GHAITO_T_2_3_3 + ((oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C27 : 0);
                    GHAITO_T_2_4_2 = GHAITO_T_2_4_2 + ((oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C28 : 0);
                    GHAITO_T_2_5_3 = GHAITO_T_2_5_3 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 0) ? 1 : 0);
                    GHAITO_T_2_7_3 = GHAITO_T_2_7_3 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C27 : 0);
                    GHAITO_T_2_8_2 = GHAITO_T_2_8_2 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C28 : 0);

                    // Category 4 is the pair (1,2), not (1,1). Its C28 goes to 4_3 and 8_3.
                    GHAITO_T_2_1_4 = GHAITO_T_2_1_4 + ((oRow.C27 != 0 && oRow.C17 == 1 && oRow.C18 == 2) ? 1 : 0);
                    GHAITO_T_2_3_4 = GHAITO_T_2_3_4 + ((oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C27 : 0);
                    GHAITO_T_2_4_3 = GHAITO_T_2_4_3 + ((oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C28 : 0);
                    GHAITO_T_2_5_4 = GHAITO_T_2_5_4 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 2) ? 1 : 0);
                    GHAITO_T_2_7_4 = GHAITO_T_2_7_4 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C27 : 0);
                    GHAITO_T_2_8_3 = GHAITO_T_2_8_3 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C28 : 0);

                    // Category 5, meaning C17 = 1 and C18 = 1. Its C28 goes to 4_5 and 8_5. Those
                    // two fields are not part of the 4_4 and 8_4 totals.
                    GHAITO_T_2_1_5 = GHAITO_T_2_1_5 + ((oRow.C27 != 0 && oRow.C17 == 1 && oRow.C18 == 1) ? 1 : 0);
                    GHAITO_T_2_3_5 = GHAITO_T_2_3_5 + ((oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C27 : 0);
                    GHAITO_T_2_4_5 = GHAITO_T_2_4_5 + ((oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C28 : 0);
                    GHAITO_T_2_5_5 = GHAITO_T_2_5_5 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 1) ? 1 : 0);
                    GHAITO_T_2_7_5 = GHAITO_T_2_7_5 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C27 : 0);
                    GHAITO_T_2_8_5 = GHAITO_T_2_8_5 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C28 : 0);

                    // The 2_2 sums add C23 and C25 from every row, whatever its category. The 2_6
                    // sums below add the same columns only for rows with C16 = 0.
                    GHAITO_T_2_2_1 = GHAITO_T_2_2_1 + (oRow.C23);
                    GHAITO_T_2_2_2 = GHAITO_T_2_2_2 + (oRow.C25);

                    GHAITO_T_2_6_1 = GHAITO_T_2_6_1 + (oRow.C16 == 0 ? oRow.C23 : 0);
                    GHAITO_T_2_6_2 = GHAITO_T_2_6_2 + (oRow.C16 == 0 ? oRow.C25 : 0);

                    oRow.EndEdit();
                }

                // Copies the accumulators into unprefixed DataManager keys. The total lines below
                // read these keys back from D, so these writes must come first.
                D["GHAITO_T_2_1_1"].C = GHAITO_T_2_1_1;
                D["GHAITO_T_2_3_1"].C = GHAITO_T_2_3_1;
                D["GHAITO_T_2_4_1"].C = GHAITO_T_2_4_1;
                D["GHAITO_T_2_5_1"].C = GHAITO_T_2_5_1;
                D["GHAITO_T_2_7_1"].C = GHAITO_T_2_7_1;
                D["GHAITO_T_2_8_1"].C = GHAITO_T_2_8_1;

                D["GHAITO_T_2_1_2"].C = GHAITO_T_2_1_2;
                D["GHAITO_T_2_3_2"].C = GHAITO_T_2_3_2;
                D["GHAITO_T_2_5_2"].C = GHAITO_T_2_5_2;
                D["GHAITO_T_2_7_2"].C = GHAITO_T_2_7_2;

                D["GHAITO_T_2_1_3"].C = GHAITO_T_2_1_3;
                D["GHAITO_T_2_3_3"].C = GHAITO_T_2_3_3;
                D["GHAITO_T_2_4_2"].C = GHAITO_T_2_4_2;
                D["GHAITO_T_2_5_3"].C = GHAITO_T_2_5_3;
                D["GHAITO_T_2_7_3"].C = GHAITO_T_2_7_3;
                D["GHAITO_T_2_8_2"].C = GHAITO_T_2_8_2;

                D["GHAITO_T_2_1_4"].C = GHAITO_T_2_1_4;
                D["GHAITO_T_2_3_4"].C = GHAITO_T_2_3_4;
                D["GHAITO_T_2_4_3"].C = GHAITO_T_2_4_3;
                D["GHAITO_T_2_5_4"].C = GHAITO_T_2_5_4;
                D["GHAITO_T_2_7_4"].C = GHAITO_T_2_7_4;
                D["GHAITO_T_2_8_3"].C = GHAITO_T_2_8_3;

                D["GHAITO_T_2_1_5"].C = GHAITO_T_2_1_5;
                D["GHAITO_T_2_3_5"].C = GHAITO_T_2_3_5;
                D["GHAITO_T_2_4_5"].C = GHAITO_T_2_4_5;
                D["GHAITO_T_2_5_5"].C = GHAITO_T_2_5_5;
                D["GHAITO_T_2_7_5"].C = GHAITO_T_2_7_5;
                D["GHAITO_T_2_8_5"].C = GHAITO_T_2_8_5;

                // Column totals across the five categories. Example: category counts 2, 1, 0, 3
                // and 1 give GHAITO_T_2_1_6 = 7.
                D["GHAITO_T_2_1_6"].C = D["GHAITO_T_2_1_1"].C + D["GHAITO_T_2_1_2"].C + D["GHAITO_T_2_1_3"].C + D["GHAITO_T_2_1_4"].C + D["GHAITO_T_2_1_5"].C;
                D["GHAITO_T_2_3_6"].C = D["GHAITO_T_2_3_1"].C + D["GHAITO_T_2_3_2"].C + D["GHAITO_T_2_3_3"].C + D["GHAITO_T_2_3_4"].C + D["GHAITO_T_2_3_5"].C;
                // The 4_ and 8_ totals add only the three fields that come from categories 1, 3
                // and 4. Example: 4_1 = 100, 4_2 = 40, 4_3 = 10 and 4_5 = 25 give 4_4 = 150.
                D["GHAITO_T_2_4_4"].C = D["GHAITO_T_2_4_1"].C + D["GHAITO_T_2_4_2"].C + D["GHAITO_T_2_4_3"].C;
                D["GHAITO_T_2_5_6"].C = D["GHAITO_T_2_5_1"].C + D["GHAITO_T_2_5_2"].C + D["GHAITO_T_2_5_3"].C + D["GHAITO_T_2_5_4"].C + D["GHAITO_T_2_5_5"].C;
                D["GHAITO_T_2_7_6"].C = D["GHAITO_T_2_7_1"].C + D["GHAITO_T_2_7_2"].C + D["GHAITO_T_2_7_3"].C + D["GHAITO_T_2_7_4"].C + D["GHAITO_T_2_7_5"].C;
                D["GHAITO_T_2_8_4"].C = D["GHAITO_T_2_8_1"].C + D["GHAITO_T_2_8_2"].C + D["GHAITO_T_2_8_3"].C;

                D["GHAITO_T_2_2_1"].C = GHAITO_T_2_2_1;
                D["GHAITO_T_2_2_2"].C = GHAITO_T_2_2_2;
                D["GHAITO_T_2_6_1"].C = GHAITO_T_2_6_1;
                D["GHAITO_T_2_6_2"].C = GHAITO_T_2_6_2;

                // Header fields. 1_1_17 is cleared here, while the other two methods fill their
                // own version of this key with a condition string.
                D["GHAITO_T_1_1_17"].S = string.Empty;
                // Becomes 5 when GHAITO_T_1_1_1 is nonzero and 0 otherwise. GHAITO_T_1_1_28 is
                // derived from GHAITO_T_1_1_14 in the same way.
                D["GHAITO_T_1_1_20"].I = D["GHAITO_T_1_1_1"].I != 0 ? 5 : 0;
                // Each of the 1_1_22, 24 and 26 integer fields is filled by passing the string at
                // the next odd-numbered key to Utility.GengoNo.
                D["GHAITO_T_1_1_22"].I = Utility.GengoNo(D["GHAITO_T_1_1_23"].S);
                D["GHAITO_T_1_1_24"].I = Utility.GengoNo(D["GHAITO_T_1_1_25"].S);
                D["GHAITO_T_1_1_26"].I = Utility.GengoNo(D["GHAITO_T_1_1_27"].S);
                D["GHAITO_T_1_1_28"].I = D["GHAITO_T_1_1_14"].I != 0 ? 5 : 0;

            } catch {
                // Rethrows the caught exception unchanged. The key writes that already ran stay in
                // D.
                throw;
            }
        }

        


        //追加訂正
        private void CommonCalculate(DataManager D, string DataCounterFlg, string JokenName) {
            // Totals only the rows whose C46 equals JokenName. The category tests (C17, C18) and
            // the C16 condition match SumCalculate. When DataCounterFlg is "1", three rules
            // change: the counts test C127 = 0 instead of C27 != 0, the 2_2 sums subtract C123 and
            // C125, and the B subtotals are subtracted from the 3_ and 4_ outputs.
            try {
                Clear();

                // Builds a DataTable filter expression by placing JokenName inside single quotes.
                // No sort is given, which does not change the sums.
                oRows = D.T.Tables["HAITOU1"].Select("C46 = '" + JokenName + "'");

                for (int i = 0; i < oRows.Length; i++) {
                    oRow = oRows[i] as DB.HAITOU1Row;
                    oRow.BeginEdit();

                    // With flag "1", a row counts when C127 is zero, whatever its C27. With any
                    // other flag, the SumCalculate rule applies, so a row counts when C27 is
                    // nonzero.
                    if (DataCounterFlg == "1") {
                        GHAITO_T_2_1_1 = GHAITO_T_2_1_1 + ((oRow.C127 == 0 && oRow.C17 == 0 && oRow.C18 == 0) ? 1 : 0);
                    } else {
                        GHAITO_T_2_1_1 = GHAITO_T_2_1_1 + ((oRow.C27 != 0 && oRow.C17 == 0 && oRow.C18 == 0) ? 1 : 0);
                    }
                    GHAITO_T_2_3_1 = GHAITO_T_2_3_1 + ((oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C27 : 0);
                    // The B subtotals test only the C147/C148 pair, not C17 or C18. A row of any
                    // category whose pair is CKyojyu or CNaikoku with CKazei adds its C127 to
                    // 2_3_1B and its C128 to 2_4_1B.
                    GHAITO_T_2_3_1B = GHAITO_T_2_3_1B + (((oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && (oRow.C148 == CKazei)) ? oRow.C127 : 0);
                    GHAITO_T_2_4_1 = GHAITO_T_2_4_1 + ((oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C28 : 0);
                    GHAITO_T_2_4_1B = GHAITO_T_2_4_1B + (((oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && (oRow.C148 == CKazei)) ? oRow.C128 : 0);
                    GHAITO_T_2_5_1 = GHAITO_T_2_5_1 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 0) ? 1 : 0);
                    GHAITO_T_2_7_1 = GHAITO_T_2_7_1 + ((oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C27 : 0);
                    GHAITO_T_2_8_1 = GHAITO_T_2_8_1 + ((oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C28 : 0);

                    if (DataCounterFlg == "1") {
                        GHAITO_T_2_1_2 = GHAITO_T_2_1_2 + ((oRow.C127 == 0 && oRow.C17 == 0 && oRow.C18 == 1) ? 1 : 0);
                    } else {
                        GHAITO_T_2_1_2 = GHAITO_T_2_1_2 + ((oRow.C27 != 0 && oRow.C17 == 0 && oRow.C18 == 1) ? 1 : 0);
                    }
                    GHAITO_T_2_3_2 = GHAITO_T_2_3_2 + ((oRow.C17 == 0 && oRow.C18 == 1) ? oRow.C27 : 0);
                    // This subtotal uses the same C147 pair but CHiKazei. Category 2 has no 4_
                    // amount, so no matching C128 subtotal exists for it.
                    GHAITO_T_2_3_2B = GHAITO_T_2_3_2B + (((oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && (oRow.C148 == CHiKazei)) ? oRow.C127 : 0);
                    GHAITO_T_2_5_2 = GHAITO_T_2_5_2 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 1) ? 1 : 0);
                    GHAITO_T_2_7_2 = GHAITO_T_2_7_2 + ((oRow.C16 == 0 && oRow.C17 == 0 && oRow.C18 == 1) ? oRow.C27 : 0);

                    if (DataCounterFlg == "1") {
                        GHAITO_T_2_1_3 = GHAITO_T_2_1_3 + ((oRow.C127 == 0 && oRow.C17 == 1 && oRow.C18 == 0) ? 1 : 0);
                    } else {
                        GHAITO_T_2_1_3 = GHAITO_T_2_1_3 + ((oRow.C27 != 0 && oRow.C17 == 1 && oRow.C18 == 0) ? 1 : 0);
                    }
                    GHAITO_T_2_3_3 = GHAITO_T_2_3_3 + ((oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C27 : 0);
                    GHAITO_T_2_3_3B = GHAITO_T_2_3_3B + (((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && (oRow.C148 == CIppan)) ? oRow.C127 : 0);
                    GHAITO_T_2_4_2 = GHAITO_T_2_4_2 + ((oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C28 : 0);
                    GHAITO_T_2_4_2B = GHAITO_T_2_4_2B + (((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && (oRow.C148 == CIppan)) ? oRow.C128 : 0);
                    GHAITO_T_2_5_3 = GHAITO_T_2_5_3 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 0) ? 1 : 0);
                    GHAITO_T_2_7_3 = GHAITO_T_2_7_3 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C27 : 0);
                    GHAITO_T_2_8_2 = GHAITO_T_2_8_2 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C28 : 0);

                    if (DataCounterFlg == "1") {
                        GHAITO_T_2_1_4 = GHAITO_T_2_1_4 + ((oRow.C127 == 0 && oRow.C17 == 1 && oRow.C18 == 2) ? 1 : 0);
                    } else {
                        GHAITO_T_2_1_4 = GHAITO_T_2_1_4 + ((oRow.C27 != 0 && oRow.C17 == 1 && oRow.C18 == 2) ? 1 : 0);
                    }
                    GHAITO_T_2_3_4 = GHAITO_T_2_3_4 + ((oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C27 : 0);
                    GHAITO_T_2_3_4B = GHAITO_T_2_3_4B + (((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && (oRow.C148 == CKeigen)) ? oRow.C127 : 0);
                    GHAITO_T_2_4_3 = GHAITO_T_2_4_3 + ((oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C28 : 0);
                    GHAITO_T_2_4_3B = GHAITO_T_2_4_3B + (((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && (oRow.C148 == CKeigen)) ? oRow.C128 : 0);
                    GHAITO_T_2_5_4 = GHAITO_T_2_5_4 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 2) ? 1 : 0);
                    GHAITO_T_2_7_4 = GHAITO_T_2_7_4 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C27 : 0);
                    GHAITO_T_2_8_3 = GHAITO_T_2_8_3 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C28 : 0);

                    if (DataCounterFlg == "1") {
                        GHAITO_T_2_1_5 = GHAITO_T_2_1_5 + ((oRow.C127 == 0 && oRow.C17 == 1 && oRow.C18 == 1) ? 1 : 0);
                    } else {
                        GHAITO_T_2_1_5 = GHAITO_T_2_1_5 + ((oRow.C27 != 0 && oRow.C17 == 1 && oRow.C18 == 1) ? 1 : 0);
                    }
                    GHAITO_T_2_3_5 = GHAITO_T_2_3_5 + ((oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C27 : 0);
                    GHAITO_T_2_3_5B = GHAITO_T_2_3_5B + (((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && (oRow.C148 == CHiKazei)) ? oRow.C127 : 0);
                    GHAITO_T_2_4_5 = GHAITO_T_2_4_5 + ((oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C28 : 0);
                    GHAITO_T_2_5_5 = GHAITO_T_2_5_5 + ((oRow.C27 != 0 && oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 1) ? 1 : 0);
                    GHAITO_T_2_7_5 = GHAITO_T_2_7_5 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C27 : 0);
                    GHAITO_T_2_8_5 = GHAITO_T_2_8_5 + ((oRow.C16 == 0 && oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C28 : 0);

                    GHAITO_T_2_2_1 = GHAITO_T_2_2_1 + (oRow.C23);
                    // With flag "1" each row adds C23 minus C123, giving a net figure. Example:
                    // C23 = 800 and C123 = 500 add 300. With flag "2" the full 800 is added.
                    if (DataCounterFlg == "1") {
                        GHAITO_T_2_2_1 = GHAITO_T_2_2_1 - oRow.C123;
                    }
                    GHAITO_T_2_2_2 = GHAITO_T_2_2_2 + (oRow.C25);
                    if (DataCounterFlg == "1") {
                        GHAITO_T_2_2_2 = GHAITO_T_2_2_2 - oRow.C125;
                    }

                    // The 2_6 sums add C23 and C25 whenever C16 = 0, with no C123 or C125
                    // subtraction for either flag.
                    GHAITO_T_2_6_1 = GHAITO_T_2_6_1 + (oRow.C16 == 0 ? oRow.C23 : 0);
                    GHAITO_T_2_6_2 = GHAITO_T_2_6_2 + (oRow.C16 == 0 ? oRow.C25 : 0);

                    oRow.EndEdit();
                }

                // The flag is placed into the key. "1" gives GHAITO_T_12_1_1 and "2" gives
                // GHAITO_T_22_1_1, so the two calls write separate key sets.
                D[string.Format("GHAITO_T_{0}2_1_1", DataCounterFlg)].C = GHAITO_T_2_1_1;
                // With flag "1" the amount is the category's C27 total minus the B subtotal.
                // Example: category-1 C27 total 300 and 2_3_1B = 100 give GHAITO_T_12_3_1 = 200.
                // With flag "2" the B subtotal is still summed but subtracted as 0, so 300 is
                // written.
                D[string.Format("GHAITO_T_{0}2_3_1", DataCounterFlg)].C = GHAITO_T_2_3_1 - (DataCounterFlg == "1" ? GHAITO_T_2_3_1B : 0);
                D[string.Format("GHAITO_T_{0}2_4_1", DataCounterFlg)].C = GHAITO_T_2_4_1 - (DataCounterFlg == "1" ? GHAITO_T_2_4_1B : 0);
                D[string.Format("GHAITO_T_{0}2_5_1", DataCounterFlg)].C = GHAITO_T_2_5_1;
                D[string.Format("GHAITO_T_{0}2_7_1", DataCounterFlg)].C = GHAITO_T_2_7_1;
                D[string.Format("GHAITO_T_{0}2_8_1", DataCounterFlg)].C = GHAITO_T_2_8_1;

                D[string.Format("GHAITO_T_{0}2_1_2", DataCounterFlg)].C = GHAITO_T_2_1_2;
                D[string.Format("GHAITO_T_{0}2_3_2", DataCounterFlg)].C = GHAITO_T_2_3_2 - (DataCounterFlg == "1" ? GHAITO_T_2_3_2B : 0);
                D[string.Format("GHAITO_T_{0}2_5_2", DataCounterFlg)].C = GHAITO_T_2_5_2;
                D[string.Format("GHAITO_T_{0}2_7_2", DataCounterFlg)].C = GHAITO_T_2_7_2;

                D[string.Format("GHAITO_T_{0}2_1_3", DataCounterFlg)].C = GHAITO_T_2_1_3;
                D[string.Format("GHAITO_T_{0}2_3_3", DataCounterFlg)].C = GHAITO_T_2_3_3 - (DataCounterFlg == "1" ? GHAITO_T_2_3_3B : 0);
                D[string.Format("GHAITO_T_{0}2_4_2", DataCounterFlg)].C = GHAITO_T_2_4_2 - (DataCounterFlg == "1" ? GHAITO_T_2_4_2B : 0);
                D[string.Format("GHAITO_T_{0}2_5_3", DataCounterFlg)].C = GHAITO_T_2_5_3;
                D[string.Format("GHAITO_T_{0}2_7_3", DataCounterFlg)].C = GHAITO_T_2_7_3;
                D[string.Format("GHAITO_T_{0}2_8_2", DataCounterFlg)].C = GHAITO_T_2_8_2;

                D[string.Format("GHAITO_T_{0}2_1_4", DataCounterFlg)].C = GHAITO_T_2_1_4;
                D[string.Format("GHAITO_T_{0}2_3_4", DataCounterFlg)].C = GHAITO_T_2_3_4 - (DataCounterFlg == "1" ? GHAITO_T_2_3_4B : 0);
                D[string.Format("GHAITO_T_{0}2_4_3", DataCounterFlg)].C = GHAITO_T_2_4_3 - (DataCounterFlg == "1" ? GHAITO_T_2_4_3B : 0);
                D[string.Format("GHAITO_T_{0}2_5_4", DataCounterFlg)].C = GHAITO_T_2_5_4;
                D[string.Format("GHAITO_T_{0}2_7_4", DataCounterFlg)].C = GHAITO_T_2_7_4;
                D[string.Format("GHAITO_T_{0}2_8_3", DataCounterFlg)].C = GHAITO_T_2_8_3;

                D[string.Format("GHAITO_T_{0}2_1_5", DataCounterFlg)].C = GHAITO_T_2_1_5;
                D[string.Format("GHAITO_T_{0}2_3_5", DataCounterFlg)].C = GHAITO_T_2_3_5 - (DataCounterFlg == "1" ? GHAITO_T_2_3_5B : 0);
                // 4_5 and 8_5 are never reduced, because no B subtotal exists for them.
                D[string.Format("GHAITO_T_{0}2_4_5", DataCounterFlg)].C = GHAITO_T_2_4_5;
                D[string.Format("GHAITO_T_{0}2_5_5", DataCounterFlg)].C = GHAITO_T_2_5_5;
                D[string.Format("GHAITO_T_{0}2_7_5", DataCounterFlg)].C = GHAITO_T_2_7_5;
                D[string.Format("GHAITO_T_{0}2_8_5", DataCounterFlg)].C = GHAITO_T_2_8_5;

                // The totals read back the prefixed keys written just above, so they must run
                // after those writes.
                D[string.Format("GHAITO_T_{0}2_1_6", DataCounterFlg)].C = D[string.Format("GHAITO_T_{0}2_1_1", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_1_2", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_1_3", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_1_4", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_1_5", DataCounterFlg)].C;
                D[string.Format("GHAITO_T_{0}2_3_6", DataCounterFlg)].C = D[string.Format("GHAITO_T_{0}2_3_1", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_3_2", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_3_3", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_3_4", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_3_5", DataCounterFlg)].C;
                D[string.Format("GHAITO_T_{0}2_4_4", DataCounterFlg)].C = D[string.Format("GHAITO_T_{0}2_4_1", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_4_2", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_4_3", DataCounterFlg)].C;
                D[string.Format("GHAITO_T_{0}2_5_6", DataCounterFlg)].C = D[string.Format("GHAITO_T_{0}2_5_1", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_5_2", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_5_3", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_5_4", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_5_5", DataCounterFlg)].C;
                D[string.Format("GHAITO_T_{0}2_7_6", DataCounterFlg)].C = D[string.Format("GHAITO_T_{0}2_7_1", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_7_2", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_7_3", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_7_4", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_7_5", DataCounterFlg)].C;
                D[string.Format("GHAITO_T_{0}2_8_4", DataCounterFlg)].C = D[string.Format("GHAITO_T_{0}2_8_1", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_8_2", DataCounterFlg)].C + D[string.Format("GHAITO_T_{0}2_8_3", DataCounterFlg)].C;

                D[string.Format("GHAITO_T_{0}2_2_1", DataCounterFlg)].C = GHAITO_T_2_2_1;
                D[string.Format("GHAITO_T_{0}2_2_2", DataCounterFlg)].C = GHAITO_T_2_2_2;
                D[string.Format("GHAITO_T_{0}2_6_1", DataCounterFlg)].C = GHAITO_T_2_6_1;
                D[string.Format("GHAITO_T_{0}2_6_2", DataCounterFlg)].C = GHAITO_T_2_6_2;

                // The header's 1_1_17 field takes the condition string that chose the rows. Its
                // 20, 22, 24, 26 and 28 fields follow the rules in SumCalculate but use the
                // prefixed keys.
                D[string.Format("GHAITO_T_{0}1_1_17", DataCounterFlg)].S = JokenName;
                D[string.Format("GHAITO_T_{0}1_1_20", DataCounterFlg)].I = D[string.Format("GHAITO_T_{0}1_1_1", DataCounterFlg)].I != 0 ? 5 : 0;
                D[string.Format("GHAITO_T_{0}1_1_22", DataCounterFlg)].I = Utility.GengoNo(D[string.Format("GHAITO_T_{0}1_1_23", DataCounterFlg)].S);
                D[string.Format("GHAITO_T_{0}1_1_24", DataCounterFlg)].I = Utility.GengoNo(D[string.Format("GHAITO_T_{0}1_1_25", DataCounterFlg)].S);
                D[string.Format("GHAITO_T_{0}1_1_26", DataCounterFlg)].I = Utility.GengoNo(D[string.Format("GHAITO_T_{0}1_1_27", DataCounterFlg)].S);
                D[string.Format("GHAITO_T_{0}1_1_28", DataCounterFlg)].I = D[string.Format("GHAITO_T_{0}1_1_14", DataCounterFlg)].I != 0 ? 5 : 0;
            } catch {
                throw;
            }
        }

        



        //無効―計算書
        private void MukoCalculate(DataManager D) {
            // Totals the rows whose C146 holds the literal below, in two passes. The first pass
            // assigns categories mainly by the C147/C148 pair and the C127/C128 columns, and uses
            // C19 to choose between two counting rules. The second pass walks every row of the
            // table and builds A, B and C subtotals for the 3_ and 4_ amounts. All output goes to
            // prefix-3 keys.
            try {
                Clear();

                // Selects only rows whose C146 equals the full-width literal, in VIEWIDX order.
                // The second pass below does not use this filter.
                oRows = D.T.Tables["HAITOU1"].Select("C146 = '無　効'", "VIEWIDX");

                for (int i = 0; i < oRows.Length; i++) {
                    oRow = oRows[i] as DB.HAITOU1Row;
                    oRow.BeginEdit();

                    // A row can add to a count in two ways. If C19 = 1, it counts when C127 is
                    // nonzero and its C147/C148 pair matches the category. If C19 = 3, it counts
                    // when C27 is zero and (C17, C18) matches the category. Because C19 holds one
                    // value, a row adds at most 1 per count field here.
                    GHAITO_T_2_1_1 = GHAITO_T_2_1_1 + (oRow.C19 == 1 && oRow.C127 != 0 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CKazei ? 1 : 0); //居住又は内国 Ｇ列
                    GHAITO_T_2_1_1 = GHAITO_T_2_1_1 + (oRow.C19 == 3 && oRow.C27 == 0 && oRow.C17 == 0 && oRow.C18 == 0 ? 1 : 0); //Ｄ列
                    // The 5_ counts use only C127 != 0 and the C147/C148 pair, with no check on
                    // C19 or C16. The 7_ and 8_ amounts add C127 and C128 for the pair with no C19
                    // check.
                    GHAITO_T_2_5_1 = GHAITO_T_2_5_1 + (oRow.C127 != 0 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CKazei ? 1 : 0);
                    GHAITO_T_2_7_1 = GHAITO_T_2_7_1 + ((oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CKazei ? oRow.C127 : 0);
                    GHAITO_T_2_8_1 = GHAITO_T_2_8_1 + ((oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CKazei ? oRow.C128 : 0);

                    GHAITO_T_2_1_2 = GHAITO_T_2_1_2 + (oRow.C19 == 1 && oRow.C127 != 0 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CHiKazei ? 1 : 0);
                    GHAITO_T_2_1_2 = GHAITO_T_2_1_2 + (oRow.C19 == 3 && oRow.C27 == 0 && oRow.C17 == 0 && oRow.C18 == 1 ? 1 : 0);
                    GHAITO_T_2_5_2 = GHAITO_T_2_5_2 + (oRow.C127 != 0 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CHiKazei ? 1 : 0);
                    GHAITO_T_2_7_2 = GHAITO_T_2_7_2 + ((oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CHiKazei ? oRow.C127 : 0);

                    GHAITO_T_2_1_3 = GHAITO_T_2_1_3 + (oRow.C19 == 1 && oRow.C127 != 0 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CIppan ? 1 : 0);
                    GHAITO_T_2_1_3 = GHAITO_T_2_1_3 + (oRow.C19 == 3 && oRow.C27 == 0 && oRow.C17 == 1 && oRow.C18 == 0 ? 1 : 0);
                    GHAITO_T_2_5_3 = GHAITO_T_2_5_3 + (oRow.C127 != 0 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CIppan ? 1 : 0);
                    GHAITO_T_2_7_3 = GHAITO_T_2_7_3 + ((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CIppan ? oRow.C127 : 0);
                    GHAITO_T_2_8_2 = GHAITO_T_2_8_2 + ((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CIppan ? oRow.C128 : 0);

                    GHAITO_T_2_1_4 = GHAITO_T_2_1_4 + (oRow.C19 == 1 && oRow.C127 != 0 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CKeigen ? 1 : 0);
                    GHAITO_T_2_1_4 = GHAITO_T_2_1_4 + (oRow.C19 == 3 && oRow.C27 == 0 && oRow.C17 == 1 && oRow.C18 == 2 ? 1 : 0);
                    GHAITO_T_2_5_4 = GHAITO_T_2_5_4 + (oRow.C127 != 0 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CKeigen ? 1 : 0);
                    GHAITO_T_2_7_4 = GHAITO_T_2_7_4 + ((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CKeigen ? oRow.C127 : 0);
                    GHAITO_T_2_8_3 = GHAITO_T_2_8_3 + ((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CKeigen ? oRow.C128 : 0);

                    GHAITO_T_2_1_5 = GHAITO_T_2_1_5 + (oRow.C19 == 1 && oRow.C127 != 0 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CHiKazei ? 1 : 0);
                    GHAITO_T_2_1_5 = GHAITO_T_2_1_5 + (oRow.C19 == 3 && oRow.C27 == 0 && oRow.C17 == 1 && oRow.C18 == 1 ? 1 : 0);
                    // In this method 4_5 is built in the first pass from C128 for CHiKyojyu or
                    // CGaikoku with CHiKazei. The other 4_ outputs come from the second pass.
                    GHAITO_T_2_4_5 = GHAITO_T_2_4_5 + ((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CHiKazei ? oRow.C128 : 0);
                    GHAITO_T_2_5_5 = GHAITO_T_2_5_5 + (oRow.C127 != 0 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CHiKazei ? 1 : 0);
                    GHAITO_T_2_7_5 = GHAITO_T_2_7_5 + ((oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CHiKazei ? oRow.C127 : 0);
                    // Only 8_5 adds a C16 = 0 condition. The 7_5 amount on the line above has no
                    // C16 check.
                    GHAITO_T_2_8_5 = GHAITO_T_2_8_5 + (oRow.C16 == 0 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CHiKazei ? oRow.C128 : 0);

                    // Rows with C19 = 1 add C123. Rows with C19 = 3 add C123 and subtract C23. Any
                    // other C19 adds nothing. Example: C19 = 3, C123 = 1000 and C23 = 400 add 600
                    // to 2_2_1. The 2_2_2 lines apply the same rule to C125 and C25.
                    GHAITO_T_2_2_1 = GHAITO_T_2_2_1 + (oRow.C19 == 1 ? oRow.C123 : 0);
                    GHAITO_T_2_2_1 = GHAITO_T_2_2_1 + (oRow.C19 == 3 ? oRow.C123 : 0);
                    GHAITO_T_2_2_1 = GHAITO_T_2_2_1 - (oRow.C19 == 3 ? oRow.C23 : 0);

                    GHAITO_T_2_2_2 = GHAITO_T_2_2_2 + (oRow.C19 == 1 ? oRow.C125 : 0);
                    GHAITO_T_2_2_2 = GHAITO_T_2_2_2 + (oRow.C19 == 3 ? oRow.C125 : 0);
                    GHAITO_T_2_2_2 = GHAITO_T_2_2_2 - (oRow.C19 == 3 ? oRow.C25 : 0);

                    // The 2_6 sums add C123 and C125 from every row selected by C146, with no test
                    // on C16 or C19.
                    GHAITO_T_2_6_1 = GHAITO_T_2_6_1 + (oRow.C123);
                    GHAITO_T_2_6_2 = GHAITO_T_2_6_2 + (oRow.C125);

                    oRow.EndEdit();
                }



                // The second pass walks every row of HAITOU1, not only those chosen by C146. Here
                // C19 alone decides which rows count. The accumulators are not cleared between the
                // passes, but each pass uses different fields.
                oRows = D.T.Tables["HAITOU1"].Select(string.Empty, "VIEWIDX");

                for (int i = 0; i < oRows.Length; i++) {
                    oRow = oRows[i] as DB.HAITOU1Row;
                    oRow.BeginEdit();

                    // For each category, A adds C127 (or C128 for the 4_ subtotals) from rows with
                    // C19 = 1 whose C147/C148 pair matches, and B does the same for C19 = 3. C
                    // adds C27 (or C28) from rows with C19 = 3 whose (C17, C18) matches the
                    // category. Category 2 and 5 have no 4_ subtotals here.
                    GHAITO_T_2_3_1A = GHAITO_T_2_3_1A + ((oRow.C19 == 1 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CKazei) ? oRow.C127 : 0);
                    GHAITO_T_2_3_1B = GHAITO_T_2_3_1B + ((oRow.C19 == 3 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CKazei) ? oRow.C127 : 0);
                    GHAITO_T_2_3_1C = GHAITO_T_2_3_1C + ((oRow.C19 == 3 && oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C27 : 0);

                    GHAITO_T_2_4_1A = GHAITO_T_2_4_1A + ((oRow.C19 == 1 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CKazei) ? oRow.C128 : 0);
                    GHAITO_T_2_4_1B = GHAITO_T_2_4_1B + ((oRow.C19 == 3 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CKazei) ? oRow.C128 : 0);
                    GHAITO_T_2_4_1C = GHAITO_T_2_4_1C + ((oRow.C19 == 3 && oRow.C17 == 0 && oRow.C18 == 0) ? oRow.C28 : 0);

                    GHAITO_T_2_3_2A = GHAITO_T_2_3_2A + ((oRow.C19 == 1 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CHiKazei) ? oRow.C127 : 0);
                    GHAITO_T_2_3_2B = GHAITO_T_2_3_2B + ((oRow.C19 == 3 && (oRow.C147 == CKyojyu || oRow.C147 == CNaikoku) && oRow.C148 == CHiKazei) ? oRow.C127 : 0);
                    GHAITO_T_2_3_2C = GHAITO_T_2_3_2C + ((oRow.C19 == 3 && oRow.C17 == 0 && oRow.C18 == 1) ? oRow.C27 : 0);

                    GHAITO_T_2_3_3A = GHAITO_T_2_3_3A + ((oRow.C19 == 1 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CIppan) ? oRow.C127 : 0);
                    GHAITO_T_2_3_3B = GHAITO_T_2_3_3B + ((oRow.C19 == 3 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CIppan) ? oRow.C127 : 0);
                    GHAITO_T_2_3_3C = GHAITO_T_2_3_3C + ((oRow.C19 == 3 && oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C27 : 0);

                    GHAITO_T_2_4_2A = GHAITO_T_2_4_2A + ((oRow.C19 == 1 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CIppan) ? oRow.C128 : 0);
                    GHAITO_T_2_4_2B = GHAITO_T_2_4_2B + ((oRow.C19 == 3 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CIppan) ? oRow.C128 : 0);
                    GHAITO_T_2_4_2C = GHAITO_T_2_4_2C + ((oRow.C19 == 3 && oRow.C17 == 1 && oRow.C18 == 0) ? oRow.C28 : 0);

                    GHAITO_T_2_3_4A = GHAITO_T_2_3_4A + ((oRow.C19 == 1 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CKeigen) ? oRow.C127 : 0);
                    GHAITO_T_2_3_4B = GHAITO_T_2_3_4B + ((oRow.C19 == 3 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CKeigen) ? oRow.C127 : 0);
                    GHAITO_T_2_3_4C = GHAITO_T_2_3_4C + ((oRow.C19 == 3 && oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C27 : 0);

                    GHAITO_T_2_4_3A = GHAITO_T_2_4_3A + ((oRow.C19 == 1 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CKeigen) ? oRow.C128 : 0);
                    GHAITO_T_2_4_3B = GHAITO_T_2_4_3B + ((oRow.C19 == 3 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CKeigen) ? oRow.C128 : 0);
                    GHAITO_T_2_4_3C = GHAITO_T_2_4_3C + ((oRow.C19 == 3 && oRow.C17 == 1 && oRow.C18 == 2) ? oRow.C28 : 0);

                    GHAITO_T_2_3_5A = GHAITO_T_2_3_5A + ((oRow.C19 == 1 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CHiKazei) ? oRow.C127 : 0);
                    GHAITO_T_2_3_5B = GHAITO_T_2_3_5B + ((oRow.C19 == 3 && (oRow.C147 == CHiKyojyu || oRow.C147 == CGaikoku) && oRow.C148 == CHiKazei) ? oRow.C127 : 0);
                    GHAITO_T_2_3_5C = GHAITO_T_2_3_5C + ((oRow.C19 == 3 && oRow.C17 == 1 && oRow.C18 == 1) ? oRow.C27 : 0);

                    oRow.EndEdit();
                }

                // Writes the results to fixed GHAITO_T_32 keys. Counts, 5_, 7_ and 8_ fields come
                // straight from the first pass.
                D["GHAITO_T_32_1_1"].C = GHAITO_T_2_1_1;
                // The amount equals A + (B - C). Example: A = 200, B = 500 and C = 300 give
                // GHAITO_T_32_3_1 = 400. A negative B - C lowers the total.
                D["GHAITO_T_32_3_1"].C = GHAITO_T_2_3_1A + (GHAITO_T_2_3_1B - GHAITO_T_2_3_1C);
                D["GHAITO_T_32_4_1"].C = GHAITO_T_2_4_1A + (GHAITO_T_2_4_1B - GHAITO_T_2_4_1C);
                D["GHAITO_T_32_5_1"].C = GHAITO_T_2_5_1;
                D["GHAITO_T_32_7_1"].C = GHAITO_T_2_7_1;
                D["GHAITO_T_32_8_1"].C = GHAITO_T_2_8_1;

                D["GHAITO_T_32_1_2"].C = GHAITO_T_2_1_2;
                D["GHAITO_T_32_3_2"].C = GHAITO_T_2_3_2A + (GHAITO_T_2_3_2B - GHAITO_T_2_3_2C);
                D["GHAITO_T_32_5_2"].C = GHAITO_T_2_5_2;
                D["GHAITO_T_32_7_2"].C = GHAITO_T_2_7_2;

                D["GHAITO_T_32_1_3"].C = GHAITO_T_2_1_3;
                D["GHAITO_T_32_3_3"].C = GHAITO_T_2_3_3A + (GHAITO_T_2_3_3B - GHAITO_T_2_3_3C);
                D["GHAITO_T_32_4_2"].C = GHAITO_T_2_4_2A + (GHAITO_T_2_4_2B - GHAITO_T_2_4_2C);
                D["GHAITO_T_32_5_3"].C = GHAITO_T_2_5_3;
                D["GHAITO_T_32_7_3"].C = GHAITO_T_2_7_3;
                D["GHAITO_T_32_8_2"].C = GHAITO_T_2_8_2;

                D["GHAITO_T_32_1_4"].C = GHAITO_T_2_1_4;
                D["GHAITO_T_32_3_4"].C = GHAITO_T_2_3_4A + (GHAITO_T_2_3_4B - GHAITO_T_2_3_4C);
                D["GHAITO_T_32_4_3"].C = GHAITO_T_2_4_3A + (GHAITO_T_2_4_3B - GHAITO_T_2_4_3C);
                D["GHAITO_T_32_5_4"].C = GHAITO_T_2_5_4;
                D["GHAITO_T_32_7_4"].C = GHAITO_T_2_7_4;
                D["GHAITO_T_32_8_3"].C = GHAITO_T_2_8_3;

                D["GHAITO_T_32_1_5"].C = GHAITO_T_2_1_5;
                D["GHAITO_T_32_3_5"].C = GHAITO_T_2_3_5A + (GHAITO_T_2_3_5B - GHAITO_T_2_3_5C);
                // This is the first-pass value, with no A/B/C combination.
                D["GHAITO_T_32_4_5"].C = GHAITO_T_2_4_5;
                D["GHAITO_T_32_5_5"].C = GHAITO_T_2_5_5;
                D["GHAITO_T_32_7_5"].C = GHAITO_T_2_7_5;
                D["GHAITO_T_32_8_5"].C = GHAITO_T_2_8_5;

                // These totals follow the same pattern as the other two methods. 4_4 and 8_4 again
                // add only the three fields from categories 1, 3 and 4.
                D["GHAITO_T_32_1_6"].C = D["GHAITO_T_32_1_1"].C + D["GHAITO_T_32_1_2"].C + D["GHAITO_T_32_1_3"].C + D["GHAITO_T_32_1_4"].C + D["GHAITO_T_32_1_5"].C;
                D["GHAITO_T_32_3_6"].C = D["GHAITO_T_32_3_1"].C + D["GHAITO_T_32_3_2"].C + D["GHAITO_T_32_3_3"].C + D["GHAITO_T_32_3_4"].C + D["GHAITO_T_32_3_5"].C;
                D["GHAITO_T_32_4_4"].C = D["GHAITO_T_32_4_1"].C + D["GHAITO_T_32_4_2"].C + D["GHAITO_T_32_4_3"].C;
                D["GHAITO_T_32_5_6"].C = D["GHAITO_T_32_5_1"].C + D["GHAITO_T_32_5_2"].C + D["GHAITO_T_32_5_3"].C + D["GHAITO_T_32_5_4"].C + D["GHAITO_T_32_5_5"].C;
                D["GHAITO_T_32_7_6"].C = D["GHAITO_T_32_7_1"].C + D["GHAITO_T_32_7_2"].C + D["GHAITO_T_32_7_3"].C + D["GHAITO_T_32_7_4"].C + D["GHAITO_T_32_7_5"].C;
                D["GHAITO_T_32_8_4"].C = D["GHAITO_T_32_8_1"].C + D["GHAITO_T_32_8_2"].C + D["GHAITO_T_32_8_3"].C;

                D["GHAITO_T_32_2_1"].C = GHAITO_T_2_2_1;
                D["GHAITO_T_32_2_2"].C = GHAITO_T_2_2_2;
                D["GHAITO_T_32_6_1"].C = GHAITO_T_2_6_1;
                D["GHAITO_T_32_6_2"].C = GHAITO_T_2_6_2;

                // The header's condition text is the same literal used to select rows. The other
                // header fields follow the SumCalculate rules under the GHAITO_T_31 prefix.
                D["GHAITO_T_31_1_17"].S = "無　効";
                D["GHAITO_T_31_1_20"].I = D["GHAITO_T_31_1_1"].I != 0 ? 5 : 0;
                D["GHAITO_T_31_1_22"].I = Utility.GengoNo(D["GHAITO_T_31_1_23"].S);
                D["GHAITO_T_31_1_24"].I = Utility.GengoNo(D["GHAITO_T_31_1_25"].S);
                D["GHAITO_T_31_1_26"].I = Utility.GengoNo(D["GHAITO_T_31_1_27"].S);
                D["GHAITO_T_31_1_28"].I = D["GHAITO_T_31_1_14"].I != 0 ? 5 : 0;

            } catch {
                throw;
            }
        }


        /// <summary>
        /// Runs when KKIHON_T_1_1_7 is zero. It writes 0 to the count and amount keys and empty
        /// strings to the 1_1_17 headers for three prefix sets: 12/11, 22/21 and 32/31. It reads no
        /// table rows. Some keys, such as the 4_4 totals, are set twice to the same zero.
        /// </summary>
        private void AllZeroCalculate(DataManager D) {
            D["GHAITO_T_12_1_1"].C = 0;
            D["GHAITO_T_12_3_1"].C = 0;
            D["GHAITO_T_12_4_1"].C = 0;
            D["GHAITO_T_12_5_1"].C = 0;
            D["GHAITO_T_12_7_1"].C = 0;
            D["GHAITO_T_12_8_1"].C = 0;

            D["GHAITO_T_12_1_2"].C = 0;
            D["GHAITO_T_12_3_2"].C = 0;
            D["GHAITO_T_12_4_2"].C = 0;
            D["GHAITO_T_12_5_2"].C = 0;
            D["GHAITO_T_12_7_2"].C = 0;
            D["GHAITO_T_12_8_2"].C = 0;

            D["GHAITO_T_12_1_3"].C = 0;
            D["GHAITO_T_12_3_3"].C = 0;
            D["GHAITO_T_12_4_3"].C = 0;
            D["GHAITO_T_12_5_3"].C = 0;
            D["GHAITO_T_12_7_3"].C = 0;
            D["GHAITO_T_12_8_3"].C = 0;

            D["GHAITO_T_12_1_4"].C = 0;
            D["GHAITO_T_12_3_4"].C = 0;
            D["GHAITO_T_12_4_4"].C = 0;
            D["GHAITO_T_12_5_4"].C = 0;
            D["GHAITO_T_12_7_4"].C = 0;
            D["GHAITO_T_12_8_4"].C = 0;

            D["GHAITO_T_12_1_5"].C = 0;
            D["GHAITO_T_12_3_5"].C = 0;
            D["GHAITO_T_12_4_5"].C = 0;
            D["GHAITO_T_12_5_5"].C = 0;
            D["GHAITO_T_12_7_5"].C = 0;
            D["GHAITO_T_12_8_5"].C = 0;

            D["GHAITO_T_12_1_6"].C = 0;
            D["GHAITO_T_12_3_6"].C = 0;
            D["GHAITO_T_12_4_4"].C = 0;
            D["GHAITO_T_12_5_6"].C = 0;
            D["GHAITO_T_12_7_6"].C = 0;
            D["GHAITO_T_12_8_4"].C = 0;

            D["GHAITO_T_12_2_1"].C = 0;
            D["GHAITO_T_12_2_2"].C = 0;
            D["GHAITO_T_12_6_1"].C = 0;
            D["GHAITO_T_12_6_2"].C = 0;

            // Header keys are reset as well. 1_1_17 becomes empty and the numeric header fields
            // become zero through C.
            D["GHAITO_T_11_1_17"].S = string.Empty;
            D["GHAITO_T_11_1_20"].C = 0;
            D["GHAITO_T_11_1_22"].C = 0;
            D["GHAITO_T_11_1_24"].C = 0;
            D["GHAITO_T_11_1_26"].C = 0;
            D["GHAITO_T_11_1_28"].C = 0;

            //追　加

            D["GHAITO_T_22_1_1"].C = 0;
            // Second block: the same key layout as the first, under the GHAITO_T_22 and
            // GHAITO_T_21 prefixes.
            D["GHAITO_T_22_3_1"].C = 0;
            D["GHAITO_T_22_4_1"].C = 0;
            D["GHAITO_T_22_5_1"].C = 0;
            D["GHAITO_T_22_7_1"].C = 0;
            D["GHAITO_T_22_8_1"].C = 0;

            D["GHAITO_T_22_1_2"].C = 0;
            D["GHAITO_T_22_3_2"].C = 0;
            D["GHAITO_T_22_4_2"].C = 0;
            D["GHAITO_T_22_5_2"].C = 0;
            D["GHAITO_T_22_7_2"].C = 0;
            D["GHAITO_T_22_8_2"].C = 0;

            D["GHAITO_T_22_1_3"].C = 0;
            D["GHAITO_T_22_3_3"].C = 0;
            D["GHAITO_T_22_4_3"].C = 0;
            D["GHAITO_T_22_5_3"].C = 0;
            D["GHAITO_T_22_7_3"].C = 0;
            D["GHAITO_T_22_8_3"].C = 0;

            D["GHAITO_T_22_1_4"].C = 0;
            D["GHAITO_T_22_3_4"].C = 0;
            D["GHAITO_T_22_4_4"].C = 0;
            D["GHAITO_T_22_5_4"].C = 0;
            D["GHAITO_T_22_7_4"].C = 0;
            D["GHAITO_T_22_8_4"].C = 0;

            D["GHAITO_T_22_1_5"].C = 0;
            D["GHAITO_T_22_3_5"].C = 0;
            D["GHAITO_T_22_4_5"].C = 0;
            D["GHAITO_T_22_5_5"].C = 0;
            D["GHAITO_T_22_7_5"].C = 0;
            D["GHAITO_T_22_8_5"].C = 0;

            D["GHAITO_T_22_1_6"].C = 0;
            D["GHAITO_T_22_3_6"].C = 0;
            D["GHAITO_T_22_4_4"].C = 0;
            D["GHAITO_T_22_5_6"].C = 0;
            D["GHAITO_T_22_7_6"].C = 0;
            D["GHAITO_T_22_8_4"].C = 0;

            D["GHAITO_T_22_2_1"].C = 0;
            D["GHAITO_T_22_2_2"].C = 0;
            D["GHAITO_T_22_6_1"].C = 0;
            D["GHAITO_T_22_6_2"].C = 0;

            D["GHAITO_T_21_1_17"].S = string.Empty;
            D["GHAITO_T_21_1_20"].C = 0;
            D["GHAITO_T_21_1_22"].C = 0;
            D["GHAITO_T_21_1_24"].C = 0;
            D["GHAITO_T_21_1_26"].C = 0;
            D["GHAITO_T_21_1_28"].C = 0;

            //無　効

            D["GHAITO_T_32_1_1"].C = 0;
            // Third block: the same layout again, under the GHAITO_T_32 and GHAITO_T_31 prefixes
            // written by MukoCalculate.
            D["GHAITO_T_32_3_1"].C = 0;
            D["GHAITO_T_32_4_1"].C = 0;
            D["GHAITO_T_32_5_1"].C = 0;
            D["GHAITO_T_32_7_1"].C = 0;
            D["GHAITO_T_32_8_1"].C = 0;

            D["GHAITO_T_32_1_2"].C = 0;
            D["GHAITO_T_32_3_2"].C = 0;
            D["GHAITO_T_32_4_2"].C = 0;
            D["GHAITO_T_32_5_2"].C = 0;
            D["GHAITO_T_32_7_2"].C = 0;
            D["GHAITO_T_32_8_2"].C = 0;

            D["GHAITO_T_32_1_3"].C = 0;
            D["GHAITO_T_32_3_3"].C = 0;
            D["GHAITO_T_32_4_3"].C = 0;
            D["GHAITO_T_32_5_3"].C = 0;
            D["GHAITO_T_32_7_3"].C = 0;
            D["GHAITO_T_32_8_3"].C = 0;

            D["GHAITO_T_32_1_4"].C = 0;
            D["GHAITO_T_32_3_4"].C = 0;
            D["GHAITO_T_32_4_4"].C = 0;
            D["GHAITO_T_32_5_4"].C = 0;
            D["GHAITO_T_32_7_4"].C = 0;
            D["GHAITO_T_32_8_4"].C = 0;

            D["GHAITO_T_32_1_5"].C = 0;
            D["GHAITO_T_32_3_5"].C = 0;
            D["GHAITO_T_32_4_5"].C = 0;
            D["GHAITO_T_32_5_5"].C = 0;
            D["GHAITO_T_32_7_5"].C = 0;
            D["GHAITO_T_32_8_5"].C = 0;

            D["GHAITO_T_32_1_6"].C = 0;
            D["GHAITO_T_32_3_6"].C = 0;
            D["GHAITO_T_32_4_4"].C = 0;
            D["GHAITO_T_32_5_6"].C = 0;
            D["GHAITO_T_32_7_6"].C = 0;
            D["GHAITO_T_32_8_4"].C = 0;

            D["GHAITO_T_32_2_1"].C = 0;
            D["GHAITO_T_32_2_2"].C = 0;
            D["GHAITO_T_32_6_1"].C = 0;
            D["GHAITO_T_32_6_2"].C = 0;

            D["GHAITO_T_31_1_17"].S = string.Empty;
            D["GHAITO_T_31_1_20"].C = 0;
            D["GHAITO_T_31_1_22"].C = 0;
            D["GHAITO_T_31_1_24"].C = 0;
            D["GHAITO_T_31_1_26"].C = 0;
            D["GHAITO_T_31_1_28"].C = 0;
        }

        /// <summary>
        /// Sets every accumulator to zero, including the A, B and C subtotals. Each calculation
        /// method calls it first, because they share these fields and add to them with +=.
        /// </summary>
        private void Clear() {
            GHAITO_T_2_1_1 = 0;
            GHAITO_T_2_3_1 = 0;
            GHAITO_T_2_3_1A = 0;
            GHAITO_T_2_3_1B = 0;
            GHAITO_T_2_3_1C = 0;
            GHAITO_T_2_4_1 = 0;
            GHAITO_T_2_4_1A = 0;
            GHAITO_T_2_4_1B = 0;
            GHAITO_T_2_4_1C = 0;
            GHAITO_T_2_5_1 = 0;
            GHAITO_T_2_7_1 = 0;
            GHAITO_T_2_8_1 = 0;
            GHAITO_T_2_1_2 = 0;
            GHAITO_T_2_3_2 = 0;
            GHAITO_T_2_3_2A = 0;
            GHAITO_T_2_3_2B = 0;
            GHAITO_T_2_3_2C = 0;
            GHAITO_T_2_5_2 = 0;
            GHAITO_T_2_7_2 = 0;
            GHAITO_T_2_1_3 = 0;
            GHAITO_T_2_3_3 = 0;
            GHAITO_T_2_3_3A = 0;
            GHAITO_T_2_3_3B = 0;
            GHAITO_T_2_3_3C = 0;
            GHAITO_T_2_4_2 = 0;
            GHAITO_T_2_4_2A = 0;
            GHAITO_T_2_4_2B = 0;
            GHAITO_T_2_4_2C = 0;
            GHAITO_T_2_5_3 = 0;
            GHAITO_T_2_7_3 = 0;
            GHAITO_T_2_8_2 = 0;
            GHAITO_T_2_1_4 = 0;
            GHAITO_T_2_3_4 = 0;
            GHAITO_T_2_3_4A = 0;
            GHAITO_T_2_3_4B = 0;
            GHAITO_T_2_3_4C = 0;
            GHAITO_T_2_4_3 = 0;
            GHAITO_T_2_4_3A = 0;
            GHAITO_T_2_4_3B = 0;
            GHAITO_T_2_4_3C = 0;
            GHAITO_T_2_5_4 = 0;
            GHAITO_T_2_7_4 = 0;
            GHAITO_T_2_8_3 = 0;
            GHAITO_T_2_1_5 = 0;
            GHAITO_T_2_3_5 = 0;
            GHAITO_T_2_3_5A = 0;
            GHAITO_T_2_3_5B = 0;
            GHAITO_T_2_3_5C = 0;
            GHAITO_T_2_4_5 = 0;
            GHAITO_T_2_5_5 = 0;
            GHAITO_T_2_7_5 = 0;
            GHAITO_T_2_8_5 = 0;
            GHAITO_T_2_2_1 = 0;
            GHAITO_T_2_2_2 = 0;
            GHAITO_T_2_6_1 = 0;
            GHAITO_T_2_6_2 = 0;
        }

    }
}
