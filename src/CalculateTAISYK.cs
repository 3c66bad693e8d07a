/*
 * Recomputes every row of the TAISYK1 table in place. For each row it first sets the A_ columns
 * from C24, C82, C91, X_NENBUN and DKIHON_T_1_1_2, and clears C columns whose A_ value is 1. It
 * then derives elapsed years (C61, C90, C98), C60, C99–C101, the bases from getA and getC, the
 * bracket amount C32, the rate columns and the note text C80/C313. The order of steps matters:
 * getA reads C60, C61, C90, C100 and C101 written earlier in the same pass, and GetElapsedYears
 * reads date parts only after the clearing loops have run.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Implements ICalculate. Calculate is the single entry point, and it changes the TAISYK1 rows
    /// held by the DataManager passed in.
    /// </summary>
    public class CalculateTAISYK : ICalculate
    {
        public String FormName
        {
            get { return "TAISYK"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataTable dataTable = D.T.Tables["TAISYK1"];

                DB.TAISYK1Row row;
                int count = dataTable.Rows.Count;
                decimal A;
                // no_a_1 is computed once for all rows: 1 when DKIHON_T_1_1_2 is zero, otherwise
                // 2.
                byte no_a_1 = D["DKIHON_T_1_1_2"].I == 0 ? (byte)1 : (byte)2;
                bool isNotOnrinkun;
                bool onrinkinmu;
                bool doitsui;
                byte a2;
                byte a3;
                for (int i = 0; i < count; i++)
                {
                    row = dataTable.Rows[i] as DB.TAISYK1Row;
                    row.BeginEdit();

                    // 新令和改
                    if (D["X_NENBUN"].I <= 7)
                    {
                        row.A_C20 = 2;
                    }
                    else
                    {
                        row.A_C20 = 6;
                    }

                    // The three flags are read before C82 and C91 are reset below. Every later use
                    // combines onrinkinmu and doitsui with isNotOnrinkun, so their pre-reset
                    // values have no effect when C24 is nonzero.
                    isNotOnrinkun = (row.C24 == 0);
                    onrinkinmu = (row.C82 == 1);
                    doitsui = (row.C91 == 1);
                    // When C24 is 0, C82 stays as entered with A_C82 2, and C91 is kept only if
                    // C82 is 1. When C24 is nonzero, both C82 and C91 are zeroed and their A_
                    // columns set to 1.
                    if (isNotOnrinkun)
                    {
                        row.A_C82 = 2;
                        if (onrinkinmu)
                        {
                            row.A_C91 = 2;
                        }
                        else
                        {
                            row.C91 = 0;
                            row.A_C91 = 1;
                        }
                    }
                    else
                    {
                        row.C82 = 0; row.A_C82 = 1;
                        row.C91 = 0; row.A_C91 = 1;
                    }

                    // a2 is 2 only when C24 is 0 and C82 is 1; a3 also needs C91 to be 1. For
                    // example, C24 0, C82 1, C91 0 gives a2 2 and a3 1, so the C83–C89 group keeps
                    // its values while the loop further down clears C92–C97.
                    a2 = (isNotOnrinkun && onrinkinmu) ? (byte)2 : (byte)1;
                    a3 = (isNotOnrinkun && onrinkinmu && doitsui) ? (byte)2 : (byte)1;
                    row.A_C83 = a2; row.A_C106 = a2;
                    row.A_C84 = a2; row.A_C85 = a2;
                    row.A_C86 = a2; row.A_C107 = a2;
                    row.A_C87 = a2; row.A_C88 = a2;
                    row.A_C89 = a2;
                    // A_C90 becomes 4 unless it already holds 3. Outside this case it is forced to
                    // 1, which makes the clearing loop below write "0" into C90.
                    if (isNotOnrinkun && onrinkinmu)
                    {
                        if (row.A_C90 != 3)
                            row.A_C90 = 4;
                    }
                    else
                    {
                        row.A_C90 = 1;
                    }

                    row.A_C108 = a3; row.A_C92 = a3; row.A_C93 = a3; row.A_C94 = a3; row.A_C109 = a3;
                    row.A_C95 = a3; row.A_C96 = a3; row.A_C97 = a3;

                    // Same rule as for A_C90, applied to A_C98, with the extra requirement that
                    // C91 is 1.
                    if (isNotOnrinkun && onrinkinmu && doitsui)
                    {
                        if(row.A_C98 != 3)
                            row.A_C98 = 4;
                    }
                    else
                    {
                        row.A_C98 = 1;
                    }

                    // This bound is < 7 while the A_C20 tests use <= 7, so when X_NENBUN is
                    // exactly 7, A_C20 is 2 and A_C312 is also 2.
                    if (D["X_NENBUN"].I < 7)
                    {
                        row.A_C312 = 1;
                        row.C312 = 0;
                    }
                    else
                    {
                        row.A_C312 = 2;
                    }


                    // Selects KSITYO1 rows whose C1 equals this row's C2. Only the first match is
                    // used, and its C11, C17 and C18 are copied into C301–C303. With no match,
                    // C302 and C303 are emptied but C301 keeps its current value.
                    var ksityo_row = D.T.Tables["KSITYO1"].Select(String.Format("C1 = {0}", row.C2));

                    if (ksityo_row.Length > 0)
                    {
                        var tmp_row = (DB.KSITYO1Row)ksityo_row[0];
                        row.C301 = tmp_row.C11;
                        row.C302 = tmp_row.C17;
                        row.C303 = tmp_row.C18;
                    }
                    else
                    {
                        row.C302 = "";
                        row.C303 = "";
                    }

                    // A_C20 gets the same values as at the top of the loop. When X_NENBUN is above
                    // 7, C20 is also derived: 1 when C311 is 1; otherwise 0 if C31 + C41 + C51 is
                    // nonzero, and 1 if that sum is zero.
                    if (D["X_NENBUN"].I <= 7)
                    {
                        row.A_C20 = 2;
                    }
                    else
                    {
                        row.A_C20 = 6;

                        if (row.C311 == 1)
                        {
                            row.C20 = 1;
                        }
                        else
                        {
                            if (row.C31 + row.C41 + row.C51 != 0)
                            {
                                row.C20 = 0;
                            }
                            else
                            {
                                row.C20 = 1;
                            }
                        }
                    }

                    // Writes "0" into each C column from 83 to 98, except 91, whose A_ column is
                    // 1. The (byte) cast unboxes, so these A_ columns must hold byte values. This
                    // runs before GetElapsedYears, so a switched-off group's date parts are
                    // already cleared when C90 or C98 is computed.
                    for (int col = 83; col < 99; col++)
                    {
                        if (col == 91)
                            continue;
                        if ((byte)row[String.Format("A_C{0}", col)] == 1)
                            row[String.Format("C{0}", col)] = "0";
                    }
                    // Same clearing for the era name columns C106–C109, which receive an empty
                    // string instead of "0".
                    for (int col = 106; col <= 109; col++)
                    {
                        if ((byte)row[String.Format("A_C{0}", col)] == 1)
                            row[String.Format("C{0}", col)] = "";
                    }

                    // These A_ columns all take the one no_a_1 value, so they are 1 or 2 together.
                    row.A_C114 = no_a_1;
                    row.A_C115 = no_a_1;
                    row.A_C116 = no_a_1;
                    row.A_C117 = no_a_1;
                    row.A_C118 = no_a_1;
                    row.A_C126 = no_a_1;
                    row.A_C130 = no_a_1;
                    row.A_C131 = no_a_1;
                    row.A_C132 = no_a_1;
                    row.A_C133 = no_a_1;
                    row.A_C134 = no_a_1;
                    row.A_C135 = no_a_1;
                    row.A_C140 = no_a_1;
                    row.A_C141 = no_a_1;
                    row.A_C142 = no_a_1;
                    row.A_C143 = no_a_1;
                    row.A_C144 = no_a_1;
                    row.A_C145 = no_a_1;
                    row.A_C150 = no_a_1;
                    row.A_C151 = no_a_1;
                    row.A_C152 = no_a_1;
                    row.A_C153 = no_a_1;
                    row.A_C154 = no_a_1;
                    row.A_C155 = no_a_1;
                    row.A_C160 = no_a_1;
                    row.A_C161 = no_a_1;
                    row.A_C163 = no_a_1;
                    row.A_C164 = no_a_1;
                    row.A_C165 = no_a_1;
                    row.A_C166 = no_a_1;
                    row.A_C167 = no_a_1;
                    row.A_C168 = no_a_1;
                    row.A_C169 = no_a_1;
                    row.A_C170 = no_a_1;
                    row.A_C171 = no_a_1;
                    row.A_C180 = no_a_1;
                    row.A_C186 = no_a_1;

                    row.A_C119 = 1;



                    int nenbun_ = Table_KKIHON.GetNenbun(D);

                    // Each elapsed-year field is recomputed only when Utility.DataFieldInputCheck
                    // accepts its A_ column. C61 uses the C63–C71 dates, C90 uses C106 and
                    // C84–C89, and C98 uses C108 and C92–C97; each set gives era name, year, month
                    // and day for start, then finish.
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C61))
                    {
                        row.C61 = this.GetElapsedYears(row.C63, row.C64, row.C65, row.C66, row.C68, row.C69, row.C70, row.C71);
                    }
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C90))
                    {
                        row.C90 = this.GetElapsedYears(row.C106, row.C84, row.C85, row.C86, row.C107, row.C87, row.C88, row.C89);
                    }
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C98))
                    {
                        row.C98 = this.GetElapsedYears(row.C108, row.C92, row.C93, row.C94, row.C109, row.C95, row.C96, row.C97);
                    }
                    // C60 is kept in units of 10,000, since every later use multiplies it by
                    // 10000. Up to 20 years it is C61 × 400000 / 10000, raised to at least 80.
                    // Above 20 years it is 800 plus 70 per extra year. 100 is added when C25 is
                    // not 1. Examples: C61 1 gives 40, raised to 80; C61 10 gives 400; C61 25
                    // gives (3,500,000 + 8,000,000) / 10000 = 1150.
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C60))
                    {
                        decimal calc;
                        calc = default(decimal);
                        switch (row.C61)
                        {
                            case 0:
                                calc = 0;
                                break;
                            default:
                                if (row.C61 <= 20)
                                {
                                    calc = Hand.Fendevio.Lambda.Utility.CalcDivision(
                                        400000 * row.C61, 10000);
                                    if (calc < 80)
                                        calc = 80;
                                    if (row.C25 != 1)
                                        calc = calc + 100;
                                }
                                else
                                {
                                    calc = Hand.Fendevio.Lambda.Utility.CalcDivision(
                                        700000 * (row.C61 - 20) + 80 * 100000, 10000);
                                    if (row.C25 != 1)
                                        calc = calc + 100;
                                }

                                break;
                        }
                        row.C60 = calc;
                    }

                    // C100 is filled only when C24 is 0, C82 is 1 and C61 is at least C90. If C91
                    // is 1, it is 400000 per non-overlapping year plus 200000 per overlapping year
                    // C98, and 0 when C98 exceeds C90; otherwise it is 400000 per C90 year. For
                    // C90 5, C98 2 and C91 1: 400000 × 3 + 200000 × 2 = 1,600,000.
                    if (isNotOnrinkun && onrinkinmu && row.C61 >= row.C90)
                    {
                        row.C100 = doitsui ? ((row.C90 >= row.C98) ? (400000 * (row.C90 - row.C98) + 200000 * row.C98) : 0) : 400000 * row.C90;
                    }
                    else
                    {
                        row.C100 = new decimal(0);
                    }

                    // C99 is C60 in yen minus the smaller of C100 and C83, clamped at zero. With
                    // C60 400, C100 1,600,000 and C83 1,000,000, it is 4,000,000 − 1,000,000 =
                    // 3,000,000.
                    row.C99 = isNotOnrinkun && onrinkinmu ?
                        Utility.NegativeToZero(
                            row.C60 * 10000 - (row.C100 <= row.C83 ? row.C100 : row.C83)) :
                        new decimal(0);

                    // C101 is not clamped and can be negative; getA has a separate branch for that
                    // case.
                    row.C101 = isNotOnrinkun && onrinkinmu ? row.C31 - row.C83 - row.C99 : new decimal(0);

                    // This call must come after the C60, C90, C100 and C101 assignments above,
                    // because getA reads them from the row.
                    A = getA(D["X_NENBUN"].I, row);

                    // C32 applies a banded rate to A: each band is A times a rate minus a fixed
                    // amount, and adjacent bands meet at their boundaries (at 1,950,000 both give
                    // 97,500; at 3,300,000 both give 232,500). The result is multiplied by 1.021
                    // and passed to RoundDown with 0. For A 4,000,000: 800,000 − 427,500 =
                    // 372,500, times 1.021 is 380,322.5 before rounding down.
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C32))
                    {
                        decimal red;
                        if (A <= 1950000)
                        {
                            red = A * (decimal)0.05;
                        }
                        else if (1950000 < A && A <= 3300000)
                        {
                            red = A * (decimal)0.1 - 97500;
                        }
                        else if (3300000 < A && A <= 6950000)
                        {
                            red = A * (decimal)0.2 - 427500;
                        }
                        else if (6950000 < A && A <= 9000000)
                        {
                            red = A * (decimal)0.23 - 636000;
                        }
                        else if (9000000 < A && A <= 18000000)
                        {
                            red = A * (decimal)0.33 - 1536000;
                        }
                        else if (18000000 < A && A <= 40000000)
                        {
                            red = A * (decimal)0.4 - 2796000;
                        }
                        else if (40000000 < A)
                        {
                            red = A * (decimal)0.45 - 4796000;
                        }
                        else
                        {
                            red = 0;
                        }
                        row.C32 = Hand.Fendevio.Lambda.Utility.RoundDown(red * (decimal)1.021, 0);

                    }


                    // C33 and C34 are 6% and 4% of A, and C53 and C54 below apply the same rates
                    // to repC; each goes through RoundDown with 2.
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C33))
                        row.C33 = Hand.Fendevio.Lambda.Utility.RoundDown(A * (decimal)0.06, 2);
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C34))
                        row.C34 = Hand.Fendevio.Lambda.Utility.RoundDown(A * (decimal)0.04, 2);

                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C52))
                        row.C52 = Hand.Fendevio.Lambda.Utility.RoundDown(row.C51 * (decimal)0.2042, 0);
                    decimal repB;
                    decimal repC;


                    // repB plays for C51 the role C101 plays for C31. It is C51 − C83 − C99 when
                    // C24 is 0 and C82 is 1, otherwise 0. It reads C82 after the reset earlier in
                    // the loop.
                    repB = row.C24 == 0 ? (row.C82 == 1 ? row.C51 - row.C83 - row.C99 : new decimal(0)) : new decimal(0);

                    repC = getC(D["X_NENBUN"].I, row, repB);

                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C53))
                        row.C53 = Hand.Fendevio.Lambda.Utility.RoundDown(repC * (decimal)0.06, 2);
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row.A_C54))
                        row.C54 = Hand.Fendevio.Lambda.Utility.RoundDown(repC * (decimal)0.04, 2);



                    // The amount shown in the note text is C31 if positive, else C51 if positive,
                    // else 0. When C24 is 0 and C82 is 1, C83 is subtracted. For example, C31 0,
                    // C51 5,000,000 and C83 1,000,000 in that case show 4,000,000.
                    decimal 短期支払金額;
                    if (row.C31 > 0)
                    {
                        if (row.C24 == 0 && row.C82 == 1)
                            短期支払金額 = row.C31 - row.C83;
                        else
                            短期支払金額 = row.C31;
                    }
                    else if (row.C51 > 0)
                    {
                        if (row.C24 == 0 && row.C82 == 1)
                            短期支払金額 = row.C51 - row.C83;
                        else
                            短期支払金額 = row.C51;
                    }
                    else
                    {
                        短期支払金額 = 0;
                    }

                    // Each line formats an amount with thousands separators, then a year count and
                    // a start–finish range built from era name, year, month and day columns.
                    // 特定支払金額List uses the same amount and C61 dates as the 短期 line, under a
                    // different label.
                    var 短期支払金額List = String.Format("短期 支払金額{0:#,0}円 勤続年数{1}年({2}{3}.{4}.{5}～{6}{7}.{8}.{9})",
                        短期支払金額, row.C61, row.C63, row.C64, row.C65, row.C66, row.C68, row.C69, row.C70, row.C71);
                    var 特定支払金額当人List = String.Format("特定 支払金額{0:#,0}円 勤続年数{1}年({2}{3}.{4}.{5}～{6}{7}.{8}.{9})",
                        row.C83, row.C90, row.C106, row.C84, row.C85, row.C86, row.C107, row.C87, row.C88, row.C89);
                    var 重複勤続年数List = String.Format("重複勤続年数{0}年({1}{2}.{3}.{4}～{5}{6}.{7}.{8})",
                        row.C98, row.C108, row.C92, row.C93, row.C94, row.C109, row.C95, row.C96, row.C97);
                    var 特定支払金額List = String.Format("特定 支払金額{0:#,0}円 勤続年数{1}年({2}{3}.{4}.{5}～{6}{7}.{8}.{9})",
                        短期支払金額, row.C61, row.C63, row.C64, row.C65, row.C66, row.C68, row.C69, row.C70, row.C71);
                    // The marker is added only when C25 is exactly 0.
                    var shogai_string = 
                        row.C25 == 0 ? "(障)" : "";

                    // 短期勤続 is true only for C61 from 1 to 5, so a C61 of 0 adds no 短期 line.
                    bool 短期勤続 = 0 < row.C61 && row.C61 <= 5;
                    string bikou;
                    // Line choice: C24 0, C82 1, C91 1 gives the 短期 line (when short), 特定当人 and
                    // 重複; C91 not 1 drops 重複; C82 not 1 uses 特定支払金額List alone. With an empty
                    // shogai_string, the joined text ends in a line break.
                    if (row.C24 == 0)
                    {
                        if (row.C82 == 1)
                        {
                            if (row.C91 == 1)
                            {
                                bikou = 短期勤続
                                    ? string.Join(Environment.NewLine, 短期支払金額List, 特定支払金額当人List, 重複勤続年数List, shogai_string)
                                    : string.Join(Environment.NewLine, 特定支払金額当人List, 重複勤続年数List, shogai_string);
                            }
                            else
                            {
                                bikou = 短期勤続
                                    ? string.Join(Environment.NewLine, 短期支払金額List, 特定支払金額当人List, shogai_string)
                                    : string.Join(Environment.NewLine, 特定支払金額当人List, shogai_string);
                            }
                        }
                        else
                        {
                            bikou = string.Join(Environment.NewLine, 特定支払金額List, shogai_string);
                        }
                    }
                    else
                    {
                        bikou = 短期勤続
                            ? string.Join(Environment.NewLine, 短期支払金額List, shogai_string)
                            : shogai_string;
                    }

                    // The same note text goes to C80 and to C313, each only when its A_ column
                    // passes DataFieldInputCheck.
                    if (Utility.DataFieldInputCheck(row.A_C80))
                    {
                        row.C80 = bikou;
                    }
                    if (Utility.DataFieldInputCheck(row.A_C313))
                    {
                        row.C313 = bikou;
                    }

                    // C81 is always the plain sum of C31, C41 and C51, with no flag check.
                    row.C81 = ( row.C31 + row.C41 + row.C51 );

                    row.C104 = D["KKIHON_T_3_1_1"].S;
                    row.C105 = D["KKIHON_T_3_1_2"].S;

                    // C22/C122 and C23/C123 are paired renderings of C21 from HoteiUtility, told
                    // apart by the true/false and 1/2 arguments.
                    row.C22 = HoteiUtility.GetTeiseiKubunText(row.C21, true);

                    row.C23 = HoteiUtility.GetTeiseikubunName(row.C21, 1);
                    row.C122 = HoteiUtility.GetTeiseiKubunText(row.C21, false);
                    row.C123 = HoteiUtility.GetTeiseikubunName(row.C21, 2);

                    // Era numbers are derived from the matching era name columns through
                    // Utility.GengoNo.
                    row.C304 = Utility.GengoNo(row.C305);
                    row.C62 = Utility.GengoNo(row.C63);
                    row.C67 = Utility.GengoNo(row.C68);
                    row.C162 = Utility.GengoNo(row.C163);
                    row.C167 = Utility.GengoNo(row.C168);

                    row.C183 = D["KKIHON_T_3_1_3"].S;
                    row.C184 = D["KKIHON_T_3_1_4"].S;

                    row.EndEdit();
                }

                // Runs once after all rows, passing the TAISYK_D_1_C301 key with KSITYO1's C11
                // column, the same column the lookup above copies into C301.
                CalculateMain.SetCustomList(D, "TAISYK_D_1_C301", "KSITYO1", "C11");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 課税退職所得金額（C31）
        /// </summary>
        private decimal getA(int nenbun_, DB.TAISYK1Row row_)
        {
            // Returns the base A for C32–C34, computed from C31. The split branch needs C24 0, C82
            // 1, C31 above C83 and C61 at least C90. Otherwise, when C24 is 0, the result is C31
            // minus C60 in yen, clamped at zero and not halved.
            if ( row_.C24 == 0 )
            {
                if (row_.C82 == 1 && row_.C31 > row_.C83 && row_.C61 >= row_.C90)
                {
                    // When C83 or C90 is 0, the split is skipped and the full excess is used
                    // without halving.
                    if (row_.C83 == 0 || row_.C90 == 0)
                    {
                        return Utility.RoundDown(Utility.NegativeToZero(
                            row_.C31 - row_.C60 * 10000), 3);
                    }

                    // RImposed is C101 − 1,500,000 when C61 is at most 5 and C101 exceeds
                    // 3,000,000, otherwise half of C101 clamped at zero. VR adds the part of C83
                    // above C100. With C101 2,000,000, C83 1,000,000, C100 600,000 and C61 10:
                    // 1,000,000 + 400,000 = 1,400,000.
                    if (row_.C101 >= 0)
                    {
                        var 短期勤続年数5年以下 = (row_.C61 <= 5);
                        var 退職所得3000万以上 = (row_.C101 > 3000000);

                        decimal RImposed = (短期勤続年数5年以下 && 退職所得3000万以上)
                            ? 1500000 + row_.C101 - 3000000
                            : Utility.NegativeToZero(row_.C101 / 2);

                        var VR = Utility.NegativeToZero(row_.C83 - row_.C100);

                        var AEU = RImposed + VR;

                        return Utility.RoundDown(AEU, 3);
                    }

                    // A negative C101 uses C83 − C100 + C101, clamped at zero.
                    return Utility.RoundDown(Utility.NegativeToZero(row_.C83 - row_.C100 + row_.C101), 3);
                }

                return Utility.RoundDown(Utility.NegativeToZero(row_.C31 - row_.C60 * 10000), 3);

            }

            // When C24 is nonzero, C61 is at most 5 and the excess over C60 in yen is above
            // 3,000,000, the first 3,000,000 is halved and the rest is taken whole; otherwise the
            // whole excess is halved. C31 10,000,000 with C60 200 gives an excess of 8,000,000,
            // which yields 6,500,000 when C61 is 3 and 4,000,000 when C61 is 10.
            if (row_.C61 <= 5 && row_.C31 - row_.C60 * 10000 > 3000000)
            {
                return Utility.RoundDown(1500000 + row_.C31 - (3000000 + row_.C60 * 10000), 3);
            }

            return Utility.RoundDown(Utility.NegativeToZero((row_.C31 - row_.C60 * 10000) / 2), 3);
        }

        /// <summary>
        /// 課税退職所得金額（C51）
        /// </summary>
        private decimal getC(int nenbun_, DB.TAISYK1Row row_, decimal B_)
        {
            // Mirrors getA for C51, using B_ (repB from Calculate) where getA uses C101, with the
            // same branches and thresholds.
            if (row_.C24 == 0)
            {
                if (row_.C82 == 1 && row_.C51 > row_.C83 && row_.C61 >= row_.C90)
                {
                    if (row_.C83 == 0 || row_.C90 == 0)
                    {
                        return Utility.RoundDown(Utility.NegativeToZero(
                            row_.C51 - row_.C60 * 10000), 3);
                    }

                    if (B_ >= 0)
                    {
                        var 短期勤続年数5年以下 = (row_.C61 <= 5);
                        var 退職所得3000万以上 = (B_ > 3000000);

                        decimal RImposed = (短期勤続年数5年以下 && 退職所得3000万以上)
                            ? 1500000 + B_ - 3000000
                            : Utility.NegativeToZero(B_ / 2);

                        var VR = Utility.NegativeToZero(row_.C83 - row_.C100);

                        var AEU = RImposed + VR;

                        return Utility.RoundDown(AEU, 3);
                    }

                    return Utility.RoundDown(Utility.NegativeToZero(row_.C83 - row_.C100 + B_), 3);
                }

                return Utility.RoundDown(Utility.NegativeToZero(row_.C51 - row_.C60 * 10000), 3);

            }

            if (row_.C61 <= 5 && row_.C51 - row_.C60 * 10000 > 3000000)
            {
                return Utility.RoundDown(1500000 + row_.C51 - (3000000 + row_.C60 * 10000), 3);
            }

            return Utility.RoundDown(Utility.NegativeToZero((row_.C51 - row_.C60 * 10000) / 2), 3);
        }


        /// <summary>
        /// Returns 0 if either date is reported invalid. Otherwise it converts both dates to
        /// calendar years and counts years inclusively. Negative results become 0.
        /// </summary>
        private int GetElapsedYears(
            string s1, int s2, int s3, int s4,
            string f1, int f2, int f3, int f4
            )
        {
            if (HoteiUtility.IsInvalidDateEntered(s1, s2, s3, s4) ||
                HoteiUtility.IsInvalidDateEntered(f1, f2, f3, f4))
            {
                return 0;
            }


            var sYear = GetYear(s1, s2, s3, s4);
            var fYear = GetYear(f1, f2, f3, f4);

            int plusOne;

            // One is added when the start month/day is on or before the finish month/day. March 31
            // 2010 to March 31 2020 gives 11; April 1 2010 to March 31 2020 gives 10.
            if (s3 < f3 || (s3 == f3 && s4 <= f4))
                plusOne = 1;
            else
                plusOne = 0;

            return Utility.NegativeToZero(fYear - sYear + plusOne);
        }

        /// <summary>
        /// Converts the era name with GengoNo and the wareki date with WarekiToDateTime and returns
        /// its calendar year. If the conversion throws, the entered era-relative year is returned
        /// unchanged.
        /// </summary>
        private int GetYear(string abbrevEraName, int year, int month, int day)
        {
            var eraNo = Utility.GengoNo(abbrevEraName);

            try
            {
                var dt = Utility.WarekiToDateTime(eraNo, year, month, day);

                return dt.Year;
            }
            catch
            {
                return year;
            }
        }
    }
}
