/*
 * Copies X_TYOSYUGIMUSYANM into DKIHON_T_1_1_1, then grades the two entered mail addresses in
 * DKIHON_T_1_1_3 and DKIHON_T_1_1_4 into a code in DKIHON_T_1_1_5.
 */
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// フォームに対応した Calculate を実装するクラス
    /// </summary>
    public class CalculateDKIHON : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            // 該当するフォーム名を返す
            get { return "DKIHON"; }
        }

        /// <summary>
        /// データ編集時の Calculate の実装
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["DKIHON_T_1_1_1"].S = D["X_TYOSYUGIMUSYANM"].S;

                //■確認メールアドレスが未記入
                if (D["DKIHON_T_1_1_3"].S == String.Empty && D["DKIHON_T_1_1_4"].S == String.Empty)
                {
                    // The branches are tested top to bottom, so a pair with one field blank gets 2
                    // even if the other field is malformed.
                    D["DKIHON_T_1_1_5"].I = 0;//COMBO
                }
                //■確認メールアドレスの一方が未記入
                else if (D["DKIHON_T_1_1_3"].S == String.Empty || D["DKIHON_T_1_1_4"].S == String.Empty)
                {
                    D["DKIHON_T_1_1_5"].I = 2;//COMBO
                }
                //■確認メールアドレスで書式確認エラー
                else if (SchemaUtility.CheckMailAddress_eLTAX(D["DKIHON_T_1_1_3"].S) != String.Empty)
                {
                    // Only DKIHON_T_1_1_3 is format-checked, because the next branch requires
                    // DKIHON_T_1_1_4 to equal it exactly; a malformed second address therefore
                    // ends as 4.
                    D["DKIHON_T_1_1_5"].I = 3;//COMBO
                }
                //■確認メールアドレスが不一致
                else if (D["DKIHON_T_1_1_3"].S != D["DKIHON_T_1_1_4"].S)
                {
                    D["DKIHON_T_1_1_5"].I = 4;//COMBO
                }
                else
                {
                    // Reached only when both fields are filled, the first passes the check and
                    // both match exactly, as with the same address typed twice.
                    D["DKIHON_T_1_1_5"].I = 1;//COMBO
                }
            }
            catch (Exception ex_) { throw; }
        }
        #endregion
    }
}
