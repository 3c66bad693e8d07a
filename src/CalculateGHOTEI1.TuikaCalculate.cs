/*
 * Adds up counts and amounts for one condition name from several DataManager tables and writes the
 * results back into D under keys that embed DataCounterFlg_. The sections run in a fixed order:
 * KOBETU6, TAISYK1, HOUSYU1, SIYORY1, YZRIUK1, then ASSENN1. Each one selects the rows whose
 * condition column equals the name, adds into the GHOTEI_T_ member fields and stores its totals
 * before the next section starts. Every section reuses the shared rows, counter and row fields,
 * while GHOTEI_T_7_1_2 and GHOTEI_T_7_2_2_B gather values across several sections, so the sections
 * must keep this order.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Hotei37;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// GHOTEI1計算クラス
    /// </summary>
    public partial class CalculateGHOTEI1 : ICalculate
    {
        /// <summary>
        ///  特例計算集計処理
        /// </summary>
        /// <param name="D">ベースにするデータ・マネージャー</param>
        private void TuikaCalculate(DataManager D,string DataCounterFlg_, string JokenName_)
        {
            // The catch block only rethrows, so any exception reaches the caller. Values already
            // written into D by earlier sections stay in place.
            try
            {
                //現条件のCAMELタイプ・ドキュメントを削除
                Clear();

                // The name goes inside a quoted DataTable.Select filter, so each single quote is
                // doubled. For example, O'Neil becomes O''Neil. A null name becomes an empty
                // string, which matches only rows whose column is empty.
                string escapedJokenName = (JokenName_ ?? "").Replace("'", "''");

                //***********************************************************
                //** 配当等
                //***********************************************************
                rows = D.T.Tables["KOBETU6"].Select("C1050 = '" + escapedJokenName + "'", "VIEWIDX");

                // counter is shared, and every section below sets it again from its own rows.
                counter = rows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < counter; i++)
                {
                    // If a row is not a KOBETU6Row, the as cast gives null, and the next line
                    // throws a NullReferenceException.
                    kobetu6Row = rows[i] as DB.KOBETU6Row;
                    // kobetu1Row and kobetu7Row are dereferenced below without null
                    // checks, so every KOBETU6 row needs matches for its VIEWIDX.
                    kobetu1Row = IsKobetu1Row(D, kobetu6Row.VIEWIDX.ToString());
                    kobetu7Row = IsKobetu7Row(D, kobetu6Row.VIEWIDX.ToString());

                    // The parent row comes through the R_KOBETU2_1 relation. C401 is unboxed
                    // straight to byte, so the column value must be a boxed byte, or the cast
                    // throws InvalidCastException. Code 3 adds amounts to items 5 and 6, and every
                    // other code adds to the counts of items 1, 2 and 2_A.
                    switch ((byte)kobetu6Row.GetParentRow("R_KOBETU2_1")["C401"])
                    {
                        case 3: //配当等とみなす金銭
                            GHOTEI_T_2_1_5 += kobetu6Row.C1066;
                            GHOTEI_T_2_1_6 += kobetu6Row.C1070;
                            break;
                        default:
                            // Item 1 counts non-code-3 rows whose kobetu7 C1206 is zero.
                            if (kobetu7Row.C1206 == 0)
                                GHOTEI_T_2_1_1++;
                            if (kobetu6Row.C1070 == 0)
                                GHOTEI_T_2_1_2++;
                            if (kobetu6Row.C1066 != 0 && kobetu7Row.C1206 != 0 && kobetu7Row.C1210 == 0)
                                GHOTEI_T_2_1_2_A++;
                            break;
                    }
                        
                    // The KOBETU5 row is found by VIEWIDX, and [0] throws IndexOutOfRangeException
                    // when none matches. C1051 = 1 adds C1066 and C1070 less kobetu1's C326 and
                    // C327. C1051 = 0 adds the full amounts. Any other value adds nothing to the
                    // _A totals.
                    switch ((byte)D.T.Tables["KOBETU5"].Select("VIEWIDX = " + kobetu6Row.VIEWIDX)[0]["C1051"])
                    {
                        case 1:
                            GHOTEI_T_2_1_3_A += kobetu6Row.C1066 - kobetu1Row.C326;
                            GHOTEI_T_2_1_4_A += kobetu6Row.C1070 - kobetu1Row.C327;
                            break;
                        case 0:
                            GHOTEI_T_2_1_3_A += kobetu6Row.C1066;
                            GHOTEI_T_2_1_4_A += kobetu6Row.C1070;
                            break;
                    }

                    // For rows without 丙欄, each difference is added as is and may be negative. For
                    // 丙欄 rows, each difference is clamped first. For example, C1206 = 100 and
                    // C1299 = 150 adds -50 without 丙欄 and 0 with 丙欄.
                    if (kobetu7Row.C1302 != "丙欄")
                    {
                        GHOTEI_T_2_1_3_B += kobetu7Row.C1206 - kobetu7Row.C1299;
                        GHOTEI_T_2_1_4_B += kobetu7Row.C1210 - kobetu7Row.C1301;
                    }
                    else if (kobetu7Row.C1302 == "丙欄")
                    {
                        GHOTEI_T_2_1_3_B += Utility.NegativeToZero(kobetu7Row.C1206 - kobetu7Row.C1299);
                        GHOTEI_T_2_1_4_B += Utility.NegativeToZero(kobetu7Row.C1210 - kobetu7Row.C1301);
                    }

                    //以下、配当等とみなす金銭の申告不要配当を控除するための専用箇所
                    if (kobetu6Row.C1062 == 0 && kobetu6Row.C1066 != 0)
                        GHOTEI_T_2_1_7++;
                    // These C1062 == 0 checks apply to every row whatever its C401 code. Item 8
                    // sums C1066 and item 9 sums C1070 for those rows, while item 7 counts only
                    // the ones with a nonzero C1066.
                    if (kobetu6Row.C1062 == 0)
                        GHOTEI_T_2_1_8 += kobetu6Row.C1066;
                    if (kobetu6Row.C1062 == 0)
                        GHOTEI_T_2_1_9 += kobetu6Row.C1070;

                    GHOTEI_T_2_1_5_A += (kobetu7Row.C1302 == "丙欄") ? kobetu7Row.C1206 - kobetu7Row.C1299 : 0;
                    GHOTEI_T_2_1_6_A += (kobetu7Row.C1302 == "丙欄") ? kobetu7Row.C1210 - kobetu7Row.C1301 : 0;
                }
                // The A and B totals are clamped separately and then subtracted, so the stored
                // result can be negative. For example, A = -20 and B = 30 gives 0 - 30 = -30.
                GHOTEI_T_2_1_3 = Utility.NegativeToZero(GHOTEI_T_2_1_3_A) - Utility.NegativeToZero(GHOTEI_T_2_1_3_B);
                GHOTEI_T_2_1_4 = Utility.NegativeToZero(GHOTEI_T_2_1_4_A) - Utility.NegativeToZero(GHOTEI_T_2_1_4_B);

                GHOTEI_T_2_1_5_A = Utility.NegativeToZero(GHOTEI_T_2_1_5_A);
                GHOTEI_T_2_1_6_A = Utility.NegativeToZero(GHOTEI_T_2_1_6_A);

                // Each key puts DataCounterFlg_ between the prefix and the item number. For
                // example, flag "A" gives GHOTEI_T_A2_1_1.
                D[string.Format("GHOTEI_T_{0}2_1_1", DataCounterFlg_)].C = GHOTEI_T_2_1_1;
                D[string.Format("GHOTEI_T_{0}2_1_2", DataCounterFlg_)].C = GHOTEI_T_2_1_2 - GHOTEI_T_2_1_2_A;
                // Items 5 and 6 are stored as the code-3 amounts less the clamped 丙欄 totals. For
                // example, 1,000 - 300 stores 700.
                D[string.Format("GHOTEI_T_{0}2_1_5", DataCounterFlg_)].C = GHOTEI_T_2_1_5 - GHOTEI_T_2_1_5_A;
                D[string.Format("GHOTEI_T_{0}2_1_6", DataCounterFlg_)].C = GHOTEI_T_2_1_6 - GHOTEI_T_2_1_6_A;
                D[string.Format("GHOTEI_T_{0}2_1_3", DataCounterFlg_)].C = GHOTEI_T_2_1_3;
                D[string.Format("GHOTEI_T_{0}2_1_4", DataCounterFlg_)].C = GHOTEI_T_2_1_4;
                D[string.Format("GHOTEI_T_{0}2_1_7", DataCounterFlg_)].C = GHOTEI_T_2_1_7;
                D[string.Format("GHOTEI_T_{0}2_1_8", DataCounterFlg_)].C = GHOTEI_T_2_1_8;
                D[string.Format("GHOTEI_T_{0}2_1_9", DataCounterFlg_)].C = GHOTEI_T_2_1_9;

                //***********************************************************
                //** 退職所得
                //***********************************************************
                rows = D.T.Tables["TAISYK1"].Select("C23 = '" + escapedJokenName + "'", "VIEWIDX");

                // Retirement rows reuse rows, counter, sum and sum2, which overwrites the values
                // left by the dividend section.
                counter = rows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < counter; i++)
                {
                    taisykRow = rows[i] as DB.TAISYK1Row;

                    // sum and sum2 each add the same field from three column groups. sum3 and sum4
                    // add the matching 1xx columns, which the X_NENBUN branch deducts.
                    sum = taisykRow.C31 + taisykRow.C41 + taisykRow.C51;
                    sum2 = taisykRow.C32 + taisykRow.C42 + taisykRow.C52;
                    
                    sum3 = taisykRow.C131 + taisykRow.C141 + taisykRow.C151;
                    sum4 = taisykRow.C132 + taisykRow.C142 + taisykRow.C152;

                    // When X_NENBUN is below 8, a row is counted only when sum3 is zero, and sum3
                    // and sum4 are always deducted. From 8 on, C186 decides what happens.
                    if (D["X_NENBUN"].I < 8)
                    {
                        GHOTEI_T_3_1_1 += (sum3 == 0) ? 1 : 0;
                        GHOTEI_T_3_1_2 += sum - sum3;
                        GHOTEI_T_3_1_3 += sum2 - sum4;
					}
					else  //平成25年対応
					{
						// C186 = 1 always counts the row and deducts nothing. C186 = 0 counts it
						// only when sum3 is zero and deducts sum3 and sum4. Any other C186 value
						// is not counted but is still deducted. For example, C186 = 2 with sum =
						// 500 and sum3 = 200 adds 300.
						GHOTEI_T_3_1_1 +=
							(taisykRow.C186 == 1 || (taisykRow.C186 == 0 && sum3 == 0))
								? 1 : 0;
						GHOTEI_T_3_1_2 += sum - ((taisykRow.C186 == 1) ? 0 : sum3);
						GHOTEI_T_3_1_3 += sum2 - ((taisykRow.C186 == 1) ? 0 : sum4);
					}

                    // Among rows with C20 zero, item 4 counts only those with a nonzero sum, while
                    // items 5 and 6 add their sums whether or not they are zero.
                    GHOTEI_T_3_1_4 += (taisykRow.C20 == 0 && sum != 0) ? 1 : 0;
                    GHOTEI_T_3_1_5 += (taisykRow.C20 == 0) ? sum : 0;
                    GHOTEI_T_3_1_6 += (taisykRow.C20 == 0) ? sum2 : 0;
                }

                D[string.Format("GHOTEI_T_{0}3_1_1", DataCounterFlg_)].C = GHOTEI_T_3_1_1;
                D[string.Format("GHOTEI_T_{0}3_1_2", DataCounterFlg_)].C = GHOTEI_T_3_1_2;
                D[string.Format("GHOTEI_T_{0}3_1_3", DataCounterFlg_)].C = GHOTEI_T_3_1_3;
                D[string.Format("GHOTEI_T_{0}3_1_4", DataCounterFlg_)].C = GHOTEI_T_3_1_4;
                D[string.Format("GHOTEI_T_{0}3_1_5", DataCounterFlg_)].C = GHOTEI_T_3_1_5;
                D[string.Format("GHOTEI_T_{0}3_1_6", DataCounterFlg_)].C = GHOTEI_T_3_1_6;

                //***********************************************************
                //** 報酬・料金等
                //***********************************************************
                rows = D.T.Tables["HOUSYU1"].Select("C107 = '" + escapedJokenName + "'");
                // This Select has no sort argument, which does not change the totals because each
                // step here only adds.
                counter = rows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < counter; i++)
                {
                    // One flag per category, indexed 0 to 7 in the order of the labels 1 to 8, and
                    // set again to false for every row. A flag marks a category that has a nonzero
                    // amount in this row.
                    bool[] C103_A = new bool[8] { false, false, false, false, false, false, false, false };

                    housyuRow = rows[i] as DB.HOUSYU1Row;

                    // h runs through slots 1 to 6 and builds column names from it. For h = 3, the
                    // first switch reads C131, C135 and C137, and the second reads C230, C234 and
                    // C236.
                    for (int h = 1; h < 7; h++)
                    {
                        #region SyunyuUriageTeisuKubun
                        // The text must match a label exactly, including its full-width digits and
                        // spaces. Text that matches no label adds nothing and sets no flag. Each
                        // (Decimal) unboxing needs a boxed decimal, so DBNull or another type
                        // throws.
                        switch (housyuRow[string.Format("C1{0}1", h)].ToString())
                        {
                            // 収入金額
                            case "１ 原稿料・作曲料等":
                                // The flag depends only on the C1h5 amount, but C1h7 is still
                                // added when C1h5 is zero.
                                if ((Decimal)housyuRow[string.Format("C1{0}5", h)] != 0) C103_A[0] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_1 += (Decimal)housyuRow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_1 += (Decimal)housyuRow[string.Format("C1{0}7", h)];
                                break;
                            case "２ 弁護士・税理士等":
                                if ((Decimal)housyuRow[string.Format("C1{0}5", h)] != 0) C103_A[1] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_2 += (Decimal)housyuRow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_2 += (Decimal)housyuRow[string.Format("C1{0}7", h)];
                                break;
                            case "３ 社会保険診療報酬":
                                if ((Decimal)housyuRow[string.Format("C1{0}5", h)] != 0) C103_A[2] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_3 += (Decimal)housyuRow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_3 += (Decimal)housyuRow[string.Format("C1{0}7", h)];
                                break;
                            case "４ 野球選手・外交員等":
                                if ((Decimal)housyuRow[string.Format("C1{0}5", h)] != 0) C103_A[3] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_4 += (Decimal)housyuRow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_4 += (Decimal)housyuRow[string.Format("C1{0}7", h)];
                                break;
                            case "５ 芸能等の出演等":
                                if ((Decimal)housyuRow[string.Format("C1{0}5", h)] != 0) C103_A[4] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_5 += (Decimal)housyuRow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_5 += (Decimal)housyuRow[string.Format("C1{0}7", h)];
                                break;
                            case "６ ホステス等":
                                if ((Decimal)housyuRow[string.Format("C1{0}5", h)] != 0) C103_A[5] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_6 += (Decimal)housyuRow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_6 += (Decimal)housyuRow[string.Format("C1{0}7", h)];
                                break;
                            case "７ 契約金":
                                if ((Decimal)housyuRow[string.Format("C1{0}5", h)] != 0) C103_A[6] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_7 += (Decimal)housyuRow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_7 += (Decimal)housyuRow[string.Format("C1{0}7", h)];
                                break;
                            case "８ 賞金":
                                if ((Decimal)housyuRow[string.Format("C1{0}5", h)] != 0) C103_A[7] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_8 += (Decimal)housyuRow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_8 += (Decimal)housyuRow[string.Format("C1{0}7", h)];
                                break;
                        }

                        // The second column set is matched against the same labels and subtracted
                        // from the same category totals, so a category's net can go below zero.
                        switch (housyuRow[string.Format("C2{0}0", h)].ToString())
                        {
                            case "１ 原稿料・作曲料等":
                                GHOTEI_T_4_3_1 -= (Decimal)housyuRow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_1 -= (Decimal)housyuRow[string.Format("C2{0}6", h)];
                                break;
                            case "２ 弁護士・税理士等":
                                GHOTEI_T_4_3_2 -= (Decimal)housyuRow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_2 -= (Decimal)housyuRow[string.Format("C2{0}6", h)];
                                break;
                            case "３ 社会保険診療報酬":
                                GHOTEI_T_4_3_3 -= (Decimal)housyuRow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_3 -= (Decimal)housyuRow[string.Format("C2{0}6", h)];
                                break;
                            case "４ 野球選手・外交員等":
                                GHOTEI_T_4_3_4 -= (Decimal)housyuRow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_4 -= (Decimal)housyuRow[string.Format("C2{0}6", h)];
                                break;
                            case "５ 芸能等の出演等":
                                GHOTEI_T_4_3_5 -= (Decimal)housyuRow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_5 -= (Decimal)housyuRow[string.Format("C2{0}6", h)];
                                break;
                            case "６ ホステス等":
                                GHOTEI_T_4_3_6 -= (Decimal)housyuRow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_6 -= (Decimal)housyuRow[string.Format("C2{0}6", h)];
                                break;
                            case "７ 契約金":
                                GHOTEI_T_4_3_7 -= (Decimal)housyuRow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_7 -= (Decimal)housyuRow[string.Format("C2{0}6", h)];
                                break;
                            case "８ 賞金":
                                GHOTEI_T_4_3_8 -= (Decimal)housyuRow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_8 -= (Decimal)housyuRow[string.Format("C2{0}6", h)];
                                break;
                        }
                        #endregion
                    }
                    // TuikaSyukeiSub runs twice per category for each row. Its result with true
                    // adds to item 4_1_n, and its result with false adds to 4_2_n.
                    GHOTEI_T_4_1_1 += TuikaSyukeiSub(D, "１ 原稿料・作曲料等", housyuRow, true);
                    GHOTEI_T_4_2_1 += TuikaSyukeiSub(D, "１ 原稿料・作曲料等", housyuRow, false);
                    GHOTEI_T_4_1_2 += TuikaSyukeiSub(D, "２ 弁護士・税理士等", housyuRow, true);
                    GHOTEI_T_4_2_2 += TuikaSyukeiSub(D, "２ 弁護士・税理士等", housyuRow, false);
                    GHOTEI_T_4_1_3 += TuikaSyukeiSub(D, "３ 社会保険診療報酬", housyuRow, true);
                    GHOTEI_T_4_2_3 += TuikaSyukeiSub(D, "３ 社会保険診療報酬", housyuRow, false);
                    GHOTEI_T_4_1_4 += TuikaSyukeiSub(D, "４ 野球選手・外交員等", housyuRow, true);
                    GHOTEI_T_4_2_4 += TuikaSyukeiSub(D, "４ 野球選手・外交員等", housyuRow, false);
                    GHOTEI_T_4_1_5 += TuikaSyukeiSub(D, "５ 芸能等の出演等", housyuRow, true);
                    GHOTEI_T_4_2_5 += TuikaSyukeiSub(D, "５ 芸能等の出演等", housyuRow, false);
                    GHOTEI_T_4_1_6 += TuikaSyukeiSub(D, "６ ホステス等", housyuRow, true);
                    GHOTEI_T_4_2_6 += TuikaSyukeiSub(D, "６ ホステス等", housyuRow, false);
                    GHOTEI_T_4_1_7 += TuikaSyukeiSub(D, "７ 契約金", housyuRow, true);
                    GHOTEI_T_4_2_7 += TuikaSyukeiSub(D, "７ 契約金", housyuRow, false);
                    GHOTEI_T_4_1_8 += TuikaSyukeiSub(D, "８ 賞金", housyuRow, true);
                    GHOTEI_T_4_2_8 += TuikaSyukeiSub(D, "８ 賞金", housyuRow, false);
                    // Only rows with C103 equal to zero feed the item-10 totals.
                    if (housyuRow.C103 == 0)    // 表題書きの備考
                    {
                        // A slot counts toward item 10 when its category text is not empty and its
                        // C1h5 amount is nonzero. The text does not need to match one of the eight
                        // labels.
                        bool C111_OUT = housyuRow.C111 != "" && housyuRow.C115 != 0;
                        bool C121_OUT = housyuRow.C121 != "" && housyuRow.C125 != 0;
                        bool C131_OUT = housyuRow.C131 != "" && housyuRow.C135 != 0;
                        bool C141_OUT = housyuRow.C141 != "" && housyuRow.C145 != 0;
                        bool C151_OUT = housyuRow.C151 != "" && housyuRow.C155 != 0;
                        bool C161_OUT = housyuRow.C161 != "" && housyuRow.C165 != 0;

                        // C104 decides whether the row's person is counted in 4_1_10 or in 4_2_10.
                        // Either way, the row counts only if at least one category flag was set by
                        // the slot loop.
                        if (housyuRow.C104 == 0)
                        {
                            for (int v = 0; v < C103_A.Length; v++)
                            {
                                if (C103_A[v])
                                {
                                    // The break keeps each row to one increment even when several
                                    // categories carry amounts.
                                    GHOTEI_T_4_1_10++;
                                    break;  // 一人につき、一回だけ加算する。
                                }
                            }
                        }
                        else
                        {
                            for (int v = 0; v < C103_A.Length; v++)
                            {
                                if (C103_A[v])
                                {
                                    GHOTEI_T_4_2_10++;
                                    break;  // 一人につき、一回だけ加算する。
                                }
                            }
                        }
                        // This adds the C1h5 amounts of the qualifying slots. For example, slots 1
                        // and 3 qualifying with C115 = 1,000 and C135 = 500 add 1,500.
                        GHOTEI_T_4_3_10 += (C111_OUT ? housyuRow.C115 : 0) + (C121_OUT ? housyuRow.C125 : 0) +
                                           (C131_OUT ? housyuRow.C135 : 0) + (C141_OUT ? housyuRow.C145 : 0) +
                                           (C151_OUT ? housyuRow.C155 : 0) + (C161_OUT ? housyuRow.C165 : 0);
                        // The C1h7 amounts are gated by the same flags, so a slot with a zero C1h5
                        // adds no C1h7 amount even when that amount is nonzero.
                        GHOTEI_T_4_4_10 += (C111_OUT ? housyuRow.C117 : 0) + (C121_OUT ? housyuRow.C127 : 0) +
                                           (C131_OUT ? housyuRow.C137 : 0) + (C141_OUT ? housyuRow.C147 : 0) +
                                           (C151_OUT ? housyuRow.C157 : 0) + (C161_OUT ? housyuRow.C167 : 0);
                    }
                }
                D[string.Format("GHOTEI_T_{0}4_1_1", DataCounterFlg_)].C = GHOTEI_T_4_1_1;
                D[string.Format("GHOTEI_T_{0}4_2_1", DataCounterFlg_)].C = GHOTEI_T_4_2_1;
                D[string.Format("GHOTEI_T_{0}4_3_1", DataCounterFlg_)].C = GHOTEI_T_4_3_1;
                D[string.Format("GHOTEI_T_{0}4_4_1", DataCounterFlg_)].C = GHOTEI_T_4_4_1;
                D[string.Format("GHOTEI_T_{0}4_1_2", DataCounterFlg_)].C = GHOTEI_T_4_1_2;
                D[string.Format("GHOTEI_T_{0}4_2_2", DataCounterFlg_)].C = GHOTEI_T_4_2_2;
                D[string.Format("GHOTEI_T_{0}4_3_2", DataCounterFlg_)].C = GHOTEI_T_4_3_2;
                D[string.Format("GHOTEI_T_{0}4_4_2", DataCounterFlg_)].C = GHOTEI_T_4_4_2;
                D[string.Format("GHOTEI_T_{0}4_1_3", DataCounterFlg_)].C = GHOTEI_T_4_1_3;
                D[string.Format("GHOTEI_T_{0}4_2_3", DataCounterFlg_)].C = GHOTEI_T_4_2_3;
                D[string.Format("GHOTEI_T_{0}4_3_3", DataCounterFlg_)].C = GHOTEI_T_4_3_3;
                D[string.Format("GHOTEI_T_{0}4_4_3", DataCounterFlg_)].C = GHOTEI_T_4_4_3;
                D[string.Format("GHOTEI_T_{0}4_1_4", DataCounterFlg_)].C = GHOTEI_T_4_1_4;
                D[string.Format("GHOTEI_T_{0}4_2_4", DataCounterFlg_)].C = GHOTEI_T_4_2_4;
                D[string.Format("GHOTEI_T_{0}4_3_4", DataCounterFlg_)].C = GHOTEI_T_4_3_4;
                D[string.Format("GHOTEI_T_{0}4_4_4", DataCounterFlg_)].C = GHOTEI_T_4_4_4;
                D[string.Format("GHOTEI_T_{0}4_1_5", DataCounterFlg_)].C = GHOTEI_T_4_1_5;
                D[string.Format("GHOTEI_T_{0}4_2_5", DataCounterFlg_)].C = GHOTEI_T_4_2_5;
                D[string.Format("GHOTEI_T_{0}4_3_5", DataCounterFlg_)].C = GHOTEI_T_4_3_5;
                D[string.Format("GHOTEI_T_{0}4_4_5", DataCounterFlg_)].C = GHOTEI_T_4_4_5;
                D[string.Format("GHOTEI_T_{0}4_1_6", DataCounterFlg_)].C = GHOTEI_T_4_1_6;
                D[string.Format("GHOTEI_T_{0}4_2_6", DataCounterFlg_)].C = GHOTEI_T_4_2_6;
                D[string.Format("GHOTEI_T_{0}4_3_6", DataCounterFlg_)].C = GHOTEI_T_4_3_6;
                D[string.Format("GHOTEI_T_{0}4_4_6", DataCounterFlg_)].C = GHOTEI_T_4_4_6;
                D[string.Format("GHOTEI_T_{0}4_1_7", DataCounterFlg_)].C = GHOTEI_T_4_1_7;
                D[string.Format("GHOTEI_T_{0}4_2_7", DataCounterFlg_)].C = GHOTEI_T_4_2_7;
                D[string.Format("GHOTEI_T_{0}4_3_7", DataCounterFlg_)].C = GHOTEI_T_4_3_7;
                D[string.Format("GHOTEI_T_{0}4_4_7", DataCounterFlg_)].C = GHOTEI_T_4_4_7;
                D[string.Format("GHOTEI_T_{0}4_1_8", DataCounterFlg_)].C = GHOTEI_T_4_1_8;
                D[string.Format("GHOTEI_T_{0}4_2_8", DataCounterFlg_)].C = GHOTEI_T_4_2_8;
                D[string.Format("GHOTEI_T_{0}4_3_8", DataCounterFlg_)].C = GHOTEI_T_4_3_8;
                D[string.Format("GHOTEI_T_{0}4_4_8", DataCounterFlg_)].C = GHOTEI_T_4_4_8;
                // i runs from 1 to 8, so the item-9 totals cover the eight categories read back
                // from D. They do not include the item-10 values.
                for (int i = 1; i < 9; i++)
                {
                    GHOTEI_T_4_1_9 += D["GHOTEI_T_" + DataCounterFlg_ + "4_1_" + i.ToString()].C;
                    GHOTEI_T_4_2_9 += D["GHOTEI_T_" + DataCounterFlg_ + "4_2_" + i.ToString()].C;
                    GHOTEI_T_4_3_9 += D["GHOTEI_T_" + DataCounterFlg_ + "4_3_" + i.ToString()].C;
                    GHOTEI_T_4_4_9 += D["GHOTEI_T_" + DataCounterFlg_ + "4_4_" + i.ToString()].C;
                }
                D[string.Format("GHOTEI_T_{0}4_1_9", DataCounterFlg_)].C = GHOTEI_T_4_1_9;
                D[string.Format("GHOTEI_T_{0}4_2_9", DataCounterFlg_)].C = GHOTEI_T_4_2_9;
                D[string.Format("GHOTEI_T_{0}4_3_9", DataCounterFlg_)].C = GHOTEI_T_4_3_9;
                D[string.Format("GHOTEI_T_{0}4_4_9", DataCounterFlg_)].C = GHOTEI_T_4_4_9;
                D[string.Format("GHOTEI_T_{0}4_1_10", DataCounterFlg_)].C = GHOTEI_T_4_1_10;
                D[string.Format("GHOTEI_T_{0}4_2_10", DataCounterFlg_)].C = GHOTEI_T_4_2_10;
                D[string.Format("GHOTEI_T_{0}4_3_10", DataCounterFlg_)].C = GHOTEI_T_4_3_10;
                D[string.Format("GHOTEI_T_{0}4_4_10", DataCounterFlg_)].C = GHOTEI_T_4_4_10;

                // Rows from this table add to the shared GHOTEI_T_7_1_2 and GHOTEI_T_7_2_2_B as
                // well as to item 5.
                rows = D.T.Tables["SIYORY1"].Select("C19 = '" + escapedJokenName + "'", "VIEWIDX");

                counter = rows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < counter; i++)
                {
                    siyoryRow = rows[i] as DB.SIYORY1Row;

                    // sum covers five slot amounts and sum2 the five matching 1x5 columns. Their
                    // difference adds to item 5_1_2.
                    sum = siyoryRow.C25 + siyoryRow.C35 + siyoryRow.C45 + siyoryRow.C55 + siyoryRow.C65;
                    sum2 = siyoryRow.C125 + siyoryRow.C135 + siyoryRow.C145 + siyoryRow.C155 +siyoryRow.C165;

                    GHOTEI_T_5_1_2 += sum - sum2;

                    // Item 5_1_4 takes the sum only from rows whose C16 is zero. A zero sum would
                    // add nothing anyway.
                    if (siyoryRow.C16 == 0 && sum != 0)
                    {
                        GHOTEI_T_5_1_4 += sum;
                    }

                    #region 配分
                    GHOTEI_T_7_1_2 += siyoryRow.C87 - siyoryRow.C187;

                    // Unlike item 5_1_4, this adds C87 for every row with C16 zero, whether or not
                    // the row's sum is zero.
                    if (siyoryRow.C16 == 0)
                        GHOTEI_T_7_2_2_B += siyoryRow.C87;
                    #endregion
                }
                // Items 1 and 3 come from helper methods that take D. They are not computed from
                // the rows selected here.
                D[string.Format("GHOTEI_T_{0}5_1_1", DataCounterFlg_)].C = GHOTEI_T_15_1_1(D);
                D[string.Format("GHOTEI_T_{0}5_1_2", DataCounterFlg_)].C = GHOTEI_T_5_1_2;
                D[string.Format("GHOTEI_T_{0}5_1_3", DataCounterFlg_)].C = GHOTEI_T_15_1_3(D);
                D[string.Format("GHOTEI_T_{0}5_1_4", DataCounterFlg_)].C = GHOTEI_T_5_1_4;
                
                // This section repeats the SIYORY1 pattern with three slots and also adds into the
                // shared item-7 totals.
                rows = D.T.Tables["YZRIUK1"].Select("C19 = '" + escapedJokenName + "'", "VIEWIDX");

                counter = rows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < counter; i++)
                {
                    yzriukRow = rows[i] as DB.YZRIUK1Row;

                    // sum covers C30, C50 and C70, and sum2 covers the matching 1x0 columns.
                    sum = yzriukRow.C30 + yzriukRow.C50 + yzriukRow.C70;
                    sum2 = yzriukRow.C130 + yzriukRow.C150 + yzriukRow.C170;

                    GHOTEI_T_6_1_2 += sum - sum2;

                    if (yzriukRow.C16 == 0 && sum != 0)
                    {
                        GHOTEI_T_6_1_4 += sum;
                    }

                    #region 配分
                    // C97 minus C197 goes into the 7_1_2 total that the SIYORY1 section started.
                    GHOTEI_T_7_1_2 += yzriukRow.C97 - yzriukRow.C197;

                    // Rows with C16 zero add C97 to the amount shown in the 7_2_2 text.
                    if (yzriukRow.C16 == 0)
                        GHOTEI_T_7_2_2_B += yzriukRow.C97;
                    #endregion
                }
                // As with item 5, items 1 and 3 of item 6 come from helper methods that take D.
                D[string.Format("GHOTEI_T_{0}6_1_1", DataCounterFlg_)].C = GHOTEI_T_16_1_1(D);
                D[string.Format("GHOTEI_T_{0}6_1_2", DataCounterFlg_)].C = GHOTEI_T_6_1_2;
                D[string.Format("GHOTEI_T_{0}6_1_3", DataCounterFlg_)].C = GHOTEI_T_16_1_3(D);
                D[string.Format("GHOTEI_T_{0}6_1_4", DataCounterFlg_)].C = GHOTEI_T_6_1_4;
                
                // This is the last section that adds into GHOTEI_T_7_1_2 before it is stored.
                rows = D.T.Tables["ASSENN1"].Select("C19 = '" + escapedJokenName + "'", "VIEWIDX");

                counter = rows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < counter; i++)
                {
                    assennRow = rows[i] as DB.ASSENN1Row;

                    // Two slot groups are used here: C26 and C36 against C126 and C136.
                    sum = assennRow.C26 + assennRow.C36;
                    sum2 = assennRow.C126 + assennRow.C136;

                    #region 配分
                    GHOTEI_T_7_1_2 += sum - sum2;

                    if (assennRow.C16 == 0 && sum != 0)
                    {
                        // Item 7_1_4 takes only ASSENN1 sums from rows with C16 zero and a nonzero
                        // sum.
                        GHOTEI_T_7_1_4 += sum;
                    }
                    #endregion
                }
                // The count comes from GetAssennPersonnel with argument 0, not from the rows
                // looped above.
                D[string.Format("GHOTEI_T_{0}7_1_1", DataCounterFlg_)].C = GetAssennPersonnel(D, 0);
                D[string.Format("GHOTEI_T_{0}7_1_2", DataCounterFlg_)].C = GHOTEI_T_7_1_2;
                D[string.Format("GHOTEI_T_{0}7_1_3", DataCounterFlg_)].C = GHOTEI_T_17_1_3(D);
                D[string.Format("GHOTEI_T_{0}7_1_4", DataCounterFlg_)].C = GHOTEI_T_7_1_4;

                // Item 7_2_2 is text. When B is zero, it is set to an empty string and
                // GHOTEI_T_17_2_2 is not called. Otherwise it is formatted with #,0 grouping. For
                // example, A = 3 and B = 1234567 gives 外3人、1,234,567円.
                if (GHOTEI_T_7_2_2_B != 0)
                {
                    GHOTEI_T_7_2_2_A = GHOTEI_T_17_2_2(D);
                    D[string.Format("GHOTEI_T_{0}7_2_2", DataCounterFlg_)].S =
                        string.Format("外{0:#,0}人、{1:#,0}円", GHOTEI_T_7_2_2_A, GHOTEI_T_7_2_2_B);
                }
                else
                {
                    D[string.Format("GHOTEI_T_{0}7_2_2", DataCounterFlg_)].S = "";
                }

                // The condition name is stored as passed, without the quote doubling used in the
                // filters.
                D[string.Format("GHOTEI_T_{0}1_1_8", DataCounterFlg_)].S = JokenName_;
                // Items 1_1_1 and 1_1_5 are read from D and are not written anywhere in this
                // method. Each flag is 5 when its source item is nonzero and 0 otherwise.
                D[string.Format("GHOTEI_T_{0}1_1_17", DataCounterFlg_)].I = (D[string.Format("GHOTEI_T_{0}1_1_1", DataCounterFlg_)].I != 0) ? 5 : 0;
                D[string.Format("GHOTEI_T_{0}1_1_19", DataCounterFlg_)].I = (D[string.Format("GHOTEI_T_{0}1_1_5", DataCounterFlg_)].I != 0) ? 5 : 0;

            }
            catch { throw; }
        }
    }
}
