/*
 * Recomputes every HIFUDO1 row in VIEWIDX order. It sets four totals, each the sum of five
 * columns, and fills the correction texts from C18. It copies four KKIHON strings into the row and
 * sets the A_ attribute bytes to 1 or 2, chosen by DKIHON_T_1_1_2. Each row is changed inside
 * BeginEdit and EndEdit. On an exception only the row being edited is cancelled and the exception
 * is rethrown, so rows already finished keep their changes.
 */
using System;
using DB = Hand.Fendevio.Hotei37.DB;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    class CalculateHIFUDO : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "HIFUDO"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            // This holds the row that is between BeginEdit and EndEdit, so the catch can roll back
            // just that row. It is reset to null after each EndEdit, so a committed row is never
            // cancelled.
            DB.HIFUDO1Row editing_ = null;
            try
            {
                // The value is computed once and used for every row: 1 when DKIHON_T_1_1_2 is 0, 2
                // otherwise.
                byte tmpA_ = D["DKIHON_T_1_1_2"].I == 0 ? (byte)1 : (byte)2;

                // An empty filter selects all rows, and the sort argument orders them by VIEWIDX.
                foreach (DB.HIFUDO1Row dr in D.T.Tables["HIFUDO1"].Select("", "VIEWIDX"))
                {
                    editing_ = dr;
                    dr.BeginEdit();

                    // CalculateGHFUDO counts and sums these C74 and C75 totals, so they must be up
                    // to date before its figures are meaningful.
                    dr.C74 = dr.C26 + dr.C36 + dr.C46 + dr.C56 + dr.C66;
                    dr.C75 = dr.C27 + dr.C37 + dr.C47 + dr.C57 + dr.C67;
                    dr.C174 = dr.C126 + dr.C136 + dr.C146 + dr.C156 + dr.C166;
                    dr.C175 = dr.C127 + dr.C137 + dr.C147 + dr.C157 + dr.C167;

                    // 訂正区分
                    dr.C19 = HoteiUtility.GetTeiseiKubunText(dr.C18, true);
                    // 訂正区分名
                    dr.C20 = HoteiUtility.GetTeiseikubunName(dr.C18, 1);

                    // These copy the same two KKIHON strings into every row.
                    dr.C79 = D["KKIHON_T_3_1_1"].S;
                    dr.C80 = D["KKIHON_T_3_1_2"].S;

                    // Every listed A_ column gets the shared 1-or-2 value, while A_C115 below is
                    // fixed at 1 whatever the DKIHON field holds.
                    dr.A_C112 = tmpA_;
                    dr.A_C113 = tmpA_;
                    dr.A_C114 = tmpA_;
                    dr.A_C117 = tmpA_;
                    dr.A_C121 = tmpA_;
                    dr.A_C122 = tmpA_;
                    dr.A_C123 = tmpA_;
                    dr.A_C124 = tmpA_;
                    dr.A_C125 = tmpA_;
                    dr.A_C126 = tmpA_;
                    dr.A_C127 = tmpA_;
                    dr.A_C131 = tmpA_;
                    dr.A_C132 = tmpA_;
                    dr.A_C133 = tmpA_;
                    dr.A_C134 = tmpA_;
                    dr.A_C135 = tmpA_;
                    dr.A_C136 = tmpA_;
                    dr.A_C137 = tmpA_;
                    dr.A_C141 = tmpA_;
                    dr.A_C142 = tmpA_;
                    dr.A_C143 = tmpA_;
                    dr.A_C144 = tmpA_;
                    dr.A_C145 = tmpA_;
                    dr.A_C146 = tmpA_;
                    dr.A_C147 = tmpA_;
                    dr.A_C151 = tmpA_;
                    dr.A_C152 = tmpA_;
                    dr.A_C153 = tmpA_;
                    dr.A_C154 = tmpA_;
                    dr.A_C155 = tmpA_;
                    dr.A_C156 = tmpA_;
                    dr.A_C157 = tmpA_;
                    dr.A_C161 = tmpA_;
                    dr.A_C162 = tmpA_;
                    dr.A_C163 = tmpA_;
                    dr.A_C164 = tmpA_;
                    dr.A_C165 = tmpA_;
                    dr.A_C166 = tmpA_;
                    dr.A_C167 = tmpA_;
                    dr.A_C171 = tmpA_;
                    dr.A_C172 = tmpA_;
                    dr.A_C173 = tmpA_;
                    dr.A_C115 = 1;

                    // 訂正区分
                    dr.C119 = HoteiUtility.GetGensenTeiseiKubunText(dr.C18, true);
                    // 訂正区分名
                    dr.C120 = HoteiUtility.GetTeiseikubunName(dr.C18, 2);

                    // This is a second pair of KKIHON strings, stored in the 1xx columns next to
                    // the C119 and C120 correction texts.
                    dr.C179 = D["KKIHON_T_3_1_3"].S;
                    dr.C180 = D["KKIHON_T_3_1_4"].S;

                    dr.EndEdit();
                    editing_ = null;
                }
            }
            catch
            {
                // 編集中の行を取り消し、例外を呼び出し元へ伝える。
                if (editing_ != null) editing_.CancelEdit();
                // A bare throw rethrows the original exception, so the caller sees the real
                // failure after the row edit is rolled back.
                throw;
            }
        }
    }
}
