/*
 * For each KJUKYU1 row, when C16 is exactly "２ 弁護士・税理士等", clears C18 and sets A_C18 to 1; any
 * other C16 leaves C18 as it is and sets A_C18 to 2.
 */
using System;
using DB = Hand.Fendevio.Hotei37.DB;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateKJUKYU : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "KJUKYU"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                DataTable dt = D.T.Tables["KJUKYU1"];
                DB.KJUKYU1Row dr;
                int n = dt.Rows.Count;

                for (int i = 0; i < n; i++)
                {
                    dr = dt.Rows[i] as DB.KJUKYU1Row;

                    dr.BeginEdit();

                    // This is an exact ordinal string comparison, so text that differs in any
                    // character, such as the width of the digit or space, takes the else branch.
                    if (dr.C16 == "２ 弁護士・税理士等")
                    {
                        dr.C18 = "";
                        dr.A_C18 = (byte)1;
                    }
                    else
                    {
                        dr.A_C18 = (byte)2;
                    }

                    dr.EndEdit();
                }
            }
            catch
            {
                // This only rethrows, so a failed row may be left in edit mode.
                throw;
            }
        }
    }
}
