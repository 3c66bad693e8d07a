/*
 * Tallies the twelve repeating entry groups of each NHOSYU1 row into twelve fixed categories. For
 * each row it writes a count, an amount and a tax figure per category into MSYKEI_T_1, _T_2 and
 * _T_3 fields, keyed by category number and row position. It then totals each category over
 * positions 1 to 12 into position 13, and sums the _T_3 figures of all categories per position
 * into MSYKEI_T_4_1. Next it copies each row's C152 into MSYKEI_T_4_2 and adds the two into
 * MSYKEI_T_4_3. The blocks must run in this order because each later block reads DataManager
 * fields written by the earlier ones.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Holds no instance state, so each Calculate call works only from the DataManager passed in.
    /// </summary>
    public class CalculateMSYKEI : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// The returned text is also the prefix of every DataManager field this class writes.
        /// </summary>
        public string FormName
        {
            get 
            {
                return "MSYKEI";
            }
        }

        /// <summary>
        /// A group's classification cell must equal one of these labels exactly, including the
        /// leading code, or the group is ignored. Their order fixes the slot used in the arrays:
        /// Kubun01 to Kubun08 take slots 0 to 7, then Kubun21 takes 8, Kubun31 takes 9, Kubun32
        /// takes 10 and Kubun81 takes 11.
        /// </summary>
        private const string Kubun01 = "01 原稿料、著作権の使用料、放送謝金等";
        private const string Kubun02 = "02 診療報酬";
        private const string Kubun03 = "03 職業野球の選手等の報酬・料金";
        private const string Kubun04 = "04 職業拳闘家の報酬";
        private const string Kubun05 = "05 外交員等の報酬・料金";
        private const string Kubun06 = "06 映画、演劇の俳優等の報酬・料金";
        private const string Kubun07 = "07 芸能人の役務の提供を内容とする事業を行う個人の報酬・料金";
        private const string Kubun08 = "08 ホステス等の報酬・料金";
        private const string Kubun21 = "21 役務提供についての契約金";
        private const string Kubun31 = "31 広告宣伝のための賞金";
        private const string Kubun32 = "32 個人馬主が受ける競馬の賞金";
        private const string Kubun81 = "81 法人の馬主が受ける競馬の賞金";

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // An empty filter selects every row, sorted by VIEWIDX ascending. The array index
                // plus one, not VIEWIDX itself, becomes the row-position suffix in the field
                // names.
                System.Data.DataRow[] dr_nhosyu = D.T.Tables["NHOSYU1"].Select("", "VIEWIDX");
                for (int icounter_nhosyu = 0; icounter_nhosyu < dr_nhosyu.Length; icounter_nhosyu++)
                {
                    // These are fresh accumulators for each row, with twelve slots, one per
                    // category, so nothing carries over between rows.
                    int[] icountcol = new int[0x0c];
                    decimal[] shotokukinkakucol = new decimal[0x0c];
                    decimal[] choshuzeikakucol = new decimal[0x0c];

                    // Each row holds twelve groups of ten columns. Group i uses C(i*10+11) as its
                    // classification, +12 as the count, +13 as the amount and +14 as the tax. For
                    // example, i=3 reads C41 to C44, and i=11 reads C121 to C124. Groups with the
                    // same label add into one slot.
                    for (int i = 0; i <= 11; i++)
                    {
                        // A DBNull cell makes the string cast throw. A label matching no case,
                        // such as an empty string, falls through with no default and adds nothing.
                        switch ((string)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 11)])
                        {
                            case Kubun01:
                                // The unboxing casts require the cells to hold exactly int and
                                // decimal. Any other boxed type throws InvalidCastException.
                                icountcol[0] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[0] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[0] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun02:
                                icountcol[1] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[1] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[1] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun03:
                                icountcol[2] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[2] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[2] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun04:
                                icountcol[3] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[3] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[3] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun05:
                                icountcol[4] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[4] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[4] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun06:
                                icountcol[5] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[5] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[5] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun07:
                                icountcol[6] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[6] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[6] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun08:
                                icountcol[7] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[7] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[7] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun21:
                                icountcol[8] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[8] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[8] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun31:
                                icountcol[9] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[9] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[9] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun32:
                                icountcol[10] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[10] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[10] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                            case Kubun81:
                                icountcol[11] += (int)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 12)];
                                shotokukinkakucol[11] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 13)];
                                choshuzeikakucol[11] += (decimal)dr_nhosyu[icounter_nhosyu][string.Format("C{0}", (i * 10) + 14)];
                                break;
                        }
                    }

                    // All twelve slots are written, zeros included, so earlier values for this row
                    // position are replaced. For example, the third row (index 2) in category slot
                    // 4 writes MSYKEI_T_1_5_3, MSYKEI_T_2_5_3 and MSYKEI_T_3_5_3.
                    for (int i = 0; i < 12; i++)
                    {
                        D[string.Format("MSYKEI_T_1_{0}_{1}", i + 1, icounter_nhosyu + 1)].I = icountcol[i];
                        D[string.Format("MSYKEI_T_2_{0}_{1}", i + 1, icounter_nhosyu + 1)].C = shotokukinkakucol[i];
                        D[string.Format("MSYKEI_T_3_{0}_{1}", i + 1, icounter_nhosyu + 1)].C = choshuzeikakucol[i];
                    }
                }

                // For each category i, this sums positions 1 to 12 back out of D into position 13.
                // A position with no NHOSYU1 row contributes whatever its field already holds.
                int countsum = 0;
                decimal shotoukei = 0;
                decimal choushou = 0;
                for (int i = 0; i < 12; i++)
                {
                    countsum = 0;
                    shotoukei = 0;
                    choushou = 0;
                    for (int j = 0; j < 12; j++)
                    {
                        countsum += D[string.Format("MSYKEI_T_1_{0}_{1}", i + 1, j + 1)].I;
                        shotoukei += D[string.Format("MSYKEI_T_2_{0}_{1}", i + 1, j + 1)].C;
                        choushou += D[string.Format("MSYKEI_T_3_{0}_{1}", i + 1, j + 1)].C;
                    }

                    D[string.Format("MSYKEI_T_1_{0}_13", i + 1)].I = countsum;
                    D[string.Format("MSYKEI_T_2_{0}_13", i + 1)].C = shotoukei;
                    D[string.Format("MSYKEI_T_3_{0}_13", i + 1)].C = choushou;
                }

                // The loops are reversed here: i is the row position and j the category. Each
                // MSYKEI_T_4_1_{i} is the sum of the _T_3 figures of all twelve categories at that
                // position, and the running total collects all twelve positions.
                decimal shotokukinkaku = 0;
                decimal shotokukinkakuAll = 0;
                for (int i = 0; i < 12; i++)
                {
                    shotokukinkaku = 0;
                    for (int j = 0; j < 12; j++)
                    {
                        shotokukinkaku += D[string.Format("MSYKEI_T_3_{0}_{1}", j + 1, i + 1)].C;
                    }

                    D[string.Format("MSYKEI_T_4_1_{0}", i + 1)].C = shotokukinkaku;
                    shotokukinkakuAll += shotokukinkaku;
                }

                // This equals the sum of MSYKEI_T_4_1_1 to MSYKEI_T_4_1_12 computed just above.
                D["MSYKEI_T_4_1_13"].C = shotokukinkakuAll;

                #region 給与割合控除
                // The accumulator is reset so it can now total the C152 values.
                shotokukinkakuAll = 0;
                for (int i = 0; i < dr_nhosyu.Length; i++)
                {
                    // Position i+1 gets the row's C152 only when that row's VIEWIDX equals i+1;
                    // otherwise it gets 0. For example, VIEWIDX values 1, 2 and 4 give positions 1
                    // and 2 their C152, but position 3 gets 0. Positions past the row count are
                    // not written here.
                    D[string.Format("MSYKEI_T_4_2_{0}", i + 1)].C = ((int)dr_nhosyu[i]["VIEWIDX"] == i + 1) ? (decimal)dr_nhosyu[i]["C152"] : 0;
                    shotokukinkakuAll += ((int)dr_nhosyu[i]["VIEWIDX"] == i + 1) ? (decimal)dr_nhosyu[i]["C152"] : 0;
                }
                // The total covers only the values written by the loop above, so skipped rows add
                // 0.
                D["MSYKEI_T_4_2_13"].C = shotokukinkakuAll;
                #endregion

                // The range runs to 13, so the totals position is also combined: MSYKEI_T_4_3_13 =
                // MSYKEI_T_4_1_13 + MSYKEI_T_4_2_13.
                for (int i = 0; i < 13; i++)
                {
                    D[string.Format("MSYKEI_T_4_3_{0}", i + 1)].C = D[string.Format("MSYKEI_T_4_1_{0}", i + 1)].C + D[string.Format("MSYKEI_T_4_2_{0}", i + 1)].C;
                }
            }
            catch
            {
                // Rethrowing keeps the original stack trace. Fields already written before the
                // failure keep their new values.
                throw;
            }
        }

        #endregion
    }
}
