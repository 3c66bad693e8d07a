/*
 * Sets, for each KSITYO1 row, the input flag for C11 and the contact fields, based on
 * KKIHON_T_1_1_8. Afterwards it calls CalculateMain.SetCustomList with KSYAIN_D_1_C19, KSITYO1 and
 * C11.
 */
using System;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Hotei37.DB;
using Hand.Fendevio.MahoujinShared37;


namespace Hand.Fendevio.Hotei37
{
    public class CalculateKSITYO : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "KSITYO"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                System.Data.DataRow[] dataRows;
                KSITYO1Row EmployeeRow;
                int Rows;


                dataRows = D.T.Tables["KSITYO1"].Select();
                Rows = dataRows.Length;
                // isPost is true only when KKIHON_T_1_1_8 is 0.
                bool isPost = D["KKIHON_T_1_1_8"].I == 0;

                for (int i = 0; i < Rows; i++)
                {
                    EmployeeRow = dataRows[i] as KSITYO1Row;
                    EmployeeRow.BeginEdit();
                    // A_C11 is 1 only when isPost holds and C17 has text; otherwise it is 2.
                    EmployeeRow.A_C11 = isPost && EmployeeRow.C17 != "" ? (byte)1 : (byte)2;

                    // When DataFieldInputCheck accepts A_C11, C11 takes C19. This runs before C19
                    // can be cleared below.
                    if (Utility.DataFieldInputCheck(EmployeeRow.A_C11)) EmployeeRow.C11 = EmployeeRow.C19;

                    // When isPost is false, C16 to C20 are emptied on each row.
                    if (!isPost)
                    {
                        EmployeeRow.C16 = "";
                        EmployeeRow.C17 = "";
                        EmployeeRow.C18 = "";
                        EmployeeRow.C19 = "";
                        EmployeeRow.C20 = "";
                    }
                    EmployeeRow.EndEdit();
                }

                //add os296 リストアップ対応連絡先番号移行データ作成
                CalculateMain.SetCustomList(D, "KSYAIN_D_1_C19", "KSITYO1", "C11");
                //add os296ここまで
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
