/*
 * For every YZRIUK1 row, in table index order, looks up KFUDOU1 rows by the row's C1, C3, C2 and
 * C4 keys and copies selected columns. When a lookup finds nothing, the target columns are reset
 * to 0 or "". It then copies four KKIHON cells and sets many A_ flag bytes to one shared value.
 * Last, it derives C98, correction-category text and name columns from C17, and 5/0 flags from
 * partner columns.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateYZRIUK: ICalculate
    {
        public string FormName
        {
            get { return "YZRIUK"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                System.Data.DataTable T = D.T.Tables["YZRIUK1"];
                DB.YZRIUK1Row r;
                int RCount = T.Rows.Count;
                // Evaluated once: a is 1 when DKIHON_T_1_1_2 is 0 and 2 otherwise, and every row
                // receives that same value.
                Byte a = (D["DKIHON_T_1_1_2"].I == 0) ? (Byte)1 : (Byte)2;

                for (int i = 0; i < RCount; i++)
                {
                    r = T.Rows[i] as DB.YZRIUK1Row;
                    r.BeginEdit();

                    // Matches are sorted by VIEWIDX and only the first is used, so when several
                    // KFUDOU1 rows share C1, the lowest VIEWIDX wins.
                    System.Data.DataRow[] RFU = D.T.Tables["KFUDOU1"].Select("C1 = " + r.C1.ToString(), "VIEWIDX");
                    if (RFU.Length != 0) {
                        // The explicit casts need the KFUDOU1 columns to hold decimal and string
                        // values. Source C17 and C18 land in C99 and C100, not in same-numbered
                        // columns.
                        r.C11 = (decimal)RFU[0]["C11"];
                        r.C12 = (string)RFU[0]["C12"];
                        r.C13 = (string)RFU[0]["C13"];
                        r.C14 = (string)RFU[0]["C14"];
                        r.C99 = (string)RFU[0]["C17"];
                        r.C100 = (string)RFU[0]["C18"];
                    } else {
                        r.C11 = 0;
                        r.C12 = "";
                        r.C13 = "";
                        r.C14 = "";
                        r.C99 = "";
                        r.C100 = "";
                    }

                    // The C3 lookup and the C4 lookup below read the same source columns, C19 and
                    // C20, into different targets: C198/C199 and C200/C201.
                    RFU = D.T.Tables["KFUDOU1"].Select("C1 = " + r.C3.ToString(), "VIEWIDX");
                    if (RFU.Length != 0) {
                        r.C198 = (string)RFU[0]["C19"];
                        r.C199 = (string)RFU[0]["C20"];
                    } else {
                        r.C198 = "";
                        r.C199 = "";
                    }

                    // Keyed on C2, this lookup fills C91, C101 and C102 from source C14, C17 and
                    // C18.
                    RFU = D.T.Tables["KFUDOU1"].Select("C1 = " + r.C2.ToString(), "VIEWIDX");
                    if (RFU.Length != 0) {
                        r.C91 = (string)RFU[0]["C14"];
                        r.C101 = (string)RFU[0]["C17"];
                        r.C102 = (string)RFU[0]["C18"];
                    } else {
                        r.C91 = "";
                        r.C101 = "";
                        r.C102 = "";
                    }

                    RFU = D.T.Tables["KFUDOU1"].Select("C1 = " + r.C4.ToString(), "VIEWIDX");
                    if (RFU.Length != 0) {
                        r.C200 = (string)RFU[0]["C19"];
                        r.C201 = (string)RFU[0]["C20"];
                    } else {
                        r.C200 = "";
                        r.C201 = "";
                    }

                    // These four KKIHON cells are identical for every row.
                    r.C103 = D["KKIHON_T_3_1_1"].S;
                    r.C104 = D["KKIHON_T_3_1_2"].S;
                    r.C202 = D["KKIHON_T_3_1_3"].S;
                    r.C203 = D["KKIHON_T_3_1_4"].S;

                    r.A_C112 = a;
                    r.A_C113 = a;
                    r.A_C114 = a;
                    r.A_C121 = a;
                    r.A_C122 = a;
                    r.A_C123 = a;
                    r.A_C124 = a;
                    r.A_C125 = a;
                    r.A_C127 = a;
                    r.A_C128 = a;
                    r.A_C129 = a;
                    r.A_C130 = a;
                    r.A_C141 = a;
                    r.A_C142 = a;
                    r.A_C143 = a;
                    r.A_C144 = a;
                    r.A_C145 = a;
                    r.A_C147 = a;
                    r.A_C148 = a;
                    r.A_C149 = a;
                    r.A_C150 = a;
                    r.A_C161 = a;
                    r.A_C162 = a;
                    r.A_C163 = a;
                    r.A_C164 = a;
                    r.A_C165 = a;
                    r.A_C167 = a;
                    r.A_C168 = a;
                    r.A_C169 = a;
                    r.A_C170 = a;
                    r.A_C180 = a;
                    r.A_C191 = a;

                    r.A_C194 = a;
                    r.A_C195 = a;
                    r.A_C196 = a;
                    r.A_C197 = a;

                    // A_C115 and A_C192 are fixed at 1 whatever a is.
                    r.A_C115 = 1;
                    r.A_C192 = 1;

                    // Example: C30 = 100, C50 = 200, C70 = 0 gives C98 = 300.
                    r.C98 = r.C30 + r.C50 + r.C70;
                    // The same C17 feeds two pairs: text with true and name with 1 go to C18/C19,
                    // text with false and name with 2 go to C118/C119.
                    r.C18 = HoteiUtility.GetTeiseiKubunText(r.C17, true);
                    r.C19 = HoteiUtility.GetTeiseikubunName(r.C17, 1);
                    r.C118 = HoteiUtility.GetTeiseiKubunText(r.C17, false);
                    r.C119 = HoteiUtility.GetTeiseikubunName(r.C17, 2);

                    // 支給有
                    r.C26 = r.C27 != 0 ? 5 : 0;
                    // Each flag is 5 when its partner is nonzero and 0 otherwise; for example, C47
                    // = 3 gives C46 = 5.
                    r.C46 = r.C47 != 0 ? 5 : 0;
                    r.C66 = r.C67 != 0 ? 5 : 0;
                    r.C93 = r.C94 != 0 ? 5 : 0;
                    r.C126 = r.C127 != 0 ? 5 : 0;
                    r.C146 = r.C147 != 0 ? 5 : 0;
                    r.C166 = r.C167 != 0 ? 5 : 0;
                    r.C193 = r.C194 != 0 ? 5 : 0;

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
