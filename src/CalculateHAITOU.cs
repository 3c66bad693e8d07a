/*
 * Fills columns of every HAITOU1 row from shared DataManager values and then works out two amounts
 * for each row. For each row it picks a family of GHAITO keys, first by the KKIHON_T_1_1_7 flag
 * and then by the row's C19. It copies those values into C31 to C41 and C51 to C53, but only for
 * columns whose A_ flag passes Utility.DataFieldInputCheck. C40 and C41 feed C27, and C27 feeds
 * C28, so the copy has to run before the arithmetic. Last, each row gets holder fields, display
 * text chosen by C19, and one shared A_ byte set from DKIHON_T_1_1_2.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateHAITOU : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HAITOU";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                int nenbun = Table_KKIHON.GetNenbun(D);
                System.Data.DataTable t;
                t = D.T.Tables["HAITOU1"];
                DB.HAITOU1Row r;

                int maxrows = t.Rows.Count;
                // Worked out once before the loop: 1 when DKIHON_T_1_1_2 reads as integer 0, and 2
                // for any other value (0 → 1, 3 → 2). The same byte is later copied into
                // thirty-one A_ columns of every row.
                byte TehaitoKata = D["DKIHON_T_1_1_2"].I == 0 ? (byte)1 : (byte)2;


                for (int i = 0; i < maxrows; i++)
                {

                    r = t.Rows[i] as DB.HAITOU1Row;


                    // BeginEdit holds this row's changes as a proposed version and puts off its
                    // change events and constraint checks until the EndEdit at the bottom of the
                    // loop, so all the columns below are committed together.
                    r.BeginEdit();

                        // Compares the text forms of C17 and C18. A row with C17 "0" and C18 "2"
                        // has C18 reset to 0, which later sends it into the formula branch for C28
                        // instead of the branch that sets C28 to zero.
                        if (r.C17.ToString() == "0" && r.C18.ToString() == "2")
                            r.C18 = 0;

                    // When KKIHON_T_1_1_7 is 0, C19 is ignored and the GHAITO_T_1_1_* and
                    // GHAITO_T_3_1_* keys are used. The switch's default case reads exactly the
                    // same keys.
                    if (D["KKIHON_T_1_1_7"].I == 0)
                    {
                        if (Utility.DataFieldInputCheck(r.A_C51)) r.C51 = D["GHAITO_T_1_1_23"].S;
                        if (Utility.DataFieldInputCheck(r.A_C31)) r.C31 = D["GHAITO_T_1_1_4"].I;   //GA81
                        if (Utility.DataFieldInputCheck(r.A_C32)) r.C32 = D["GHAITO_T_1_1_5"].I;   //100 - GA82
                        if (Utility.DataFieldInputCheck(r.A_C33)) r.C33 = D["GHAITO_T_1_1_6"].I;   //GA822
                        if (Utility.DataFieldInputCheck(r.A_C52)) r.C52 = D["GHAITO_T_1_1_25"].S; //日付
                        if (Utility.DataFieldInputCheck(r.A_C34)) r.C34 = D["GHAITO_T_1_1_7"].I;   //GA91
                        if (Utility.DataFieldInputCheck(r.A_C35)) r.C35 = D["GHAITO_T_1_1_8"].I;   //100 - GA92
                        if (Utility.DataFieldInputCheck(r.A_C36)) r.C36 = D["GHAITO_T_1_1_9"].I;   //GA922
                        if (Utility.DataFieldInputCheck(r.A_C53)) r.C53 = D["GHAITO_T_1_1_27"].S;//日付
                        if (Utility.DataFieldInputCheck(r.A_C37)) r.C37 = D["GHAITO_T_1_1_10"].I;  //GA101
                        if (Utility.DataFieldInputCheck(r.A_C38)) r.C38 = D["GHAITO_T_1_1_11"].I;  //100 - GA102
                        if (Utility.DataFieldInputCheck(r.A_C39)) r.C39 = D["GHAITO_T_1_1_12"].I;  //GA1022
                        if (Utility.DataFieldInputCheck(r.A_C40)) r.C40 = D["GHAITO_T_3_1_1"].C;
                        if (Utility.DataFieldInputCheck(r.A_C41)) r.C41 = D["GHAITO_T_3_1_2"].C;
                    }
                    else
                    {
                        // C19 = 1 reads the GHAITO_T_21_1_* and GHAITO_T_23_1_* keys. Each copy is
                        // guarded by its target column's A_ flag, so a column whose flag fails the
                        // check keeps its current value.
                        switch (r.C19)
                        {
                            case 1:
                                if (Utility.DataFieldInputCheck(r.A_C51)) r.C51 = D["GHAITO_T_21_1_23"].S;
                                if (Utility.DataFieldInputCheck(r.A_C31)) r.C31 = D["GHAITO_T_21_1_4"].I;   //GA81
                                if (Utility.DataFieldInputCheck(r.A_C32)) r.C32 = D["GHAITO_T_21_1_5"].I;   //100 - GA82
                                if (Utility.DataFieldInputCheck(r.A_C33)) r.C33 = D["GHAITO_T_21_1_6"].I;   //GA822
                                if (Utility.DataFieldInputCheck(r.A_C52)) r.C52 = D["GHAITO_T_21_1_25"].S; //日付
                                if (Utility.DataFieldInputCheck(r.A_C34)) r.C34 = D["GHAITO_T_21_1_7"].I;   //GA91
                                if (Utility.DataFieldInputCheck(r.A_C35)) r.C35 = D["GHAITO_T_21_1_8"].I;   //100 - GA92
                                if (Utility.DataFieldInputCheck(r.A_C36)) r.C36 = D["GHAITO_T_21_1_9"].I;   //GA922
                                if (Utility.DataFieldInputCheck(r.A_C53)) r.C53 = D["GHAITO_T_21_1_27"].S;  //日付
                                if (Utility.DataFieldInputCheck(r.A_C37)) r.C37 = D["GHAITO_T_21_1_10"].I;  //GA101
                                if (Utility.DataFieldInputCheck(r.A_C38)) r.C38 = D["GHAITO_T_21_1_11"].I;  //100 - GA102
                                if (Utility.DataFieldInputCheck(r.A_C39)) r.C39 = D["GHAITO_T_21_1_12"].I;  //GA1022
                                if (Utility.DataFieldInputCheck(r.A_C40)) r.C40 = D["GHAITO_T_23_1_1"].C;
                                if (Utility.DataFieldInputCheck(r.A_C41)) r.C41 = D["GHAITO_T_23_1_2"].C;
                                break;
                            // C19 = 2 reads the GHAITO_T_11_1_* and GHAITO_T_13_1_* family
                            // instead.
                            case 2:
                                if (Utility.DataFieldInputCheck(r.A_C51)) r.C51 = D["GHAITO_T_11_1_23"].S;
                                if (Utility.DataFieldInputCheck(r.A_C31)) r.C31 = D["GHAITO_T_11_1_4"].I;   //GA81
                                if (Utility.DataFieldInputCheck(r.A_C32)) r.C32 = D["GHAITO_T_11_1_5"].I;   //100 - GA82
                                if (Utility.DataFieldInputCheck(r.A_C33)) r.C33 = D["GHAITO_T_11_1_6"].I;   //GA822
                                if (Utility.DataFieldInputCheck(r.A_C52)) r.C52 = D["GHAITO_T_11_1_25"].S; //日付
                                if (Utility.DataFieldInputCheck(r.A_C34)) r.C34 = D["GHAITO_T_11_1_7"].I;   //GA91
                                if (Utility.DataFieldInputCheck(r.A_C35)) r.C35 = D["GHAITO_T_11_1_8"].I;   //100 - GA92
                                if (Utility.DataFieldInputCheck(r.A_C36)) r.C36 = D["GHAITO_T_11_1_9"].I;   //GA922
                                if (Utility.DataFieldInputCheck(r.A_C53)) r.C53 = D["GHAITO_T_11_1_27"].S;  //日付
                                if (Utility.DataFieldInputCheck(r.A_C37)) r.C37 = D["GHAITO_T_11_1_10"].I;  //GA101
                                if (Utility.DataFieldInputCheck(r.A_C38)) r.C38 = D["GHAITO_T_11_1_11"].I;  //100 - GA102
                                if (Utility.DataFieldInputCheck(r.A_C39)) r.C39 = D["GHAITO_T_11_1_12"].I;  //GA1022
                                if (Utility.DataFieldInputCheck(r.A_C40)) r.C40 = D["GHAITO_T_13_1_1"].C;
                                if (Utility.DataFieldInputCheck(r.A_C41)) r.C41 = D["GHAITO_T_13_1_2"].C;
                                break;
                            // Any other C19 value falls back to the same keys as the
                            // KKIHON_T_1_1_7 = 0 branch.
                            default:
                                if (Utility.DataFieldInputCheck(r.A_C51)) r.C51 = D["GHAITO_T_1_1_23"].S;
                                if (Utility.DataFieldInputCheck(r.A_C31)) r.C31 = D["GHAITO_T_1_1_4"].I;   //GA81
                                if (Utility.DataFieldInputCheck(r.A_C32)) r.C32 = D["GHAITO_T_1_1_5"].I;   //100 - GA82
                                if (Utility.DataFieldInputCheck(r.A_C33)) r.C33 = D["GHAITO_T_1_1_6"].I;   //GA822
                                if (Utility.DataFieldInputCheck(r.A_C52)) r.C52 = D["GHAITO_T_1_1_25"].S; //日付
                                if (Utility.DataFieldInputCheck(r.A_C34)) r.C34 = D["GHAITO_T_1_1_7"].I;   //GA91
                                if (Utility.DataFieldInputCheck(r.A_C35)) r.C35 = D["GHAITO_T_1_1_8"].I;   //100 - GA92
                                if (Utility.DataFieldInputCheck(r.A_C36)) r.C36 = D["GHAITO_T_1_1_9"].I;   //GA922
                                if (Utility.DataFieldInputCheck(r.A_C53)) r.C53 = D["GHAITO_T_1_1_27"].S;//日付
                                if (Utility.DataFieldInputCheck(r.A_C37)) r.C37 = D["GHAITO_T_1_1_10"].I;  //GA101
                                if (Utility.DataFieldInputCheck(r.A_C38)) r.C38 = D["GHAITO_T_1_1_11"].I;  //100 - GA102
                                if (Utility.DataFieldInputCheck(r.A_C39)) r.C39 = D["GHAITO_T_1_1_12"].I;  //GA1022
                                if (Utility.DataFieldInputCheck(r.A_C40)) r.C40 = D["GHAITO_T_3_1_1"].C;
                                if (Utility.DataFieldInputCheck(r.A_C41)) r.C41 = D["GHAITO_T_3_1_2"].C;
                                break;
                        }
                    }

                    // 14項目:配当所得金額 HAITOU_T_1_1_14/GHAITO_T_1_1_13
                    if (Utility.DataFieldInputCheck(r.A_C27))
                    {
                        // Each product is rounded down to a whole number before the two are added.
                        // For example, C23 = 1000 with C40 = 0.5 gives 500, and C25 = 333 with C41
                        // = 0.3 gives 99.9 → 99, so C27 = 599.
                        r.C27 = Utility.RoundDown(r.C23 * r.C40, 0) + Utility.RoundDown(r.C25 * r.C41, 0);
                    }
                    // 15項目:差引配当所得金額 HAITOU_T_1_1_15/GHAITO_T_1_1_17
                    if (Utility.DataFieldInputCheck(r.A_C28))
                    {
                        // Only rows whose C18 is 0, including rows reset above, get a computed
                        // C28. Any other C18 sets C28 to 0.
                        if (r.C18 == 0)
                        {
                            // C27 is multiplied by 0.2042, C29 is subtracted, and the result is
                            // rounded down and then raised to zero if negative. For example, C27 =
                            // 10000 and C29 = 500 gives 2042 − 500 = 1542, while C29 = 3000 gives
                            // −958 → 0.
                            r.C28 = Utility.NegativeToZero(
                                 Utility.RoundDown(
                                 r.C27 * (decimal)0.2042
                                 - r.C29, 0));
                        }
                        else
                        {
                            r.C28 = 0;
                        }
                    }


                    //所得者
                    r.C49 = D["KKIHON_T_3_1_1"].S;
                    // C49 and C50 are overwritten from KKIHON_T_3_1_1 and KKIHON_T_3_1_2 on every
                    // row with no input check, so a value typed into these columns does not
                    // survive a recalculation.
                    r.C50 = D["KKIHON_T_3_1_2"].S;

                    //帳票表示文言
                    r.C20 = HoteiUtility.GetTeiseiKubunText(r.C19, true);
                    // C20 and C46 take HoteiUtility text for C19, called with true and with 1.
                    // C120 and C146 below use the same calls with false and with 2.
                    r.C46 = HoteiUtility.GetTeiseikubunName(r.C19, 1);

                    //年金証明規定
                    r.A_C112 = TehaitoKata;
                    // All thirty-one of these flags get the same TehaitoKata byte, so they change
                    // together whenever DKIHON_T_1_1_2 moves between zero and non-zero.
                    r.A_C113 = TehaitoKata;
                    r.A_C114 = TehaitoKata;
                    r.A_C121 = TehaitoKata;
                    r.A_C122 = TehaitoKata;
                    r.A_C123 = TehaitoKata;
                    r.A_C124 = TehaitoKata;
                    r.A_C125 = TehaitoKata;
                    r.A_C126 = TehaitoKata;
                    r.A_C127 = TehaitoKata;
                    r.A_C128 = TehaitoKata;
                    r.A_C129 = TehaitoKata;
                    r.A_C131 = TehaitoKata;
                    r.A_C132 = TehaitoKata;
                    r.A_C133 = TehaitoKata;
                    r.A_C134 = TehaitoKata;
                    r.A_C135 = TehaitoKata;
                    r.A_C136 = TehaitoKata;
                    r.A_C137 = TehaitoKata;
                    r.A_C138 = TehaitoKata;
                    r.A_C139 = TehaitoKata;
                    r.A_C140 = TehaitoKata;
                    r.A_C141 = TehaitoKata;
                    r.A_C142 = TehaitoKata;
                    r.A_C147 = TehaitoKata;
                    r.A_C148 = TehaitoKata;
                    r.A_C154 = TehaitoKata;
                    r.A_C155 = TehaitoKata;
                    r.A_C156 = TehaitoKata;
                    r.A_C157 = TehaitoKata;
                    r.A_C158 = TehaitoKata;
                    // A_C115 stays at 1 whatever TehaitoKata is.
                    r.A_C115 = 1; // 関係なし

                    r.C120 = HoteiUtility.GetTeiseiKubunText(r.C19, false);
                    r.C146 = HoteiUtility.GetTeiseikubunName(r.C19, 2);
                    // These lines come after the copy step, so C43 to C45 use the C51 to C53
                    // values just filled. C143 to C145 come from C154 to C156, which this method
                    // never sets.
                    r.C43 = Utility.GengoNo(r.C51);
                    r.C44 = Utility.GengoNo(r.C52);
                    r.C45 = Utility.GengoNo(r.C53);
                    r.C143 = Utility.GengoNo(r.C154);
                    r.C144 = Utility.GengoNo(r.C155);
                    r.C145 = Utility.GengoNo(r.C156);
                    // C151 and C152 are also copied without any check, from KKIHON_T_3_1_3 and
                    // KKIHON_T_3_1_4.
                    r.C151 = D["KKIHON_T_3_1_3"].S;
                    r.C152 = D["KKIHON_T_3_1_4"].S;
                    // Commits every edit to this row, including the derived C27 and C28, before
                    // the loop moves to the next row.
                    r.EndEdit();

                }

            }
            catch
            {
                throw;
            }
        }
    }
}
