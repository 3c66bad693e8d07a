/*
 * Recomputes every HIKYJU1 row in row-index order. It sets C84 as a four-column sum and fills the
 * correction texts from C18. It copies KKIHON strings and sets the A_ attribute bytes to 1 or 2,
 * chosen by DKIHON_T_1_1_2. It also fills four columns with GengoNo of their neighbouring columns.
 * No edit is cancelled on failure; the catch only rethrows.
 */
using System;
using System.Data;
using DB = Hand.Fendevio.Hotei37.DB;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateHIKYJU : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "HIKYJU"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                DataTable dt = D.T.Tables["HIKYJU1"];
                DB.HIKYJU1Row dr;
                // The row count is read once, so the loop assumes no rows are added or removed
                // while it runs.
                int n = dt.Rows.Count;

                // The value is computed once and used for every row: 1 when DKIHON_T_1_1_2 is 0, 2
                // otherwise.
                byte tmpA_ = D["DKIHON_T_1_1_2"].I == 0 ? (byte)1 : (byte)2;


                for (int i = 0; i < n; i++)
                {
                    // The rows must be HIKYJU1Row; otherwise the cast yields null and BeginEdit
                    // throws.
                    dr = dt.Rows[i] as DB.HIKYJU1Row;

                    dr.BeginEdit();

                    dr.C84 = dr.C25 + dr.C35 + dr.C45 + dr.C55;

                    // 訂正区分
                    dr.C19 = HoteiUtility.GetTeiseiKubunText(dr.C18, true);
                    // 訂正区分名
                    dr.C20 = HoteiUtility.GetTeiseikubunName(dr.C18, 1);

                    dr.C87 = D["KKIHON_T_3_1_1"].S;
                    dr.C88 = D["KKIHON_T_3_1_2"].S;

                    // Each listed A_ column gets the shared value, and A_C115 below is fixed at 1.
                    dr.A_C112 = tmpA_;
                    dr.A_C113 = tmpA_;
                    dr.A_C114 = tmpA_;
                    dr.A_C121 = tmpA_;
                    dr.A_C122 = tmpA_;
                    dr.A_C123 = tmpA_;
                    dr.A_C124 = tmpA_;
                    dr.A_C125 = tmpA_;
                    dr.A_C126 = tmpA_;
                    dr.A_C131 = tmpA_;
                    dr.A_C132 = tmpA_;
                    dr.A_C133 = tmpA_;
                    dr.A_C134 = tmpA_;
                    dr.A_C135 = tmpA_;
                    dr.A_C136 = tmpA_;
                    dr.A_C141 = tmpA_;
                    dr.A_C142 = tmpA_;
                    dr.A_C143 = tmpA_;
                    dr.A_C144 = tmpA_;
                    dr.A_C145 = tmpA_;
                    dr.A_C146 = tmpA_;
                    dr.A_C151 = tmpA_;
                    dr.A_C152 = tmpA_;
                    dr.A_C153 = tmpA_;
                    dr.A_C154 = tmpA_;
                    dr.A_C155 = tmpA_;
                    dr.A_C156 = tmpA_;
                    dr.A_C161 = tmpA_;
                    dr.A_C162 = tmpA_;
                    dr.A_C171 = tmpA_;
                    dr.A_C172 = tmpA_;
                    dr.A_C174 = tmpA_;
                    dr.A_C175 = tmpA_;
                    dr.A_C176 = tmpA_;
                    dr.A_C177 = tmpA_;
                    dr.A_C179 = tmpA_;
                    dr.A_C180 = tmpA_;
                    dr.A_C181 = tmpA_;
                    dr.A_C182 = tmpA_;
                    dr.A_C183 = tmpA_;
                    dr.A_C184 = tmpA_;
                    dr.A_C115 = 1;

                    // 訂正区分
                    dr.C119 = HoteiUtility.GetTeiseiKubunText(dr.C18, false);
                    // 訂正区分名
                    dr.C120 = HoteiUtility.GetTeiseikubunName(dr.C18, 2);

                    // Each target is one less than its source: C73 from C74, C78 from C79, C173
                    // from C174 and C178 from C179.
                    dr.C73 = Hand.Fendevio.Lambda.Utility.GengoNo(dr.C74);
                    dr.C78 = Hand.Fendevio.Lambda.Utility.GengoNo(dr.C79);
                    dr.C173 = Hand.Fendevio.Lambda.Utility.GengoNo(dr.C174);
                    dr.C178 = Hand.Fendevio.Lambda.Utility.GengoNo(dr.C179);

                    dr.C187 = D["KKIHON_T_3_1_3"].S;
                    dr.C188 = D["KKIHON_T_3_1_4"].S;

                    // If anything above throws, this is never reached and the row stays in edit
                    // mode, because the catch does not call CancelEdit.
                    dr.EndEdit();
                }
            }
            catch
            {
                // This rethrows unchanged, so the try/catch has no effect beyond passing the
                // exception to the caller.
                throw;
            }
        }
    }
}
