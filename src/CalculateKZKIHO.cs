/*
 * Provides the KZKIHO form's calculation entry point; its Calculate is empty, so running it
 * changes no fields.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateKZKIHO : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KZKIHO"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
        }

        #endregion

    }
}
