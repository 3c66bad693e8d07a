/*
 * Resets the working state of the calculation to zero in two separate places. AllZeroCalculate
 * writes directly into the shared DataManager passed in. It sets 69 decimal entries to 0m and one
 * text entry to an empty string, in each of three blocks of identical shape whose keys differ only
 * in the leading digit (1x, 2x and 3x). Clear touches none of D. It zeroes this class's own
 * GHOTEI_T fields from group 2 to group 7 and empties seven lists. Neither method reads any value,
 * so either can be called repeatedly and the result is the same as calling it once.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    ///     事業専用資産を有する場合|計算式|欄の「1.」～「4.」の設定を，以下に示す。
    /// </summary>
    public partial class CalculateGHOTEI1 : ICalculate
    {
        /// <summary>
        ///     「1．生産高比例法，定額法又は定率法の別」には空文字を，その他には0.を設定します。
        /// </summary>
        /// <param name="D"></param>
        private void AllZeroCalculate(DataManager D)
        {
            // The first block starts with group 12, which holds nine entries indexed 1 to 9. Each
            // entry is set through C as a decimal zero. Together with the groups below, it forms
            // the 70 keys that the 2x and 3x blocks repeat exactly.
            D["GHOTEI_T_12_1_1"].C = 0m;
            D["GHOTEI_T_12_1_2"].C = 0m;
            D["GHOTEI_T_12_1_3"].C = 0m;
            D["GHOTEI_T_12_1_4"].C = 0m;
            D["GHOTEI_T_12_1_5"].C = 0m;
            D["GHOTEI_T_12_1_6"].C = 0m;
            D["GHOTEI_T_12_1_7"].C = 0m;
            D["GHOTEI_T_12_1_8"].C = 0m;
            D["GHOTEI_T_12_1_9"].C = 0m;

            // Group 13 has six entries, indexed 1 to 6, all set to zero through C.
            D["GHOTEI_T_13_1_1"].C = 0m;
            D["GHOTEI_T_13_1_2"].C = 0m;
            D["GHOTEI_T_13_1_3"].C = 0m;
            D["GHOTEI_T_13_1_4"].C = 0m;
            D["GHOTEI_T_13_1_5"].C = 0m;
            D["GHOTEI_T_13_1_6"].C = 0m;

            // Group 14 is a four-by-ten grid whose keys are 14_i_j, with i from 1 to 4 and j from
            // 1 to 10. It is written one j at a time, covering all four i values for each j, so 4
            // × 10 = 40 keys are reset. For example, 14_4_1 is followed by 14_1_2. The order of
            // the assignments has no effect on the result, because none of them reads another
            // value.
            D["GHOTEI_T_14_1_1"].C = 0m;
            D["GHOTEI_T_14_2_1"].C = 0m;
            D["GHOTEI_T_14_3_1"].C = 0m;
            D["GHOTEI_T_14_4_1"].C = 0m;
            D["GHOTEI_T_14_1_2"].C = 0m;
            D["GHOTEI_T_14_2_2"].C = 0m;
            D["GHOTEI_T_14_3_2"].C = 0m;
            D["GHOTEI_T_14_4_2"].C = 0m;
            D["GHOTEI_T_14_1_3"].C = 0m;
            D["GHOTEI_T_14_2_3"].C = 0m;
            D["GHOTEI_T_14_3_3"].C = 0m;
            D["GHOTEI_T_14_4_3"].C = 0m;
            D["GHOTEI_T_14_1_4"].C = 0m;
            D["GHOTEI_T_14_2_4"].C = 0m;
            D["GHOTEI_T_14_3_4"].C = 0m;
            D["GHOTEI_T_14_4_4"].C = 0m;
            D["GHOTEI_T_14_1_5"].C = 0m;
            D["GHOTEI_T_14_2_5"].C = 0m;
            D["GHOTEI_T_14_3_5"].C = 0m;
            D["GHOTEI_T_14_4_5"].C = 0m;
            D["GHOTEI_T_14_1_6"].C = 0m;
            D["GHOTEI_T_14_2_6"].C = 0m;
            D["GHOTEI_T_14_3_6"].C = 0m;
            D["GHOTEI_T_14_4_6"].C = 0m;
            D["GHOTEI_T_14_1_7"].C = 0m;
            D["GHOTEI_T_14_2_7"].C = 0m;
            D["GHOTEI_T_14_3_7"].C = 0m;
            D["GHOTEI_T_14_4_7"].C = 0m;
            D["GHOTEI_T_14_1_8"].C = 0m;
            D["GHOTEI_T_14_2_8"].C = 0m;
            D["GHOTEI_T_14_3_8"].C = 0m;
            D["GHOTEI_T_14_4_8"].C = 0m;
            D["GHOTEI_T_14_1_9"].C = 0m;
            D["GHOTEI_T_14_2_9"].C = 0m;
            D["GHOTEI_T_14_3_9"].C = 0m;
            D["GHOTEI_T_14_4_9"].C = 0m;
            D["GHOTEI_T_14_1_10"].C = 0m;
            D["GHOTEI_T_14_2_10"].C = 0m;
            D["GHOTEI_T_14_3_10"].C = 0m;
            D["GHOTEI_T_14_4_10"].C = 0m;

            // Groups 15, 16 and 17 each have four entries, indexed 1 to 4, giving twelve keys in
            // total.
            D["GHOTEI_T_15_1_1"].C = 0m;
            D["GHOTEI_T_15_1_2"].C = 0m;
            D["GHOTEI_T_15_1_3"].C = 0m;
            D["GHOTEI_T_15_1_4"].C = 0m;

            D["GHOTEI_T_16_1_1"].C = 0m;
            D["GHOTEI_T_16_1_2"].C = 0m;
            D["GHOTEI_T_16_1_3"].C = 0m;
            D["GHOTEI_T_16_1_4"].C = 0m;

            D["GHOTEI_T_17_1_1"].C = 0m;
            D["GHOTEI_T_17_1_2"].C = 0m;
            D["GHOTEI_T_17_1_3"].C = 0m;
            D["GHOTEI_T_17_1_4"].C = 0m;

            // Entry 11_1_8 is the only key in the block that is assigned through S instead of C,
            // so it holds text rather than a number. Entries 11_1_17 and 11_1_19 stay numeric.
            // Group 11 is cleared only at these three positions; any other 11_1_n entries keep
            // their current values.
            D["GHOTEI_T_11_1_8"].S = string.Empty; //空文字
            D["GHOTEI_T_11_1_17"].C = 0m;
            D["GHOTEI_T_11_1_19"].C = 0m;

            // The second block repeats the first block's layout with every group number raised by
            // ten. A key added to or removed from one block must be mirrored in the other two
            // blocks to keep all three the same shape.
            D["GHOTEI_T_22_1_1"].C = 0m;
            D["GHOTEI_T_22_1_2"].C = 0m;
            D["GHOTEI_T_22_1_3"].C = 0m;
            D["GHOTEI_T_22_1_4"].C = 0m;
            D["GHOTEI_T_22_1_5"].C = 0m;
            D["GHOTEI_T_22_1_6"].C = 0m;
            D["GHOTEI_T_22_1_7"].C = 0m;
            D["GHOTEI_T_22_1_8"].C = 0m;
            D["GHOTEI_T_22_1_9"].C = 0m;

            D["GHOTEI_T_23_1_1"].C = 0m;
            D["GHOTEI_T_23_1_2"].C = 0m;
            D["GHOTEI_T_23_1_3"].C = 0m;
            D["GHOTEI_T_23_1_4"].C = 0m;
            D["GHOTEI_T_23_1_5"].C = 0m;
            D["GHOTEI_T_23_1_6"].C = 0m;

            // Group 24 is the same four-by-ten grid as group 14, written in the same order: all
            // four i values for each j from 1 to 10, for 40 keys.
            D["GHOTEI_T_24_1_1"].C = 0m;
            D["GHOTEI_T_24_2_1"].C = 0m;
            D["GHOTEI_T_24_3_1"].C = 0m;
            D["GHOTEI_T_24_4_1"].C = 0m;
            D["GHOTEI_T_24_1_2"].C = 0m;
            D["GHOTEI_T_24_2_2"].C = 0m;
            D["GHOTEI_T_24_3_2"].C = 0m;
            D["GHOTEI_T_24_4_2"].C = 0m;
            D["GHOTEI_T_24_1_3"].C = 0m;
            D["GHOTEI_T_24_2_3"].C = 0m;
            D["GHOTEI_T_24_3_3"].C = 0m;
            D["GHOTEI_T_24_4_3"].C = 0m;
            D["GHOTEI_T_24_1_4"].C = 0m;
            D["GHOTEI_T_24_2_4"].C = 0m;
            D["GHOTEI_T_24_3_4"].C = 0m;
            D["GHOTEI_T_24_4_4"].C = 0m;
            D["GHOTEI_T_24_1_5"].C = 0m;
            D["GHOTEI_T_24_2_5"].C = 0m;
            D["GHOTEI_T_24_3_5"].C = 0m;
            D["GHOTEI_T_24_4_5"].C = 0m;
            D["GHOTEI_T_24_1_6"].C = 0m;
            D["GHOTEI_T_24_2_6"].C = 0m;
            D["GHOTEI_T_24_3_6"].C = 0m;
            D["GHOTEI_T_24_4_6"].C = 0m;
            D["GHOTEI_T_24_1_7"].C = 0m;
            D["GHOTEI_T_24_2_7"].C = 0m;
            D["GHOTEI_T_24_3_7"].C = 0m;
            D["GHOTEI_T_24_4_7"].C = 0m;
            D["GHOTEI_T_24_1_8"].C = 0m;
            D["GHOTEI_T_24_2_8"].C = 0m;
            D["GHOTEI_T_24_3_8"].C = 0m;
            D["GHOTEI_T_24_4_8"].C = 0m;
            D["GHOTEI_T_24_1_9"].C = 0m;
            D["GHOTEI_T_24_2_9"].C = 0m;
            D["GHOTEI_T_24_3_9"].C = 0m;
            D["GHOTEI_T_24_4_9"].C = 0m;
            D["GHOTEI_T_24_1_10"].C = 0m;
            D["GHOTEI_T_24_2_10"].C = 0m;
            D["GHOTEI_T_24_3_10"].C = 0m;
            D["GHOTEI_T_24_4_10"].C = 0m;

            // Groups 25, 26 and 27 each reset entries 1 to 4, matching groups 15 to 17 in the
            // first block.
            D["GHOTEI_T_25_1_1"].C = 0m;
            D["GHOTEI_T_25_1_2"].C = 0m;
            D["GHOTEI_T_25_1_3"].C = 0m;
            D["GHOTEI_T_25_1_4"].C = 0m;

            D["GHOTEI_T_26_1_1"].C = 0m;
            D["GHOTEI_T_26_1_2"].C = 0m;
            D["GHOTEI_T_26_1_3"].C = 0m;
            D["GHOTEI_T_26_1_4"].C = 0m;

            D["GHOTEI_T_27_1_1"].C = 0m;
            D["GHOTEI_T_27_1_2"].C = 0m;
            D["GHOTEI_T_27_1_3"].C = 0m;
            D["GHOTEI_T_27_1_4"].C = 0m;

            // As in the first block, entry 8 of group 21 is reset as text through S, while entries
            // 17 and 19 are numeric zeros.
            D["GHOTEI_T_21_1_8"].S = string.Empty; //空文字
            D["GHOTEI_T_21_1_17"].C = 0m;
            D["GHOTEI_T_21_1_19"].C = 0m;

            // The third block applies the same 70-key pattern with group numbers in the 30s,
            // starting with nine entries in group 32.
            D["GHOTEI_T_32_1_1"].C = 0m;
            D["GHOTEI_T_32_1_2"].C = 0m;
            D["GHOTEI_T_32_1_3"].C = 0m;
            D["GHOTEI_T_32_1_4"].C = 0m;
            D["GHOTEI_T_32_1_5"].C = 0m;
            D["GHOTEI_T_32_1_6"].C = 0m;
            D["GHOTEI_T_32_1_7"].C = 0m;
            D["GHOTEI_T_32_1_8"].C = 0m;
            D["GHOTEI_T_32_1_9"].C = 0m;

            D["GHOTEI_T_33_1_1"].C = 0m;
            D["GHOTEI_T_33_1_2"].C = 0m;
            D["GHOTEI_T_33_1_3"].C = 0m;
            D["GHOTEI_T_33_1_4"].C = 0m;
            D["GHOTEI_T_33_1_5"].C = 0m;
            D["GHOTEI_T_33_1_6"].C = 0m;

            // Group 34 is the third four-by-ten grid, again written j by j with i running from 1
            // to 4 inside each j.
            D["GHOTEI_T_34_1_1"].C = 0m;
            D["GHOTEI_T_34_2_1"].C = 0m;
            D["GHOTEI_T_34_3_1"].C = 0m;
            D["GHOTEI_T_34_4_1"].C = 0m;
            D["GHOTEI_T_34_1_2"].C = 0m;
            D["GHOTEI_T_34_2_2"].C = 0m;
            D["GHOTEI_T_34_3_2"].C = 0m;
            D["GHOTEI_T_34_4_2"].C = 0m;
            D["GHOTEI_T_34_1_3"].C = 0m;
            D["GHOTEI_T_34_2_3"].C = 0m;
            D["GHOTEI_T_34_3_3"].C = 0m;
            D["GHOTEI_T_34_4_3"].C = 0m;
            D["GHOTEI_T_34_1_4"].C = 0m;
            D["GHOTEI_T_34_2_4"].C = 0m;
            D["GHOTEI_T_34_3_4"].C = 0m;
            D["GHOTEI_T_34_4_4"].C = 0m;
            D["GHOTEI_T_34_1_5"].C = 0m;
            D["GHOTEI_T_34_2_5"].C = 0m;
            D["GHOTEI_T_34_3_5"].C = 0m;
            D["GHOTEI_T_34_4_5"].C = 0m;
            D["GHOTEI_T_34_1_6"].C = 0m;
            D["GHOTEI_T_34_2_6"].C = 0m;
            D["GHOTEI_T_34_3_6"].C = 0m;
            D["GHOTEI_T_34_4_6"].C = 0m;
            D["GHOTEI_T_34_1_7"].C = 0m;
            D["GHOTEI_T_34_2_7"].C = 0m;
            D["GHOTEI_T_34_3_7"].C = 0m;
            D["GHOTEI_T_34_4_7"].C = 0m;
            D["GHOTEI_T_34_1_8"].C = 0m;
            D["GHOTEI_T_34_2_8"].C = 0m;
            D["GHOTEI_T_34_3_8"].C = 0m;
            D["GHOTEI_T_34_4_8"].C = 0m;
            D["GHOTEI_T_34_1_9"].C = 0m;
            D["GHOTEI_T_34_2_9"].C = 0m;
            D["GHOTEI_T_34_3_9"].C = 0m;
            D["GHOTEI_T_34_4_9"].C = 0m;
            D["GHOTEI_T_34_1_10"].C = 0m;
            D["GHOTEI_T_34_2_10"].C = 0m;
            D["GHOTEI_T_34_3_10"].C = 0m;
            D["GHOTEI_T_34_4_10"].C = 0m;

            // Groups 35, 36 and 37 each reset four entries, completing the numeric part of the
            // third block.
            D["GHOTEI_T_35_1_1"].C = 0m;
            D["GHOTEI_T_35_1_2"].C = 0m;
            D["GHOTEI_T_35_1_3"].C = 0m;
            D["GHOTEI_T_35_1_4"].C = 0m;

            D["GHOTEI_T_36_1_1"].C = 0m;
            D["GHOTEI_T_36_1_2"].C = 0m;
            D["GHOTEI_T_36_1_3"].C = 0m;
            D["GHOTEI_T_36_1_4"].C = 0m;

            D["GHOTEI_T_37_1_1"].C = 0m;
            D["GHOTEI_T_37_1_2"].C = 0m;
            D["GHOTEI_T_37_1_3"].C = 0m;
            D["GHOTEI_T_37_1_4"].C = 0m;

            // This is the last text entry. Of all the keys this method touches, exactly three
            // (11_1_8, 21_1_8 and 31_1_8) are assigned through S; every other key gets 0m through
            // C.
            D["GHOTEI_T_31_1_8"].S = string.Empty; //空文字
            D["GHOTEI_T_31_1_17"].C = 0m;
            D["GHOTEI_T_31_1_19"].C = 0m;
        }

        /// <summary>
        /// Resets instance state instead of the DataManager, so values computed by one calculation
        /// do not carry over into the next one that uses the same object. The fields are set with
        /// the literal 0, and the lists are emptied through their own Clear method. Because nothing
        /// is read, the order of the statements has no effect.
        /// </summary>
        private void Clear()
        {
            // Group 2 has base fields 2_1_1 to 2_1_9. Some of them also have lettered variants:
            // index 1 has _A; indexes 2, 5 and 6 have _A and _B; indexes 3 and 4 have _A to _D;
            // indexes 7 to 9 have none. That makes 24 fields in total.
            GHOTEI_T_2_1_1 = 0;
            GHOTEI_T_2_1_1_A = 0;
            GHOTEI_T_2_1_2 = 0;
            GHOTEI_T_2_1_2_A = 0;
            GHOTEI_T_2_1_2_B = 0;
            GHOTEI_T_2_1_3 = 0;
            GHOTEI_T_2_1_3_A = 0;
            GHOTEI_T_2_1_3_B = 0;
            GHOTEI_T_2_1_3_C = 0;
            GHOTEI_T_2_1_3_D = 0;
            GHOTEI_T_2_1_4 = 0;
            GHOTEI_T_2_1_4_A = 0;
            GHOTEI_T_2_1_4_B = 0;
            GHOTEI_T_2_1_4_C = 0;
            GHOTEI_T_2_1_4_D = 0;
            GHOTEI_T_2_1_5 = 0;
            GHOTEI_T_2_1_5_A = 0;
            GHOTEI_T_2_1_5_B = 0;
            GHOTEI_T_2_1_6 = 0;
            GHOTEI_T_2_1_6_A = 0;
            GHOTEI_T_2_1_6_B = 0;
            GHOTEI_T_2_1_7 = 0;
            GHOTEI_T_2_1_8 = 0;
            GHOTEI_T_2_1_9 = 0;

            // Group 3 has base fields 3_1_1 to 3_1_6. Index 1 has _A and _B, indexes 2 and 3 have
            // only _A, and indexes 4 to 6 have none, for ten fields in all.
            GHOTEI_T_3_1_1 = 0;
            GHOTEI_T_3_1_1_A = 0;
            GHOTEI_T_3_1_1_B = 0;
            GHOTEI_T_3_1_2 = 0;
            GHOTEI_T_3_1_2_A = 0;
            GHOTEI_T_3_1_3 = 0;
            GHOTEI_T_3_1_3_A = 0;
            GHOTEI_T_3_1_4 = 0;
            GHOTEI_T_3_1_5 = 0;
            GHOTEI_T_3_1_6 = 0;

            // Group 4 has the same four-by-ten shape as the 14, 24 and 34 grids in the
            // DataManager. For columns 1 to 8, rows 1 and 2 carry an _A variant and rows 3 and 4
            // carry _A, _B and _C. Each column therefore has 4 base fields plus 1 + 1 + 3 + 3
            // variants, which is 12 fields. Over eight columns that gives 96 fields, and the eight
            // plain fields in columns 9 and 10 bring the total to 104.
            GHOTEI_T_4_1_1 = 0;
            GHOTEI_T_4_1_1_A = 0;
            GHOTEI_T_4_2_1 = 0;
            GHOTEI_T_4_2_1_A = 0;
            GHOTEI_T_4_3_1 = 0;
            GHOTEI_T_4_3_1_A = 0;
            GHOTEI_T_4_3_1_B = 0;
            GHOTEI_T_4_3_1_C = 0;
            GHOTEI_T_4_4_1 = 0;
            GHOTEI_T_4_4_1_A = 0;
            GHOTEI_T_4_4_1_B = 0;
            GHOTEI_T_4_4_1_C = 0;
            GHOTEI_T_4_1_2 = 0;
            GHOTEI_T_4_1_2_A = 0;
            GHOTEI_T_4_1_3 = 0;
            GHOTEI_T_4_1_3_A = 0;
            GHOTEI_T_4_1_4 = 0;
            GHOTEI_T_4_1_4_A = 0;
            GHOTEI_T_4_1_5 = 0;
            GHOTEI_T_4_1_5_A = 0;
            GHOTEI_T_4_1_6 = 0;
            GHOTEI_T_4_1_6_A = 0;
            GHOTEI_T_4_1_7 = 0;
            GHOTEI_T_4_1_7_A = 0;
            GHOTEI_T_4_1_8 = 0;
            GHOTEI_T_4_1_8_A = 0;
            GHOTEI_T_4_2_2 = 0;
            GHOTEI_T_4_2_2_A = 0;
            GHOTEI_T_4_2_3 = 0;
            GHOTEI_T_4_2_3_A = 0;
            GHOTEI_T_4_2_4 = 0;
            GHOTEI_T_4_2_4_A = 0;
            GHOTEI_T_4_2_5 = 0;
            GHOTEI_T_4_2_5_A = 0;
            GHOTEI_T_4_2_6 = 0;
            GHOTEI_T_4_2_6_A = 0;
            GHOTEI_T_4_2_7 = 0;
            GHOTEI_T_4_2_7_A = 0;
            GHOTEI_T_4_2_8 = 0;
            GHOTEI_T_4_2_8_A = 0;
            GHOTEI_T_4_3_2 = 0;
            GHOTEI_T_4_3_2_A = 0;
            GHOTEI_T_4_3_2_B = 0;
            GHOTEI_T_4_3_2_C = 0;
            GHOTEI_T_4_3_3 = 0;
            GHOTEI_T_4_3_3_A = 0;
            GHOTEI_T_4_3_3_B = 0;
            GHOTEI_T_4_3_3_C = 0;
            GHOTEI_T_4_3_4 = 0;
            GHOTEI_T_4_3_4_A = 0;
            GHOTEI_T_4_3_4_B = 0;
            GHOTEI_T_4_3_4_C = 0;
            GHOTEI_T_4_3_5 = 0;
            GHOTEI_T_4_3_5_A = 0;
            GHOTEI_T_4_3_5_B = 0;
            GHOTEI_T_4_3_5_C = 0;
            GHOTEI_T_4_3_6 = 0;
            GHOTEI_T_4_3_6_A = 0;
            GHOTEI_T_4_3_6_B = 0;
            GHOTEI_T_4_3_6_C = 0;
            GHOTEI_T_4_3_7 = 0;
            GHOTEI_T_4_3_7_A = 0;
            GHOTEI_T_4_3_7_B = 0;
            GHOTEI_T_4_3_7_C = 0;
            GHOTEI_T_4_3_8 = 0;
            GHOTEI_T_4_3_8_A = 0;
            GHOTEI_T_4_3_8_B = 0;
            GHOTEI_T_4_3_8_C = 0;
            GHOTEI_T_4_4_2 = 0;
            GHOTEI_T_4_4_2_A = 0;
            GHOTEI_T_4_4_2_B = 0;
            GHOTEI_T_4_4_2_C = 0;
            GHOTEI_T_4_4_3 = 0;
            GHOTEI_T_4_4_3_A = 0;
            GHOTEI_T_4_4_3_B = 0;
            GHOTEI_T_4_4_3_C = 0;
            GHOTEI_T_4_4_4 = 0;
            GHOTEI_T_4_4_4_A = 0;
            GHOTEI_T_4_4_4_B = 0;
            GHOTEI_T_4_4_4_C = 0;
            GHOTEI_T_4_4_5 = 0;
            GHOTEI_T_4_4_5_A = 0;
            GHOTEI_T_4_4_5_B = 0;
            GHOTEI_T_4_4_5_C = 0;
            GHOTEI_T_4_4_6 = 0;
            GHOTEI_T_4_4_6_A = 0;
            GHOTEI_T_4_4_6_B = 0;
            GHOTEI_T_4_4_6_C = 0;
            GHOTEI_T_4_4_7 = 0;
            GHOTEI_T_4_4_7_A = 0;
            GHOTEI_T_4_4_7_B = 0;
            GHOTEI_T_4_4_7_C = 0;
            GHOTEI_T_4_4_8 = 0;
            GHOTEI_T_4_4_8_A = 0;
            GHOTEI_T_4_4_8_B = 0;
            GHOTEI_T_4_4_8_C = 0;
            // Columns 9 and 10 have only base fields, with no lettered variants, so each of them
            // resets just four names.
            GHOTEI_T_4_1_9 = 0;
            GHOTEI_T_4_2_9 = 0;
            GHOTEI_T_4_3_9 = 0;
            GHOTEI_T_4_4_9 = 0;
            GHOTEI_T_4_1_10 = 0;
            GHOTEI_T_4_2_10 = 0;
            GHOTEI_T_4_3_10 = 0;
            GHOTEI_T_4_4_10 = 0;

            // Groups 5, 6 and 7 each have base fields indexed 1 to 4. Each group has an _A variant
            // only at index 2.
            GHOTEI_T_5_1_1 = 0;
            GHOTEI_T_5_1_2 = 0;
            GHOTEI_T_5_1_2_A = 0;
            GHOTEI_T_5_1_3 = 0;
            GHOTEI_T_5_1_4 = 0;

            GHOTEI_T_6_1_1 = 0;
            GHOTEI_T_6_1_2 = 0;
            GHOTEI_T_6_1_2_A = 0;
            GHOTEI_T_6_1_3 = 0;
            GHOTEI_T_6_1_4 = 0;

            GHOTEI_T_7_1_1 = 0;
            GHOTEI_T_7_1_2 = 0;
            GHOTEI_T_7_1_2_A = 0;
            GHOTEI_T_7_1_3 = 0;
            GHOTEI_T_7_1_4 = 0;
            // Group 7 also has two fields under 7_2_2 with the suffixes _A and _B; there is no
            // base 7_2_2 field among the fields reset here.
            GHOTEI_T_7_2_2_A = 0;
            GHOTEI_T_7_2_2_B = 0;

            // The lists are emptied in place rather than replaced with new instances. The fields
            // therefore keep pointing at the same list objects, and any other holder of those
            // references sees them empty too.
            siyory5_1_1List.Clear();
            siyory5_1_3List.Clear();

            yzriuk6_1_1List.Clear();
            yzriuk6_1_3List.Clear();

            // The three assenn7 lists are paired by index with the group 7 fields above. The 7_2_2
            // list matches the only group 7 fields that carry a second index of 2.
            assenn7_1_1List.Clear();
            assenn7_1_3List.Clear();
            assenn7_2_2List.Clear();
        }
    }
}
