/*
 * Computes, for each row of the NNOTOK1 table in VIEWIDX order, the period fields, per-rate totals
 * and the final tax, offset and refund figures of the form. For every row it first sets the A_C51
 * to A_C58 flags and the period bounds C77 to C81. It then walks the periods from C79 to C81,
 * summing amounts read through D under NSYKEI keys and tracking the first and last periods with a
 * nonzero tax amount for each rate group. Each total is written into the row's C fields only where
 * Utility.DataFieldInputCheck accepts the matching A_ field. The stored fields are then read back
 * to derive C73, C74, C76 and C86 to C90, where the row's position and KKIHON_T_1_1_16 decide the
 * refund label and amount. The second row can also draw on CalculateNIPPAN.Kobetu5_1029_Total.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Implements ICalculate and declares no fields, so every value it produces comes from D and
    /// from the NNOTOK1 rows at the time Calculate is called.
    /// </summary>
    public class CalculateNNOTOK : ICalculate
    {
        /// <summary>
        /// Constant key returned for this calculation; it does not depend on any data.
        /// </summary>
        public string FormName { get { return "NNOTOK"; } }

        /// <summary>
        /// 「③納める消費税及び地方消費税の額」の計算
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            // The catch only rethrows, so any exception leaves the row loop and reaches the
            // caller; rows finished before it keep their changes.
            try
            {
                // An empty filter sorted on VIEWIDX returns every row in ascending VIEWIDX order,
                // so i_ below is the row's position in that order (0 for the first), and that
                // position is what the refund switches test, not the VIEWIDX value.
                DataRow[] datarows_ = D.T.Tables["NNOTOK1"].Select("", "VIEWIDX");
                DB.NNOTOK1Row nnotok_;

                // 行数
                int c_ = datarows_.Length;
                // Reassigned for each row before it is read, so nothing carries over from one row
                // to the next even though it is declared outside the loop.
                decimal sigma_ = decimal.Zero;
                // Reset to 0 for each row before the C87 switch, so a row whose A_C73 matches no
                // case gets C87 = 0.
                decimal tmpsigma2_ = decimal.Zero;

                #region 共通

                // Computed once for all rows: 4 when KKIHON_T_1_1_5 reads 0, otherwise 2.
                byte kazeisyubetu_ = (D["KKIHON_T_1_1_5"].I == 0 ? (byte)4 : (byte)2);

                #endregion

                // Rows are computed one at a time; the values read through D are the same for
                // every row, and VIEWIDX and i_ select the per-row differences.
                for (int i_ = 0; i_ < c_; i_++)
                {
                    // 1行ずつ処理していく
                    nnotok_ = datarows_[i_] as DB.NNOTOK1Row;
                    // Groups this row's changes until the EndEdit at the end of the loop body.
                    nnotok_.BeginEdit();

                    // Each A_C5x flag is overwritten with kazeisyubetu_, except that a stored 3 is
                    // kept when kazeisyubetu_ is 4. With 4, a flag of 3 stays 3 and a flag of 1
                    // becomes 4; with 2, every flag becomes 2. These flags later decide whether
                    // C51 to C58 are written.
                    if (kazeisyubetu_ != 4 || nnotok_.A_C51 != 3) { nnotok_.A_C51 = kazeisyubetu_; }
                    if (kazeisyubetu_ != 4 || nnotok_.A_C52 != 3) { nnotok_.A_C52 = kazeisyubetu_; }
                    if (kazeisyubetu_ != 4 || nnotok_.A_C53 != 3) { nnotok_.A_C53 = kazeisyubetu_; }
                    if (kazeisyubetu_ != 4 || nnotok_.A_C54 != 3) { nnotok_.A_C54 = kazeisyubetu_; }
                    if (kazeisyubetu_ != 4 || nnotok_.A_C55 != 3) { nnotok_.A_C55 = kazeisyubetu_; }
                    if (kazeisyubetu_ != 4 || nnotok_.A_C56 != 3) { nnotok_.A_C56 = kazeisyubetu_; }
                    if (kazeisyubetu_ != 4 || nnotok_.A_C57 != 3) { nnotok_.A_C57 = kazeisyubetu_; }
                    if (kazeisyubetu_ != 4 || nnotok_.A_C58 != 3) { nnotok_.A_C58 = kazeisyubetu_; }

                    // C77 is one less than X_NENBUN only for the row with VIEWIDX 1 and a small
                    // KKIHON_T_1_1_12: at most 2 when C84 is 0, or at most 3 when C84 is 1, 2 or
                    // 3. With X_NENBUN at 30 that row gets 29, and every other row, including one
                    // whose C84 is above 3, gets 30.
                    if (nnotok_.C84 == 0)
                    {
                        //課税期間の初日
                        nnotok_.C77 = (nnotok_.VIEWIDX == 1 && D["KKIHON_T_1_1_12"].I <= 2 ? D["X_NENBUN"].I - 1 : D["X_NENBUN"].I);
                    }
                    else
                    {
                        //課税期間の初日
                        nnotok_.C77 = (nnotok_.VIEWIDX == 1 && D["KKIHON_T_1_1_12"].I <= 3 && (nnotok_.C84 == 1 || nnotok_.C84 == 2 || nnotok_.C84 == 3) ? D["X_NENBUN"].I - 1 : D["X_NENBUN"].I);
                    }

                    // ｲ
                    // C78 (ｲ 課税期間の末日の年度2)
                    nnotok_.C78 = D["X_NENBUN"].I;
                    // C79 (ｲ 課税期間の初日1)
                    nnotok_.C79 = (nnotok_.VIEWIDX == 1 ? D["KKIHON_T_1_1_10"].I : D["KKIHON_T_1_1_14"].I);
                    // ﾛ
                    // C80 (ﾛ 課税期間の末日の年度2)
                    nnotok_.C80 = D["X_NENBUN"].I;

                    //C12,C13,C14,C15,C16,C17,C18,C21,C22,C23,C24,C25,C26,C27,C28
                    //C37,C38,C41,C42,C43,C44,C45,C46,C47,C48,C51,C52,C53,C54,C55
                    //C56,C57,C58,C61,C62,C63,C64,C65,C66,C67,C68,C72,C91を計算します
                    nnotok_.C81 = (nnotok_.VIEWIDX == 1 ? D["KKIHON_T_1_1_12"].I : D["KKIHON_T_1_1_16"].I);

                    // Per-row trackers of the first and last matching period for each rate group,
                    // reset to 0 for every row. A group with no nonzero tax amount in the range
                    // keeps all of them at 0, so its output fields get 0.
                    int fre_12 = 0, maxorder_12 = 0, maxfre_12 = 0, maxorder_13 = 0, maxfre_13 = 0,
                                    fre_21 = 0, maxorder_21 = 0, maxfre_21 = 0, maxorder_22 = 0, maxfre_22 = 0,
                                    fre_51 = 0, maxorder_51 = 0, maxfre_51 = 0, maxorder_52 = 0, maxfre_52 = 0,
                                    fre_31 = 0, maxorder_31 = 0, maxfre_31 = 0, maxorder_32 = 0, maxfre_32 = 0,
                                    fre_41 = 0, maxorder_41 = 0, maxfre_41 = 0, maxorder_42 = 0, maxfre_42 = 0;

                    // Amounts read through .I are summed into int totals and those read through .C
                    // into decimal totals; every total starts at 0 for each row.
                    int sigma1_ = 0;                        // ④課税標準額
                    decimal sigma2_ = decimal.Zero;         // ⑤消費税額
                    decimal sigma3_ = decimal.Zero;         // ⑥地方消費税額
                    int sigma4_ = 0;                        // ⑦特定課税仕入れに係る課税標準額等
                    decimal sigma5_ = decimal.Zero;         // ⑧消費税額
                    decimal sigma6_ = decimal.Zero;         // ⑨地方消費税額
                    int sigma7_ = 0;                        // ⑩特定課税仕入れに係る課税標準額等
                    decimal sigma8_ = decimal.Zero;         // ⑪消費税額
                    decimal sigma9_ = decimal.Zero;         // ⑫地方消費税額
                    int sigma10_ = 0;                       // ⑬特定課税仕入れに係る課税標準額等
                    decimal sigma11_ = decimal.Zero;        // ⑭消費税額
                    decimal sigma12_ = decimal.Zero;        // ⑮地方消費税額
                    decimal sigma13_ = decimal.Zero;        // ⑦に100%等未入力のある課税売上げに対する消費税額
                    decimal sigma19_ = decimal.Zero;        // ⑦に100%等未入力のない課税売上げに対する消費税額
                    int sigma14_ = 0;                       // ⑰特定課税仕入れに係る課税標準額等
                    decimal sigma15_ = decimal.Zero;        // ⑱消費税額
                    decimal sigma16_ = decimal.Zero;        // ⑲地方消費税額
                    decimal sigma17_ = decimal.Zero;        // 返還等対価に係る税額
                    decimal sigma18_ = decimal.Zero;        // 貸倒れに係る税額
                    // Holds the candidate for C73 and is used only when the A_C73 check passes.
                    decimal tmpsigma1_ = decimal.Zero;
                    string tmpstr_;
                    decimal tmpsigma3_;

                    // Each flag turns true at the first period in the range whose tax amount for
                    // its group is nonzero, so the branches below can tell that first match from
                    // later ones.
                    bool unmatch_12 = false, unmatch_21 = false, unmatch_51 = false,
                                    unmatch_31 = false, unmatch_41 = false;
                    // Walks the periods from C79 to C81 inclusive. For the row with VIEWIDX 1
                    // these bounds come from KKIHON_T_1_1_10 and KKIHON_T_1_1_12, and for other
                    // rows from KKIHON_T_1_1_14 and KKIHON_T_1_1_16. When C79 is greater than C81
                    // the loop does not run and every total stays 0.
                    for (int order_ = nnotok_.C79; order_ <= nnotok_.C81; order_++)
                    {
                        // 【消費税】税率別の消費税額の明細書
                        // Ⅰ-4	（1）6.3％適用分の①に100%等未入力+地方消費税+税額
                        if (D[string.Format("NSYKEI_T_1_4_{0}", order_)].C != decimal.Zero)
                        {
                            // The first matching period sets both ends of the span: the start pair
                            // from NSYKEI_T_1_8 and NSYKEI_T_1_1, and the end pair from
                            // NSYKEI_T_1_9 and NSYKEI_T_1_2 of that same period.
                            if (unmatch_12 == false)
                            {
                                // 一度もマッチングしていない
                                // ｲ
                                fre_12 = nnotok_.C78;                                  // (ｲ　課税期間の末日の年度)
                                // ﾛ
                                maxorder_12 = D[string.Format("NSYKEI_T_1_8_{0}", order_)].I;              // NSYKEI_T_1_8_org (ﾛ　課税期間の初日)
                                // ﾊ
                                maxorder_13 = D[string.Format("NSYKEI_T_1_1_{0}", order_)].I;              // NSYKEI_T_1_1_org (ﾊ　課税期間の初日)

                                // ﾛ
                                maxfre_12 = D[string.Format("NSYKEI_T_1_9_{0}", order_)].I;                // NSYKEI_T_1_9_org (ﾛ　課税期間の末日)
                                // ﾊ
                                maxfre_13 = D[string.Format("NSYKEI_T_1_2_{0}", order_)].I;                // NSYKEI_T_1_2_org (ﾊ　課税期間の末日)

                                unmatch_12 = true;
                            }
                            else
                            {
                                // Later matches keep the smallest start pair, compared first on
                                // _1_8 and then on _1_1, and the largest end pair, compared first
                                // on _1_9 and then on _1_2. For example, a start of (5,10) becomes
                                // (5,3) for a new (5,3) and (4,20) for a new (4,20), and an end of
                                // (6,1) becomes (6,9) for a new (6,9).
                                if (maxorder_12 > D[string.Format("NSYKEI_T_1_8_{0}", order_)].I)
                                {
                                    // ﾛ　課税期間の初日
                                    maxorder_12 = D[string.Format("NSYKEI_T_1_8_{0}", order_)].I;
                                    // ﾊ
                                    maxorder_13 = D[string.Format("NSYKEI_T_1_1_{0}", order_)].I;
                                }
                                else if (maxorder_12 == D[string.Format("NSYKEI_T_1_8_{0}", order_)].I)
                                {
                                    // ﾊ
                                    if (maxorder_13 > D[string.Format("NSYKEI_T_1_1_{0}", order_)].I)
                                    {
                                        maxorder_13 = D[string.Format("NSYKEI_T_1_1_{0}", order_)].I;
                                    }
                                }

                                // ﾛ
                                if (maxfre_12 < D[string.Format("NSYKEI_T_1_9_{0}", order_)].I)
                                {
                                    // ﾛ　課税期間の末日
                                    maxfre_12 = D[string.Format("NSYKEI_T_1_9_{0}", order_)].I;
                                    // ﾊ
                                    maxfre_13 = D[string.Format("NSYKEI_T_1_2_{0}", order_)].I;
                                }
                                else if (maxfre_12 == D[string.Format("NSYKEI_T_1_9_{0}", order_)].I)
                                {
                                    //ﾊ
                                    if (maxfre_13 < D[string.Format("NSYKEI_T_1_2_{0}", order_)].I)
                                    {
                                        maxfre_13 = D[string.Format("NSYKEI_T_1_2_{0}", order_)].I;
                                    }
                                }
                            }
                        }

                        // ④課税標準額 > (ｲ)課税標準額 > (ﾛ)課税標準額 > (地方(ｲ)課税標準額 > 地方(ﾛ)課税標準額)
                        sigma1_ += D[string.Format("NSYKEI_T_1_3_{0}", order_)].I;                                 // 【消費税】Ｊ－４の「④課税資産の譲渡等の対価の額（税抜き）(課税売上高)」
                        // Totals are added for every period in the range, including periods whose
                        // tax amount is zero; only the span tracking depends on the nonzero test.
                        sigma2_ += D[string.Format("NSYKEI_T_1_4_{0}", order_)].C;                                 // Ⅱの税額「Ⅰ-4  （1）6.3％適用     ：①に100%等未入力」ｘ100/63
                        sigma3_ += D[string.Format("NSYKEI_T_1_5_{0}", order_)].C;                                 // Ⅱの税額「Ⅰ-4  （1）6.3％適用     ：③に100%等未入力」ｘ100/63

                        // Ⅰ-5	（2）6.24％適用分の①に100%等未入力+地方消費税+税額
                        if (D[string.Format("NSYKEI_T_2_4_{0}", order_)].C != decimal.Zero)
                        {
                            // Unlike group 1, groups 2 to 5 store the loop index itself as the
                            // order value, and at the first match they take the paired value from
                            // NSYKEI_T_x_1.
                            if (unmatch_21 == false)
                            {
                                // 一度もマッチングしていない
                                fre_21 = nnotok_.C78;
                                maxorder_21 = order_;
                                maxfre_21 = D[string.Format("NSYKEI_T_2_1_{0}", order_)].I;
                                unmatch_21 = true;
                            }
                            // Every match overwrites the end pair, so it ends up holding the index
                            // of the last matching period and that period's NSYKEI_T_2_2 value.
                            // With matches at periods 3 and 5, the start is (3, T_2_1 of 3) and
                            // the end is (5, T_2_2 of 5).
                            maxorder_22 = order_;
                            maxfre_22 = D[string.Format("NSYKEI_T_2_2_{0}", order_)].I;
                        }
                        // Checked on every pass, not only after a match. When the end pair equals
                        // the start pair, as when a single period matched and its _2_1 and _2_2
                        // values agree, the end pair is cleared to 0. Before any match all four
                        // values are 0, so the check changes nothing.
                        if (maxorder_21 == maxorder_22 && maxfre_21 == maxfre_22)
                        {
                            maxorder_22 = 0;
                            maxfre_22 = 0;
                        }
                        sigma4_ += D[string.Format("NSYKEI_T_2_3_{0}", order_)].I;                                 // Ⅱの税額「Ⅰ-5  （2）6.24％適用    ：④課税資産の譲渡等の対価の額（税抜き）」
                        sigma5_ += D[string.Format("NSYKEI_T_2_4_{0}", order_)].C;                                 // Ⅱの税額「Ⅰ-5  （2）6.24％適用    ：①に100%等未入力」ｘ100/63
                        sigma6_ += D[string.Format("NSYKEI_T_2_5_{0}", order_)].C;                                 // Ⅱの税額「Ⅰ-5  （2）6.24％適用    ：③に100%等未入力」ｘ100/63
                        
                        // Ⅰ-5	（2）6.24％適用分の①に100%等未入力+地方消費税+税額（2017.4.1施行分）
                        sigma13_ += D[string.Format("NSYKEI_T_20_4_{0}", order_)].C;                                 // Ⅱの税額「Ⅰ-5  （2）6.24％適用    ：④に100%等未入力」ｘ100/63
                        // sigma13_ and sigma19_ come from the NSYKEI_T_20 series, which has no
                        // first/last-period tracking.
                        sigma19_ += D[string.Format("NSYKEI_T_20_5_{0}", order_)].C;                                 // Ⅱの税額「Ⅰ-5  （2）6.24％適用    ：⑦に100%等未入力」ｘ100/63

                        // Ⅰ-6	軽減税率8％適用分の①に100%等未入力+地方消費税＋税額
                        if (D[string.Format("NSYKEI_T_3_4_{0}", order_)].C != decimal.Zero)
                        {
                            if (unmatch_31 == false)
                            {
                                // 一度もマッチングしていない
                                fre_31 = nnotok_.C78;
                                maxorder_31 = order_;
                                maxfre_31 = D[string.Format("NSYKEI_T_3_1_{0}", order_)].I;
                                unmatch_31 = true;
                            }
                            maxorder_32 = order_;
                            maxfre_32 = D[string.Format("NSYKEI_T_3_2_{0}", order_)].I;
                        }
                        // The same clearing rule as for group 2, applied to the group 3 start and
                        // end pairs; groups 4 and 5 repeat it below.
                        if (maxorder_31 == maxorder_32 && maxfre_31 == maxfre_32)
                        {
                            maxorder_32 = 0;
                            maxfre_32 = 0;
                        }
                        sigma7_ += D[string.Format("NSYKEI_T_3_3_{0}", order_)].I;                                 // Ⅱの税額「Ⅰ-6  （3）軽減税率適用分 ：④課税資産の譲渡等の対価の額（税抜き）」
                        sigma8_ += D[string.Format("NSYKEI_T_3_4_{0}", order_)].C;                                 // Ⅱの税額「Ⅰ-6  （3）軽減税率適用分 ：①に100%等未入力」ｘ100/63
                        sigma9_ += D[string.Format("NSYKEI_T_3_5_{0}", order_)].C;                                 // Ⅱの税額「Ⅰ-6  （3）軽減税率適用分 ：③に100%等未入力」ｘ100/63

                        // Ⅰ-7	（4）軽減税率6.3％適用分の①に100%等未入力+地方消費税+税額
                        if (D[string.Format("NSYKEI_T_4_4_{0}", order_)].C != decimal.Zero)
                        {
                            if (unmatch_41 == false)
                            {
                                // 一度もマッチングしていない
                                fre_41 = nnotok_.C78;
                                maxorder_41 = order_;
                                maxfre_41 = D[string.Format("NSYKEI_T_4_1_{0}", order_)].I;
                                unmatch_41 = true;
                            }
                            maxorder_42 = order_;
                            maxfre_42 = D[string.Format("NSYKEI_T_4_2_{0}", order_)].I;
                        }
                        if (maxorder_41 == maxorder_42 && maxfre_41 == maxfre_42)
                        {
                            maxorder_42 = 0;
                            maxfre_42 = 0;
                        }
                        sigma10_ += D[string.Format("NSYKEI_T_4_3_{0}", order_)].I;                                // Ⅱの税額「Ⅰ-7  （4）軽減税率適用分 ：④課税資産の譲渡等の対価の額（税抜き）」
                        sigma11_ += D[string.Format("NSYKEI_T_4_4_{0}", order_)].C;                                // Ⅱの税額「Ⅰ-7  （4）軽減税率適用分 ：①に100%等未入力」ｘ100/63
                        sigma12_ += D[string.Format("NSYKEI_T_4_5_{0}", order_)].C;                                // Ⅱの税額「Ⅰ-7  （4）軽減税率適用分 ：③に100%等未入力」ｘ100/63

                        // Ⅰ-8	軽減税率6.24％適用分の①に100%等未入力+地方消費税＋税額（2017.4.1施行分）
                        if (D[string.Format("NSYKEI_T_5_4_{0}", order_)].C != decimal.Zero)
                        {
                            if (unmatch_51 == false)
                            {
                                // 一度もマッチングしていない
                                // ｲ
                                fre_51 = nnotok_.C78;                                             // (ｲ　課税期間の末日の年度)
                                maxorder_51 = order_;
                                maxfre_51 = D[string.Format("NSYKEI_T_5_1_{0}", order_)].I;
                                unmatch_51 = true;
                            }
                            maxorder_52 = order_;
                            maxfre_52 = D[string.Format("NSYKEI_T_5_2_{0}", order_)].I;
                        }
                        if (maxorder_51 == maxorder_52 && maxfre_51 == maxfre_52)
                        {
                            maxorder_52 = 0;
                            maxfre_52 = 0;
                        }
                        // These group 5 totals feed C66, C67 and C68. The return and bad-debt
                        // totals below draw on series 1, 2, 5 and 20 only.
                        sigma14_ += D[string.Format("NSYKEI_T_5_3_{0}", order_)].I;
                        sigma15_ += D[string.Format("NSYKEI_T_5_4_{0}", order_)].C;
                        sigma16_ += D[string.Format("NSYKEI_T_5_5_{0}", order_)].C;

                        // 返還等対価
                        sigma17_ += D[string.Format("NSYKEI_T_1_6_{0}", order_)].C +
                            D[string.Format("NSYKEI_T_2_6_{0}", order_)].C + 
                            D[string.Format("NSYKEI_T_5_6_{0}", order_)].C +
                            D[string.Format("NSYKEI_T_20_6_{0}", order_)].C;
                        // 貸倒れ
                        sigma18_ += D[string.Format("NSYKEI_T_1_7_{0}", order_)].C +
                            D[string.Format("NSYKEI_T_2_7_{0}", order_)].C +
                            D[string.Format("NSYKEI_T_5_7_{0}", order_)].C +
                            D[string.Format("NSYKEI_T_20_7_{0}", order_)].C;
                    }

                    // 同じ場合は0
                    if (maxorder_12 == maxfre_12 && maxorder_13 == maxfre_13)
                    {
                        // Group 1 clears only its end pair, and only once after the loop, when the
                        // overall earliest start equals the overall latest end, for example when a
                        // single period matched and its _1_8/_1_1 values equal its _1_9/_1_2
                        // values.
                        maxfre_12 = 0;
                        maxfre_13 = 0;
                    }

                    // 課税標準額等の内訳書 //

                    if (Utility.DataFieldInputCheck(nnotok_.A_C11)) { nnotok_.C11 = fre_12; }//(ｲ　課税期間の末日、期限年月日の年度)
                    // Each field is written only when Utility.DataFieldInputCheck accepts its A_
                    // flag. Otherwise the row keeps its stored value, and the totals further down
                    // read that stored value back.
                    if (Utility.DataFieldInputCheck(nnotok_.A_C12)) nnotok_.C12 = maxorder_12; // ﾛ　課税期間の初日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C13)) nnotok_.C13 = maxorder_13; // ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C14)) nnotok_.C14 = maxfre_12;// ﾛ　課税期間の末日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C15)) nnotok_.C15 = maxfre_13;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C16)) nnotok_.C16 = sigma1_;// ④課税標準額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C17)) nnotok_.C17 = sigma2_;// ⑤消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C18)) nnotok_.C18 = sigma3_;// ⑥地方消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C21)) nnotok_.C21 = fre_21;// (ｲ　課税期間の末日の年度)
                    if (Utility.DataFieldInputCheck(nnotok_.A_C22)) nnotok_.C22 = maxorder_21;// ﾛ　課税期間の初日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C23)) nnotok_.C23 = maxfre_21;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C24)) nnotok_.C24 = maxorder_22;// ﾛ　課税期間の末日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C25)) nnotok_.C25 = maxfre_22;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C26)) nnotok_.C26 = sigma4_;// ⑦特定課税仕入れに係る課税標準額等
                    if (Utility.DataFieldInputCheck(nnotok_.A_C27)) nnotok_.C27 = sigma5_;// ⑧消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C28)) nnotok_.C28 = sigma6_;// ⑨地方消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C37)) nnotok_.C37 = sigma13_;// ⑦に100%等未入力のある課税売上げに対する消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C38)) nnotok_.C38 = sigma19_;// ⑦に100%等未入力のない課税売上げに対する消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C41)) nnotok_.C41 = fre_31;// (ｲ　課税期間の末日の年度)
                    if (Utility.DataFieldInputCheck(nnotok_.A_C42)) nnotok_.C42 = maxorder_31;// ﾛ　課税期間の初日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C43)) nnotok_.C43 = maxfre_31;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C44)) nnotok_.C44 = maxorder_32;// ﾛ　課税期間の末日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C45)) nnotok_.C45 = maxfre_32;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C46)) nnotok_.C46 = sigma7_;// ⑩特定課税仕入れに係る課税標準額等
                    if (Utility.DataFieldInputCheck(nnotok_.A_C47)) nnotok_.C47 = sigma8_;// ⑪消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C48)) nnotok_.C48 = sigma9_;// ⑫地方消費税額
                    // C51 to C58 are gated by the A_C51 to A_C58 flags set from kazeisyubetu_ at
                    // the top of the loop.
                    if (Utility.DataFieldInputCheck(nnotok_.A_C51)) nnotok_.C51 = fre_41;// (ｲ　課税期間の末日の年度)
                    if (Utility.DataFieldInputCheck(nnotok_.A_C52)) nnotok_.C52 = maxorder_41;// ﾛ　課税期間の初日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C53)) nnotok_.C53 = maxfre_41;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C54)) nnotok_.C54 = maxorder_42;// ﾛ　課税期間の末日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C55)) nnotok_.C55 = maxfre_42;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C56)) nnotok_.C56 = sigma10_;// ⑬特定課税仕入れに係る課税標準額等
                    if (Utility.DataFieldInputCheck(nnotok_.A_C57)) nnotok_.C57 = sigma11_;// ⑭消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C58)) nnotok_.C58 = sigma12_;// ⑮地方消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C61)) nnotok_.C61 = fre_51;// (ｲ　課税期間の末日の年度)
                    if (Utility.DataFieldInputCheck(nnotok_.A_C62)) nnotok_.C62 = maxorder_51;// ﾛ　課税期間の初日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C63)) nnotok_.C63 = maxfre_51;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C64)) nnotok_.C64 = maxorder_52;// ﾛ　課税期間の末日、期限月日
                    if (Utility.DataFieldInputCheck(nnotok_.A_C65)) nnotok_.C65 = maxfre_52;// ﾊ
                    if (Utility.DataFieldInputCheck(nnotok_.A_C66)) nnotok_.C66 = sigma14_;// ⑰特定課税仕入れに係る課税標準額等
                    if (Utility.DataFieldInputCheck(nnotok_.A_C67)) nnotok_.C67 = sigma15_;// ⑱消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C68)) nnotok_.C68 = sigma16_;// ⑲地方消費税額
                    if (Utility.DataFieldInputCheck(nnotok_.A_C72)) nnotok_.C72 = sigma17_;// ㉑返還等対価に係る税額
                    // C91 has no flag check and always takes the summed bad-debt amount.
                    nnotok_.C91 = sigma18_;

                    // Reads the row's fields back rather than the local totals, so a field left
                    // unwritten above contributes its stored value. C37 is not part of this sum,
                    // while C38 is.
                    sigma_ = nnotok_.C18 + nnotok_.C28 + nnotok_.C38 + nnotok_.C48 + nnotok_.C58 + nnotok_.C68 + nnotok_.C72;
                    // When the check fails, C73 keeps its stored value, and the steps below use
                    // that value.
                    if (Utility.DataFieldInputCheck(nnotok_.A_C73))
                    {
                        // C73 becomes the smaller of -C91 and sigma_. With C91 = -300 and sigma_ =
                        // 1000 it is 300; with sigma_ = 200 it is 200.
                        if (nnotok_.C91 * -1 <= sigma_)
                        {
                            tmpsigma1_ = nnotok_.C91 * -1;
                        }
                        else
                        {
                            tmpsigma1_ = sigma_;
                        }
                        nnotok_.C73 = tmpsigma1_;
                    }

                    // Floored at 0: a sigma_ of 200 with C73 at 300 gives 0, not -100.
                    nnotok_.C74 = sigma_ - nnotok_.C73;
                    if (nnotok_.C74 < decimal.Zero)
                    {
                        nnotok_.C74 = decimal.Zero;
                    }
                    // C75 is not set in this method, so its stored value is added; the sum is also
                    // floored at 0.
                    nnotok_.C76 = nnotok_.C74 + nnotok_.C75;
                    if (nnotok_.C76 < decimal.Zero)
                    {
                        nnotok_.C76 = decimal.Zero;
                    }
                    // C86 keeps the sum before C73 is taken off.
                    nnotok_.C86 = sigma_;

                    // 差引不足税額計算(80-83)
                    tmpsigma2_ = decimal.Zero;
                    // Switches on the row's position i_, not on VIEWIDX; only the second row (i_ =
                    // 1) can involve CalculateNIPPAN.Kobetu5_1029_Total.
                    switch (i_)
                    {
                        case 1:

                            // With KKIHON_T_1_1_16 at 12, the second row subtracts the
                            // Kobetu5_1029_Total result from C91; for example, C91 at -400 and a
                            // total of 100 give -500.
                            if (D["KKIHON_T_1_1_16"].I == 12)
                            {
                                // A_C73 values 0 and 4 take C91, and 3 takes -C73. For any other
                                // value, tmpsigma2_ stays at the 0 it is reset to for each row.
                                if (nnotok_.A_C73 == 4 || nnotok_.A_C73 == 0)
                                {
                                    // C91 - 90 - 500
                                    tmpsigma2_ = nnotok_.C91 - CalculateNIPPAN.Kobetu5_1029_Total(D);
                                }
                                else if (nnotok_.A_C73 == 3)
                                {
                                    tmpsigma2_ = nnotok_.C73 * -1;
                                }
                            }
                            else
                            {
                                // Otherwise the second row follows the same rule as the other
                                // rows.
                                if (nnotok_.A_C73 == 4 || nnotok_.A_C73 == 0)
                                {
                                    tmpsigma2_ = nnotok_.C91;
                                }
                                else if (nnotok_.A_C73 == 3)
                                {
                                    tmpsigma2_ = nnotok_.C73 * -1;
                                }
                            }
                            break;
                        // For every row except the second, an A_C73 of 0 or 4 gives C91, 3 gives
                        // -C73, and any other value leaves 0.
                        default:
                            if (nnotok_.A_C73 == 4 || nnotok_.A_C73 == 0)
                            {
                                tmpsigma2_ = nnotok_.C91;
                            }
                            else if (nnotok_.A_C73 == 3)
                            {
                                tmpsigma2_ = nnotok_.C73 * -1;
                            }
                            break;
                    }
                    nnotok_.C87 = tmpsigma2_;

                    // 差引税額計算
                    nnotok_.C88 = nnotok_.C86 + nnotok_.C87;
                    // C88 = C86 + C87, and its sign chooses both the label written to C89 and the
                    // amount written to C90.
                    if (nnotok_.C88 >= decimal.Zero)
                    {
                        // C88が正の時
                        switch (i_)
                        {
                            case 0:
                                tmpstr_ = string.Empty;
                                break;
                            case 1:
                                if (D["KKIHON_T_1_1_16"].I != 12)
                                {
                                    tmpstr_ = string.Empty;
                                }
                                else
                                {
                                    if (CalculateNIPPAN.Kobetu5_1029_Total(D) != decimal.Zero)
                                    {
                                        tmpstr_ = "翌年還付金額";
                                    }
                                    else
                                    {
                                        tmpstr_ = string.Empty;
                                    }
                                }
                                break;
                            default:
                                tmpstr_ = string.Empty;
                                break;
                        }
                    }
                    else
                    {
                        // A negative C88 gives the first row "翌月還付金額". The second row gets
                        // "翌年還付金額" when KKIHON_T_1_1_16 is 12 and "翌月還付金額" otherwise. Later rows
                        // get an empty string.
                        switch (i_)
                        {
                            case 0:
                                tmpstr_ = "翌月還付金額";
                                break;
                            case 1:
                                tmpstr_ = D["KKIHON_T_1_1_16"].C != 12 ? "翌月還付金額" : "翌年還付金額";
                                break;
                            default:
                                tmpstr_ = string.Empty;
                                break;
                        }
                    }
                    nnotok_.C89 = tmpstr_;

                    // For a non-negative C88, C90 is 0 except on the second row when
                    // KKIHON_T_1_1_16 is 12 and Kobetu5_1029_Total is nonzero. There C90 is that
                    // total negated, so a total of 150 gives -150.
                    if (nnotok_.C88 >= decimal.Zero)
                    {
                        // C88が正の時
                        switch (i_)
                        {
                            case 0:
                                tmpsigma3_ = decimal.Zero;
                                break;
                            case 1:
                                if (D["KKIHON_T_1_1_16"].I != 12)
                                {
                                    tmpsigma3_ = decimal.Zero;
                                }
                                else
                                {
                                    if (CalculateNIPPAN.Kobetu5_1029_Total(D) != decimal.Zero)
                                    {
                                        tmpsigma3_ = CalculateNIPPAN.Kobetu5_1029_Total(D) * -1;
                                    }
                                    else
                                    {
                                        tmpsigma3_ = decimal.Zero;
                                    }
                                }
                                break;
                            default:
                                tmpsigma3_ = decimal.Zero;
                                break;
                        }
                    }
                    else
                    {
                        // A negative C88 gives C88 minus C74 for every row; with C88 at -500 and
                        // C74 at 200, C90 is -700.
                        tmpsigma3_ = nnotok_.C88 - nnotok_.C74;
                    }
                    nnotok_.C90 = tmpsigma3_;


                    //地方自治体ＮＯ
                    nnotok_.C99 = 5;
                    nnotok_.C101 = 5;
                    nnotok_.C103 = 5;

                    // Derived from the year fields written above. C69 is not written in this
                    // method, so C98 is derived from its stored value.
                    nnotok_.C93 = HoteiUtility.GengoNoNoufushoDenshi(nnotok_.C11);
                    nnotok_.C94 = HoteiUtility.GengoNoNoufushoDenshi(nnotok_.C21);
                    nnotok_.C95 = HoteiUtility.GengoNoNoufushoDenshi(nnotok_.C41);
                    nnotok_.C96 = HoteiUtility.GengoNoNoufushoDenshi(nnotok_.C51);
                    nnotok_.C97 = HoteiUtility.GengoNoNoufushoDenshi(nnotok_.C61);
                    nnotok_.C98 = HoteiUtility.GengoNoNoufushoDenshi(nnotok_.C69);

                    // Ends the edit begun at the top of this pass, so all of this row's changes
                    // are applied together.
                    nnotok_.EndEdit();
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
