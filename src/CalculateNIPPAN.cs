/*
 * Fills every row of the NIPPAN1 table, in VIEWIDX order, with year and month fields, amounts
 * copied from NSYKEI_T_ entries of the DataManager, and a derived balance, label and refund
 * figure. Calculate is the only method here that writes anything. For the row at loop position i
 * it reads keys ending in i + 1, so row order must match the numbering of those entries. The
 * twelfth row (i == 11) also folds in the KOBETU5 C1029 total from Kobetu5_1029_Total, which
 * rereads that table on each call. The two KOBETU1 helpers sum C242 and C243 in the same way.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 申告書副表面1 計算アルゴリズムオブジェクト
    /// </summary>
    public class CalculateNIPPAN : ICalculate
    {
        #region ICalculateImpl メンバ

        /// <summary>
        /// 自身の帳票データを取得できるフォーム名を提供する
        /// </summary>
        /// <returns>自身の帳票データを取得できるフォーム名</returns>
        /// <remarks>
        /// デザイナ側を操作する場合は、引数のオブジェクトより、当該デザイナを特定
        /// 都度都度操作する必要があります
        /// </remarks>
        public string FormName
        {
            get
            {
                // The name returned is NIPPAN, while Calculate reads and writes the NIPPAN1 table.
                return "NIPPAN";
            }
        }

        /// <summary>
        /// 計算指示
        /// </summary>
        /// <param name="D">計算に必要なデータコレクションオブジェクト</param>
        /// <param name="eventArgs_">この処理をイベントで利用する場合、イベントに渡されたパラメタオブジェクト 原則変数Ｇの初期化のみ</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Rows are committed one by one with EndEdit, so an exception rethrown from a later
            // row leaves the earlier rows already updated.
            try
            {
                // Rows are sorted by VIEWIDX, and the loop index i, not VIEWIDX itself, picks the
                // NSYKEI_T_ suffix (i + 1) and the special case i == 11; a table with fewer than
                // twelve rows never reaches that case.
                DataRow[] nippanRows = D.T.Tables["NIPPAN1"].Select(String.Empty, "VIEWIDX");
                DB.NIPPAN1Row row;
                int rowLength = nippanRows.Length;
                // br is the row's gross sum and sa the adjustment written to C83; sa is declared
                // outside the loop, so it keeps its value between rows unless a branch below
                // reassigns it.
                Decimal br, sa;
                br = 0;
                sa = 0;

                // saveCode is 4 when KKIHON_T_1_1_5 is zero and 2 otherwise; it is written into
                // the A_C51 to A_C56 flags.
                byte saveCode = D["KKIHON_T_1_1_5"].I == 0 ? (byte)4 : (byte)2;
                for (int i = 0; i < rowLength; i++)
                {
                    row = nippanRows[i] as DB.NIPPAN1Row;
                    // BeginEdit holds this row's changes until EndEdit at the end of the loop
                    // body.
                    row.BeginEdit();

                    #region 保存不、責任者印不
                    // 責任者印不
                    if (saveCode != 4 || row.A_C51 != 3) row.A_C51 = saveCode;
                    // Same rule as the line above: with saveCode 4 a flag already at 3 is kept and
                    // any other value becomes 4, while with saveCode 2 every flag becomes 2. The
                    // flags are set before the group 4 block, so they decide whether C51 to C56
                    // are refilled in this same pass.
                    if (saveCode != 4 || row.A_C52 != 3) row.A_C52 = saveCode;
                    if (saveCode != 4 || row.A_C53 != 3) row.A_C53 = saveCode;
                    if (saveCode != 4 || row.A_C54 != 3) row.A_C54 = saveCode;
                    if (saveCode != 4 || row.A_C55 != 3) row.A_C55 = saveCode;
                    if (saveCode != 4 || row.A_C56 != 3) row.A_C56 = saveCode;
                    #endregion
                    #region 年分・月設定

                    // With C80 at 0, rows with VIEWIDX up to 2 take the previous year: X_NENBUN 5
                    // and VIEWIDX 2 give C75 = 4, and VIEWIDX 3 gives 5.
                    if (row.C80 == 0)
                    {
                        row.C75 = (row.VIEWIDX <= 2) ? D["X_NENBUN"].I - 1 : D["X_NENBUN"].I;
                    }
                    else
                    {
                        // With C80 at 1, 2 or 3 the previous-year range widens to VIEWIDX 3; for
                        // example X_NENBUN 5, VIEWIDX 3 and C80 2 give 4. Any other C80 value
                        // always gives the current year.
                        row.C75 = ((row.VIEWIDX <= 3 && (row.C80 == 1 || row.C80 == 2 || row.C80 == 3))) ? D["X_NENBUN"].I - 1 : D["X_NENBUN"].I;
                    }

                    // C76 and C77 serve as the year and month copied into the date fields of each
                    // group below.
                    row.C76 = D["X_NENBUN"].I;
                    row.C77 = row.VIEWIDX;

                    #endregion

                    #region 入力時基準日

                    // Each field below is overwritten only when Utility.DataFieldInputCheck
                    // accepts its A_ flag, otherwise the row keeps its current value. Keys follow
                    // NSYKEI_T_{group}_{item}_{i + 1}. When the item 4 amount is zero, the year,
                    // month and item 2 fields are set to 0. For i = 0 this line reads
                    // NSYKEI_T_1_4_1.
                    if (Utility.DataFieldInputCheck(row.A_C11)) row.C11 = D[String.Format("NSYKEI_T_1_4_{0}", i + 1)].C != 0 ? row.C76 : 0;
                    // Unlike groups 2 to 5, group 1 takes item 9 here instead of the row month
                    // C77.
                    if (Utility.DataFieldInputCheck(row.A_C12)) row.C12 = D[String.Format("NSYKEI_T_1_4_{0}", i + 1)].C != 0 ? D[String.Format("NSYKEI_T_1_9_{0}", i + 1)].I : 0;
                    if (Utility.DataFieldInputCheck(row.A_C13)) row.C13 = D[String.Format("NSYKEI_T_1_4_{0}", i + 1)].C != 0 ? D[String.Format("NSYKEI_T_1_2_{0}", i + 1)].I : 0;
                    if (Utility.DataFieldInputCheck(row.A_C14)) row.C14 = D[String.Format("NSYKEI_T_1_3_{0}", i + 1)].I;
                    if (Utility.DataFieldInputCheck(row.A_C15)) row.C15 = D[String.Format("NSYKEI_T_1_4_{0}", i + 1)].C;
                    if (Utility.DataFieldInputCheck(row.A_C16)) row.C16 = D[String.Format("NSYKEI_T_1_5_{0}", i + 1)].C;

                    if (Utility.DataFieldInputCheck(row.A_C21)) row.C21 = D[String.Format("NSYKEI_T_2_4_{0}", i + 1)].C != 0 ? row.C76 : 0;
                    if (Utility.DataFieldInputCheck(row.A_C22)) row.C22 = D[String.Format("NSYKEI_T_2_4_{0}", i + 1)].C != 0 ? row.C77 : 0;
                    if (Utility.DataFieldInputCheck(row.A_C23)) row.C23 = D[String.Format("NSYKEI_T_2_4_{0}", i + 1)].C != 0 ? D[String.Format("NSYKEI_T_2_2_{0}", i + 1)].I : 0;
                    if (Utility.DataFieldInputCheck(row.A_C24)) row.C24 = D[String.Format("NSYKEI_T_2_3_{0}", i + 1)].I;
                    if (Utility.DataFieldInputCheck(row.A_C25)) row.C25 = D[String.Format("NSYKEI_T_2_4_{0}", i + 1)].C;
                    if (Utility.DataFieldInputCheck(row.A_C26)) row.C26 = D[String.Format("NSYKEI_T_2_5_{0}", i + 1)].C;

                    #region D-20
                    // Group 20 supplies only the two amount fields C35 and C36.
                    if (Utility.DataFieldInputCheck(row.A_C35)) row.C35 = D[String.Format("NSYKEI_T_20_4_{0}", i + 1)].C;
                    if (Utility.DataFieldInputCheck(row.A_C36)) row.C36 = D[String.Format("NSYKEI_T_20_5_{0}", i + 1)].C;
                    #endregion

                    if (Utility.DataFieldInputCheck(row.A_C41)) row.C41 = D[String.Format("NSYKEI_T_3_4_{0}", i + 1)].C != 0 ? row.C76 : 0;
                    if (Utility.DataFieldInputCheck(row.A_C42)) row.C42 = D[String.Format("NSYKEI_T_3_4_{0}", i + 1)].C != 0 ? row.C77 : 0;
                    if (Utility.DataFieldInputCheck(row.A_C43)) row.C43 = D[String.Format("NSYKEI_T_3_4_{0}", i + 1)].C != 0 ? D[String.Format("NSYKEI_T_3_2_{0}", i + 1)].I : 0;
                    if (Utility.DataFieldInputCheck(row.A_C44)) row.C44 = D[String.Format("NSYKEI_T_3_3_{0}", i + 1)].I;
                    if (Utility.DataFieldInputCheck(row.A_C45)) row.C45 = D[String.Format("NSYKEI_T_3_4_{0}", i + 1)].C;
                    if (Utility.DataFieldInputCheck(row.A_C46)) row.C46 = D[String.Format("NSYKEI_T_3_5_{0}", i + 1)].C;

                    // These checks see the A_C51 to A_C56 flags just set from saveCode.
                    if (Utility.DataFieldInputCheck(row.A_C51)) row.C51 = D[String.Format("NSYKEI_T_4_4_{0}", i + 1)].C != 0 ? row.C76 : 0;
                    if (Utility.DataFieldInputCheck(row.A_C52)) row.C52 = D[String.Format("NSYKEI_T_4_4_{0}", i + 1)].C != 0 ? row.C77 : 0;
                    if (Utility.DataFieldInputCheck(row.A_C53)) row.C53 = D[String.Format("NSYKEI_T_4_4_{0}", i + 1)].C != 0 ? D[String.Format("NSYKEI_T_4_2_{0}", i + 1)].I : 0;
                    if (Utility.DataFieldInputCheck(row.A_C54)) row.C54 = D[String.Format("NSYKEI_T_4_3_{0}", i + 1)].I;
                    if (Utility.DataFieldInputCheck(row.A_C55)) row.C55 = D[String.Format("NSYKEI_T_4_4_{0}", i + 1)].C;
                    if (Utility.DataFieldInputCheck(row.A_C56)) row.C56 = D[String.Format("NSYKEI_T_4_5_{0}", i + 1)].C;

                    if (Utility.DataFieldInputCheck(row.A_C61)) row.C61 = D[String.Format("NSYKEI_T_5_4_{0}", i + 1)].C != 0 ? row.C76 : 0;
                    if (Utility.DataFieldInputCheck(row.A_C62)) row.C62 = D[String.Format("NSYKEI_T_5_4_{0}", i + 1)].C != 0 ? row.C77 : 0;
                    if (Utility.DataFieldInputCheck(row.A_C63)) row.C63 = D[String.Format("NSYKEI_T_5_4_{0}", i + 1)].C != 0 ? D[String.Format("NSYKEI_T_5_2_{0}", i + 1)].I : 0;
                    if (Utility.DataFieldInputCheck(row.A_C64)) row.C64 = D[String.Format("NSYKEI_T_5_3_{0}", i + 1)].I;
                    if (Utility.DataFieldInputCheck(row.A_C65)) row.C65 = D[String.Format("NSYKEI_T_5_4_{0}", i + 1)].C;
                    if (Utility.DataFieldInputCheck(row.A_C66)) row.C66 = D[String.Format("NSYKEI_T_5_5_{0}", i + 1)].C;

                    #endregion

                    #region D
                    // 年金の種類から取得
                    if (Utility.DataFieldInputCheck(row.A_C70)) row.C70 = D[String.Format("NSYKEI_T_1_6_{0}", i + 1)].C + D[String.Format("NSYKEI_T_2_6_{0}", i + 1)].C + D[String.Format("NSYKEI_T_20_6_{0}", i + 1)].C + D[String.Format("NSYKEI_T_5_6_{0}", i + 1)].C;

                    // 年金の種類から取得
                    row.C87 = D[String.Format("NSYKEI_T_1_7_{0}", i + 1)].C + D[String.Format("NSYKEI_T_2_7_{0}", i + 1)].C + D[String.Format("NSYKEI_T_20_7_{0}", i + 1)].C + D[String.Format("NSYKEI_T_5_7_{0}", i + 1)].C;
                    // 計算
                    br = row.C16 + row.C26 + row.C36 + row.C46 + row.C56 + row.C66 + row.C70;

                    // C27
                    if (Utility.DataFieldInputCheck(row.A_C71))
                    {
                        // br, computed just above, adds C70 (item 6 of groups 1, 2, 20 and 5) to
                        // the six amount fields C16 to C66, while C87 sums item 7 of the same
                        // groups. c71 is the smaller of -C87 and br: C87 -300 with br 1000 gives
                        // 300, and C87 -2000 gives 1000.
                        decimal c71 = 0;
                        if (row.C87 * -1 <= br)
                        {
                            c71 = row.C87 * -1;
                        }
                        else
                        {
                            c71 = br;
                        }
                        row.C71 = c71;
                    }

                    // C72 is br less C71, floored at zero, and C74 adds C73 as already held in the
                    // row, also floored at zero. Example: br 1000 and C71 300 give C72 700.
                    row.C72 = br - row.C71;
                    if (row.C72 < 0) { row.C72 = 0; }
                    row.C74 = row.C72 + row.C73;
                    if (row.C74 < 0) { row.C74 = 0; }

                    // C82 keeps the gross sum br as the base of the balance C84.
                    row.C82 = br;

                    switch (i)
                    {
                        // Only the twelfth row subtracts the KOBETU5 C1029 total from C87. With
                        // A_C71 at 3, both branches use -C71 instead. Any other flag leaves sa as
                        // it was for the previous row, or 0 on the first row.
                        case 11:
                            {
                                if (row.A_C71 == 4 || row.A_C71 == 0)
                                {
                                    sa = row.C87 - Kobetu5_1029_Total(D);
                                }
                                else if (row.A_C71 == 3)
                                {
                                    sa = row.C71 * -1;
                                }
                            }
                            break;
                        default:
                            {
                                if (row.A_C71 == 4 || row.A_C71 == 0)
                                {
                                    sa = row.C87;
                                }
                                else if (row.A_C71 == 3)
                                {
                                    sa = row.C71 * -1;
                                }
                            }
                            break;
                    }
                    row.C83 = sa;

                    // C84 is br plus sa, and its sign chooses both the label in C85 and the amount
                    // in C86.
                    row.C84 = row.C82 + row.C83;
                    if (row.C84 >= 0)
                    {
                        switch (i)
                        {
                            case 11:
                                {
                                    // On the twelfth row a non-negative balance still gets the 翌年
                                    // label when the KOBETU5 total is non-zero; every other row
                                    // with a non-negative balance gets an empty label.
                                    if (Kobetu5_1029_Total(D) != 0)
                                    {
                                        row.C85 = "翌年還付金額";
                                    }
                                    else
                                    {
                                        row.C85 = String.Empty;
                                    }
                                }
                                break;
                            default:
                                {
                                    row.C85 = String.Empty;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // A negative balance always gets a label: 翌年 on the twelfth row, 翌月 on the
                        // others.
                        row.C85 = i == 11 ? "翌年還付金額" : "翌月還付金額";
                    }
                    if (row.C84 >= 0)
                    {
                        switch (i)
                        {
                            case 11:
                                {
                                    // Kobetu5_1029_Total reselects and resums KOBETU5 on each
                                    // call, so it runs up to four times for the twelfth row.
                                    if (Kobetu5_1029_Total(D) != 0)
                                    {
                                        row.C86 = Kobetu5_1029_Total(D) * -1;
                                    }
                                    else
                                    {
                                        row.C86 = 0;
                                    }
                                }
                                break;
                            default:
                                {
                                    row.C86 = 0;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Example: C82 100 and C83 -500 give C84 -400; with C72 at 100, C86
                        // becomes -500.
                        row.C86 = row.C84 - row.C72;
                    }

                    #region 納付税額=入力上限階
                    // Both fields receive the fixed value 5 on every row.
                    row.C95 = 5;
                    row.C97 = 5;
                    #endregion

                    #region 納付書電子版生成用付加情報

                    // Each conversion reads a year field set above, except C67, which this method
                    // never writes and therefore takes as already held in the row.
                    row.C89 = HoteiUtility.GengoNoNoufushoDenshi(row.C11);
                    row.C90 = HoteiUtility.GengoNoNoufushoDenshi(row.C21);
                    row.C91 = HoteiUtility.GengoNoNoufushoDenshi(row.C41);
                    row.C92 = HoteiUtility.GengoNoNoufushoDenshi(row.C51);
                    row.C93 = HoteiUtility.GengoNoNoufushoDenshi(row.C61);
                    row.C94 = HoteiUtility.GengoNoNoufushoDenshi(row.C67);

                    #endregion
                    #endregion

                    // EndEdit commits all of this row's changes together.
                    row.EndEdit();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 10.29を取得する
        /// </summary>
        /// <param name="D">計算に必要なデータコレクションオブジェクト</param>
        /// <returns>10.29の合計</returns>
        public static Decimal Kobetu5_1029_Total(DataManager D)
        {
            Decimal ret = 0;
            try
            {
                // The sum over every KOBETU5 row's C1029 does not depend on the VIEWIDX sort. Any
                // exception, such as a missing table or a DBNull or non-decimal cell failing the
                // unboxing cast, is caught and the sum reached so far is returned, or 0 if nothing
                // was added.
                DataRow[] bukkenRows = D.T.Tables["KOBETU5"].Select(String.Empty, "VIEWIDX");

                for (int idx = 0; idx < bukkenRows.Length; idx++)
                {
                    ret += (Decimal)bukkenRows[idx]["C1029"];
                }

            }
            catch (Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 2.42を取得する
        /// </summary>
        /// <param name="D">計算に必要なデータコレクションオブジェクト</param>
        /// <returns>2.42の合計</returns>
        public static Decimal Kobetu1_242_Total(DataManager D)
        {
            Decimal ret = 0;
            try
            {
                // Same pattern as Kobetu5_1029_Total, applied to C242 of every KOBETU1 row; a
                // failure returns the partial sum.
                DataRow[] bukkenRows = D.T.Tables["KOBETU1"].Select(String.Empty, "VIEWIDX");

                for (int idx = 0; idx < bukkenRows.Length; idx++)
                {
                    ret += (Decimal)bukkenRows[idx]["C242"];
                }

            }
            catch (Exception ex)
            {
            }
            return ret;
        }
        /// <summary>
        /// 2.43を取得する
        /// </summary>
        /// <param name="D">計算に必要なデータコレクションオブジェクト</param>
        /// <returns>2.43の合計</returns>
        public static Decimal Kobetu1_243_Total(DataManager D)
        {
            Decimal ret = 0;
            try
            {
                // Same pattern again for C243 of KOBETU1, so the table is selected anew even when
                // the C242 total was just taken.
                DataRow[] bukkenRows = D.T.Tables["KOBETU1"].Select(String.Empty, "VIEWIDX");

                for (int idx = 0; idx < bukkenRows.Length; idx++)
                {
                    ret += (Decimal)bukkenRows[idx]["C243"];
                }

            }
            catch (Exception ex)
            {
            }
            return ret;
        }
        #endregion
    }
}
