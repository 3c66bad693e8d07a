/*
 * Builds the summary counts and amounts for one filter group and stores them in D under keys of
 * the form GHOTEI_T_ + DataCounterFlg_ + item number; with a flag of "A" the first key is
 * "GHOTEI_T_A2_1_1". Each section selects the rows of one table (KOBETU6, TAISYK1, HOUSYU1,
 * SIYORY1, YZRIUK1, ASSENN1) whose condition column equals the escaped JokenName_, loops over them
 * adding into class fields, then writes those fields to D. The fields rows, counter, sum and the
 * current-row fields are reused by every section. The section-7 totals and the lists used to count
 * distinct keys are shared across sections 5 to 7, so those sections must keep their order. Some D
 * entries are written and then read back later in the same call, which fixes the order of several
 * writes.
 */
#region Imports

using Hand.Fendevio.Lambda;
using System;
using System.Data;

#endregion Imports

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 算出クラス（業務用）
    /// </summary>
    public partial class CalculateGHOTEI1 : Lambda.ICalculate
    {
        /// <summary>
        /// 共通算出
        /// </summary>
        /// <param name="D">委員個別データ</param>
        /// <param name="DataCounterFlg_">データ集計用フラグ</param>
        /// <param name="JokenName_">条件項目</param>
        private void CommonCalculate(DataManager D, string DataCounterFlg_, string JokenName_)
        {
            // Exceptions from any section leave the method through the catch below unchanged, and
            // no value is written to D after the failing step.
            try
            {
                // Clear runs before any section; every total below is built with += on class
                // fields, so results depend on the state those fields are in when the loops start.
                this.Clear();

                // 抽出条件用に引用符をエスケープ
                string jokenFilter = (JokenName_ ?? "").Replace("'", "''");

                //------２－１　控除対象配偶者関連settingData処理------//

                // 配偶者控除対象者を抽出し、集計ブロックを作成
                this.rows = D.T.Tables["KOBETU6"].Select("C1050 = '" + jokenFilter + "'", "VIEWIDX");
                // Rows come back sorted by VIEWIDX; an empty match leaves counter at 0, the loop
                // body never runs, and every 2_1 item is recorded from the fields' starting
                // values.
                this.counter = this.rows.Length;
                // Each KOBETU6 row must have a parent row through R_KOBETU2_1 whose C401 holds a
                // byte, a KOBETU5 row with the same VIEWIDX, and a parent through R_KOBETU1_1 when
                // C1051 is 1; otherwise the casts or lookups in the loop throw.
                for (int colInt = 0; colInt < this.counter; colInt++)
                {
                    // データの取得
                    this.kobetu6Row = this.rows[colInt] as DB.KOBETU6Row;
                    // 配偶者区分（交際１.中国３）を取得
                    byte s6_c401 = (byte)this.kobetu6Row.GetParentRow("R_KOBETU2_1")["C401"];

                    // 該当控除対象者が交際１の場合（配偶者以外含む）
                    if (s6_c401 != 3)
                    {
                        // 国民健保分が存在する場合は人数カウント
                        if (this.kobetu6Row.C1066 != 0)
                        {
                            // Counts rows, not amounts: two rows with C1066 of 500 and 0 add 1
                            // here.
                            this.GHOTEI_T_2_1_1 += 1;
                        }
                        // 国民健保分かつ介護保険分がゼロの場合
                        if (kobetu6Row.C1066 != decimal.Zero && kobetu6Row.C1070 == decimal.Zero)
                        {
                            // A row with C1066 of 500 and C1070 of 0 is counted both here and at
                            // 2_1_1; a row with C1070 of 20 is counted only at 2_1_1.
                            this.GHOTEI_T_2_1_2 += 1;
                        }
                    }
                    // 配偶者区分が中国の場合（タッチ対象外）
                    else if (s6_c401 == 3)
                    {
                        // Rows with C401 equal to 3 add their amounts here instead of being
                        // counted in 2_1_1 and 2_1_2.
                        this.GHOTEI_T_2_1_5 += this.kobetu6Row.C1066;
                        this.GHOTEI_T_2_1_6 += this.kobetu6Row.C1070;
                    }

                    // タッチフラグ取得
                    byte s5_c1051 = (byte)D.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}", this.kobetu6Row.VIEWIDX))[0]["C1051"];

                    //「控除対象配偶者に対して控除対象扶養親族適用あり」かつ「双方とも控除対象者」の場合（中国のみ対象外）
                    //※介護対象額を「配偶者1／配偶者2」と「控除対象扶養親族」の控除を控除する。
                    if (s5_c1051 == 1)
                    {
                        // When C1051 is 1, the parent's C326 and C327 are subtracted per row
                        // whatever C401 is, so a row can add a negative amount: C1066 of 100 with
                        // C326 of 150 adds -50. The running total is not clamped until it is
                        // recorded.
                        this.GHOTEI_T_2_1_3 +=
                            this.kobetu6Row.C1066 - (decimal)this.kobetu6Row.GetParentRow("R_KOBETU1_1")["C326"];
                        this.GHOTEI_T_2_1_4 +=
                            this.kobetu6Row.C1070 - (decimal)this.kobetu6Row.GetParentRow("R_KOBETU1_1")["C327"];
                    }
                    //「控除対象配偶者に対して控除対象扶養親族適用なし」かつ該当控除対象者が交際１の場合（中国のみ対象外）
                    else if (s5_c1051 == 0 && s6_c401 != 3)
                    {
                        // C1051 values other than 0 and 1 add nothing to 2_1_3 and 2_1_4, and a
                        // C401 of 3 with C1051 of 0 also adds nothing here.
                        this.GHOTEI_T_2_1_3 += this.kobetu6Row.C1066;
                        this.GHOTEI_T_2_1_4 += this.kobetu6Row.C1070;
                    }
                    // 特例分かつ国民健保分存在する場合
                    if (this.kobetu6Row.C1062 == 0 && kobetu6Row.C1066 != decimal.Zero)
                    {
                        // C1062 equal to 0 selects the rows for items 7 to 9; item 7 also needs a
                        // nonzero C1066.
                        this.GHOTEI_T_2_1_7 += 1;
                    }
                    // 国民健保分（配偶者含む）、介護保険分（配偶者含む）を集計
                    if (this.kobetu6Row.C1062 == 0)
                    {
                        // Items 8 and 9 add amounts for every row with C1062 of 0, including rows
                        // whose amounts are zero or negative.
                        this.GHOTEI_T_2_1_8 += this.kobetu6Row.C1066;
                    }
                    if (this.kobetu6Row.C1062 == 0)
                    {
                        // Kept as a separate test from item 8 but with the same condition, so both
                        // totals cover the same set of rows.
                        this.GHOTEI_T_2_1_9 += this.kobetu6Row.C1070;
                    }
                }
                // データ記録
                D[string.Format("GHOTEI_T_{0}2_1_1", DataCounterFlg_)].C = this.GHOTEI_T_2_1_1;
                // Items 2_1_5 and 2_1_6 must be written before 2_1_3 and 2_1_4, because those two
                // read them back from D.
                D[string.Format("GHOTEI_T_{0}2_1_2", DataCounterFlg_)].C = this.GHOTEI_T_2_1_2;
                D[string.Format("GHOTEI_T_{0}2_1_5", DataCounterFlg_)].C = this.GHOTEI_T_2_1_5;
                D[string.Format("GHOTEI_T_{0}2_1_6", DataCounterFlg_)].C = this.GHOTEI_T_2_1_6;
                // Item 3 is the accumulated 2_1_3 plus the 2_1_5 entry, passed through
                // Utility.NegativeToZero; with an accumulated -50 and 2_1_5 of 30 the input is
                // -20.
                D[string.Format("GHOTEI_T_{0}2_1_3", DataCounterFlg_)].C =
                    Utility.NegativeToZero(this.GHOTEI_T_2_1_3 + D[string.Format("GHOTEI_T_{0}2_1_5", DataCounterFlg_)].C);
                // Same rule as item 3, pairing the accumulated 2_1_4 with the 2_1_6 entry.
                D[string.Format("GHOTEI_T_{0}2_1_4", DataCounterFlg_)].C =
                    Utility.NegativeToZero(this.GHOTEI_T_2_1_4 + D[string.Format("GHOTEI_T_{0}2_1_6", DataCounterFlg_)].C);
                D[string.Format("GHOTEI_T_{0}2_1_7", DataCounterFlg_)].C = this.GHOTEI_T_2_1_7;
                D[string.Format("GHOTEI_T_{0}2_1_8", DataCounterFlg_)].C = this.GHOTEI_T_2_1_8;
                D[string.Format("GHOTEI_T_{0}2_1_9", DataCounterFlg_)].C = this.GHOTEI_T_2_1_9;

                //------３　地代等settingData処理------//

                // 集計条件をもとに地代年間見積表を作成
                this.rows = D.T.Tables["TAISYK1"].Select("C23 = '" + jokenFilter + "'", "VIEWIDX");
                // TAISYK1 rows are matched on C23 with the same escaped filter and sorted by
                // VIEWIDX.
                this.counter = this.rows.Length;

                // sum and sum2 are overwritten for each row, so they hold only the current row's
                // three slots.
                for (int colInt = 0; colInt < this.counter; colInt++)
                {
                    // データの取得
                    this.taisykRow = this.rows[colInt] as DB.TAISYK1Row;
                    // 合計値を集計（取得値・地代等計算対象収入金額）
                    this.sum = this.taisykRow.C31
                        + this.taisykRow.C41
                        + this.taisykRow.C51;
                    // For example, slots of 100, 0 and 50 in C3x give a sum of 150. The C3x2
                    // slots are summed independently, so sum2 can be nonzero while sum
                    // is 0.
                    this.sum2 = this.taisykRow.C32
                        + this.taisykRow.C42
                        + this.taisykRow.C52;
                    // (1)収入金額がある者
                    this.GHOTEI_T_3_1_1 += this.sum != 0 ? 1 : 0;
                    // (2)の取得値
                    this.GHOTEI_T_3_1_2 += this.sum;
                    // (2)の地代等計算対象収入額
                    this.GHOTEI_T_3_1_3 += this.sum2;
                    // (3)インターネット公示分以外で、月未満端数のみの者
                    this.GHOTEI_T_3_1_4 += (this.taisykRow.C20 == 0 && this.sum != 0) ? 1 : 0;
                    // (5)インターネット公示分以外の取得価格
                    this.GHOTEI_T_3_1_5 += (this.taisykRow.C20 == 0) ? this.sum : 0;
                    // (6)インターネット公示分以外の地代等計算対象収入額
                    this.GHOTEI_T_3_1_6 += (this.taisykRow.C20 == 0) ? this.sum2 : 0;
                }
                // データ記録
                D[string.Format("GHOTEI_T_{0}3_1_1", DataCounterFlg_)].C = this.GHOTEI_T_3_1_1;
                // The six 3_1 items are written straight from the fields, with no clamping.
                D[string.Format("GHOTEI_T_{0}3_1_2", DataCounterFlg_)].C = this.GHOTEI_T_3_1_2;
                D[string.Format("GHOTEI_T_{0}3_1_3", DataCounterFlg_)].C = this.GHOTEI_T_3_1_3;
                D[string.Format("GHOTEI_T_{0}3_1_4", DataCounterFlg_)].C = this.GHOTEI_T_3_1_4;
                D[string.Format("GHOTEI_T_{0}3_1_5", DataCounterFlg_)].C = this.GHOTEI_T_3_1_5;
                D[string.Format("GHOTEI_T_{0}3_1_6", DataCounterFlg_)].C = this.GHOTEI_T_3_1_6;

                //------４　報酬等関連settingData処理------//

                // 集計条件をもとに報酬料金見積表を作成
                this.rows = D.T.Tables["HOUSYU1"].Select("C107 = '" + jokenFilter + "'");
                // No sort order is given here, unlike the other selects; the results are plain
                // sums and counts, so row order does not change them.
                this.counter = this.rows.Length;
                // s4 is rebuilt for each row, so each of the eight types can add at most 1 per row
                // to the 4_1 or 4_2 counts, even when several of the row's six slots carry the
                // same type.
                for (int colInt = 0; colInt < this.counter; colInt++)
                {
                    // 判定用配列（業務種別の配列）
                    bool[] s4 = new bool[8] { false, false, false, false, false, false, false, false };
                    // データの取得
                    this.housyuRow = this.rows[colInt] as DB.HOUSYU1Row;
                    // 該当行の報酬等の種別分だけ仕様通りに各種算出した上で、判定用配列で内訳ごとの条件を判定する。
                    for (int colInt2 = 1; colInt2 < 7; colInt2++)
                    {
                        // colInt2 runs 1 to 6 and builds the column names C111, C121 to C161 for
                        // the type text and C1n5 and C1n7 for the two amounts of slot n. The text
                        // must equal a case label exactly, including the full-width digit and the
                        // spacing, or the slot adds nothing; an empty or unknown text matches no
                        // case.
                        switch (this.housyuRow[string.Format("C1{0}1", colInt2)].ToString())
                        {
                            case "１ 原稿料・作曲料等":
                                // The flag needs a nonzero C1n5, but C1n7 is added to 4_4_1 even
                                // when C1n5 is 0. Two matching slots with C1n5 of 300 and 200 add
                                // 500 to 4_3_1 and raise s4[0] once.
                                if ((decimal)this.housyuRow[string.Format("C1{0}5", colInt2)] != 0) s4[0] = true;
                                this.GHOTEI_T_4_3_1 += (decimal)this.housyuRow[string.Format("C1{0}5", colInt2)];
                                this.GHOTEI_T_4_4_1 += (decimal)this.housyuRow[string.Format("C1{0}7", colInt2)];
                                break;
                            case "２ 弁護士・税理士等":
                                if ((decimal)this.housyuRow[string.Format("C1{0}5", colInt2)] != 0) s4[1] = true;
                                this.GHOTEI_T_4_3_2 += (decimal)this.housyuRow[string.Format("C1{0}5", colInt2)];
                                this.GHOTEI_T_4_4_2 += (decimal)this.housyuRow[string.Format("C1{0}7", colInt2)];
                                break;
                            case "３ 社会保険診療報酬":
                                if ((decimal)this.housyuRow[string.Format("C1{0}5", colInt2)] != 0) s4[2] = true;
                                this.GHOTEI_T_4_3_3 += (decimal)this.housyuRow[string.Format("C1{0}5", colInt2)];
                                this.GHOTEI_T_4_4_3 += (decimal)this.housyuRow[string.Format("C1{0}7", colInt2)];
                                break;
                            case "４ 野球選手・外交員等":
                                if ((decimal)this.housyuRow[string.Format("C1{0}5", colInt2)] != 0) s4[3] = true;
                                this.GHOTEI_T_4_3_4 += (decimal)this.housyuRow[string.Format("C1{0}5", colInt2)];
                                this.GHOTEI_T_4_4_4 += (decimal)this.housyuRow[string.Format("C1{0}7", colInt2)];
                                break;
                            case "５ 芸能等の出演等":
                                if ((decimal)this.housyuRow[string.Format("C1{0}5", colInt2)] != 0) s4[4] = true;
                                this.GHOTEI_T_4_3_5 += (decimal)this.housyuRow[string.Format("C1{0}5", colInt2)];
                                this.GHOTEI_T_4_4_5 += (decimal)this.housyuRow[string.Format("C1{0}7", colInt2)];
                                break;
                            case "６ ホステス等":
                                if ((decimal)this.housyuRow[string.Format("C1{0}5", colInt2)] != 0) s4[5] = true;
                                this.GHOTEI_T_4_3_6 += (decimal)this.housyuRow[string.Format("C1{0}5", colInt2)];
                                this.GHOTEI_T_4_4_6 += (decimal)this.housyuRow[string.Format("C1{0}7", colInt2)];
                                break;
                            case "７ 契約金":
                                if ((decimal)this.housyuRow[string.Format("C1{0}5", colInt2)] != 0) s4[6] = true;
                                this.GHOTEI_T_4_3_7 += (decimal)this.housyuRow[string.Format("C1{0}5", colInt2)];
                                this.GHOTEI_T_4_4_7 += (decimal)this.housyuRow[string.Format("C1{0}7", colInt2)];
                                break;
                            case "８ 賞金":
                                if ((decimal)this.housyuRow[string.Format("C1{0}5", colInt2)] != 0) s4[7] = true;
                                this.GHOTEI_T_4_3_8 += (decimal)this.housyuRow[string.Format("C1{0}5", colInt2)];
                                this.GHOTEI_T_4_4_8 += (decimal)this.housyuRow[string.Format("C1{0}7", colInt2)];
                                break;
                        }
                    }

                    // (1)、(5)、(7) 非公示分でそれぞれ報酬1~8を判定
                    if (this.housyuRow.C104 == 0)
                    {
                        if (s4[0]) this.GHOTEI_T_4_1_1 += 1;
                        if (s4[1]) this.GHOTEI_T_4_1_2 += 1;
                        if (s4[2]) this.GHOTEI_T_4_1_3 += 1;
                        if (s4[3]) this.GHOTEI_T_4_1_4 += 1;
                        if (s4[4]) this.GHOTEI_T_4_1_5 += 1;
                        if (s4[5]) this.GHOTEI_T_4_1_6 += 1;
                        if (s4[6]) this.GHOTEI_T_4_1_7 += 1;
                        if (s4[7]) this.GHOTEI_T_4_1_8 += 1;
                    }
                    // (1)以外のそれぞれ公示分で報酬1~8を判定 
                    else
                    {
                        if (s4[0]) this.GHOTEI_T_4_2_1 += 1;
                        if (s4[1]) this.GHOTEI_T_4_2_2 += 1;
                        if (s4[2]) this.GHOTEI_T_4_2_3 += 1;
                        if (s4[3]) this.GHOTEI_T_4_2_4 += 1;
                        if (s4[4]) this.GHOTEI_T_4_2_5 += 1;
                        if (s4[5]) this.GHOTEI_T_4_2_6 += 1;
                        if (s4[6]) this.GHOTEI_T_4_2_7 += 1;
                        if (s4[7]) this.GHOTEI_T_4_2_8 += 1;
                    }

                    // (10)2ページ目対象のとき
                    if (this.housyuRow.C103 == 0)
                    {
                        // 金額有無判定
                        var isExist1 = this.housyuRow.C111 != "" && this.housyuRow.C115 != 0;
                        // A slot counts toward item 10 when its type text is non-empty and its
                        // C1n5 amount is nonzero; unlike the switch, the text need not match one
                        // of the eight labels.
                        var isExist2 = this.housyuRow.C121 != "" && this.housyuRow.C125 != 0;
                        var isExist3 = this.housyuRow.C131 != "" && this.housyuRow.C135 != 0;
                        var isExist4 = this.housyuRow.C141 != "" && this.housyuRow.C145 != 0;
                        var isExist5 = this.housyuRow.C151 != "" && this.housyuRow.C155 != 0;
                        var isExist6 = this.housyuRow.C161 != "" && this.housyuRow.C165 != 0;

                        // (10)-(1) 非公示分の場合
                        if (this.housyuRow.C104 == 0) // 非公示
                        {
                            // (10) 報酬1~8の中で、判定値がひとつでも立っていたら+1する。
                            for (int colInt2 = 0; colInt2 < s4.Length; colInt2++)
                            {
                                // The loop stops at the first raised flag, so a row adds at most 1
                                // to 4_1_10 however many types it has.
                                if (s4[colInt2])
                                {
                                    this.GHOTEI_T_4_1_10 += 1;
                                    break;

                                }
                            }
                            //金額が収入金額6枠の判定フラグの1つでも立っていたらは報酬額を加算
                            this.GHOTEI_T_4_3_10
                                += (isExist1 ? this.housyuRow.C115 : 0)
                                + (isExist2 ? this.housyuRow.C125 : 0)
                                + (isExist3 ? this.housyuRow.C135 : 0)
                                + (isExist4 ? this.housyuRow.C145 : 0)
                                + (isExist5 ? this.housyuRow.C155 : 0)
                                + (isExist6 ? this.housyuRow.C165 : 0);
                            //金額が概算所得金額6枠の判定フラグの1つでも立っていたらは報酬額を加算
                            this.GHOTEI_T_4_4_10
                                += (isExist1 ? this.housyuRow.C117 : 0)
                                + (isExist2 ? this.housyuRow.C127 : 0)
                                + (isExist3 ? this.housyuRow.C137 : 0)
                                + (isExist4 ? this.housyuRow.C147 : 0)
                                + (isExist5 ? this.housyuRow.C157 : 0)
                                + (isExist6 ? this.housyuRow.C167 : 0);
                        }
                        else
                        {
                            // Both branches add the same slot amounts to 4_3_10 and 4_4_10; C104
                            // only decides whether the row is counted in 4_1_10 or 4_2_10. The
                            // C1n7 amount is taken when the slot's C1n5 is nonzero, so a slot with
                            // only a C1n7 amount adds nothing to 4_4_10.
                            for (int colInt2 = 0; colInt2 < s4.Length; colInt2++)
                            {
                                if (s4[colInt2])
                                {
                                    this.GHOTEI_T_4_2_10 += 1;
                                    break;
                                }
                            }
                            //金額が収入金額6枠の判定フラグの1つでも立っていたらは報酬額を加算
                            this.GHOTEI_T_4_3_10
                                += (isExist1 ? this.housyuRow.C115 : 0)
                                + (isExist2 ? this.housyuRow.C125 : 0)
                                + (isExist3 ? this.housyuRow.C135 : 0)
                                + (isExist4 ? this.housyuRow.C145 : 0)
                                + (isExist5 ? this.housyuRow.C155 : 0)
                                + (isExist6 ? this.housyuRow.C165 : 0);
                            //金額が概算所得金額6枠の判定フラグの1つでも立っていたらは報酬額を加算
                            this.GHOTEI_T_4_4_10
                                += (isExist1 ? this.housyuRow.C117 : 0)
                                + (isExist2 ? this.housyuRow.C127 : 0)
                                + (isExist3 ? this.housyuRow.C137 : 0)
                                + (isExist4 ? this.housyuRow.C147 : 0)
                                + (isExist5 ? this.housyuRow.C157 : 0)
                                + (isExist6 ? this.housyuRow.C167 : 0);
                        }

                    }
                }
                // データ記録
                D[string.Format("GHOTEI_T_{0}4_1_1", DataCounterFlg_)].C = this.GHOTEI_T_4_1_1;
                // All 32 per-type items, types 1 to 8 for each of 4_1 to 4_4, must be written
                // before the loop below, which reads them back from D to form item 9.
                D[string.Format("GHOTEI_T_{0}4_2_1", DataCounterFlg_)].C = this.GHOTEI_T_4_2_1;
                D[string.Format("GHOTEI_T_{0}4_3_1", DataCounterFlg_)].C = this.GHOTEI_T_4_3_1;
                D[string.Format("GHOTEI_T_{0}4_4_1", DataCounterFlg_)].C = this.GHOTEI_T_4_4_1;
                D[string.Format("GHOTEI_T_{0}4_1_2", DataCounterFlg_)].C = this.GHOTEI_T_4_1_2;
                D[string.Format("GHOTEI_T_{0}4_2_2", DataCounterFlg_)].C = this.GHOTEI_T_4_2_2;
                D[string.Format("GHOTEI_T_{0}4_3_2", DataCounterFlg_)].C = this.GHOTEI_T_4_3_2;
                D[string.Format("GHOTEI_T_{0}4_4_2", DataCounterFlg_)].C = this.GHOTEI_T_4_4_2;
                D[string.Format("GHOTEI_T_{0}4_1_3", DataCounterFlg_)].C = this.GHOTEI_T_4_1_3;
                D[string.Format("GHOTEI_T_{0}4_2_3", DataCounterFlg_)].C = this.GHOTEI_T_4_2_3;
                D[string.Format("GHOTEI_T_{0}4_3_3", DataCounterFlg_)].C = this.GHOTEI_T_4_3_3;
                D[string.Format("GHOTEI_T_{0}4_4_3", DataCounterFlg_)].C = this.GHOTEI_T_4_4_3;
                D[string.Format("GHOTEI_T_{0}4_1_4", DataCounterFlg_)].C = this.GHOTEI_T_4_1_4;
                D[string.Format("GHOTEI_T_{0}4_2_4", DataCounterFlg_)].C = this.GHOTEI_T_4_2_4;
                D[string.Format("GHOTEI_T_{0}4_3_4", DataCounterFlg_)].C = this.GHOTEI_T_4_3_4;
                D[string.Format("GHOTEI_T_{0}4_4_4", DataCounterFlg_)].C = this.GHOTEI_T_4_4_4;
                D[string.Format("GHOTEI_T_{0}4_1_5", DataCounterFlg_)].C = this.GHOTEI_T_4_1_5;
                D[string.Format("GHOTEI_T_{0}4_2_5", DataCounterFlg_)].C = this.GHOTEI_T_4_2_5;
                D[string.Format("GHOTEI_T_{0}4_3_5", DataCounterFlg_)].C = this.GHOTEI_T_4_3_5;
                D[string.Format("GHOTEI_T_{0}4_4_5", DataCounterFlg_)].C = this.GHOTEI_T_4_4_5;
                D[string.Format("GHOTEI_T_{0}4_1_6", DataCounterFlg_)].C = this.GHOTEI_T_4_1_6;
                D[string.Format("GHOTEI_T_{0}4_2_6", DataCounterFlg_)].C = this.GHOTEI_T_4_2_6;
                D[string.Format("GHOTEI_T_{0}4_3_6", DataCounterFlg_)].C = this.GHOTEI_T_4_3_6;
                D[string.Format("GHOTEI_T_{0}4_4_6", DataCounterFlg_)].C = this.GHOTEI_T_4_4_6;
                D[string.Format("GHOTEI_T_{0}4_1_7", DataCounterFlg_)].C = this.GHOTEI_T_4_1_7;
                D[string.Format("GHOTEI_T_{0}4_2_7", DataCounterFlg_)].C = this.GHOTEI_T_4_2_7;
                D[string.Format("GHOTEI_T_{0}4_3_7", DataCounterFlg_)].C = this.GHOTEI_T_4_3_7;
                D[string.Format("GHOTEI_T_{0}4_4_7", DataCounterFlg_)].C = this.GHOTEI_T_4_4_7;
                D[string.Format("GHOTEI_T_{0}4_1_8", DataCounterFlg_)].C = this.GHOTEI_T_4_1_8;
                D[string.Format("GHOTEI_T_{0}4_2_8", DataCounterFlg_)].C = this.GHOTEI_T_4_2_8;
                D[string.Format("GHOTEI_T_{0}4_3_8", DataCounterFlg_)].C = this.GHOTEI_T_4_3_8;
                D[string.Format("GHOTEI_T_{0}4_4_8", DataCounterFlg_)].C = this.GHOTEI_T_4_4_8;
                // (9)報酬等の種別 合計数を集計(1～8行目を集計）
                for (int i = 1; i < 9; i++)
                {
                    // Each key is built by appending i to the formatted prefix, e.g. i of 3 gives
                    // "GHOTEI_T_" + flag + "4_1_3"; i runs 1 to 8, so item 10 is never part of
                    // item 9.
                    this.GHOTEI_T_4_1_9 += D[string.Format("GHOTEI_T_{0}4_1_", DataCounterFlg_) + i.ToString()].C;
                    this.GHOTEI_T_4_2_9 += D[string.Format("GHOTEI_T_{0}4_2_", DataCounterFlg_) + i.ToString()].C;
                    this.GHOTEI_T_4_3_9 += D[string.Format("GHOTEI_T_{0}4_3_", DataCounterFlg_) + i.ToString()].C;
                    this.GHOTEI_T_4_4_9 += D[string.Format("GHOTEI_T_{0}4_4_", DataCounterFlg_) + i.ToString()].C;
                }
                // Item 9 is written only after all eight types have been added, so its value is
                // the sum of the eight entries read above.
                D[string.Format("GHOTEI_T_{0}4_1_9", DataCounterFlg_)].C = this.GHOTEI_T_4_1_9;
                D[string.Format("GHOTEI_T_{0}4_2_9", DataCounterFlg_)].C = this.GHOTEI_T_4_2_9;
                D[string.Format("GHOTEI_T_{0}4_3_9", DataCounterFlg_)].C = this.GHOTEI_T_4_3_9;
                D[string.Format("GHOTEI_T_{0}4_4_9", DataCounterFlg_)].C = this.GHOTEI_T_4_4_9;
                // (10)報酬等の種別 加算後の行数数の記録
                D[string.Format("GHOTEI_T_{0}4_1_10", DataCounterFlg_)].C = this.GHOTEI_T_4_1_10;
                // Item 10 is recorded from its own fields and is independent of item 9; a row with
                // several types adds 1 to item 10 but one per type to item 9.
                D[string.Format("GHOTEI_T_{0}4_2_10", DataCounterFlg_)].C = this.GHOTEI_T_4_2_10;
                D[string.Format("GHOTEI_T_{0}4_3_10", DataCounterFlg_)].C = this.GHOTEI_T_4_3_10;
                D[string.Format("GHOTEI_T_{0}4_4_10", DataCounterFlg_)].C = this.GHOTEI_T_4_4_10;


                //------５　使用料等関連settingData(対象：差引なし時、貸付金利息処理)------//

                // 集計条件をもとに使用料等見積表を作成
                this.rows = D.T.Tables["SIYORY1"].Select("C19 = '" + jokenFilter + "'", "VIEWIDX");
                // SIYORY1 rows are matched on C19 and sorted by VIEWIDX; sum holds the five income
                // slots of the current row.
                this.counter = this.rows.Length;
                for (int colInt = 0; colInt < this.counter; colInt++)
                {
                    // データの取得
                    this.siyoryRow = this.rows[colInt] as DB.SIYORY1Row;
                    // 収入金額合計
                    this.sum = this.siyoryRow.C25
                        + this.siyoryRow.C35
                        + this.siyoryRow.C45
                        + this.siyoryRow.C55
                        + this.siyoryRow.C65;
                    // 収入金額がある場合のみ
                    if (this.sum != 0)
                    {
                        // C1 values already seen are kept in siyory5_1_1List, so several rows with
                        // the same C1 and nonzero income count once in 5_1_1 while all their
                        // income is added to 5_1_2. Three such rows with 100 each give a count of
                        // 1 and a total of 300.
                        if (!this.siyory5_1_1List.Contains(this.siyoryRow.C1))
                        {
                            this.GHOTEI_T_5_1_1++;
                            this.siyory5_1_1List.Add(this.siyoryRow.C1);
                        }
                        this.GHOTEI_T_5_1_2 += this.sum;
                        // Items 3 and 4 repeat items 1 and 2 for rows with C16 of 0, with their
                        // own list so a C1 can be counted in both.
                        if (this.siyoryRow.C16 == 0)
                        {
                            if (!this.siyory5_1_3List.Contains(this.siyoryRow.C1))
                            {
                                this.GHOTEI_T_5_1_3++;
                                this.siyory5_1_3List.Add(this.siyoryRow.C1);
                            }
                            this.GHOTEI_T_5_1_4 += this.sum;
                        }
                    }
                    // C87 is added to section 7 for every row, even when sum is zero. It is
                    // therefore outside the nonzero-income condition above.
                    this.GHOTEI_T_7_1_2 += this.siyoryRow.C87;
                    // assenn7_2_2List is shared with the YZRIUK1 loop below, so a C2 value seen in
                    // both tables counts once in 7_2_2_A. Rows with C16 of 0 add C87 to 7_2_2_B
                    // even when it is 0, but only a nonzero C87 can add a person.
                    if (this.siyoryRow.C16 == 0)
                    {
                        if (this.siyoryRow.C87 != 0)
                        {
                            if (!this.assenn7_2_2List.Contains(this.siyoryRow.C2))
                            {
                                this.GHOTEI_T_7_2_2_A++;
                                this.assenn7_2_2List.Add(this.siyoryRow.C2);
                            }
                        }
                        this.GHOTEI_T_7_2_2_B += this.siyoryRow.C87;
                    }
                }
                // データ記録
                D[string.Format("GHOTEI_T_{0}5_1_1", DataCounterFlg_)].C = this.GHOTEI_T_5_1_1;
                // The 5_1 items are written here; the section-7 fields built in this loop are
                // written only after the ASSENN1 loop.
                D[string.Format("GHOTEI_T_{0}5_1_2", DataCounterFlg_)].C = this.GHOTEI_T_5_1_2;
                D[string.Format("GHOTEI_T_{0}5_1_3", DataCounterFlg_)].C = this.GHOTEI_T_5_1_3;
                D[string.Format("GHOTEI_T_{0}5_1_4", DataCounterFlg_)].C = this.GHOTEI_T_5_1_4;

                //------６　譲渡収入関連settingData処理-----//

                // 集計条件をもとに譲渡見積表作成
                this.rows = D.T.Tables["YZRIUK1"].Select("C19 = '" + jokenFilter + "'", "VIEWIDX");
                // YZRIUK1 follows the same pattern as SIYORY1 with three income slots, its own
                // distinct-C1 lists, and C97 in place of C87.
                this.counter = this.rows.Length;
                for (int colInt = 0; colInt < this.counter; colInt++)
                {
                    // データの取得
                    this.yzriukRow = this.rows[colInt] as DB.YZRIUK1Row;
                    // 収入金額合計
                    this.sum = this.yzriukRow.C30
                        + this.yzriukRow.C50
                        + this.yzriukRow.C70;
                    // 収入金額がある場合のみ
                    if (this.sum != 0)
                    {
                        if (!this.yzriuk6_1_1List.Contains(this.yzriukRow.C1))
                        {
                            this.GHOTEI_T_6_1_1++;
                            this.yzriuk6_1_1List.Add(this.yzriukRow.C1);
                        }
                        this.GHOTEI_T_6_1_2 += this.sum;
                        if (this.yzriukRow.C16 == 0)
                        {
                            if (!this.yzriuk6_1_3List.Contains(this.yzriukRow.C1))
                            {
                                this.GHOTEI_T_6_1_3++;
                                this.yzriuk6_1_3List.Add(this.yzriukRow.C1);
                            }
                            this.GHOTEI_T_6_1_4 += this.sum;
                        }
                    }
                    // Every YZRIUK1 row adds C97 to the section-7 total regardless of its income,
                    // as the SIYORY1 loop does with C87.
                    this.GHOTEI_T_7_1_2 += this.yzriukRow.C97;
                    if (this.yzriukRow.C16 == 0)
                    {
                        if (this.yzriukRow.C97 != 0)
                        {
                            if (!this.assenn7_2_2List.Contains(this.yzriukRow.C2))
                            {
                                this.GHOTEI_T_7_2_2_A++;
                                this.assenn7_2_2List.Add(this.yzriukRow.C2);
                            }
                        }
                        this.GHOTEI_T_7_2_2_B += this.yzriukRow.C97;
                    }
                }
                // データ記録
                D[string.Format("GHOTEI_T_{0}6_1_1", DataCounterFlg_)].C = this.GHOTEI_T_6_1_1;
                // The 6_1 items are recorded from their fields, with items 1 and 3 counting
                // distinct C1 values.
                D[string.Format("GHOTEI_T_{0}6_1_2", DataCounterFlg_)].C = this.GHOTEI_T_6_1_2;
                D[string.Format("GHOTEI_T_{0}6_1_3", DataCounterFlg_)].C = this.GHOTEI_T_6_1_3;
                D[string.Format("GHOTEI_T_{0}6_1_4", DataCounterFlg_)].C = this.GHOTEI_T_6_1_4;

                //------７　課税残関連settingData処理------//

                // 集計条件をもとに課税残見積表作成
                this.rows = D.T.Tables["ASSENN1"].Select("C19 = '" + jokenFilter + "'", "VIEWIDX");
                // ASSENN1 rows are matched on C19 and sorted by VIEWIDX; sum is C26 plus C36 of
                // the current row.
                this.counter = this.rows.Length;
                for (int colInt = 0; colInt < this.counter; colInt++)
                {
                    // データの取得
                    this.assennRow = this.rows[colInt] as DB.ASSENN1Row;
                    // 差引額計
                    this.sum = this.assennRow.C26
                        + this.assennRow.C36;
                    // Every row's sum is added to 7_1_2 on top of what the SIYORY1 and YZRIUK1
                    // loops added, so sections 5 and 6 must run before this point.
                    this.GHOTEI_T_7_1_2 += this.sum;
                    if (this.assennRow.C16 == 0 && this.sum != 0)
                    {
                        if (!this.assenn7_1_3List.Contains(this.assennRow.C1))
                        {
                            this.GHOTEI_T_7_1_3++;
                            this.assenn7_1_3List.Add(this.assennRow.C1);
                        }
                        this.GHOTEI_T_7_1_4 += this.sum;
                    }
                }
                // データ記録
                D[string.Format("GHOTEI_T_{0}7_1_1", DataCounterFlg_)].C = this.GetAssennPersonnel(D, 1);
                // 7_1_1 comes from GetAssennPersonnel rather than from the loop above; 7_1_2
                // combines SIYORY1 C87, YZRIUK1 C97 and the ASSENN1 sums.
                D[string.Format("GHOTEI_T_{0}7_1_2", DataCounterFlg_)].C = this.GHOTEI_T_7_1_2;
                D[string.Format("GHOTEI_T_{0}7_1_3", DataCounterFlg_)].C = this.GHOTEI_T_7_1_3;
                D[string.Format("GHOTEI_T_{0}7_1_4", DataCounterFlg_)].C = this.GHOTEI_T_7_1_4;
                // The text is written only when the amount is nonzero; with A of 3 and B of
                // 1234567 and comma grouping, the format gives "外3人、1,234,567円".
                if (this.GHOTEI_T_7_2_2_B != 0)
                {
                    D[string.Format("GHOTEI_T_{0}7_2_2", DataCounterFlg_)].S = string.Format("外{0:#,0}人、{1:#,0}円", this.GHOTEI_T_7_2_2_A, this.GHOTEI_T_7_2_2_B);
                }
                else
                {
                    // A zero 7_2_2_B total, including one where positive and negative amounts
                    // cancel, stores an empty text even if 7_2_2_A is above 0.
                    D[string.Format("GHOTEI_T_{0}7_2_2", DataCounterFlg_)].S = "";
                }


                // The unescaped JokenName_ is stored, not jokenFilter, so a null argument is
                // written as null here.
                D[string.Format("GHOTEI_T_{0}1_1_8", DataCounterFlg_)].S = JokenName_;
                // 1_1_1 and 1_1_5 are read from D and not computed in this method; each related
                // item becomes 5 when its source is nonzero and 0 otherwise.
                D[string.Format("GHOTEI_T_{0}1_1_17", DataCounterFlg_)].I = (D[string.Format("GHOTEI_T_{0}1_1_1", DataCounterFlg_)].I != 0) ? 5 : 0;
                D[string.Format("GHOTEI_T_{0}1_1_19", DataCounterFlg_)].I = (D[string.Format("GHOTEI_T_{0}1_1_5", DataCounterFlg_)].I != 0) ? 5 : 0;
                
            }
            catch
            {
                // throw; without an argument rethrows the same exception with its original stack
                // trace.
                throw;
            }
        }
    }
}
