/*
 * Recalculates each GOTRAN1 row and totals three of its columns into DataManager. Each row gets
 * C306 and A_C306 from its C304 category and C312 as C309 − C310 where the input check allows; the
 * column sums go to GOTRAN_T_1_1_1 to _3.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateGOTRAN : ICalculate
    {
        public string FormName
        {
            get
            {
                return "GOTRAN";
            }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataTable t = D.T.Tables["GOTRAN1"];
                DB.GOTRAN1Row r;
                int maxrows = t.Rows.Count;
                decimal C309total = 0;
                decimal C310total = 0;
                decimal C312total = 0;


                for (int i = 0; i < maxrows; i++)
                {
                    r = t.Rows[i] as DB.GOTRAN1Row;
                    r.BeginEdit();
                    // Only rows with this exact text have C306 cleared and A_C306 set to 1. Any
                    // other row gets A_C306 = 2 and keeps its C306.
                    if (r.C304 == "２ 弁護士・税理士等")
                    {
                        r.C306 = "";
                        r.A_C306 = 1;
                    }
                    else
                    {
                        r.A_C306 = 2;
                    }

                    // For example, C309 = 1000 and C310 = 300 gives C312 = 700. If the check
                    // fails, C312 keeps its stored value, and that stored value is what gets
                    // summed.
                    if (Utility.DataFieldInputCheck(r, "C312"))
                        r.C312 = r.C309 - r.C310;
                    C309total += r.C309;
                    C310total += r.C310;
                    C312total += r.C312;

                    r.EndEdit();
                }
                D["GOTRAN_T_1_1_1"].C = C309total;
                D["GOTRAN_T_1_1_2"].C = C310total;
                D["GOTRAN_T_1_1_3"].C = C312total;
            }
            catch
            {
                throw;
            }
        }
    }
}
