using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// フォームに対応した Calculate を実装するクラス
    /// </summary>
    public class CalculateFUTSUU : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            // 該当するフォーム名を返す
            get { return "FUTSUU"; }
        }

        /// <summary>
        /// データ編集時の Calculate の実装
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // This form has no derived fields; the empty try and rethrow keep the same shape as
            // the other calculators.
            try
            {
            }
            catch (Exception ex_) { throw; }
        }
        #endregion
    }
}
