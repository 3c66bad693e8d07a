/*
 * For each KSITYO1 row in VIEWIDX order, takes the first TSYKEI1 row and the first TNONYU1 row
 * whose C2 equals that row's C1, and fills twelve monthly column groups of the TNONYU1 row. Most
 * values come from the KSITYO1 row and from TSYKEI1 monthly columns written by CalculateTSYKEI, so
 * they reflect that calculation's last run. On every pass it also writes the same DataManager
 * cells TNONYU_T_1_1..12_* from X_ cells; these do not depend on the KSITYO1 row.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37 {
    class CalculateTNONYU : ICalculate {
        public string FormName {
            get { return "TNONYU"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_) {
            try {
                foreach (DB.KSITYO1Row A in D.T.Tables["KSITYO1"].Select("", "VIEWIDX")) {
                    System.Data.DataRow[] RTSYKEI = D.T.Tables["TSYKEI1"].Select("C2 = " + A.C1);
                    System.Data.DataRow[] RTNONYU = D.T.Tables["TNONYU1"].Select("C2 = " + A.C1);

                    // A KSITYO1 row with no match in either table is skipped, and its TNONYU1 row,
                    // if any, is left unchanged.
                    if (RTSYKEI.Length == 0 || RTNONYU.Length == 0)
                        continue;

                    DB.TSYKEI1Row TSYKEI = (DB.TSYKEI1Row)RTSYKEI[0];
                    DB.TNONYU1Row TNONYU = (DB.TNONYU1Row)RTNONYU[0];

                    TNONYU.BeginEdit();

                    for (int i = 1; i <= 12; i++) {
                        D["TNONYU_T_1_" + i + "_2"].I = D["X_NENBUN"].I;
                        D["TNONYU_T_1_" + i + "_3"].I = i;
                        D["TNONYU_T_1_" + i + "_4"].S = D["X_OHTOSYASEC3"].S;
                        D["TNONYU_T_1_" + i + "_5"].S = D["X_OHTOSYANM2"].S;
                        D["TNONYU_T_1_" + i + "_6"].S = D["X_TYOSYUGIMUSYAtel1"].S;
                        D["TNONYU_T_1_" + i + "_7"].S = D["X_TYOSYUGIMUSYAtel2"].S;
                        D["TNONYU_T_1_" + i + "_8"].S = D["X_TYOSYUGIMUSYAtel3"].S;

                        // Month i maps to column prefix p = i + 10: for i = 3, p = 13, so this
                        // fills C1301, C1312 (from TSYKEI C33), C1313 (C53), C1314 (C73), C1315
                        // (C93) and C1317 (C13).
                        int p = i + 10;
                        TNONYU["C" + p + "01"] = A.C11;
                        TNONYU["C" + p + "02"] = A.C17;
                        TNONYU["C" + p + "03"] = A.C18;

                        // Each of C_p12 to C_p16 is overwritten only when
                        // Utility.DataFieldInputCheck returns true for its A_ byte; otherwise the
                        // stored value stays.
                        if (Utility.DataFieldInputCheck((Byte)TNONYU["A_C" + p + "12"]))
                            TNONYU["C" + p + "12"] = TSYKEI["C" + (30 + i)];
                        if (Utility.DataFieldInputCheck((Byte)TNONYU["A_C" + p + "13"]))
                            TNONYU["C" + p + "13"] = TSYKEI["C" + (50 + i)];
                        if (Utility.DataFieldInputCheck((Byte)TNONYU["A_C" + p + "14"]))
                            TNONYU["C" + p + "14"] = TSYKEI["C" + (70 + i)];
                        if (Utility.DataFieldInputCheck((Byte)TNONYU["A_C" + p + "15"]))
                            TNONYU["C" + p + "15"] = TSYKEI["C" + (90 + i)];
                        if (Utility.DataFieldInputCheck((Byte)TNONYU["A_C" + p + "16"]))
                            TNONYU["C" + p + "16"] = A.C74;

                        TNONYU["C" + p + "17"] = TSYKEI["C" + p];

                        // Since _2 was just set from X_NENBUN, this flag is 5 whenever X_NENBUN is
                        // nonzero.
                        D["TNONYU_T_1_" + i + "_1"].I = D["TNONYU_T_1_" + i + "_2"].I != 0 ? 5 : 0;
                        // C_p05 and C_p09 are not set in this method, so these flags follow the
                        // row's existing values.
                        TNONYU["C" + p + "04"] = (int)TNONYU["C" + p + "05"] != 0 ? 5 : 0;
                        TNONYU["C" + p + "08"] = (int)TNONYU["C" + p + "09"] != 0 ? 5 : 0;
                    }

                    TNONYU.EndEdit();
                }
            }
            catch {
                throw;
            }
        }
    }
}
