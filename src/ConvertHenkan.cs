/*
 * Execute runs a fixed sequence. It keeps the old X_Version value, stamps X_Nendo, X_Ban and
 * X_Version from D, and marks the status as edited. It then runs PreHenkan, Henkan1, Henkan2,
 * Henkan3 and PostHenkan in that order and sets two print cells to 1. Henkan1 migrates KOBETU2,
 * KSITYO1 and TAISYK1 rows, including the C310, C314, C315 and C74 values that the Calculate
 * classes read later. ProcessAfterCalculate is separate: it runs two KOBETU input checks and
 * forces a recalculation when either returns true.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    public class ConvertHenkan
    {
        public static void Execute(DataManager D, bool isHenkan_)
        {
            try
            {
                // Read before X_Version is overwritten, so Henkan1 receives the prior value.
                string Keiyakubangou = D["X_Version"].S;

                D["X_Nendo"].SS = D.Edition.ToString();
                D["X_Ban"].SS = D.Ban.ToString();
                D["X_Version"].SS = D.Version.ToString();

                D["X_STATUS"].SS = DataStatusType.edited.ToString();

                PreHenkan(D, isHenkan_);

                // Henkan1 runs before Henkan2, so a TAISYK1 row seeded by Henkan2 is not touched
                // by Henkan1's TAISYK1 loop.
                Henkan1(D, Keiyakubangou, isHenkan_);
                Henkan2(D);
                Henkan3(D);

                PostHenkan(D, isHenkan_);

                D[HoteiUtility.PRINT35].I = 1;
                D[HoteiUtility.PRINT36].I = 1;
            }
            catch
            {
                throw;
            }
        }

        private static void PreHenkan(DataManager D, bool isHenkan_)
        {
        }

        private static void PostHenkan(DataManager D, bool isHenkan_)
        {
            if (isHenkan_) {
            }
        }

        private static void Henkan1(DataManager D, String X_Version_, bool isHenkan_)
        {
            int nenbun = D["X_NENBUN"].I;

            {
                foreach (System.Data.DataRow R in D.T.Tables["KOBETU2"].Rows)
                {
                    DB.KOBETU2Row r = (DB.KOBETU2Row)R;
                    r.BeginEdit();
                    // C1924 is reset on every KOBETU2 row.
                    r.C1924 = 0;
                    // 旧名称がある場合は変更
                    if (r.A_C448 == 1)
                    {
                        // The same rule holds for each of ten columns from C448 to C628 in steps
                        // of 20: a flag of 1 becomes 2 and its value is cleared, while any other
                        // flag is left as it is.
                        r.A_C448 = 2;
                        r.C448 = "";
                    }
                    if (r.A_C468 == 1)
                    {
                        r.A_C468 = 2;
                        r.C468 = "";
                    }
                    if (r.A_C488 == 1)
                    {
                        r.A_C488 = 2;
                        r.C488 = "";
                    }
                    if (r.A_C508 == 1)
                    {
                        r.A_C508 = 2;
                        r.C508 = "";
                    }
                    if (r.A_C528 == 1)
                    {
                        r.A_C528 = 2;
                        r.C528 = "";
                    }
                    if (r.A_C548 == 1)
                    {
                        r.A_C548 = 2;
                        r.C548 = "";
                    }
                    if (r.A_C568 == 1)
                    {
                        r.A_C568 = 2;
                        r.C568 = "";
                    }
                    if (r.A_C588 == 1)
                    {
                        r.A_C588 = 2;
                        r.C588 = "";
                    }
                    if (r.A_C608 == 1)
                    {
                        r.A_C608 = 2;
                        r.C608 = "";
                    }
                    if (r.A_C628 == 1)
                    {
                        r.A_C628 = 2;
                        r.C628 = "";
                    }

                    r.EndEdit();
                }
            }

            {
                foreach (System.Data.DataRow R in D.T.Tables["KSITYO1"].Rows)
                {
                    // Picklist変更対応
                    DB.KSITYO1Row r = (DB.KSITYO1Row)R;
                    r.BeginEdit();

                    // The remap is skipped when isHenkan_ is true. When C45 is 0, only flags equal
                    // to 3 become 4; otherwise all six flags are set to 4.
                    if (!isHenkan_) {
                        if (r.C45 == 0) {
                            if (r.A_C22 == 3) {
                                r.A_C22 = 4;
                            }
                            if (r.A_C23 == 3) {
                                r.A_C23 = 4;
                            }
                            if (r.A_C24 == 3) {
                                r.A_C24 = 4;
                            }
                            if (r.A_C28 == 3) {
                                r.A_C28 = 4;
                            }
                            if (r.A_C29 == 3) {
                                r.A_C29 = 4;
                            }
                            if (r.A_C30 == 3) {
                                r.A_C30 = 4;
                            }
                        } else {
                            r.A_C22 = 4;
                            r.A_C23 = 4;
                            r.A_C24 = 4;
                            r.A_C28 = 4;
                            r.A_C29 = 4;
                            r.A_C30 = 4;
                        }
                    }

                    // This runs on every row whatever isHenkan_ is; CalculateTNONYU later copies
                    // C74 into each month's C_p16.
                    r.C74 = r.C53;
                    r.A_C53 = 4;

                    r.EndEdit();
                }
            }

            {
                // Picklist変更対応
                foreach (System.Data.DataRow R in D.T.Tables["TAISYK1"].Rows) {
                    DB.TAISYK1Row r = (DB.TAISYK1Row)R;
                    r.BeginEdit();

                    // Example with nenbun = 5 and C70 = 4: C12 = 6 gives 5, C12 = 2 gives 6, and
                    // C12 = 0 gives 0. Months before C70 fall in the following year.
                    if (r.C12 != 0)
                        r.C310 = (r.C12 >= r.C70 ? nenbun : nenbun + 1);
                    else
                        r.C310 = 0;
                    r.C311 = 0;

                    // A_C20 changes only when nenbun exceeds 7; otherwise it keeps its value.
                    if (nenbun > 7)
                        r.A_C20 = 1;

                    r.C312 = 0;
                    // Only a flag of 2 is remapped: to 3 when C80 is non-empty, otherwise to 4.
                    if (r.A_C80 == 2) {
                        if (r.C80 != "")
                            r.A_C80 = 3;
                        else
                            r.A_C80 = 4;
                    }
                    // C314 and C315 are reset only on a henkan run; CalculateTSYKEI tests both
                    // with "= 1".
                    if (isHenkan_) {
                        r.C314 = 0;
                        r.C315 = 0;
                    }

                    r.EndEdit();
                }
            }

            D["GHFUDO_T_1_1_6"].I = 1;
        }

        private static void Henkan2(DataManager D)
        {
            try
            {
                // A TAISYK1 row is seeded only when the table is empty, so existing data is never
                // supplemented.
                if (D.T.Tables["TAISYK1"].Rows.Count == 0)
                {
                    // TAISYK1の初期値用行
                    D.CreateInitDBRows("TAISYK1", 1);
                    Table_TAISYK_0.DefaultValueSetProc(D);
                }
            }
            catch
            {
                throw;
            }
        }

        private static void Henkan3(DataManager D)
        {
            try
            {
            }
            catch
            {
                throw;
            }
        }

        internal static void ProcessAfterCalculate(DataManager D, IDialogProgress dialog, MessageManager messageMan)
        {
            System.Data.DataRow[] R1 = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
            System.Data.DataRow[] R2 = D.T.Tables["KOBETU5"].Select("", "VIEWIDX");
            System.Data.DataRow[] R3 = D.T.Tables["KOBETU8"].Select("", "VIEWIDX");

            bool isInputDone = false;
            bool isInputDoneKinro = false;

            // The two checks sit in separate ifs, so both always run, and the recalculation below
            // is forced at most once.
            if (Table_KOBETU.InputKafuCheckExecute(R1, R2, D, false)) {
                isInputDone = true;
            }

            if (Table_KOBETU.InputKinroCheckExecute(R1, R2, D, false)) {
                isInputDoneKinro = true;
            }

            if (isInputDone || isInputDoneKinro) {
                D.ForcedInvokeCalculate();
            }
        }
    }
}
