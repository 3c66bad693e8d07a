using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Print job for this form; all of its drawing work goes through the one DrawNKANRI added in
    /// the constructor.
    /// </summary>
    internal class PrintNKANRI : PrintClass
    {
        public PrintNKANRI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Only one draw class is registered, and it renders through HoteiPrn37.dll.
            drawClasses.Add(new DrawNKANRI(id_, "HoteiPrn37.dll", dm_));
        }

        /// <summary>
        /// Draws the single page: holds the computed print rows in DataRows[0] and hooks its field
        /// handlers onto the base class events.
        /// </summary>
        private class DrawNKANRI : DrawClass
        {
            /// <summary>
            /// The print data is built inside the constructor, so the DataManager tables must
            /// already be loaded when this object is created; later changes to them are not
            /// reflected in the printed rows.
            /// </summary>
            public DrawNKANRI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // All fifteen rows fit on one page, so the page count is fixed at 1.
                MaxPageNo = 1;

                DataTable dt = GetPrintTable();
                // One data group; Zero reads rows back from DataRows[0] by record number, so this
                // array and its order are what the printed records index into.
                DataRows = new DataRow[1][];
                // VIEWIDX runs 1 to 15 in insertion order, so sorting keeps the rows in the order
                // GetPrintTable built them.
                DataRows[0] = dt.Select("", "VIEWIDX");

                // JyokenPrint adjusts individual output fields and Zero answers the per-field zero
                // check; the base class calls both during printing.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Returns a NIPPAN1-shaped table with exactly fifteen rows, one per Counter 0–14, with
            /// VIEWIDX = Counter + 1. Every iteration adds one row, so dt.Rows[k] is always the row
            /// built for Counter k, which the subtotal and total rows rely on. NIPPAN1 must hold at
            /// least twelve rows and NNOTOK1 at least two.
            /// </summary>
            private DataTable GetPrintTable()
            {
                int i = 0;
                // Detail source rows: Counter 0–5 read indexes 0–5 and Counter 7–12 read indexes
                // 6–11, skipping the subtotal slot at Counter 6.
                DataRow[] NIPPAN1Rows = DataManager.T.Tables["NIPPAN1"].Select("", "VIEWIDX");
                // Index 0 feeds the first half (Counter 0–6) and index 1 feeds the second half
                // (Counter 7–13).
                DataRow[] NNOTOK1Rows = DataManager.T.Tables["NNOTOK1"].Select("", "VIEWIDX");
                // Copy followed by Clear keeps the NIPPAN1 schema with no rows; the copy keeps the
                // typed table class, which lets NewRow be cast to NIPPAN1Row below.
                DataTable dt = DataManager.T.Tables["NIPPAN1"].Copy();
                dt.Rows.Clear();

                // Shared by the NSYKEI branch and the two subtotal branches; each of them assigns
                // it before use.
                DB.NNOTOK1Row nnotok1;
                // Order matters: Counter 6 sums rows 0–5, Counter 13 sums rows 7–12, and Counter
                // 14 sums rows 6 and 13, all of which must already be in dt.
                for (int Counter = 0; Counter < 15; Counter++)
                {
                    // Each line starts as a new row. Copied detail lines overwrite it through
                    // ItemArray, while the NSYKEI and subtotal branches set columns on the fresh
                    // row.
                    DB.NIPPAN1Row nippan1 = (DB.NIPPAN1Row)dt.NewRow();
                    nippan1.BeginEdit();

                    // Counter 0–5 and 7–12 are detail lines, 6 and 13 are half subtotals, and 14
                    // is the grand total.
                    switch (Counter.ToString())
                    {
                        case "0": //X_SYUZYUN = 1
                        case "1": //X_SYUZYUN = 2
                        case "2": //X_SYUZYUN = 3
                        case "3": //X_SYUZYUN = 4
                        case "4": //X_SYUZYUN = 5
                        case "5": //X_SYUZYUN = 6
                        case "7": //X_SYUZYUN = 8
                        case "8": //X_SYUZYUN = 9
                        case "9": //X_SYUZYUN = 10
                        case "10":  //X_SYUZYUN = 11
                        case "11": //X_SYUZYUN = 12
                        case "12": //X_SYUZYUN = 13
                        //１ページ目1,2,3,4,5,6,8,9,10,11,12,13のデータ

                            //農事組合法人
                            i = IsNSYKEI(Counter, NIPPAN1Rows);
                            // IsNSYKEI returns 0 to build the line from NSYKEI_T values. It
                            // returns 1 or 2 to copy the NIPPAN1 row as is, and 3 or 4 to copy it
                            // with C71 replaced by the negated C87. Values 1 and 4 occur when the
                            // half's KKIHON switch is nonzero; 2 and 3 occur when the switch is
                            // zero but the line falls outside the KKIHON range.
                            switch (i)
                            {
                                // Switch nonzero and A_C71 equal to 3: the NIPPAN1 row is printed
                                // with its own C71.
                                case 1:
                                    // Counter > 6 ? Counter - 1 : Counter maps Counter 7 to source
                                    // row 6, so Counter 12 reads row 11.
                                    nippan1.ItemArray = NIPPAN1Rows[Counter > 6 ? Counter - 1 : Counter].ItemArray;
                                    // Only the last detail line of the second half recomputes C84,
                                    // as C82 less C71; for example, C82 = 1000 and C71 = 300 give
                                    // C84 = 700.
                                    if (Counter == 12)
                                    {//13行目　計	84
                                        nippan1.C84 = nippan1.C82 - nippan1.C71;
                                    }
                                    // C74 is refreshed as C84 + C73 so it stays consistent when
                                    // C84 has just changed.
                                    nippan1.C74 = nippan1.C84 + nippan1.C73;

                                    break;
                                // Switch nonzero and A_C71 not 3: C71 is replaced by MeisaiC71,
                                // the negated C87 of the same source row.
                                case 4:
                                    nippan1.ItemArray = NIPPAN1Rows[Counter > 6 ? Counter - 1 : Counter].ItemArray;
                                    nippan1.C71 = MeisaiC71(NIPPAN1Rows, Counter);
                                    if (Counter == 12)
                                    {
                                        // Since C71 now equals -C87, C82 + C87 is the same as C82
                                        // - C71. For C82 = 1000 and C87 = 300, C71 becomes -300
                                        // and C84 becomes 1300.
                                        nippan1.C84 = nippan1.C82 + nippan1.C87;
                                    }
                                    nippan1.C74 = nippan1.C84 + nippan1.C73;
                                    break;
                                // Case 2 behaves like case 1, and case 3 behaves like case 4.
                                case 2:
                                case 3:
                                    //通常明細に設定
                                    nippan1.ItemArray = NIPPAN1Rows[Counter > 6 ? Counter - 1 : Counter].ItemArray;
                                    // Only case 3 swaps in the negated C87, matching case 4.
                                    if (i == 3)
                                    {
                                        nippan1.C71 = MeisaiC71(NIPPAN1Rows, Counter);
                                    }
                                    // For Counter 12, case 2 keeps C82 - C71 and case 3 uses C82 +
                                    // C87, the same split as cases 1 and 4.
                                    if ((Counter == 12) && (i == 2 || i == 3))
                                    {
                                        if (i == 2)
                                        {
                                            nippan1.C84 = nippan1.C82 - nippan1.C71;
                                        }
                                        else if (i == 3)
                                        {
                                            nippan1.C84 = nippan1.C82 + nippan1.C87;
                                        }
                                    }
                                    nippan1.C74 = nippan1.C84 + nippan1.C73;
                                    break;
                                // The NSYKEI_T key suffix is Counter + 1 in the first half and
                                // Counter in the second, so suffixes run 1–12 without a gap;
                                // Counter 3 reads NSYKEI_T_1_3_4 and Counter 9 reads
                                // NSYKEI_T_1_3_9. Category numbers 1, 2, 20, 3, 4 and 5 feed the
                                // C1x, C2x, C3x, C4x, C5x and C6x groups. Columns not assigned
                                // below are left as the fresh row has them.
                                case 0:
                                    //農事組合法人の場合は筆数・反別集計表を参照
                                    nippan1.C14 = DataManager[string.Format("NSYKEI_T_1_3_{0}", Counter > 6 ? Counter : Counter + 1)].I;             //NIPPAN_D_1_C14 (()所在：筆数)
                                    nippan1.C15 = DataManager[string.Format("NSYKEI_T_1_4_{0}", Counter > 6 ? Counter : Counter + 1)].C;           //NIPPAN_D_1_C15 (()畑：反別)
                                    nippan1.C16 = DataManager[string.Format("NSYKEI_T_1_5_{0}", Counter > 6 ? Counter : Counter + 1)].C;          //NIPPAN_D_1_C16 (()畑：金額)

                                    nippan1.C24 = DataManager[string.Format("NSYKEI_T_2_3_{0}", Counter > 6 ? Counter : Counter + 1)].I;             //NIPPAN_D_1_C24 (()田：筆数)
                                    nippan1.C25 = DataManager[string.Format("NSYKEI_T_2_4_{0}", Counter > 6 ? Counter : Counter + 1)].C;          //NIPPAN_D_1_C25 (()田：反別)
                                    nippan1.C26 = DataManager[string.Format("NSYKEI_T_2_5_{0}", Counter > 6 ? Counter : Counter + 1)].C;          //NIPPAN_D_1_C26 (()田：金額)

                                    nippan1.C34 = 0;                //NIPPAN_D_1_C34 (ｲ)山林：筆数) データがない
                                    nippan1.C35 = DataManager[string.Format("NSYKEI_T_20_4_{0}", Counter > 6 ? Counter : Counter + 1)].C;          //NIPPAN_D_1_C35 (ｲ)山林：反別)
                                    nippan1.C36 = DataManager[string.Format("NSYKEI_T_20_5_{0}", Counter > 6 ? Counter : Counter + 1)].C;          //NIPPAN_D_1_C36 (ｲ)山林：金額)

                                    nippan1.C44 = DataManager[string.Format("NSYKEI_T_3_3_{0}", Counter > 6 ? Counter : Counter + 1)].I;             //NIPPAN_D_1_C44 (ﾛ)宅地：筆数)
                                    nippan1.C45 = DataManager[string.Format("NSYKEI_T_3_4_{0}", Counter > 6 ? Counter : Counter + 1)].C;           //NIPPAN_D_1_C45 (ﾛ)宅地：反別)
                                    nippan1.C46 = DataManager[string.Format("NSYKEI_T_3_5_{0}", Counter > 6 ? Counter : Counter + 1)].C;          //NIPPAN_D_1_C46 (ﾛ)宅地：金額)

                                    nippan1.C54 = DataManager[string.Format("NSYKEI_T_4_3_{0}", Counter > 6 ? Counter : Counter + 1)].I;             //NIPPAN_D_1_C54 (ﾊ)池沼：筆数)
                                    nippan1.C55 = DataManager[string.Format("NSYKEI_T_4_4_{0}", Counter > 6 ? Counter : Counter + 1)].C;           //NIPPAN_D_1_C55 (ﾊ)池沼：反別)
                                    nippan1.C56 = DataManager[string.Format("NSYKEI_T_4_5_{0}", Counter > 6 ? Counter : Counter + 1)].C;          //NIPPAN_D_1_C56 (ﾊ)池沼：金額)

                                    nippan1.C64 = DataManager[string.Format("NSYKEI_T_5_3_{0}", Counter > 6 ? Counter : Counter + 1)].I;             //NIPPAN_D_1_C64 (ﾆ)雑種地：筆数)
                                    nippan1.C65 = DataManager[string.Format("NSYKEI_T_5_4_{0}", Counter > 6 ? Counter : Counter + 1)].C;           //NIPPAN_D_1_C65 (ﾆ)雑種地：反別)
                                    nippan1.C66 = DataManager[string.Format("NSYKEI_T_5_5_{0}", Counter > 6 ? Counter : Counter + 1)].C;          //NIPPAN_D_1_C66 (ﾆ)雑種地：金額)

                                    //畑：金額 + 田：金額 + (ｲ)山林：金額 + (ﾛ)宅地：金額 + (ﾊ)池沼：金額 + (ﾆ)雑種地：金額
                                    nippan1.C70 = DataManager[string.Format("NSYKEI_T_1_6_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_2_6_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_3_6_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_4_6_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_5_6_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_20_6_{0}", Counter > 6 ? Counter : Counter + 1)].C;

                                    //NIPPAN_D_1_C71 (経営耕地面積
                                    //畑：金額 + 田：金額 + (ｲ)山林：金額 + (ﾛ)宅地：金額 + (ﾊ)池沼：金額 + (ﾆ)雑種地：金額
                                    nippan1.C71 = DataManager[string.Format("NSYKEI_T_1_7_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_2_7_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_3_7_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_4_7_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_5_7_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_20_7_{0}", Counter > 6 ? Counter : Counter + 1)].C;

                                    //計．１ページ分
                                    //畑：金額 + 田：金額 + (ｲ)山林：金額 + (ﾛ)宅地：金額 + (ﾊ)池沼：金額 + (ﾆ)雑種地：金額
                                    nippan1.C84 = DataManager[string.Format("NSYKEI_T_1_5_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_2_5_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_3_5_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_4_5_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_5_5_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        DataManager[string.Format("NSYKEI_T_20_5_{0}", Counter > 6 ? Counter : Counter + 1)].C +
                                        (nippan1.C70 - Math.Abs(nippan1.C71));

                                    // C84 above is the six amount fields plus C70 less the
                                    // absolute value of C71. With amounts totalling 300, C70 = 50
                                    // and C71 = -30, it comes to 300 + 20 = 320. C73 is zero here,
                                    // so C74 equals C84.
                                    nippan1.C73 = 0;  //NIPPAN_D_1_C73
                                    nippan1.C74 = nippan1.C84 + nippan1.C73;  //NIPPAN_D_1_C74  

                                    //対比增減 NNOTOK1_D_1_DATA
                                    nnotok1 = (DB.NNOTOK1Row)(Counter > 6 ? NNOTOK1Rows[1] : NNOTOK1Rows[0]);

                                    // NNOTOK1 row 0 serves Counter 0–5 and row 1 serves Counter
                                    // 7–12.
                                    nippan1.C80 = nnotok1.C84;  //NNOTOK1_D_1_C84 (対比増減 耕地面積)
                                    nippan1.C81 = nnotok1.C85;  //NNOTOK1_D_1_C85　(対比増減 負職地面積)

                                    break;
                            }
                            break;
                        // First-half subtotal (row 7): sums those of the six detail rows already
                        // in dt that IsNSYKEI(int) does not flag. It then adds the NNOTOK1 row 0
                        // figures when KKIHON_T_1_1_6 is zero.
                        case "6":  //X_SYUZYUN = 7
                            nnotok1 = (DB.NNOTOK1Row)NNOTOK1Rows[0];
                            // dt.Rows[j] is the row built for Counter j in an earlier pass of the
                            // loop.
                            for (int j = 0; j < 6; j++)
                            {
                                // Lines that the bool IsNSYKEI flags are left out of the sum.
                                if (!IsNSYKEI(j))
                                {
                                    nippan1.C14 = nippan1.C14 + (int)dt.Rows[j]["C14"];
                                    nippan1.C15 = nippan1.C15 + (decimal)dt.Rows[j]["C15"];
                                    nippan1.C16 = nippan1.C16 + (decimal)dt.Rows[j]["C16"];
                                    nippan1.C24 = nippan1.C24 + (int)dt.Rows[j]["C24"];
                                    nippan1.C25 = nippan1.C25 + (decimal)dt.Rows[j]["C25"];
                                    nippan1.C26 = nippan1.C26 + (decimal)dt.Rows[j]["C26"];
                                    nippan1.C34 = nippan1.C34 + (int)dt.Rows[j]["C34"];
                                    nippan1.C35 = nippan1.C35 + (decimal)dt.Rows[j]["C35"];
                                    nippan1.C36 = nippan1.C36 + (decimal)dt.Rows[j]["C36"];
                                    nippan1.C44 = nippan1.C44 + (int)dt.Rows[j]["C44"];
                                    nippan1.C45 = nippan1.C45 + (decimal)dt.Rows[j]["C45"];
                                    nippan1.C46 = nippan1.C46 + (decimal)dt.Rows[j]["C46"];
                                    nippan1.C54 = nippan1.C54 + (int)dt.Rows[j]["C54"];
                                    nippan1.C55 = nippan1.C55 + (decimal)dt.Rows[j]["C55"];
                                    nippan1.C56 = nippan1.C56 + (decimal)dt.Rows[j]["C56"];
                                    nippan1.C64 = nippan1.C64 + (int)dt.Rows[j]["C64"];
                                    nippan1.C65 = nippan1.C65 + (decimal)dt.Rows[j]["C65"];
                                    nippan1.C66 = nippan1.C66 + (decimal)dt.Rows[j]["C66"];
                                    nippan1.C70 = nippan1.C70 + (decimal)dt.Rows[j]["C70"];
                                    nippan1.C71 = nippan1.C71 + (decimal)dt.Rows[j]["C71"];
                                    nippan1.C84 = nippan1.C84 + (decimal)dt.Rows[j]["C84"];
                                    nippan1.C73 = nippan1.C73 + (decimal)dt.Rows[j]["C73"];
                                    nippan1.C74 = nippan1.C74 + (decimal)dt.Rows[j]["C74"];
                                }
                            }

                            // Each NNOTOK1 source column is numbered two above its target, so C16
                            // feeds C14 and C18 feeds C16; C72, C88 and C75 feed C70, C84 and C73.
                            if (DataManager["KKIHON_T_1_1_6"].I == 0)
                            {
                                nippan1.C14 = nippan1.C14 + nnotok1.C16;
                                nippan1.C15 = nippan1.C15 + nnotok1.C17;
                                nippan1.C16 = nippan1.C16 + nnotok1.C18;
                                nippan1.C24 = nippan1.C24 + nnotok1.C26;
                                nippan1.C25 = nippan1.C25 + nnotok1.C27;
                                nippan1.C26 = nippan1.C26 + nnotok1.C28;
                                nippan1.C34 = nippan1.C34 + nnotok1.C36;
                                nippan1.C35 = nippan1.C35 + nnotok1.C37;
                                nippan1.C36 = nippan1.C36 + nnotok1.C38;
                                nippan1.C44 = nippan1.C44 + nnotok1.C46;
                                nippan1.C45 = nippan1.C45 + nnotok1.C47;
                                nippan1.C46 = nippan1.C46 + nnotok1.C48;
                                nippan1.C54 = nippan1.C54 + nnotok1.C56;
                                nippan1.C55 = nippan1.C55 + nnotok1.C57;
                                nippan1.C56 = nippan1.C56 + nnotok1.C58;
                                nippan1.C64 = nippan1.C64 + nnotok1.C66;
                                nippan1.C65 = nippan1.C65 + nnotok1.C67;
                                nippan1.C66 = nippan1.C66 + nnotok1.C68;

                                nippan1.C70 = nippan1.C70 + nnotok1.C72;
                                // C71 takes C73 when A_C73 is 3 and the absolute value of C91
                                // otherwise; for example, C91 = -40 adds 40.
                                if (nnotok1.A_C73 == 3)
                                {
                                    nippan1.C71 = nippan1.C71 + nnotok1.C73;
                                }
                                else 
                                {
                                    nippan1.C71 = nippan1.C71 + Math.Abs(nnotok1.C91);
                                }
                                nippan1.C84 = nippan1.C84 + nnotok1.C88;
                                nippan1.C73 = nippan1.C73 + nnotok1.C75;
                                // C74 is recomputed from the updated C84 and C73 rather than kept
                                // as the summed value.
                                nippan1.C74 = nippan1.C84 + nippan1.C73;
                            }
                            break;

                        // Second-half subtotal (row 14): same pattern over rows 7–12, using
                        // NNOTOK1 row 1 and KKIHON_T_1_1_18, but C84 is built from C86 instead of
                        // C88.
                        case "13": //X_SYUZYUN = 18
                            nnotok1 = (DB.NNOTOK1Row)NNOTOK1Rows[1];
                            for (int j = 7; j < 13; j++)
                            {
                                if (!IsNSYKEI(j))
                                {
                                    nippan1.C14 = nippan1.C14 + (int)dt.Rows[j]["C14"];
                                    nippan1.C15 = nippan1.C15 + (decimal)dt.Rows[j]["C15"];
                                    nippan1.C16 = nippan1.C16 + (decimal)dt.Rows[j]["C16"];
                                    nippan1.C24 = nippan1.C24 + (int)dt.Rows[j]["C24"];
                                    nippan1.C25 = nippan1.C25 + (decimal)dt.Rows[j]["C25"];
                                    nippan1.C26 = nippan1.C26 + (decimal)dt.Rows[j]["C26"];
                                    nippan1.C34 = nippan1.C34 + (int)dt.Rows[j]["C34"];
                                    nippan1.C35 = nippan1.C35 + (decimal)dt.Rows[j]["C35"];
                                    nippan1.C36 = nippan1.C36 + (decimal)dt.Rows[j]["C36"];
                                    nippan1.C44 = nippan1.C44 + (int)dt.Rows[j]["C44"];
                                    nippan1.C45 = nippan1.C45 + (decimal)dt.Rows[j]["C45"];
                                    nippan1.C46 = nippan1.C46 + (decimal)dt.Rows[j]["C46"];
                                    nippan1.C54 = nippan1.C54 + (int)dt.Rows[j]["C54"];
                                    nippan1.C55 = nippan1.C55 + (decimal)dt.Rows[j]["C55"];
                                    nippan1.C56 = nippan1.C56 + (decimal)dt.Rows[j]["C56"];
                                    nippan1.C64 = nippan1.C64 + (int)dt.Rows[j]["C64"];
                                    nippan1.C65 = nippan1.C65 + (decimal)dt.Rows[j]["C65"];
                                    nippan1.C66 = nippan1.C66 + (decimal)dt.Rows[j]["C66"];
                                    nippan1.C70 = nippan1.C70 + (decimal)dt.Rows[j]["C70"];
                                    nippan1.C71 = nippan1.C71 + (decimal)dt.Rows[j]["C71"];
                                    nippan1.C84 = nippan1.C84 + (decimal)dt.Rows[j]["C84"];
                                    nippan1.C73 = nippan1.C73 + (decimal)dt.Rows[j]["C73"];
                                    nippan1.C74 = nippan1.C74 + (decimal)dt.Rows[j]["C74"];
                                }
                            }

                            if (DataManager["KKIHON_T_1_1_18"].I == 0)
                            {
                                nippan1.C14 = nippan1.C14 + nnotok1.C16;
                                nippan1.C15 = nippan1.C15 + nnotok1.C17;
                                nippan1.C16 = nippan1.C16 + nnotok1.C18;
                                nippan1.C24 = nippan1.C24 + nnotok1.C26;
                                nippan1.C25 = nippan1.C25 + nnotok1.C27;
                                nippan1.C26 = nippan1.C26 + nnotok1.C28;
                                nippan1.C34 = nippan1.C34 + nnotok1.C36;
                                nippan1.C35 = nippan1.C35 + nnotok1.C37;
                                nippan1.C36 = nippan1.C36 + nnotok1.C38;
                                nippan1.C44 = nippan1.C44 + nnotok1.C46;
                                nippan1.C45 = nippan1.C45 + nnotok1.C47;
                                nippan1.C46 = nippan1.C46 + nnotok1.C48;
                                nippan1.C54 = nippan1.C54 + nnotok1.C56;
                                nippan1.C55 = nippan1.C55 + nnotok1.C57;
                                nippan1.C56 = nippan1.C56 + nnotok1.C58;
                                nippan1.C64 = nippan1.C64 + nnotok1.C66;
                                nippan1.C65 = nippan1.C65 + nnotok1.C67;
                                nippan1.C66 = nippan1.C66 + nnotok1.C68;
                                nippan1.C70 = nippan1.C70 + nnotok1.C72;
                                // When A_C73 is 3, C73 is added to C71 and taken out of C84.
                                // Otherwise the absolute C91 goes to C71 and the signed C91 goes
                                // to C84; for C86 = 500 and C91 = -40, C71 gains 40 and C84 gains
                                // 460.
                                if (nnotok1.A_C73 == 3)
                                {
                                    nippan1.C71 = nippan1.C71 + nnotok1.C73;
                                    nippan1.C84 = nippan1.C84 + nnotok1.C86-nnotok1.C73;
                                }
                                else 
                                {
                                    nippan1.C71 = nippan1.C71 + Math.Abs(nnotok1.C91);
                                    nippan1.C84 = nippan1.C84 + nnotok1.C86 + nnotok1.C91;
                                }
                                nippan1.C73 = nippan1.C73 + nnotok1.C75;
                                // Recomputed from the updated C84 and C73, as in the first half.
                                nippan1.C74 = nippan1.C84 + nippan1.C73;
                            }

                            break;
                        // Grand total (row 15): adds only the two subtotal rows, dt.Rows[6] and
                        // dt.Rows[13], each of which already includes its half's details and
                        // NNOTOK1 figures.
                        case "14": // X_SYUZYUN = 19
                            nippan1.C14 += (int)dt.Rows[6]["C14"] + (int)dt.Rows[13]["C14"];
                            nippan1.C15 += (decimal)dt.Rows[6]["C15"] + (decimal)dt.Rows[13]["C15"];
                            nippan1.C16 += (decimal)dt.Rows[6]["C16"] + (decimal)dt.Rows[13]["C16"];
                            nippan1.C24 += (int)dt.Rows[6]["C24"] + (int)dt.Rows[13]["C24"];
                            nippan1.C25 += (decimal)dt.Rows[6]["C25"] + (decimal)dt.Rows[13]["C25"];
                            nippan1.C26 += (decimal)dt.Rows[6]["C26"] + (decimal)dt.Rows[13]["C26"];
                            nippan1.C34 += (int)dt.Rows[6]["C34"] + (int)dt.Rows[13]["C34"];
                            nippan1.C35 += (decimal)dt.Rows[6]["C35"] + (decimal)dt.Rows[13]["C35"];
                            nippan1.C36 += (decimal)dt.Rows[6]["C36"] + (decimal)dt.Rows[13]["C36"];
                            nippan1.C44 += (int)dt.Rows[6]["C44"] + (int)dt.Rows[13]["C44"];
                            nippan1.C45 += (decimal)dt.Rows[6]["C45"] + (decimal)dt.Rows[13]["C45"];
                            nippan1.C46 += (decimal)dt.Rows[6]["C46"] + (decimal)dt.Rows[13]["C46"];
                            nippan1.C54 += (int)dt.Rows[6]["C54"] + (int)dt.Rows[13]["C54"];
                            nippan1.C55 += (decimal)dt.Rows[6]["C55"] + (decimal)dt.Rows[13]["C55"];
                            nippan1.C56 += (decimal)dt.Rows[6]["C56"] + (decimal)dt.Rows[13]["C56"];
                            nippan1.C64 += (int)dt.Rows[6]["C64"] + (int)dt.Rows[13]["C64"];
                            nippan1.C65 += (decimal)dt.Rows[6]["C65"] + (decimal)dt.Rows[13]["C65"];
                            nippan1.C66 += (decimal)dt.Rows[6]["C66"] + (decimal)dt.Rows[13]["C66"];
                            nippan1.C70 += (decimal)dt.Rows[6]["C70"] + (decimal)dt.Rows[13]["C70"];
                            nippan1.C71 += (decimal)dt.Rows[6]["C71"] + (decimal)dt.Rows[13]["C71"];
                            nippan1.C84 += (decimal)dt.Rows[6]["C84"] + (decimal)dt.Rows[13]["C84"];
                            nippan1.C73 += (decimal)dt.Rows[6]["C73"] + (decimal)dt.Rows[13]["C73"];
                            nippan1.C74 += (decimal)dt.Rows[6]["C74"] + (decimal)dt.Rows[13]["C74"];
                            break;
                    }

                    // VIEWIDX 1–15 is the sort key the constructor uses, so it must follow Counter
                    // order.
                    nippan1.VIEWIDX = Counter + 1;
                    nippan1.EndEdit();
                    // One row per iteration keeps dt.Rows[k] aligned with Counter k for the later
                    // total rows.
                    dt.Rows.Add(nippan1);
                }

                return dt;
            }

            /// <summary>
            /// 経営耕地明細対応
            /// 農保階層表4-1-1 C71:（8欄）経営総地積 （NIPPAN_D_1_C71）と同じ
            /// </summary>
            /// <param name="NIPPAN1Rows_"></param>
            /// <param name="Counter_"></param>
            /// <returns></returns>
            private decimal MeisaiC71(DataRow[] NIPPAN1Rows_, int Counter_)
            {
                // Stays 0 if the indexing or the decimal cast throws, for example on a DBNull C87,
                // because the catch discards the exception.
                decimal dec = default(decimal);
                // Same index mapping as GetPrintTable: Counter 7–12 read source rows 6–11.
                int index = Counter_ > 6 ? Counter_ - 1 : Counter_;
                try
                {
                    // The sign is flipped: C87 = 300 yields -300, which GetPrintTable stores in
                    // C71.
                    dec = (decimal)NIPPAN1Rows_[index]["C87"] * -1;
                }
                catch { }
                return dec;
            }

            /// <summary>
            /// ページ内順（１～１２）
            /// </summary>
            /// <param name="index_"></param>
            /// <returns></returns>
            private bool IsNSYKEI(int index_)
            {
                // Returns true only when the half's KKIHON switch is 0 and the line number lies
                // within the inclusive KKIHON range. In the first half the number is index_ + 1
                // (1–6), checked against KKIHON_T_1_1_10 to KKIHON_T_1_1_12. In the second half it
                // is index_ itself (7–12), checked against KKIHON_T_1_1_14 to KKIHON_T_1_1_16,
                // matching the NSYKEI_T key suffixes. With bounds 2 and 4, indexes 1 to 3 return
                // true; indexes 6 and 13 and above always return false.
                if (index_ < 6)
                {
                    if (DataManager["KKIHON_T_1_1_6"].I == 0) //異常区分Ａ-1-1(6欄)ON/OFF
                    {
                        //異常区分Ａ-1(14欄)･(16欄)
                        if (DataManager["KKIHON_T_1_1_10"].I <= index_ + 1
                            && !(index_ + 1 > DataManager["KKIHON_T_1_1_12"].I))
                        {
                            return true;
                        }
                    }
                }
                else if (6 < index_ && index_ < 13)
                {
                    //異常区分Ａ-1-2(18欄)ON/OFF
                    if (DataManager["KKIHON_T_1_1_18"].I == 0)
                    {
                        //異常区分Ａ-2(22欄)･(24欄)
                        if ((DataManager["KKIHON_T_1_1_14"].I <= index_ && !(index_ > DataManager["KKIHON_T_1_1_16"].I)))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Chooses how GetPrintTable builds detail line index_ (Counter 0–5 or 7–12) and
            /// returns 0–4 as listed at that switch. The starting value is 0 when the half's switch
            /// is zero and 1 otherwise. A_C71 is read as a byte from source row index_ in the first
            /// half and index_ - 1 in the second.
            /// </summary>
            private int IsNSYKEI(int index_, DataRow[] NIPPAN1Rows_)
            {
                int i = index_ < 6 ? DataManager["KKIHON_T_1_1_6"].I == 0 ? 0 : 1
                    : DataManager["KKIHON_T_1_1_18"].I == 0 ? 0 : 1;


                // The first and last line of each half use equality instead of the range test:
                // they stay 0 only when a range bound equals their own line number. For example,
                // index_ 0 stays 0 when KKIHON_T_1_1_10 is 1.
                if ((index_ == 0) || (index_ == 5))
                {
                    if (DataManager["KKIHON_T_1_1_6"].I == 0) //異常区分Ａ-1-1(6欄)ON/OFF
                    {
                        //異常区分Ａ-1(14欄)･(16欄)
                        if (DataManager["KKIHON_T_1_1_10"].I != index_ + 1 && DataManager["KKIHON_T_1_1_12"].I != index_ + 1)
                        {
                            // Outside the range: 2 when A_C71 is 3, otherwise 3.
                            i = 2;
                            if ((byte)NIPPAN1Rows_[index_]["A_C71"] != 3) i = 3;
                        }
                    }
                    else
                    {
                        // Switch nonzero: the result stays 1 unless A_C71 differs from 3, in which
                        // case it becomes 4.
                        if ((byte)NIPPAN1Rows_[index_]["A_C71"] != 3) i = 4;
                    }
                }
                else if ((index_ == 7) || (index_ == 12))
                {
                    //異常区分Ａ-1-2(18欄)ON/OFF
                    if (DataManager["KKIHON_T_1_1_18"].I == 0)
                    {
                        //異常区分Ａ-2(22欄)･(24欄)
                        if ((DataManager["KKIHON_T_1_1_14"].I != index_)
                            && DataManager["KKIHON_T_1_1_16"].I != index_)
                        {
                            // The second-half endpoints compare the range bounds with index_
                            // itself (7 or 12) and read source row index_ - 1.
                            i = 2;
                            if ((byte)NIPPAN1Rows_[index_ - 1]["A_C71"] != 3) i = 3;
                        }
                    }
                    else
                    {
                        if ((byte)NIPPAN1Rows_[index_ - 1]["A_C71"] != 3) i = 4;
                    }
                }
                else if (index_ < 6)
                {
                    if (DataManager["KKIHON_T_1_1_6"].I == 0)//異常区分Ａ-1-1(6欄)ON/OFF
                    {
                        //異常区分Ａ-1(14欄)･(16欄)
                        if (DataManager["KKIHON_T_1_1_10"].I <= index_ + 1
                            && !(index_ + 1 > DataManager["KKIHON_T_1_1_12"].I))
                        {
                        }
                        else
                        {
                            i = 2;
                            if ((byte)NIPPAN1Rows_[index_]["A_C71"] != 3) i = 3;
                        }
                    }
                    else
                    {
                        if ((byte)NIPPAN1Rows_[index_]["A_C71"] != 3) i = 4;
                    }
                }
                else if (6 < index_ && index_ < 13)
                {
                    //異常区分Ａ-1-2(18欄)ON/OFF
                    if (DataManager["KKIHON_T_1_1_18"].I == 0)
                    {
                        //異常区分Ａ-2(22欄)･(24欄)
                        if ((DataManager["KKIHON_T_1_1_14"].I <= index_ && !(index_ > DataManager["KKIHON_T_1_1_16"].I)))
                        {
                        }
                        else
                        {
                            // Second-half inner lines (index_ 8–11) outside the range get 2 or 3,
                            // reading A_C71 from source row index_ - 1.
                            i = 2;
                            if ((byte)NIPPAN1Rows_[index_ - 1]["A_C71"] != 3) i = 3;
                        }
                    }
                    else
                    {
                        if ((byte)NIPPAN1Rows_[index_ - 1]["A_C71"] != 3) i = 4;
                    }
                }
                // Indexes 6, 13 and 14 match no branch and would return the starting 0 or 1;
                // GetPrintTable never passes them.
                return i;
            }
            /// <summary>
            /// Called for each output field during printing; it may rewrite outrec_.Text[0] and set
            /// IsMinus or IsPrint. Fields not named below are left untouched.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int k;
                object sumResult;
                decimal syokei;
                switch (outrec_.FieldName.ToString())
                {
                    #region 
                    case "X_NENBUN":
                        //XBRLサブシステムについては、元年を印字する
                        if (outrec_.Text[0] == "1")
                        {
                            // Only the exact text "1" is replaced.
                            outrec_.Text[0] = "元";
                        }
                        break;
                    case "NIPPAN_D_1_C71":
                        // The minus flag is cleared whatever the value, so a C71 holding a negated
                        // C87 is not flagged as minus.
                        outrec_.IsMinus = false;
                        break;
                    //ページ５行目 NIPPAN_D_1_NO=6 口座振替契約数 NIPPAN_D_1_C14（所在：筆数）～NIPPAN_D_1_NO=13 口座振替契約数 NIPPAN_D_1_C64 ﾆ)雑種地：筆数)を抑止
                    case "PRINT_TEN":
                        // Only records 6 and 13 hide this field; for other records IsPrint keeps
                        // the value it already had.
                        switch (recno_.ToString())
                        {
                            case "6":
                            case "13":
                                outrec_.IsPrint = false;
                                break;
                        }
                        break;
                    //1次繰越数計算の件数
                    case "PRINT_KURIKOSHI1":
                        // Counts KOBETU5 rows whose C1029 is nonzero. The field prints only when
                        // the count is nonzero, formatted with N0 group separators in the current
                        // culture.
                        k = dm_.T.Tables["KOBETU5"].Select("C1029 <> 0", "").Length;
                        outrec_.Text[0] = k.ToString("N0");
                        outrec_.IsMinus = k < 0;
                        outrec_.IsPrint = k != 0;
                        break;
                    //1次繰越数計算の合計額
                    case "PRINT_KURIKOSHI2":
                        // Compute returns DBNull when there is nothing to sum, and that is mapped
                        // to 0. A zero total is not printed and a negative one sets IsMinus;
                        // values 1200 and -200 print as 1,000.
                        sumResult = dm_.T.Tables["KOBETU5"].Compute("Sum(C1029)", "");
                        syokei = sumResult != DBNull.Value ? (decimal)sumResult : 0;
                        outrec_.Text[0] = syokei.ToString("N0");
                        outrec_.IsMinus = syokei < 0;
                        outrec_.IsPrint = syokei != 0;
                        break;
                    //2次繰越数計算の件数
                    case "PRINT_KURIKOSHI3":
                        // Same as PRINT_KURIKOSHI1, but counting over C1031.
                        k = dm_.T.Tables["KOBETU5"].Select("C1031 <> 0", "").Length;
                        outrec_.Text[0] = k.ToString("N0");
                        outrec_.IsMinus = k < 0;
                        outrec_.IsPrint = k != 0;
                        break;
                    //2次繰越数計算の合計額
                    case "PRINT_KURIKOSHI4":
                        // Same as PRINT_KURIKOSHI2, but summing C1031.
                        sumResult = dm_.T.Tables["KOBETU5"].Compute("Sum(C1031)", "");
                        syokei = sumResult != DBNull.Value ? (decimal)sumResult : 0;
                        outrec_.Text[0] = syokei.ToString("N0");
                        outrec_.IsMinus = syokei < 0;
                        outrec_.IsPrint = syokei != 0;
                        break;
                    #endregion 
                }
            }

            /// <summary>
            /// Answers the zero check for one field of record recno_, which is used directly as the
            /// index into DataRows[0].
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {

                // Each amount field is judged by its area column, not its own value: C16 returns
                // true when C15 is nonzero, C26 when C25 is, and so on up to C66 with C65.
                switch (fieldname_.ToString())
                {
                    case "NIPPAN_D_1_C16":
                        return (decimal)DataRows[0][recno_]["C15"] != 0;
                    case "NIPPAN_D_1_C26":
                        return (decimal)DataRows[0][recno_]["C25"] != 0;
                    case "NIPPAN_D_1_C36":
                        return (decimal)DataRows[0][recno_]["C35"] != 0;
                    case "NIPPAN_D_1_C46":
                        return (decimal)DataRows[0][recno_]["C45"] != 0;
                    case "NIPPAN_D_1_C56":
                        return (decimal)DataRows[0][recno_]["C55"] != 0;
                    case "NIPPAN_D_1_C66":
                        return (decimal)DataRows[0][recno_]["C65"] != 0;
                    // C84 and C74 return true when any of the six area columns or C71 is nonzero;
                    // a row whose only nonzero value is C71 = -300 still returns true.
                    case "NIPPAN_D_1_C84":
                    case "NIPPAN_D_1_C74":
                        if ((decimal)DataRows[0][recno_]["C15"] != 0 || (decimal)DataRows[0][recno_]["C25"] != 0 || (decimal)DataRows[0][recno_]["C35"] != 0
                            || (decimal)DataRows[0][recno_]["C45"] != 0 || (decimal)DataRows[0][recno_]["C55"] != 0 || (decimal)DataRows[0][recno_]["C65"] != 0
                            || (decimal)DataRows[0][recno_]["C71"] != 0)
                        {
                            return true;
                        }
                        return false;
                    // Every other field returns false.
                    default:
                        return false;
                }
            }
        }
    }
}
