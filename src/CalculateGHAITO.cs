/*
 * Totals the rows of the HAITOU1 table into GHAITO form values, and does nothing unless
 * KKIHON_T_1_1_7 is 0. MainCalculate walks the rows once and sorts each row into one of five
 * groups by its (C17, C18) pair. For each group it counts rows with nonzero C27 and sums C27 and
 * C28, then repeats those three figures for rows whose C16 is 0. Afterwards it writes the group
 * figures to GHAITO_T_2_* fields, builds totals across the groups by reading those fields back,
 * and sets several GHAITO_T_1_1_* fields from other form values.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// フォームに対応した Calculate を実装するクラス
    /// </summary>
    public class CalculateGHAITO : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            // 該当するフォーム名を返す
            get { return "GHAITO"; }
        }

        /// <summary>
        /// データ編集時の Calculate の実装
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // When KKIHON_T_1_1_7 is nonzero nothing is recomputed, so the GHAITO fields keep
            // whatever values they already held.
            if (D["KKIHON_T_1_1_7"].I == 0)
                this.MainCalculate(D);
        }

        private void MainCalculate(DataManager D)
        {
            try
            {
                DataTable dt = D.T.Tables["HAITOU1"];

                DB.HAITOU1Row r;
                int rcount = dt.Rows.Count;

                // C17 = 0, C18 = 0
                decimal h1n1 = 0;
                decimal h1n2 = 0;
                decimal h1n3 = 0;
                decimal h1n4 = 0;
                decimal h1n5 = 0;
                decimal h1n6 = 0;
                // C17 = 0, C18 = 1
                decimal h2n1 = 0;
                decimal h2n2 = 0;
                decimal h2n4 = 0;
                decimal h2n5 = 0;
                // C17 = 1, C18 = 0
                decimal h3n1 = 0;
                decimal h3n2 = 0;
                decimal h3n3 = 0;
                decimal h3n4 = 0;
                decimal h3n5 = 0;
                decimal h3n6 = 0;
                // C17 = 1, C18 = 2
                decimal h4n1 = 0;
                decimal h4n2 = 0;
                decimal h4n3 = 0;
                decimal h4n4 = 0;
                decimal h4n5 = 0;
                decimal h4n6 = 0;
                // C17 = 1, C18 = 1
                decimal h5n1 = 0;
                decimal h5n2 = 0;
                decimal h5n3 = 0;
                decimal h5n4 = 0;
                decimal h5n5 = 0;
                decimal h5n6 = 0;
                // 合計
                decimal dew1 = 0;
                // dew1 and dew2 sum C23 and C25 over all rows; dew3 and kozou2 sum the same two
                // columns over rows whose C16 is 0.
                decimal dew2 = 0;
                decimal dew3 = 0;
                decimal kozou2 = 0;

                // A row whose (C17, C18) pair fits none of the five groups, such as (0, 2), adds
                // only to dew1, dew2, dew3 and kozou2.
                for (int i = 0; i < rcount; i++)
                {
                    r = dt.Rows[i] as DB.HAITOU1Row;

                    r.BeginEdit();

                    // Suffix n1 counts rows with nonzero C27, n2 sums C27 and n3 sums C28, while
                    // n4 to n6 repeat these for rows with C16 = 0. Take two rows (C16, C17, C18,
                    // C27, C28) of (0, 0, 0, 100, 10) and (1, 0, 0, 0, 20): they give h1n1 = 1,
                    // h1n2 = 100, h1n3 = 30, h1n4 = 1, h1n5 = 100 and h1n6 = 10.
                    h1n1 += r.C27 != 0 && r.C17 == 0 && r.C18 == 0 ? 1 : 0;
                    h1n2 += r.C17 == 0 && r.C18 == 0 ? r.C27 : 0;
                    h1n3 += r.C17 == 0 && r.C18 == 0 ? r.C28 : 0;
                    h1n4 += r.C27 != 0 && r.C16 == 0 && r.C17 == 0 && r.C18 == 0 ? 1 : 0;
                    h1n5 += r.C16 == 0 && r.C17 == 0 && r.C18 == 0 ? r.C27 : 0;
                    h1n6 += r.C16 == 0 && r.C17 == 0 && r.C18 == 0 ? r.C28 : 0;

                    // The (0, 1) group keeps no C28 sums, so it has no n3 or n6 figure.
                    h2n1 += r.C27 != 0 && r.C17 == 0 && r.C18 == 1 ? 1 : 0;
                    h2n2 += r.C17 == 0 && r.C18 == 1 ? r.C27 : 0;
                    h2n4 += r.C27 != 0 && r.C16 == 0 && r.C17 == 0 && r.C18 == 1 ? 1 : 0;
                    h2n5 += r.C16 == 0 && r.C17 == 0 && r.C18 == 1 ? r.C27 : 0;

                    h3n1 += r.C27 != 0 && r.C17 == 1 && r.C18 == 0 ? 1 : 0;
                    h3n2 += r.C17 == 1 && r.C18 == 0 ? r.C27 : 0;
                    h3n3 += r.C17 == 1 && r.C18 == 0 ? r.C28 : 0;
                    h3n4 += r.C27 != 0 && r.C16 == 0 && r.C17 == 1 && r.C18 == 0 ? 1 : 0;
                    h3n5 += r.C16 == 0 && r.C17 == 1 && r.C18 == 0 ? r.C27 : 0;
                    h3n6 += r.C16 == 0 && r.C17 == 1 && r.C18 == 0 ? r.C28 : 0;

                    h4n1 += r.C27 != 0 && r.C17 == 1 && r.C18 == 2 ? 1 : 0;
                    h4n2 += r.C17 == 1 && r.C18 == 2 ? r.C27 : 0;
                    h4n3 += r.C17 == 1 && r.C18 == 2 ? r.C28 : 0;
                    h4n4 += r.C27 != 0 && r.C16 == 0 && r.C17 == 1 && r.C18 == 2 ? 1 : 0;
                    h4n5 += r.C16 == 0 && r.C17 == 1 && r.C18 == 2 ? r.C27 : 0;
                    h4n6 += r.C16 == 0 && r.C17 == 1 && r.C18 == 2 ? r.C28 : 0;

                    h5n1 += r.C27 != 0 && r.C17 == 1 && r.C18 == 1 ? 1 : 0;
                    h5n2 += r.C17 == 1 && r.C18 == 1 ? r.C27 : 0;
                    h5n3 += r.C17 == 1 && r.C18 == 1 ? r.C28 : 0;
                    h5n4 += r.C27 != 0 && r.C16 == 0 && r.C17 == 1 && r.C18 == 1 ? 1 : 0;
                    h5n5 += r.C16 == 0 && r.C17 == 1 && r.C18 == 1 ? r.C27 : 0;
                    h5n6 += r.C16 == 0 && r.C17 == 1 && r.C18 == 1 ? r.C28 : 0;

                    // 合計
                    dew1 += r.C23;
                    dew2 += r.C25;
                    dew3 += r.C16 == 0 ? r.C23 : 0;
                    kozou2 += r.C16 == 0 ? r.C25 : 0;

                    r.EndEdit();
                }

                // フォームの入力項目にセットする

                D["GHAITO_T_2_1_1"].C = h1n1;
                // The middle index picks the figure: 1, 3 and 4 take n1, n2 and n3, and 5, 7 and 8
                // take n4, n5 and n6. The last index is usually the group number.
                D["GHAITO_T_2_3_1"].C = h1n2;
                D["GHAITO_T_2_4_1"].C = h1n3;
                D["GHAITO_T_2_5_1"].C = h1n4;
                D["GHAITO_T_2_7_1"].C = h1n5;
                D["GHAITO_T_2_8_1"].C = h1n6;

                D["GHAITO_T_2_1_2"].C = h2n1;
                D["GHAITO_T_2_3_2"].C = h2n2;
                D["GHAITO_T_2_5_2"].C = h2n4;
                D["GHAITO_T_2_7_2"].C = h2n5;

                D["GHAITO_T_2_1_3"].C = h3n1;
                D["GHAITO_T_2_3_3"].C = h3n2;
                // The C28 fields are numbered by position instead: groups 3, 4 and 5 go to 4_2,
                // 4_3 and 4_5, and to 8_2, 8_3 and 8_5.
                D["GHAITO_T_2_4_2"].C = h3n3;
                D["GHAITO_T_2_5_3"].C = h3n4;
                D["GHAITO_T_2_7_3"].C = h3n5;
                D["GHAITO_T_2_8_2"].C = h3n6;

                D["GHAITO_T_2_1_4"].C = h4n1;
                D["GHAITO_T_2_3_4"].C = h4n2;
                D["GHAITO_T_2_4_3"].C = h4n3;
                D["GHAITO_T_2_5_4"].C = h4n4;
                D["GHAITO_T_2_7_4"].C = h4n5;
                D["GHAITO_T_2_8_3"].C = h4n6;

                D["GHAITO_T_2_1_5"].C = h5n1;
                D["GHAITO_T_2_3_5"].C = h5n2;
                D["GHAITO_T_2_4_5"].C = h5n3;
                D["GHAITO_T_2_5_5"].C = h5n4;
                D["GHAITO_T_2_7_5"].C = h5n5;
                D["GHAITO_T_2_8_5"].C = h5n6;

                // These totals read back from D the values just written, so they must follow the
                // assignments above; with group counts of 1, 0, 2, 0 and 1, GHAITO_T_2_1_6 is 4.
                D["GHAITO_T_2_1_6"].C = D["GHAITO_T_2_1_1"].C + D["GHAITO_T_2_1_2"].C +
                                        D["GHAITO_T_2_1_3"].C + D["GHAITO_T_2_1_4"].C + D["GHAITO_T_2_1_5"].C;
                D["GHAITO_T_2_3_6"].C = D["GHAITO_T_2_3_1"].C + D["GHAITO_T_2_3_2"].C + D["GHAITO_T_2_3_3"].C + D["GHAITO_T_2_3_4"].C + D["GHAITO_T_2_3_5"].C;
                // The C28 totals add only the first three positions, so group 5's values in
                // GHAITO_T_2_4_5 and GHAITO_T_2_8_5 are left out of them.
                D["GHAITO_T_2_4_4"].C = D["GHAITO_T_2_4_1"].C + D["GHAITO_T_2_4_2"].C + D["GHAITO_T_2_4_3"].C;
                D["GHAITO_T_2_5_6"].C = D["GHAITO_T_2_5_1"].C + D["GHAITO_T_2_5_2"].C + D["GHAITO_T_2_5_3"].C + D["GHAITO_T_2_5_4"].C + D["GHAITO_T_2_5_5"].C;

                D["GHAITO_T_2_7_6"].C = D["GHAITO_T_2_7_1"].C + D["GHAITO_T_2_7_2"].C + D["GHAITO_T_2_7_3"].C + D["GHAITO_T_2_7_4"].C + D["GHAITO_T_2_7_5"].C;
                D["GHAITO_T_2_8_4"].C = D["GHAITO_T_2_8_1"].C + D["GHAITO_T_2_8_2"].C + D["GHAITO_T_2_8_3"].C;
                
                D["GHAITO_T_2_2_1"].C = dew1;
                D["GHAITO_T_2_2_2"].C = dew2;

                D["GHAITO_T_2_6_1"].C = dew3;
                D["GHAITO_T_2_6_2"].C = kozou2;

                D["GHAITO_T_1_1_17"].S = "新　規";
                // The flag is 5 when GHAITO_T_1_1_1 is nonzero and 0 otherwise; the same rule sets
                // GHAITO_T_1_1_28 from GHAITO_T_1_1_14 below.
                D["GHAITO_T_1_1_20"].I = D["GHAITO_T_1_1_1"].I != 0 ? 5 : 0;
                // Each of these three fields holds the number that Utility.GengoNo derives from
                // the text field numbered one above it.
                D["GHAITO_T_1_1_22"].I = Utility.GengoNo(D["GHAITO_T_1_1_23"].S);
                D["GHAITO_T_1_1_24"].I = Utility.GengoNo(D["GHAITO_T_1_1_25"].S);
                D["GHAITO_T_1_1_26"].I = Utility.GengoNo(D["GHAITO_T_1_1_27"].S);
                D["GHAITO_T_1_1_28"].I = D["GHAITO_T_1_1_14"].I != 0 ? 5 : 0;
            }
            catch (Exception ex_) { throw; }
        }
        #endregion
    }
}
