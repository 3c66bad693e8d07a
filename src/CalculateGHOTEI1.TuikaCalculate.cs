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
            try
            {
                //現条件のCAMELタイプ・ドキュメントを削除
                Clear();

                // Single quotes are doubled because the name is placed inside quoted
                // DataTable.Select filter literals. A null name becomes an empty filter value.
                string escapedJokenName = (JokenName_ ?? "").Replace("'", "''");

                //***********************************************************
                //** 配当等
                //***********************************************************
                camelRows = D.T.Tables["KOBETU6"].Select("C1050 = '" + escapedJokenName + "'", "VIEWIDX");

                camelCounter = camelRows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < camelCounter; i++)
                {
                    camelKOBETU6Row = camelRows[i] as DB.KOBETU6Row;
                    // camelKOBETU1Row and camelKOBETU7Row are dereferenced below without null
                    // checks, so every KOBETU6 row needs matches for its VIEWIDX.
                    camelKOBETU1Row = IsKobetu1Row(D, camelKOBETU6Row.VIEWIDX.ToString());
                    camelKOBETU7Row = IsKobetu7Row(D, camelKOBETU6Row.VIEWIDX.ToString());

                    // The switch reads C401 from the parent row on relation R_KOBETU2_1 and casts
                    // it to byte. A missing parent row, or a value that is not a byte, throws.
                    switch ((byte)camelKOBETU6Row.GetParentRow("R_KOBETU2_1")["C401"])
                    {
                        // Only value 3 routes amounts into 2_1_5 and 2_1_6. Every other value
                        // falls to the head-count tests instead.
                        case 3: //配当等とみなす金銭
                            GHOTEI_T_2_1_5 += camelKOBETU6Row.C1066;
                            GHOTEI_T_2_1_6 += camelKOBETU6Row.C1070;
                            break;
                        default:
                            if (camelKOBETU7Row.C1206 == 0)
                                GHOTEI_T_2_1_1++;
                            if (camelKOBETU6Row.C1070 == 0)
                                GHOTEI_T_2_1_2++;
                            if (camelKOBETU6Row.C1066 != 0 && camelKOBETU7Row.C1206 != 0 && camelKOBETU7Row.C1210 == 0)
                                GHOTEI_T_2_1_2_A++;
                            break;
                    }
                        
                    // The KOBETU5 row is looked up by this row's VIEWIDX, and [0] throws when no
                    // row matches. A C1051 value other than 0 or 1 adds nothing to the A totals.
                    switch ((byte)D.T.Tables["KOBETU5"].Select("VIEWIDX = " + camelKOBETU6Row.VIEWIDX)[0]["C1051"])
                    {
                        case 1:
                            // When C1051 is 1, the KOBETU1 amounts are subtracted from this row's
                            // amounts. For example C1066 = 10000 and C326 = 3000 adds 7000.
                            GHOTEI_T_2_1_3_A += camelKOBETU6Row.C1066 - camelKOBETU1Row.C326;
                            GHOTEI_T_2_1_4_A += camelKOBETU6Row.C1070 - camelKOBETU1Row.C327;
                            break;
                        case 0:
                            GHOTEI_T_2_1_3_A += camelKOBETU6Row.C1066;
                            GHOTEI_T_2_1_4_A += camelKOBETU6Row.C1070;
                            break;
                    }

                    // The 丙欄 branch clamps each row's difference at zero before adding it. Other
                    // rows add the raw difference, so one row with a negative difference can lower
                    // the B total.
                    if (camelKOBETU7Row.C1302 != "丙欄")
                    {
                        GHOTEI_T_2_1_3_B += camelKOBETU7Row.C1206 - camelKOBETU7Row.C1299;
                        GHOTEI_T_2_1_4_B += camelKOBETU7Row.C1210 - camelKOBETU7Row.C1301;
                    }
                    else if (camelKOBETU7Row.C1302 == "丙欄")
                    {
                        GHOTEI_T_2_1_3_B += Utility.NegativeToZero(camelKOBETU7Row.C1206 - camelKOBETU7Row.C1299);
                        GHOTEI_T_2_1_4_B += Utility.NegativeToZero(camelKOBETU7Row.C1210 - camelKOBETU7Row.C1301);
                    }

                    //以下、配当等とみなす金銭の申告不要配当を控除するための専用箇所
                    if (camelKOBETU6Row.C1062 == 0 && camelKOBETU6Row.C1066 != 0)
                        GHOTEI_T_2_1_7++;
                    if (camelKOBETU6Row.C1062 == 0)
                        GHOTEI_T_2_1_8 += camelKOBETU6Row.C1066;
                    if (camelKOBETU6Row.C1062 == 0)
                        GHOTEI_T_2_1_9 += camelKOBETU6Row.C1070;

                    // These 丙欄 sums are not clamped per row here. Only the totals are clamped
                    // afterwards, and those totals are then subtracted from 2_1_5 and 2_1_6 when
                    // the fields are written.
                    GHOTEI_T_2_1_5_A += (camelKOBETU7Row.C1302 == "丙欄") ? camelKOBETU7Row.C1206 - camelKOBETU7Row.C1299 : 0;
                    GHOTEI_T_2_1_6_A += (camelKOBETU7Row.C1302 == "丙欄") ? camelKOBETU7Row.C1210 - camelKOBETU7Row.C1301 : 0;
                }
                // Each side is clamped at zero before the subtraction, but the difference is not,
                // so a large B total can still make these figures negative. For example A = 500
                // and B = 800 gives -300.
                GHOTEI_T_2_1_3 = Utility.NegativeToZero(GHOTEI_T_2_1_3_A) - Utility.NegativeToZero(GHOTEI_T_2_1_3_B);
                GHOTEI_T_2_1_4 = Utility.NegativeToZero(GHOTEI_T_2_1_4_A) - Utility.NegativeToZero(GHOTEI_T_2_1_4_B);

                GHOTEI_T_2_1_5_A = Utility.NegativeToZero(GHOTEI_T_2_1_5_A);
                GHOTEI_T_2_1_6_A = Utility.NegativeToZero(GHOTEI_T_2_1_6_A);

                D[string.Format("GHOTEI_T_{0}2_1_1", DataCounterFlg_)].C = GHOTEI_T_2_1_1;
                // Rows counted in 2_1_2_A have C1066 and C1206 nonzero and C1210 zero. They are
                // taken back out of the 2_1_2 head count when it is written.
                D[string.Format("GHOTEI_T_{0}2_1_2", DataCounterFlg_)].C = GHOTEI_T_2_1_2 - GHOTEI_T_2_1_2_A;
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
                camelRows = D.T.Tables["TAISYK1"].Select("C23 = '" + escapedJokenName + "'", "VIEWIDX");

                // The retirement rows are selected on C23, while the later tables use C19 and
                // HOUSYU1 uses C107.
                camelCounter = camelRows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < camelCounter; i++)
                {
                    camelTAISYKRow = camelRows[i] as DB.TAISYK1Row;

                    camelSum = camelTAISYKRow.C31 + camelTAISYKRow.C41 + camelTAISYKRow.C51;
                    camelSum2 = camelTAISYKRow.C32 + camelTAISYKRow.C42 + camelTAISYKRow.C52;
                    
                    camelSum3 = camelTAISYKRow.C131 + camelTAISYKRow.C141 + camelTAISYKRow.C151;
                    camelSum4 = camelTAISYKRow.C132 + camelTAISYKRow.C142 + camelTAISYKRow.C152;

                    // Before the 平成25年 rule, a person counts as a head only when every 131/141/151
                    // field is zero, and those amounts are always subtracted. From then on, C186
                    // == 1 counts the person and keeps the full amounts; C186 == 0 falls back to
                    // the old test.
                    if (D["X_NENBUN"].I < 8)
                    {
                        GHOTEI_T_3_1_1 += (camelSum3 == 0) ? 1 : 0;
                        GHOTEI_T_3_1_2 += camelSum - camelSum3;
                        GHOTEI_T_3_1_3 += camelSum2 - camelSum4;
					}
					else  //平成25年対応
					{
						GHOTEI_T_3_1_1 +=
							(camelTAISYKRow.C186 == 1 || (camelTAISYKRow.C186 == 0 && camelSum3 == 0))
								? 1 : 0;
						GHOTEI_T_3_1_2 += camelSum - ((camelTAISYKRow.C186 == 1) ? 0 : camelSum3);
						GHOTEI_T_3_1_3 += camelSum2 - ((camelTAISYKRow.C186 == 1) ? 0 : camelSum4);
					}

                    // The 4 to 6 fields take only rows with C20 == 0, and the head count also
                    // needs a nonzero gross sum.
                    GHOTEI_T_3_1_4 += (camelTAISYKRow.C20 == 0 && camelSum != 0) ? 1 : 0;
                    GHOTEI_T_3_1_5 += (camelTAISYKRow.C20 == 0) ? camelSum : 0;
                    GHOTEI_T_3_1_6 += (camelTAISYKRow.C20 == 0) ? camelSum2 : 0;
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
                camelRows = D.T.Tables["HOUSYU1"].Select("C107 = '" + escapedJokenName + "'");
                camelCounter = camelRows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < camelCounter; i++)
                {
                    // There is one flag per category 1 to 8. A flag is set when any of the six
                    // slots for that category has a nonzero 5-column amount, and it feeds the
                    // once-per-person count in 4_1_10 and 4_2_10.
                    bool[] C103_A = new bool[8] { false, false, false, false, false, false, false, false };

                    camelHOUSYURow = camelRows[i] as DB.HOUSYU1Row;

                    // h runs 1 to 6, covering columns C1h1..C1h7 and C2h0..C2h6. For example h = 3
                    // reads C131, C135, C137 and C230, C234, C236.
                    for (int h = 1; h < 7; h++)
                    {
                        #region SyunyuUriageTeisuKubun
                        // The category is matched by its full label text, including the full-width
                        // digit and space. A label that differs in any character adds nothing.
                        switch (camelHOUSYURow[string.Format("C1{0}1", h)].ToString())
                        {
                            // 収入金額
                            case "１ 原稿料・作曲料等":
                                if ((Decimal)camelHOUSYURow[string.Format("C1{0}5", h)] != 0) C103_A[0] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_1 += (Decimal)camelHOUSYURow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_1 += (Decimal)camelHOUSYURow[string.Format("C1{0}7", h)];
                                break;
                            case "２ 弁護士・税理士等":
                                if ((Decimal)camelHOUSYURow[string.Format("C1{0}5", h)] != 0) C103_A[1] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_2 += (Decimal)camelHOUSYURow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_2 += (Decimal)camelHOUSYURow[string.Format("C1{0}7", h)];
                                break;
                            case "３ 社会保険診療報酬":
                                if ((Decimal)camelHOUSYURow[string.Format("C1{0}5", h)] != 0) C103_A[2] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_3 += (Decimal)camelHOUSYURow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_3 += (Decimal)camelHOUSYURow[string.Format("C1{0}7", h)];
                                break;
                            case "４ 野球選手・外交員等":
                                if ((Decimal)camelHOUSYURow[string.Format("C1{0}5", h)] != 0) C103_A[3] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_4 += (Decimal)camelHOUSYURow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_4 += (Decimal)camelHOUSYURow[string.Format("C1{0}7", h)];
                                break;
                            case "５ 芸能等の出演等":
                                if ((Decimal)camelHOUSYURow[string.Format("C1{0}5", h)] != 0) C103_A[4] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_5 += (Decimal)camelHOUSYURow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_5 += (Decimal)camelHOUSYURow[string.Format("C1{0}7", h)];
                                break;
                            case "６ ホステス等":
                                if ((Decimal)camelHOUSYURow[string.Format("C1{0}5", h)] != 0) C103_A[5] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_6 += (Decimal)camelHOUSYURow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_6 += (Decimal)camelHOUSYURow[string.Format("C1{0}7", h)];
                                break;
                            case "７ 契約金":
                                if ((Decimal)camelHOUSYURow[string.Format("C1{0}5", h)] != 0) C103_A[6] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_7 += (Decimal)camelHOUSYURow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_7 += (Decimal)camelHOUSYURow[string.Format("C1{0}7", h)];
                                break;
                            case "８ 賞金":
                                if ((Decimal)camelHOUSYURow[string.Format("C1{0}5", h)] != 0) C103_A[7] = true; // ***控除人数は、ここに配分する。
                                GHOTEI_T_4_3_8 += (Decimal)camelHOUSYURow[string.Format("C1{0}5", h)];
                                GHOTEI_T_4_4_8 += (Decimal)camelHOUSYURow[string.Format("C1{0}7", h)];
                                break;
                        }

                        // The C2h* slots have their own category label. Their 4 and 6 amounts are
                        // subtracted from that category's totals, so a total can end up negative.
                        switch (camelHOUSYURow[string.Format("C2{0}0", h)].ToString())
                        {
                            case "１ 原稿料・作曲料等":
                                GHOTEI_T_4_3_1 -= (Decimal)camelHOUSYURow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_1 -= (Decimal)camelHOUSYURow[string.Format("C2{0}6", h)];
                                break;
                            case "２ 弁護士・税理士等":
                                GHOTEI_T_4_3_2 -= (Decimal)camelHOUSYURow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_2 -= (Decimal)camelHOUSYURow[string.Format("C2{0}6", h)];
                                break;
                            case "３ 社会保険診療報酬":
                                GHOTEI_T_4_3_3 -= (Decimal)camelHOUSYURow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_3 -= (Decimal)camelHOUSYURow[string.Format("C2{0}6", h)];
                                break;
                            case "４ 野球選手・外交員等":
                                GHOTEI_T_4_3_4 -= (Decimal)camelHOUSYURow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_4 -= (Decimal)camelHOUSYURow[string.Format("C2{0}6", h)];
                                break;
                            case "５ 芸能等の出演等":
                                GHOTEI_T_4_3_5 -= (Decimal)camelHOUSYURow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_5 -= (Decimal)camelHOUSYURow[string.Format("C2{0}6", h)];
                                break;
                            case "６ ホステス等":
                                GHOTEI_T_4_3_6 -= (Decimal)camelHOUSYURow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_6 -= (Decimal)camelHOUSYURow[string.Format("C2{0}6", h)];
                                break;
                            case "７ 契約金":
                                GHOTEI_T_4_3_7 -= (Decimal)camelHOUSYURow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_7 -= (Decimal)camelHOUSYURow[string.Format("C2{0}6", h)];
                                break;
                            case "８ 賞金":
                                GHOTEI_T_4_3_8 -= (Decimal)camelHOUSYURow[string.Format("C2{0}4", h)];
                                GHOTEI_T_4_4_8 -= (Decimal)camelHOUSYURow[string.Format("C2{0}6", h)];
                                break;
                        }
                        #endregion
                    }
                    // The head counts come from TuikaSyukeiSub per category. The bool argument
                    // selects the 4_1 row when true and the 4_2 row when false.
                    GHOTEI_T_4_1_1 += TuikaSyukeiSub(D, "１ 原稿料・作曲料等", camelHOUSYURow, true);
                    GHOTEI_T_4_2_1 += TuikaSyukeiSub(D, "１ 原稿料・作曲料等", camelHOUSYURow, false);
                    GHOTEI_T_4_1_2 += TuikaSyukeiSub(D, "２ 弁護士・税理士等", camelHOUSYURow, true);
                    GHOTEI_T_4_2_2 += TuikaSyukeiSub(D, "２ 弁護士・税理士等", camelHOUSYURow, false);
                    GHOTEI_T_4_1_3 += TuikaSyukeiSub(D, "３ 社会保険診療報酬", camelHOUSYURow, true);
                    GHOTEI_T_4_2_3 += TuikaSyukeiSub(D, "３ 社会保険診療報酬", camelHOUSYURow, false);
                    GHOTEI_T_4_1_4 += TuikaSyukeiSub(D, "４ 野球選手・外交員等", camelHOUSYURow, true);
                    GHOTEI_T_4_2_4 += TuikaSyukeiSub(D, "４ 野球選手・外交員等", camelHOUSYURow, false);
                    GHOTEI_T_4_1_5 += TuikaSyukeiSub(D, "５ 芸能等の出演等", camelHOUSYURow, true);
                    GHOTEI_T_4_2_5 += TuikaSyukeiSub(D, "５ 芸能等の出演等", camelHOUSYURow, false);
                    GHOTEI_T_4_1_6 += TuikaSyukeiSub(D, "６ ホステス等", camelHOUSYURow, true);
                    GHOTEI_T_4_2_6 += TuikaSyukeiSub(D, "６ ホステス等", camelHOUSYURow, false);
                    GHOTEI_T_4_1_7 += TuikaSyukeiSub(D, "７ 契約金", camelHOUSYURow, true);
                    GHOTEI_T_4_2_7 += TuikaSyukeiSub(D, "７ 契約金", camelHOUSYURow, false);
                    GHOTEI_T_4_1_8 += TuikaSyukeiSub(D, "８ 賞金", camelHOUSYURow, true);
                    GHOTEI_T_4_2_8 += TuikaSyukeiSub(D, "８ 賞金", camelHOUSYURow, false);
                    // Only rows with C103 == 0 feed the 4_*_10 figures.
                    if (camelHOUSYURow.C103 == 0)    // 表題書きの備考
                    {
                        // A slot counts toward the 4_*_10 amounts only when its label is not empty
                        // and its 5-column amount is nonzero. Its 7-column withheld tax follows
                        // the same test.
                        bool C111_OUT = camelHOUSYURow.C111 != "" && camelHOUSYURow.C115 != 0;
                        bool C121_OUT = camelHOUSYURow.C121 != "" && camelHOUSYURow.C125 != 0;
                        bool C131_OUT = camelHOUSYURow.C131 != "" && camelHOUSYURow.C135 != 0;
                        bool C141_OUT = camelHOUSYURow.C141 != "" && camelHOUSYURow.C145 != 0;
                        bool C151_OUT = camelHOUSYURow.C151 != "" && camelHOUSYURow.C155 != 0;
                        bool C161_OUT = camelHOUSYURow.C161 != "" && camelHOUSYURow.C165 != 0;

                        // C104 decides which count gets the person, 4_1_10 when zero and 4_2_10
                        // otherwise. In either case the person is counted at most once, however
                        // many categories are flagged.
                        if (camelHOUSYURow.C104 == 0)
                        {
                            for (int v = 0; v < C103_A.Length; v++)
                            {
                                if (C103_A[v])
                                {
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
                        GHOTEI_T_4_3_10 += (C111_OUT ? camelHOUSYURow.C115 : 0) + (C121_OUT ? camelHOUSYURow.C125 : 0) +
                                           (C131_OUT ? camelHOUSYURow.C135 : 0) + (C141_OUT ? camelHOUSYURow.C145 : 0) +
                                           (C151_OUT ? camelHOUSYURow.C155 : 0) + (C161_OUT ? camelHOUSYURow.C165 : 0);
                        GHOTEI_T_4_4_10 += (C111_OUT ? camelHOUSYURow.C117 : 0) + (C121_OUT ? camelHOUSYURow.C127 : 0) +
                                           (C131_OUT ? camelHOUSYURow.C137 : 0) + (C141_OUT ? camelHOUSYURow.C147 : 0) +
                                           (C151_OUT ? camelHOUSYURow.C157 : 0) + (C161_OUT ? camelHOUSYURow.C167 : 0);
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
                // The totals for row 9 are read back from the D fields just written for categories
                // 1 to 8. They must run after those writes, and the 9 accumulators must start at
                // zero.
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

                camelRows = D.T.Tables["SIYORY1"].Select("C19 = '" + escapedJokenName + "'", "VIEWIDX");

                camelCounter = camelRows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < camelCounter; i++)
                {
                    camelSIYORYRow = camelRows[i] as DB.SIYORY1Row;

                    camelSum = camelSIYORYRow.C25 + camelSIYORYRow.C35 + camelSIYORYRow.C45 + camelSIYORYRow.C55 + camelSIYORYRow.C65;
                    camelSum2 = camelSIYORYRow.C125 + camelSIYORYRow.C135 + camelSIYORYRow.C145 + camelSIYORYRow.C155 +camelSIYORYRow.C165;

                    // The row-2 amounts are gross sums less the 1xx-column sums. Rows 1 and 3 come
                    // from GHOTEI_T_15_1_1 and GHOTEI_T_15_1_3, not from this loop.
                    GHOTEI_T_5_1_2 += camelSum - camelSum2;

                    // The 4 column takes only rows with C16 == 0 and a nonzero gross sum.
                    if (camelSIYORYRow.C16 == 0 && camelSum != 0)
                    {
                        GHOTEI_T_5_1_4 += camelSum;
                    }

                    #region 配分
                    // The C87 and C187 amounts from this table, and C97 and C197 from YZRIUK1, are
                    // added into the brokerage 7_1_2 total, so those lines must run before 7_1_2
                    // is written.
                    GHOTEI_T_7_1_2 += camelSIYORYRow.C87 - camelSIYORYRow.C187;

                    // GHOTEI_T_7_2_2_B collects the C87 and C97 amounts from rows with C16 == 0,
                    // for the 7_2_2 note.
                    if (camelSIYORYRow.C16 == 0)
                        GHOTEI_T_7_2_2_B += camelSIYORYRow.C87;
                    #endregion
                }
                D[string.Format("GHOTEI_T_{0}5_1_1", DataCounterFlg_)].C = GHOTEI_T_15_1_1(D);
                D[string.Format("GHOTEI_T_{0}5_1_2", DataCounterFlg_)].C = GHOTEI_T_5_1_2;
                D[string.Format("GHOTEI_T_{0}5_1_3", DataCounterFlg_)].C = GHOTEI_T_15_1_3(D);
                D[string.Format("GHOTEI_T_{0}5_1_4", DataCounterFlg_)].C = GHOTEI_T_5_1_4;
                
                camelRows = D.T.Tables["YZRIUK1"].Select("C19 = '" + escapedJokenName + "'", "VIEWIDX");

                camelCounter = camelRows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < camelCounter; i++)
                {
                    camelYZRIUKRow = camelRows[i] as DB.YZRIUK1Row;

                    camelSum = camelYZRIUKRow.C30 + camelYZRIUKRow.C50 + camelYZRIUKRow.C70;
                    camelSum2 = camelYZRIUKRow.C130 + camelYZRIUKRow.C150 + camelYZRIUKRow.C170;

                    GHOTEI_T_6_1_2 += camelSum - camelSum2;

                    if (camelYZRIUKRow.C16 == 0 && camelSum != 0)
                    {
                        GHOTEI_T_6_1_4 += camelSum;
                    }

                    #region 配分
                    GHOTEI_T_7_1_2 += camelYZRIUKRow.C97 - camelYZRIUKRow.C197;

                    if (camelYZRIUKRow.C16 == 0)
                        GHOTEI_T_7_2_2_B += camelYZRIUKRow.C97;
                    #endregion
                }
                D[string.Format("GHOTEI_T_{0}6_1_1", DataCounterFlg_)].C = GHOTEI_T_16_1_1(D);
                D[string.Format("GHOTEI_T_{0}6_1_2", DataCounterFlg_)].C = GHOTEI_T_6_1_2;
                D[string.Format("GHOTEI_T_{0}6_1_3", DataCounterFlg_)].C = GHOTEI_T_16_1_3(D);
                D[string.Format("GHOTEI_T_{0}6_1_4", DataCounterFlg_)].C = GHOTEI_T_6_1_4;
                
                camelRows = D.T.Tables["ASSENN1"].Select("C19 = '" + escapedJokenName + "'", "VIEWIDX");

                camelCounter = camelRows.Length;    //行数を取得しここを上限とする
                for (Int32 i = 0; i < camelCounter; i++)
                {
                    camelASSENNRow = camelRows[i] as DB.ASSENN1Row;

                    camelSum = camelASSENNRow.C26 + camelASSENNRow.C36;
                    camelSum2 = camelASSENNRow.C126 + camelASSENNRow.C136;

                    #region 配分
                    GHOTEI_T_7_1_2 += camelSum - camelSum2;

                    if (camelASSENNRow.C16 == 0 && camelSum != 0)
                    {
                        GHOTEI_T_7_1_4 += camelSum;
                    }
                    #endregion
                }
                // The head count here comes from GetAssennPersonnel, not from this loop.
                D[string.Format("GHOTEI_T_{0}7_1_1", DataCounterFlg_)].C = GetAssennPersonnel(D, 0);
                D[string.Format("GHOTEI_T_{0}7_1_2", DataCounterFlg_)].C = GHOTEI_T_7_1_2;
                D[string.Format("GHOTEI_T_{0}7_1_3", DataCounterFlg_)].C = GHOTEI_T_17_1_3(D);
                D[string.Format("GHOTEI_T_{0}7_1_4", DataCounterFlg_)].C = GHOTEI_T_7_1_4;

                // The note is written only when the collected amount is nonzero; otherwise the
                // field is set to an empty string. For example 2 and 150000 produce
                // "外2人、150,000円".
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

                // The raw JokenName_ is stored, not the escaped copy. It may be null.
                D[string.Format("GHOTEI_T_{0}1_1_8", DataCounterFlg_)].S = JokenName_;
                // The 1_1_1 and 1_1_5 fields are read after every section above has been written.
                // A nonzero value sets the paired field to 5, and zero sets it to 0.
                D[string.Format("GHOTEI_T_{0}1_1_17", DataCounterFlg_)].I = (D[string.Format("GHOTEI_T_{0}1_1_1", DataCounterFlg_)].I != 0) ? 5 : 0;
                D[string.Format("GHOTEI_T_{0}1_1_19", DataCounterFlg_)].I = (D[string.Format("GHOTEI_T_{0}1_1_5", DataCounterFlg_)].I != 0) ? 5 : 0;

            }
            catch { throw; }
        }
    }
}
