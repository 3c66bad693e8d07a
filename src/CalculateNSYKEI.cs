/*
 * Builds monthly breakdown tables for the NSYKEI form from three tables reached through D.T, and
 * writes the results back into D as NSYKEI_T_* fields. Calculate first reads every KOBETU1 row. A
 * value on each row's parent decides whether the row feeds plain per-slot sums or dated per-slot
 * and per-month breakdowns. It then adds TAISYK1 rows for the year held in X_NENBUN, and GOTRAN1
 * withholding rows, both kept per month. All totals build up in local arrays and are written to D
 * only after the three tables have been read. Payee counts in the GOTRAN1 pass are deduplicated
 * with string keys kept in two lists for the whole pass.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Holds no instance state, so each Calculate call starts from zeroed local arrays and gives
    /// the same fields for the same input tables.
    /// </summary>
    public class CalculateNSYKEI : ICalculate
    {
        /// <summary>
        /// Compared against GOTRAN1 column C311: a row carrying exactly this text is left out of
        /// the aryT4 category table and out of the per-type aryTn tables.
        /// </summary>
        private const string NOPAY = "当年未払";

        public string FormName
        {
            // Matches the prefix of every output field name that Calculate writes.
            get { return "NSYKEI"; }
        }

        /// <summary>
        /// D.T must hold tables KOBETU1, TAISYK1 and GOTRAN1, and their rows must cast to
        /// DB.KOBETU1Row, DB.TAISYK1Row and DB.GOTRAN1Row. The as-casts yield null for any other
        /// row type, and the following BeginEdit call then throws.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataTable dataTable = D.T.Tables["KOBETU1"];
                DB.KOBETU1Row dB_KOBETU1Row;
                int rowsCount = dataTable.Rows.Count;
                
                //収入金額内訳表
                decimal[,] aryT1 = new decimal[12, 9];
                // Each accumulator is indexed first by slot or month 0..11. In aryT1, columns 7
                // and 0 hold the earliest date pair, 8 and 1 the latest, 2 a count and 3 to 6
                // sums. aryT2, aryT3, aryT4 and aryT5 use 0 for the smallest value, 1 for the
                // largest, 2 for a count and the rest for sums. aryT20 holds four sums only.
                decimal[,] aryT2 = new decimal[12, 7];
                decimal[,] aryT20 = new decimal[12, 4];
                decimal[,] aryT3 = new decimal[12, 5];
                decimal[,] aryT4 = new decimal[12, 5];
                decimal[,] aryT5 = new decimal[12, 7];

                //月別Sp11
                decimal[,,] aryTn = new decimal[12, 12, 4];
                DB.TAISYK1Row dB_TAISYK1Row;
                DB.GOTRAN1Row dB_GOTRAN1Row;
                string[] arr;
                List<string> lstT2 = null;
                List<string> lstSp11 = null;
                int iRow = 0;
                // Scratch values are reset per slot inside each loop. Only the arrays and, later,
                // the key lists carry totals from one row to the next.
                int wTukiF;
                int wTukiT;
                int wMt;
                decimal wSyunyu;
                decimal wHihyo;
                decimal wBurari;
                int wD;
                int wDw;
                int wFugsi;

                // Every KOBETU1 row takes exactly one of the two branches below, so no row is
                // counted in both the aryT20 sums and the dated breakdowns.
                while (iRow < rowsCount)
                {
                    dB_KOBETU1Row = dataTable.Rows[iRow] as DB.KOBETU1Row;
                    dB_KOBETU1Row.BeginEdit();

                    // GetParentRow returns null when the row has no R_KOBETU2 parent, and indexing
                    // null throws. The (byte) cast is an unboxing cast, so C401 must be stored as
                    // a byte. A value of 3 routes the row to aryT20; any other value routes it to
                    // aryT1, aryT2 and aryT5.
                    if ((byte)dB_KOBETU1Row.GetParentRow("R_KOBETU2")["C401"] == 3)
                    {
                        // Twelve slots, with slot iF reading C141+iF, C231+iF and C271+iF. The
                        // switch spells out each property name, and its cases cover all twelve
                        // values of iF.
                        for (int iF = 0; iF < 12; iF++)
                        {
                            decimal hi = 0, wme = 0, ha = 0;
                            switch (iF.ToString())
                            {
                                case "0":
                                    hi = dB_KOBETU1Row.C141;
                                    wme = dB_KOBETU1Row.C231;
                                    ha = dB_KOBETU1Row.C271;
                                    break;
                                case "1":
                                    hi = dB_KOBETU1Row.C142;
                                    wme = dB_KOBETU1Row.C232;
                                    ha = dB_KOBETU1Row.C272;
                                    break;
                                case "2":
                                    hi = dB_KOBETU1Row.C143;
                                    wme = dB_KOBETU1Row.C233;
                                    ha = dB_KOBETU1Row.C273;
                                    break;
                                case "3":
                                    hi = dB_KOBETU1Row.C144;
                                    wme = dB_KOBETU1Row.C234;
                                    ha = dB_KOBETU1Row.C274;
                                    break;
                                case "4":
                                    hi = dB_KOBETU1Row.C145;
                                    wme = dB_KOBETU1Row.C235;
                                    ha = dB_KOBETU1Row.C275;
                                    break;
                                case "5":
                                    hi = dB_KOBETU1Row.C146;
                                    wme = dB_KOBETU1Row.C236;
                                    ha = dB_KOBETU1Row.C276;
                                    break;
                                case "6":
                                    hi = dB_KOBETU1Row.C147;
                                    wme = dB_KOBETU1Row.C237;
                                    ha = dB_KOBETU1Row.C277;
                                    break;
                                case "7":
                                    hi = dB_KOBETU1Row.C148;
                                    wme = dB_KOBETU1Row.C238;
                                    ha = dB_KOBETU1Row.C278;
                                    break;
                                case "8":
                                    hi = dB_KOBETU1Row.C149;
                                    wme = dB_KOBETU1Row.C239;
                                    ha = dB_KOBETU1Row.C279;
                                    break;
                                case "9":
                                    hi = dB_KOBETU1Row.C150;
                                    wme = dB_KOBETU1Row.C240;
                                    ha = dB_KOBETU1Row.C280;
                                    break;
                                case "10":
                                    hi = dB_KOBETU1Row.C151;
                                    wme = dB_KOBETU1Row.C241;
                                    ha = dB_KOBETU1Row.C281;
                                    break;
                                case "11":
                                    hi = dB_KOBETU1Row.C152;
                                    wme = dB_KOBETU1Row.C242;
                                    ha = dB_KOBETU1Row.C282;
                                    break;
                            }

                            if (iF != 11)
                            {
                                aryT20[iF, 0] += hi;
                                aryT20[iF, 1] += wme;
                                // The third amount is split by sign into separate sums. A slot
                                // seeing +500 in one row and -200 in another ends with 500 in
                                // column 2 and -200 in column 3, not 300 in one column.
                                aryT20[iF, 2] += (ha > 0 ? ha : 0);
                                aryT20[iF, 3] += (ha < 0 ? ha : 0);
                            }
                            else
                            {
                                // Slot 11 handles the same three columns as the others and also
                                // folds in a thirteenth set, C153, C243 and C283, split by sign in
                                // the same way.
                                aryT20[iF, 0] += hi;
                                aryT20[iF, 1] += wme;
                                aryT20[iF, 2] += (ha > 0 ? ha : 0);
                                aryT20[iF, 3] += (ha < 0 ? ha : 0);

                                aryT20[iF, 0] += dB_KOBETU1Row.C153;
                                aryT20[iF, 1] += dB_KOBETU1Row.C243;
                                aryT20[iF, 2] += (dB_KOBETU1Row.C283 > 0 ? dB_KOBETU1Row.C283 : 0);
                                aryT20[iF, 3] += (dB_KOBETU1Row.C283 < 0 ? dB_KOBETU1Row.C283 : 0);
                            }
                        }

                    }
                    else
                    {
                        // 月別内訳
                        for (int iF = 0; iF < 12; iF++)
                        {
                            wSyunyu = 0;
                            wHihyo = 0;
                            wBurari = 0;
                            wD = 0;
                            wDw = 0;
                            wFugsi = 0;

                            // Per slot, wMt (C101..C112) and wTukiF (C119..C130) form the date
                            // pair compared below. wKin1 to wKin3 are that slot's three amounts.
                            wMt = 0; wTukiF = 0; wTukiT = 0; decimal wKin1 = 0, wKin2 = 0, wKin3 = 0;
                            switch (iF.ToString())
                            {
                                case "0":
                                    wMt = dB_KOBETU1Row.C101;
                                    wTukiF = dB_KOBETU1Row.C119;
                                    wKin1 = dB_KOBETU1Row.C141;
                                    wKin2 = dB_KOBETU1Row.C231;
                                    wKin3 = dB_KOBETU1Row.C271;
                                    break;
                                case "1":
                                    wMt = dB_KOBETU1Row.C102;
                                    wTukiF = dB_KOBETU1Row.C120;
                                    wKin1 = dB_KOBETU1Row.C142;
                                    wKin2 = dB_KOBETU1Row.C232;
                                    wKin3 = dB_KOBETU1Row.C272;
                                    break;
                                case "2":
                                    wMt = dB_KOBETU1Row.C103;
                                    wTukiF = dB_KOBETU1Row.C121;
                                    wKin1 = dB_KOBETU1Row.C143;
                                    wKin2 = dB_KOBETU1Row.C233;
                                    wKin3 = dB_KOBETU1Row.C273;
                                    break;
                                case "3":
                                    wMt = dB_KOBETU1Row.C104;
                                    wTukiF = dB_KOBETU1Row.C122;
                                    wKin1 = dB_KOBETU1Row.C144;
                                    wKin2 = dB_KOBETU1Row.C234;
                                    wKin3 = dB_KOBETU1Row.C274;
                                    break;
                                case "4":
                                    wMt = dB_KOBETU1Row.C105;
                                    wTukiF = dB_KOBETU1Row.C123;
                                    wKin1 = dB_KOBETU1Row.C145;
                                    wKin2 = dB_KOBETU1Row.C235;
                                    wKin3 = dB_KOBETU1Row.C275;
                                    break;
                                case "5":
                                    wMt = dB_KOBETU1Row.C106;
                                    wTukiF = dB_KOBETU1Row.C124;
                                    wKin1 = dB_KOBETU1Row.C146;
                                    wKin2 = dB_KOBETU1Row.C236;
                                    wKin3 = dB_KOBETU1Row.C276;
                                    break;
                                case "6":
                                    wMt = dB_KOBETU1Row.C107;
                                    wTukiF = dB_KOBETU1Row.C125;
                                    wKin1 = dB_KOBETU1Row.C147;
                                    wKin2 = dB_KOBETU1Row.C237;
                                    wKin3 = dB_KOBETU1Row.C277;
                                    break;
                                case "7":
                                    wMt = dB_KOBETU1Row.C108;
                                    wTukiF = dB_KOBETU1Row.C126;
                                    wKin1 = dB_KOBETU1Row.C148;
                                    wKin2 = dB_KOBETU1Row.C238;
                                    wKin3 = dB_KOBETU1Row.C278;
                                    break;
                                case "8":
                                    wMt = dB_KOBETU1Row.C109;
                                    wTukiF = dB_KOBETU1Row.C127;
                                    wKin1 = dB_KOBETU1Row.C149;
                                    wKin2 = dB_KOBETU1Row.C239;
                                    wKin3 = dB_KOBETU1Row.C279;
                                    break;
                                case "9":
                                    wMt = dB_KOBETU1Row.C110;
                                    wTukiF = dB_KOBETU1Row.C128;
                                    wKin1 = dB_KOBETU1Row.C150;
                                    wKin2 = dB_KOBETU1Row.C240;
                                    wKin3 = dB_KOBETU1Row.C280;
                                    break;
                                case "10":
                                    wMt = dB_KOBETU1Row.C111;
                                    wTukiF = dB_KOBETU1Row.C129;
                                    wKin1 = dB_KOBETU1Row.C151;
                                    wKin2 = dB_KOBETU1Row.C241;
                                    wKin3 = dB_KOBETU1Row.C281;
                                    break;
                                case "11":
                                    wMt = dB_KOBETU1Row.C112;
                                    wTukiF = dB_KOBETU1Row.C130;
                                    wKin1 = dB_KOBETU1Row.C152;
                                    wKin2 = dB_KOBETU1Row.C242;
                                    wKin3 = dB_KOBETU1Row.C282;
                                    break;
                            }

                            if (iF != 11)
                            {
                                // Only a nonzero first amount moves the date range and the count.
                                // A zero amount still adds all three amounts to the sums below.
                                if (wKin1 != 0)
                                {
                                    // Column 2 also serves as a first-hit flag. While it is 0, the
                                    // slot has no range yet, so this pair becomes both the
                                    // earliest and the latest.
                                    if (aryT1[iF, 2] == 0)
                                    {
                                        aryT1[iF, 7] = wMt;
                                        aryT1[iF, 0] = wTukiF;

                                        aryT1[iF, 8] = wMt;
                                        aryT1[iF, 1] = wTukiF;
                                    }
                                    else
                                    {
                                        // A pair is compared as one number made by joining
                                        // two-digit forms. wMt 3 with wTukiF 15 gives "0315",
                                        // parsed to 315, which sorts before wMt 4 with wTukiF 1
                                        // (401). The ordering holds only while both parts are in
                                        // 0..99.
                                        wD = int.Parse(aryT1[iF, 7].ToString("00") + aryT1[iF, 0].ToString("00"));
                                        wDw = int.Parse(aryT1[iF, 8].ToString("00") + aryT1[iF, 1].ToString("00"));
                                        wFugsi = int.Parse(wMt.ToString("00") + wTukiF.ToString("00"));

                                        // The earliest pair is replaced only by a strictly smaller
                                        // pair, and the latest only by a strictly larger one. An
                                        // equal pair changes neither.
                                        if (wD > wFugsi)
                                        {
                                            aryT1[iF, 7] = wMt;
                                            aryT1[iF, 0] = wTukiF;
                                        }
                                        if (wDw < wFugsi)
                                        {
                                            aryT1[iF, 8] = wMt;
                                            aryT1[iF, 1] = wTukiF;
                                        }
                                    }

                                    // Counts entries with a nonzero first amount in this slot
                                    // across all rows, not distinct dates.
                                    aryT1[iF, 2] += 1;
                                }
                                // Sums run for every row in the branch, with the third amount
                                // split by sign as in aryT20.
                                aryT1[iF, 3] += wKin1;
                                aryT1[iF, 4] += wKin2;
                                aryT1[iF, 5] += (wKin3 > 0 ? wKin3 : 0);
                                aryT1[iF, 6] += (wKin3 < 0 ? wKin3 : 0);

                            }
                            else
                            {
                                // Slot 11 merges two entries: its own pair with C152, and a second
                                // pair C113/C131 with amount C153. When both amounts are nonzero,
                                // both dates widen the range but the count rises by one only.
                                if (wKin1 != 0 && dB_KOBETU1Row.C153 != 0)
                                {
                                    if (aryT1[iF, 2] == 0)
                                    {
                                        aryT1[iF, 7] = wMt;
                                        aryT1[iF, 0] = wTukiF;

                                        aryT1[iF, 8] = wMt;
                                        aryT1[iF, 1] = wTukiF;
                                    }
                                    else
                                    {
                                        wD = int.Parse(aryT1[iF, 7].ToString("00") + aryT1[iF, 0].ToString("00"));
                                        wDw = int.Parse(aryT1[iF, 8].ToString("00") + aryT1[iF, 1].ToString("00"));
                                        wFugsi = int.Parse(wMt.ToString("00") + wTukiF.ToString("00"));

                                        if (wD > wFugsi)
                                        {
                                            aryT1[iF, 7] = wMt;
                                            aryT1[iF, 0] = wTukiF;
                                        }
                                        if (wDw < wFugsi)
                                        {
                                            aryT1[iF, 8] = wMt;
                                            aryT1[iF, 1] = wTukiF;
                                        }
                                    }

                                    // The bounds are re-read after the first date is merged, so
                                    // the second date is tested against the range that already
                                    // includes the first.
                                    wD = int.Parse(aryT1[iF, 7].ToString("00") + aryT1[iF, 0].ToString("00"));
                                    wDw = int.Parse(aryT1[iF, 8].ToString("00") + aryT1[iF, 1].ToString("00"));

                                    wMt = dB_KOBETU1Row.C113;
                                    wTukiF = dB_KOBETU1Row.C131;
                                    wFugsi = int.Parse(wMt.ToString("00") + wTukiF.ToString("00"));

                                    // Worked case: slot 11 starts empty, the first pair is 12/5
                                    // (1205) and C113/C131 is 12/20 (1220). The first pair sets
                                    // both bounds, then 1220 replaces only the latest bound.
                                    if (wD > wFugsi)
                                    {
                                        aryT1[iF, 7] = wMt;
                                        aryT1[iF, 0] = wTukiF;
                                    }
                                    if (wDw < wFugsi)
                                    {
                                        aryT1[iF, 8] = wMt;
                                        aryT1[iF, 1] = wTukiF;
                                    }

                                    aryT1[iF, 2] += 1;
                                }
                                else if (wKin1 != 0 || dB_KOBETU1Row.C153 != 0)
                                {
                                    // Exactly one of the two amounts is nonzero here. If it is
                                    // C153, the C113/C131 pair replaces the slot's own pair before
                                    // merging, so the dated entry is the one that has an amount.
                                    if (dB_KOBETU1Row.C153 != 0)
                                    {
                                        wMt = dB_KOBETU1Row.C113;
                                        wTukiF = dB_KOBETU1Row.C131;
                                    }
                                    if (aryT1[iF, 2] == 0)
                                    {
                                        aryT1[iF, 7] = wMt;
                                        aryT1[iF, 0] = wTukiF;

                                        aryT1[iF, 8] = wMt;
                                        aryT1[iF, 1] = wTukiF;
                                    }
                                    else
                                    {
                                        wD = int.Parse(aryT1[iF, 7].ToString("00") + aryT1[iF, 0].ToString("00"));
                                        wDw = int.Parse(aryT1[iF, 8].ToString("00") + aryT1[iF, 1].ToString("00"));
                                        wFugsi = int.Parse(wMt.ToString("00") + wTukiF.ToString("00"));

                                        if (wD > wFugsi)
                                        {
                                            aryT1[iF, 7] = wMt;
                                            aryT1[iF, 0] = wTukiF;
                                        }
                                        if (wDw < wFugsi)
                                        {
                                            aryT1[iF, 8] = wMt;
                                            aryT1[iF, 1] = wTukiF;
                                        }
                                    }
                                    // One entry is counted in this case too. Slot 11 therefore
                                    // adds at most 1 per row whichever of the three cases applies.
                                    aryT1[iF, 2] += 1;
                                }
                                aryT1[iF, 3] += wKin1;
                                aryT1[iF, 4] += wKin2;
                                aryT1[iF, 5] += (wKin3 > 0 ? wKin3 : 0);
                                aryT1[iF, 6] += (wKin3 < 0 ? wKin3 : 0);

                                // Slot 11's sums always include both entries, even when either
                                // amount is zero.
                                aryT1[iF, 3] += dB_KOBETU1Row.C153;
                                aryT1[iF, 4] += dB_KOBETU1Row.C243;
                                aryT1[iF, 5] += (dB_KOBETU1Row.C283 > 0 ? dB_KOBETU1Row.C283 : 0);
                                aryT1[iF, 6] += (dB_KOBETU1Row.C283 < 0 ? dB_KOBETU1Row.C283 : 0);
                            }
                        }


                        // 月別内訳２
                        for (int iF = 0; iF < 5; iF++)
                        {
                            // Five entries per row, each naming its own month in wTukiF
                            // (C114..C118). Unlike the slot loop above, results are indexed by
                            // that month, so entries from different rows and positions can add
                            // into the same month.
                            wTukiF = 0; wTukiT = 0;
                            wMt = 0;
                            wSyunyu = 0;
                            wHihyo = 0;
                            wBurari = 0;
                            bool booKureki = false;
                            switch (iF.ToString())
                            {
                                case "0":
                                    wTukiF = dB_KOBETU1Row.C114;
                                    wTukiT = dB_KOBETU1Row.C132;
                                    wSyunyu = dB_KOBETU1Row.C155;
                                    wHihyo = dB_KOBETU1Row.C245;
                                    wBurari = dB_KOBETU1Row.C285;
                                    // C311 to C315 equal to 1 send the matching entry to aryT5;
                                    // any other value sends it to aryT2. Both arrays share the
                                    // same column layout.
                                    booKureki = dB_KOBETU1Row.C311 == 1;
                                    break;
                                case "1":
                                    wTukiF = dB_KOBETU1Row.C115;
                                    wTukiT = dB_KOBETU1Row.C133;
                                    wSyunyu = dB_KOBETU1Row.C156;
                                    wHihyo = dB_KOBETU1Row.C246;
                                    wBurari = dB_KOBETU1Row.C286;
                                    booKureki = dB_KOBETU1Row.C312 == 1;
                                    break;
                                case "2":
                                    wTukiF = dB_KOBETU1Row.C116;
                                    wTukiT = dB_KOBETU1Row.C134;
                                    wSyunyu = dB_KOBETU1Row.C157;
                                    wHihyo = dB_KOBETU1Row.C247;
                                    wBurari = dB_KOBETU1Row.C287;
                                    booKureki = dB_KOBETU1Row.C313 == 1;
                                    break;
                                case "3":
                                    wTukiF = dB_KOBETU1Row.C117;
                                    wTukiT = dB_KOBETU1Row.C135;
                                    wSyunyu = dB_KOBETU1Row.C158;
                                    wHihyo = dB_KOBETU1Row.C248;
                                    wBurari = dB_KOBETU1Row.C288;
                                    booKureki = dB_KOBETU1Row.C314 == 1;
                                    break;
                                case "4":
                                    wTukiF = dB_KOBETU1Row.C118;
                                    wTukiT = dB_KOBETU1Row.C136;
                                    wSyunyu = dB_KOBETU1Row.C159;
                                    wHihyo = dB_KOBETU1Row.C249;
                                    wBurari = dB_KOBETU1Row.C289;
                                    booKureki = dB_KOBETU1Row.C315 == 1;
                                    break;
                            }

                            // An entry whose month is outside 1..12, including 0, is dropped
                            // completely, with its sums.
                            if (1 <= wTukiF && wTukiF <= 12)
                            {
                                if (booKureki)
                                {
                                    if (wSyunyu != 0)
                                    {
                                        // While the month's count is 0, both bounds take wTukiT
                                        // directly. After that they take the results of
                                        // Utility.Smallest and Utility.Biggest over the stored
                                        // bound and wTukiT.
                                        aryT5[wTukiF - 1, 0] = (aryT5[wTukiF - 1, 2] == 0 ? wTukiT : Utility.Smallest(new decimal[] { aryT5[wTukiF - 1, 0], wTukiT }));
                                        aryT5[wTukiF - 1, 1] = (aryT5[wTukiF - 1, 2] == 0 ? wTukiT : Utility.Biggest(new decimal[] { aryT5[wTukiF - 1, 1], wTukiT }));
                                        aryT5[wTukiF - 1, 2] += 1;
                                    }
                                    // Sums are added whether or not wSyunyu is zero; only the
                                    // range and the count depend on it.
                                    aryT5[wTukiF - 1, 3] += wSyunyu;
                                    aryT5[wTukiF - 1, 4] += wHihyo;
                                    aryT5[wTukiF - 1, 5] += (wBurari > 0 ? wBurari : 0);
                                    aryT5[wTukiF - 1, 6] += (wBurari < 0 ? wBurari : 0);
                                }
                                else
                                {
                                    if (wSyunyu != 0)
                                    {
                                        aryT2[wTukiF - 1, 0] = (aryT2[wTukiF - 1, 2] == 0 ? wTukiT : Utility.Smallest(new decimal[] { aryT2[wTukiF - 1, 0], wTukiT }));
                                        aryT2[wTukiF - 1, 1] = (aryT2[wTukiF - 1, 2] == 0 ? wTukiT : Utility.Biggest(new decimal[] { aryT2[wTukiF - 1, 1], wTukiT }));
                                        aryT2[wTukiF - 1, 2] += 1;
                                    }
                                    aryT2[wTukiF - 1, 3] += wSyunyu;
                                    aryT2[wTukiF - 1, 4] += wHihyo;
                                    aryT2[wTukiF - 1, 5] += (wBurari > 0 ? wBurari : 0);
                                    aryT2[wTukiF - 1, 6] += (wBurari < 0 ? wBurari : 0);
                                }
                            }
                        }
                    }
                    dB_KOBETU1Row.EndEdit();
                    iRow += 1;
                }

                // TAISYK1 rows add to aryT3 only when their month C12 is in 1..12 and C310 equals
                // D["X_NENBUN"].I. Other rows leave every total unchanged.
                dataTable = D.T.Tables["TAISYK1"];
                rowsCount = dataTable.Rows.Count;
                for (iRow = 0; iRow < rowsCount; iRow++)
                {
                    dB_TAISYK1Row = dataTable.Rows[iRow] as DB.TAISYK1Row;
                    dB_TAISYK1Row.BeginEdit();
                    wTukiF = dB_TAISYK1Row.C12;
                    wTukiT = dB_TAISYK1Row.C13;

                    if (1 <= wTukiF && wTukiF <= 12 && dB_TAISYK1Row.C310 == D["X_NENBUN"].I)
                    {
                        // C31, C41 and C51 are added together first. A row whose total is 0 still
                        // adds its C32+C42+C52 total, but it does not widen the C13 range or raise
                        // the count.
                        if ((dB_TAISYK1Row.C31 + dB_TAISYK1Row.C41 + dB_TAISYK1Row.C51) != 0)
                        {
                            aryT3[wTukiF - 1, 0] = (aryT3[wTukiF - 1, 2] == 0 ? wTukiT : Utility.Smallest(new decimal[] { aryT3[wTukiF - 1, 0], wTukiT }));
                            aryT3[wTukiF - 1, 1] = (aryT3[wTukiF - 1, 2] == 0 ? wTukiT : Utility.Biggest(new decimal[] { aryT3[wTukiF - 1, 1], wTukiT }));
                            aryT3[wTukiF - 1, 2] += 1;
                        }
                        aryT3[wTukiF - 1, 3] += (dB_TAISYK1Row.C31 + dB_TAISYK1Row.C41 + dB_TAISYK1Row.C51);
                        aryT3[wTukiF - 1, 4] += (dB_TAISYK1Row.C32 + dB_TAISYK1Row.C42 + dB_TAISYK1Row.C52);
                    }
                    dB_TAISYK1Row.EndEdit();
                }
                
                //源泉
                dataTable = D.T.Tables["GOTRAN1"];
                rowsCount = dataTable.Rows.Count;
                arr = new string[2];
                // Both key lists live for the whole GOTRAN1 pass. A payee met again in a later row
                // with the same month, and for lstSp11 the same type, is counted only once.
                lstT2 = new List<string>();
                lstSp11 = new List<string>();

                for (iRow = 0; iRow < rowsCount; iRow++)
                {
                    dB_GOTRAN1Row = dataTable.Rows[iRow] as DB.GOTRAN1Row;
                    dB_GOTRAN1Row.BeginEdit();

                    int wMontth = dB_GOTRAN1Row.C301;
                    int wDay = dB_GOTRAN1Row.C302;

                    // Keys join their parts with "***". Month 4 and payee P give "4***P"; adding
                    // type T in front gives "T***4***P".
                    string wKey1 = wMontth.ToString() + "***" + dB_GOTRAN1Row.C303; // 月 + 支払先
                    string wKey2 = dB_GOTRAN1Row.C306 + "***" + wMontth.ToString() + "***" + dB_GOTRAN1Row.C303; // 種類 + 月 + 支払先

                    // A row enters aryT4 only when its month is in 1..12, C304 equals the category
                    // text exactly, C311 is not NOPAY, and C313 is not 1.
                    bool wKey1Exists = false;

                    //２弁護士・税理士等の支払調書
                    if (1 <= wMontth && wMontth <= 12 && dB_GOTRAN1Row.C304 == "２ 弁護士・税理士等" &&
                        dB_GOTRAN1Row.C311 != NOPAY && dB_GOTRAN1Row.C313 != 1)
                    {

                        // These two sums grow for every qualifying row, even when C309 is zero.
                        aryT4[wMontth - 1, 3] += dB_GOTRAN1Row.C309; // 報酬金額
                        aryT4[wMontth - 1, 4] += dB_GOTRAN1Row.C310; // 源泉徴収税額

                        // Only a nonzero C309 widens the day range taken from C302 and can raise
                        // the count.
                        if (dB_GOTRAN1Row.C309 != 0)
                        {
                            // The count is at least 1 after the first nonzero row, because that
                            // row's key is always new. Later rows in the month therefore always go
                            // through Utility.Smallest and Utility.Biggest.
                            aryT4[wMontth - 1, 0] = (aryT4[wMontth - 1, 2] == 0 ? wDay : Utility.Smallest(new decimal[] { aryT4[wMontth - 1, 0], wDay }));
                            aryT4[wMontth - 1, 1] = (aryT4[wMontth - 1, 2] == 0 ? wDay : Utility.Biggest(new decimal[] { aryT4[wMontth - 1, 1], wDay }));

                            // Column 2 counts distinct month-and-payee keys, not rows. Two
                            // payments to one payee in April add 1, while payments to two payees
                            // add 2.
                            foreach (string keyT2 in lstT2)
                            {
                                if (keyT2 == wKey1)
                                {
                                    wKey1Exists = true;
                                    break;
                                }
                            }
                            if (!wKey1Exists)
                            {
                                aryT4[wMontth - 1, 2] += 1;
                                lstT2.Add(wKey1);
                            }

                        }


                    }
                    // This per-type pass does not depend on the category test above. Any row with
                    // month 1..12 and C313 not 1 is considered, so one row can feed both aryT4 and
                    // aryTn.
                    if (1 <= wMontth && wMontth <= 12 && dB_GOTRAN1Row.C313 != 1)
                    {
                        // The C306 text selects a type index 0..11 into aryTn[type, month-1,
                        // field]. Field 0 is a presence flag, 1 a distinct-payee count, and 2 and
                        // 3 the sums of C309 and C310. Any other text goes straight to the next
                        // row.
                        int wCntSp11 = 0;
                        switch (dB_GOTRAN1Row.C306)
                        {
                            case "01 原稿料、著作権の使用料、放送謝金等":
                                wCntSp11 = 0;
                                break;
                            case "02 診療報酬":
                                wCntSp11 = 1;
                                break;
                            case "03 職業野球の選手等の報酬・料金":
                                wCntSp11 = 2;
                                break;
                            case "04 職業拳闘家の報酬":
                                wCntSp11 = 3;
                                break;
                            case "05 外交員等の報酬・料金":
                                wCntSp11 = 4;
                                break;
                            case "06 映画、演劇の俳優等の報酬・料金":
                                wCntSp11 = 5;
                                break;
                            case "07 芸能人の役務の提供を内容とする事業を行う個人の報酬・料金":
                                wCntSp11 = 6;
                                break;
                            case "08 ホステス等の報酬・料金":
                                wCntSp11 = 7;
                                break;
                            case "21 役務提供についての契約金":
                                wCntSp11 = 8;
                                break;
                            case "31 広告宣伝のための賞金":
                                wCntSp11 = 9;
                                break;
                            case "32 個人馬主が受ける競馬の賞金":
                                wCntSp11 = 10;
                                break;
                            case "81 法人の馬主が受ける競馬の賞金":
                                wCntSp11 = 11;
                                break;
                            default:
                                continue;
                        }

                        // NOPAY rows are excluded only after the type lookup. They set no flag and
                        // add to neither sum.
                        if (dB_GOTRAN1Row.C311 != NOPAY)
                        {
                            // The flag is set even when C309 is zero. Later, that alone makes the
                            // type's label appear for the month.
                            aryTn[wCntSp11, wMontth - 1, 0] = 1;
                            if (dB_GOTRAN1Row.C309 != 0)
                            {
                                wKey1Exists = false;
                                // The key includes the type, so one payee paid under two types in
                                // the same month is counted once under each type.
                                foreach (string keySp11 in lstSp11)
                                {
                                    if (keySp11 == wKey2)
                                    {
                                        wKey1Exists = true;
                                        break;
                                    }
                                }
                                if (!wKey1Exists)
                                {
                                    aryTn[wCntSp11, wMontth - 1, 1] += 1;
                                    lstSp11.Add(wKey2);
                                }
                            }
                            aryTn[wCntSp11, wMontth - 1, 2] += dB_GOTRAN1Row.C309; // 報酬金額
                            aryTn[wCntSp11, wMontth - 1, 3] += dB_GOTRAN1Row.C310; // 源泉徴収税額

                        }
                    }
                    dB_GOTRAN1Row.EndEdit();
                }

                //収入内訳等書き込み（月別）
                for (int iF = 0; iF < 12; iF++)
                {
                    for (int iC = 0; iC < 9; iC++)
                    {
                        // Field names take the form NSYKEI_T_1_{column+1}_{slot+1}. For example,
                        // aryT1[0, 3] is written to NSYKEI_T_1_4_1.
                        D[string.Format("NSYKEI_T_1_{0}_{1}", iC + 1, iF + 1)].C = aryT1[iF, iC];
                    }
                }

                //収入内訳等書き込み（月別）
                for (int iF = 0; iF < 12; iF++)
                {
                    for (int iC = 0; iC < 7; iC++)
                    {
                        // Same layout for aryT2, with seven columns per month.
                        D[string.Format("NSYKEI_T_2_{0}_{1}", iC + 1, iF + 1)].C = aryT2[iF, iC];
                    }
                }

                for (int iF = 0; iF < 12; iF++)
                {
                    for (int iC = 0; iC < 4; iC++)
                    {
                        // aryT20 columns are offset by four, so its sums land in
                        // NSYKEI_T_20_4_{slot+1} through NSYKEI_T_20_7_{slot+1}.
                        D[string.Format("NSYKEI_T_20_{0}_{1}", iC + 4, iF + 1)].C = aryT20[iF, iC];
                    }
                }
                
                // 源泉
                for (int iF = 0; iF < 12; iF++)
                {
                    for (int iC = 0; iC < 5; iC++)
                    {
                        // aryT3 carries the TAISYK1 range, count and two sums for each month.
                        D[string.Format("NSYKEI_T_3_{0}_{1}", iC + 1, iF + 1)].C = aryT3[iF, iC];
                    }
                }
                //'２弁護士・税理士等の支払調書
                for (int iF = 0; iF < 12; iF++)
                {
                    for (int iC = 0; iC < 5; iC++)
                    {
                        // aryT4 carries the category table: day range, distinct payee count, C309
                        // sum and C310 sum.
                        D[string.Format("NSYKEI_T_4_{0}_{1}", iC + 1, iF + 1)].C = aryT4[iF, iC];
                    }
                }
                for (int iF = 0; iF < 12; iF++)
                {
                    for (int iC = 0; iC < 7; iC++)
                    {
                        // aryT5 uses the aryT2 layout, for the entries whose C311..C315 flag was
                        // 1.
                        D[string.Format("NSYKEI_T_5_{0}_{1}", iC + 1, iF + 1)].C = aryT5[iF, iC];
                    }
                }
                //'月別
                string fieldName2 = "";
                for (int iF = 0; iF < 12; iF++)
                {
                    for (int iC = 0; iC < 12; iC++)
                    {
                        int iG = 0;
                        while (iG < 4)
                        {
                            // The twelve types map to tables NSYKEI_T_6 through NSYKEI_T_17. For
                            // example, aryTn[0, 4, 2], the amount sum for type 0 in the fifth
                            // month, goes to NSYKEI_T_6_3_5.
                            fieldName2 = string.Format("NSYKEI_T_{0}_{1}_{2}", iF + 6, iG + 1, iC + 1);
                            if (iG == 0)
                            {
                                // Field 1 is text rather than a number: the type's label when the
                                // month was flagged, otherwise an empty string.
                                if (aryTn[iF, iC, iG] == 1)
                                {
                                    // The labels repeat the C306 texts matched in the GOTRAN1
                                    // pass, so each type index maps back to the same text it was
                                    // read from.
                                    switch (iF.ToString())
                                    {
                                        case "0":
                                            D[fieldName2].S = "01 原稿料、著作権の使用料、放送謝金等";
                                            break;
                                        case "1":
                                            D[fieldName2].S = "02 診療報酬";
                                            break;
                                        case "2":
                                            D[fieldName2].S = "03 職業野球の選手等の報酬・料金";
                                            break;
                                        case "3":
                                            D[fieldName2].S = "04 職業拳闘家の報酬";
                                            break;
                                        case "4":
                                            D[fieldName2].S = "05 外交員等の報酬・料金";
                                            break;
                                        case "5":
                                            D[fieldName2].S = "06 映画、演劇の俳優等の報酬・料金";
                                            break;
                                        case "6":
                                            D[fieldName2].S = "07 芸能人の役務の提供を内容とする事業を行う個人の報酬・料金";
                                            break;
                                        case "7":
                                            D[fieldName2].S = "08 ホステス等の報酬・料金";
                                            break;
                                        case "8":
                                            D[fieldName2].S = "21 役務提供についての契約金";
                                            break;
                                        case "9":
                                            D[fieldName2].S = "31 広告宣伝のための賞金";
                                            break;
                                        case "10":
                                            D[fieldName2].S = "32 個人馬主が受ける競馬の賞金";
                                            break;
                                        case "11":
                                            D[fieldName2].S = "81 法人の馬主が受ける競馬の賞金";
                                            break;
                                    }
                                }
                                else
                                {
                                    D[fieldName2].S = "";
                                }
                            }
                            else
                            {
                                // Fields 2 to 4 are set through .C with the distinct-payee count
                                // and the two sums.
                                D[fieldName2].C = aryTn[iF, iC, iG];
                            }
                            iG += 1;
                        }
                    }
                }
            }
            catch
            {
                // Rethrows the exception unchanged, keeping its original stack trace. Because
                // totals reach D only after all three tables are read, an error while reading
                // writes none of the NSYKEI fields.
                throw;
            }
        }
    }
}
