using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 訂正データ作成（ConvertMain.DenshiTeisei が呼ぶ）: the first commit calls this class and does not hold
    /// it. The data copied from a filed set becomes its amended set: its 提出区分 (KKIHON_T_1_1_7, which
    /// CalculateKKIHON copies into X_SOSINKUBUN) is set to 訂正分.
    /// </summary>
    public static class ConvertTeisei
    {
        /// <summary>訂正分にする</summary>
        public static void Teisei(DataManager D)
        {
            D["KKIHON_T_1_1_7"].I = 1;
            D["X_SOSINKUBUN"].I = 1;
        }
    }
}
