/*
 * Fills the derived columns of every row in the ASSENN1 table of D.T. Each row takes values from
 * the KFUDOU1 row whose C1 matches the row's own C1, and two more from the KFUDOU1 row that
 * matches its C2; when nothing matches, it falls back to zero or empty text. It then copies four
 * KKIHON values into the row and stamps the A_ columns with one value worked out from
 * DKIHON_T_1_1_2. The remaining columns are derived from the row's own C17, C23, C26, C33, C36,
 * C123 and C133.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// フォームに対応した Calculate を実装するクラス
    /// </summary>
    public class CalculateASSENN : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            // 該当するフォーム名を返す
            get { return "ASSENN"; }
        }

        /// <summary>
        /// データ編集時の Calculate の実装
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataTable dt = D.T.Tables["ASSENN1"];

                DB.ASSENN1Row r;
                int rcount = dt.Rows.Count;
                // Computed once before the loop because it depends only on DKIHON_T_1_1_2: 0 gives
                // 1, and any other value, such as 3, gives 2.
                byte hojinkubun = D["DKIHON_T_1_1_2"].I == 0 ? (byte)1 : (byte)2;
                DataRow[] dr;

                for (int i = 0; i < rcount; i++)
                {
                    // The as-cast needs ASSENN1 to hold typed rows; any other row gives null, and
                    // BeginEdit then throws.
                    r = dt.Rows[i] as DB.ASSENN1Row;

                    r.BeginEdit();

                    //構造物名称記載行
                    dr = D.T.Tables["KFUDOU1"].Select("C1 = " + r.C1, "VIEWIDX");
                    // The filter text is built by concatenating r.C1, and sorting by VIEWIDX makes
                    // dr[0] the match with the lowest VIEWIDX when several KFUDOU1 rows share a
                    // C1.
                    if (dr.Length > 0)
                    {
                        // These direct casts throw InvalidCastException if the matched KFUDOU1
                        // cell holds DBNull.
                        r.C11 = (decimal)dr[0]["C11"];
                        r.C12 = (string)dr[0]["C12"];
                        r.C13 = (string)dr[0]["C13"];
                        r.C14 = (string)dr[0]["C14"];

                        r.C62 = (string)dr[0]["C17"];
                        r.C63 = (string)dr[0]["C18"];
                    }
                    else
                    {
                        // Clearing these columns means values written by an earlier run do not
                        // remain once no KFUDOU1 row matches.
                        r.C11 = 0;
                        r.C12 = "";
                        r.C13 = "";
                        r.C14 = "";

                        r.C62 = "";
                        r.C63 = "";
                    }

                    dr = D.T.Tables["KFUDOU1"].Select("C1 = " + r.C2, "VIEWIDX");
                    if (dr.Length > 0)
                    {
                        r.C161 = (string)dr[0]["C19"];
                        r.C162 = (string)dr[0]["C20"];
                    }
                    else
                    {
                        r.C161 = "";
                        r.C162 = "";
                    }

                    r.C64 = D["KKIHON_T_3_1_1"].S;
                    r.C65 = D["KKIHON_T_3_1_2"].S;
                    r.C163 = D["KKIHON_T_3_1_3"].S;
                    r.C164 = D["KKIHON_T_3_1_4"].S;

                    r.A_C112 = hojinkubun;
                    r.A_C113 = hojinkubun;
                    r.A_C114 = hojinkubun;
                    r.A_C121 = hojinkubun;
                    r.A_C123 = hojinkubun;
                    r.A_C124 = hojinkubun;
                    r.A_C125 = hojinkubun;
                    r.A_C126 = hojinkubun;
                    r.A_C131 = hojinkubun;
                    r.A_C133 = hojinkubun;
                    r.A_C134 = hojinkubun;
                    r.A_C135 = hojinkubun;
                    r.A_C136 = hojinkubun;
                    r.A_C141 = hojinkubun;
                    r.A_C142 = hojinkubun;
                    r.A_C143 = hojinkubun;
                    r.A_C144 = hojinkubun;
                    r.A_C145 = hojinkubun;
                    r.A_C151 = hojinkubun;
                    r.A_C152 = hojinkubun;
                    r.A_C153 = hojinkubun;
                    r.A_C154 = hojinkubun;
                    r.A_C155 = hojinkubun;
                    r.A_C160 = hojinkubun;
                    r.A_C115 = 1;


                    r.C61 = r.C26 + r.C36;
                    r.C18 = HoteiUtility.GetTeiseiKubunText(r.C17, true);
                    r.C19 = HoteiUtility.GetTeiseikubunName(r.C17, 1);

                    r.C118 = HoteiUtility.GetTeiseiKubunText(r.C17, false);
                    r.C119 = HoteiUtility.GetTeiseikubunName(r.C17, 2);

                    // Each of these four flags is 5 when its partner column is nonzero and 0
                    // otherwise; for example, C23 = 3 gives C22 = 5.
                    r.C22 = r.C23 != 0 ? 5 : 0;
                    r.C32 = r.C33 != 0 ? 5 : 0;

                    r.C122 = r.C123 != 0 ? 5 : 0;
                    r.C132 = r.C133 != 0 ? 5 : 0;

                    r.EndEdit();
                }
            }
            catch (Exception ex_) { throw; }
        }
        #endregion
    }
}
