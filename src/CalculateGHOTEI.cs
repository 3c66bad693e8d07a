/*
 * Implements ICalculate for the "GHOTEI" form by running CalculateGHOTEI1's summation on the
 * shared DataManager, but only when one integer field is zero.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hotei37
{
    public class CalculateGHOTEI : ICalculate
    {

        #region ICalculate メンバー

        public string FormName
        {
            get { return "GHOTEI"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any nonzero KKIHON_T_1_1_7 makes this call do nothing.
            if (D["KKIHON_T_1_1_7"].I == 0)
            {
                CalculateGHOTEI1 g = new CalculateGHOTEI1();
                g.SumCalculate(D);
            }
        }

        #endregion
    }
}
