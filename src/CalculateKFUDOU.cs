/*
 * Calculate for the KFUDOU form does no work: its try block is empty, so a call changes no data.
 */
using System;
using DB = Hand.Fendevio.Hotei37.DB;

namespace Hand.Fendevio.Hotei37
{
    class CalculateKFUDOU : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "KFUDOU"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            // 異常時の例外は呼び出し元でキャッチ

            try
            {
            }
            catch
            {
                throw;
            }
        }
    }
}
