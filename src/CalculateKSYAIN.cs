/*
 * Recomputes fields on every KSYAIN1 employee row. First come the attribute flags for C39, C40 and
 * C41, from C23, C33 and C28. Next, contact fields C19, C21, C22 and C24 are copied from the
 * parent KSITYO1 row, then birthday era and year are set. The contact fields are first cleared on
 * every employee and refilled only for children of a KSITYO1 row through R_KSITYO1. Employees
 * without such a parent therefore end with them empty.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;
using static Hand.Fendevio.Hotei37.DB;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateKSYAIN : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "KSYAIN"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataRow[] rows = D.T.Tables["KSYAIN1"].Select();
                KSYAIN1Row[] EmployeeRows = rows as KSYAIN1Row[];
                int i;

                for (i = 0; i < EmployeeRows.Length; i++)
                {
                    EmployeeRows[i].BeginEdit();
                    // C23 of 0 sets both attributes to 1 and empties C39 and C40. Any other value
                    // sets both attributes to 2 and keeps the text.
                    if (EmployeeRows[i].C23 == 0)
                    {
                        EmployeeRows[i].A_C39 = 1;
                        EmployeeRows[i].A_C40 = 1;
                        EmployeeRows[i].C39 = "";
                        EmployeeRows[i].C40 = "";
                    }
                    else
                    {
                        EmployeeRows[i].A_C39 = 2;
                        EmployeeRows[i].A_C40 = 2;
                    }

                    // When C33 is empty or C28 is not above 0, A_C41 is 1 and C41 is reset to 0.
                    if (EmployeeRows[i].C33 != string.Empty && EmployeeRows[i].C28 > 0)
                    {
                        // For "平" the limit is X_NENBUN plus 30; for other C33 values it is
                        // X_NENBUN itself. Example: with X_NENBUN 5 and C33 "平", C28 of 36 gives
                        // A_C41 1 and C41 0, while C28 of 35 gives A_C41 2.
                        if (EmployeeRows[i].C33 == "平")
                        {
                            if (EmployeeRows[i].C28 > D["X_NENBUN"].I + 30)
                            {
                                EmployeeRows[i].A_C41 = 1;
                                EmployeeRows[i].C41 = 0;
                            }
                            else
                            {
                                EmployeeRows[i].A_C41 = 2;
                            }
                        }
                        else
                        {
                            if (EmployeeRows[i].C28 > D["X_NENBUN"].I)
                            {
                                EmployeeRows[i].A_C41 = 1;
                                EmployeeRows[i].C41 = 0;
                            }
                            else
                            {
                                EmployeeRows[i].A_C41 = 2;
                            }
                        }
                    }
                    else
                    {
                        EmployeeRows[i].A_C41 = 1;
                        EmployeeRows[i].C41 = 0;
                    }

                    // Cleared here so the next loop refills them only from a parent KSITYO1 row.
                    EmployeeRows[i].C19 = "";
                    EmployeeRows[i].C21 = "";
                    EmployeeRows[i].C22 = "";
                    EmployeeRows[i].C24 = "";

                    EmployeeRows[i].EndEdit();
                }
                DataTable dataTable = D.T.Tables["KSITYO1"];
                int RowsCount = dataTable.Rows.Count;
                for (int j = 0; j < RowsCount; j++)
                {
                    KSITYO1Row KSItyo1Row = (dataTable.Rows[j] as KSITYO1Row);
                    // Only employees related to this KSITYO1 row through R_KSITYO1 receive its
                    // C11, C17, C18 and C20.
                    EmployeeRows = KSItyo1Row.GetChildRows("R_KSITYO1") as KSYAIN1Row[];
                    for (int k = 0; k < EmployeeRows.Length; k++)
                    {
                        EmployeeRows[k].BeginEdit();
                        EmployeeRows[k].C19 = KSItyo1Row.C11;
                        EmployeeRows[k].C21 = KSItyo1Row.C17;
                        EmployeeRows[k].C22 = KSItyo1Row.C18;
                        EmployeeRows[k].C24 = KSItyo1Row.C20;
                        EmployeeRows[k].EndEdit();
                    }
                }

                // Rows are selected again. Each row passes C55, C56, C53 and C54, with the column
                // names C51 and C52, to SetBirthdayEraYear.
                EmployeeRows = D.T.Tables["KSYAIN1"].Select() as KSYAIN1Row[];
                for (i = 0; i < EmployeeRows.Length; i++)
                {
                    KSYAIN1Row Row = EmployeeRows[i];
                    HoteiUtility.SetBirthdayEraYear(Row, Row.C55, Row.C56, Row.C53, Row.C54, "C51", "C52");                
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
