/*
 * Builds the print-range settings for an employee list: an employee-number range, sort flags and a
 * map of affiliations, all selected by default. The constructor reads the KSYAIN1 rows, narrows
 * them for the two SKISOH IDs when X_NENBUN is 7 or less, then adds each listed affiliation that a
 * remaining row uses, plus "(所属なし)" when any row has an empty C12.
 */
using Hand.Fendevio.Lambda;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Hand.Fendevio.Hotei37.Print
{
    /// <summary>
    /// 出力印刷設定情報クラス
    /// </summary>
    public class PrintRangeDetailSetting
    {
        /// <summary>
        /// 社員番号開始
        /// </summary>
        public string SyainNoMin = "";
        /// <summary>
        /// 社員番号終了
        /// </summary>
        public string SyainNoMax = "";
        /// <summary>
        /// 社員番号0出力
        /// </summary>
        public bool IsPrintSyainNoZero = false;
        /// <summary>
        /// 在職社員のみ
        /// </summary>
        public bool IsPrintZaisekiSyainOnly = false;
        /// <summary>
        /// 所属選択
        /// </summary>
		public System.Collections.Generic.Dictionary<string, bool> SyozokuList = new System.Collections.Generic.Dictionary<string, bool>();
		/// <summary>
        /// 所属でソートする
        /// </summary>
        public bool IsSortSyozoku = false;
        /// <summary>
        /// 市町でソートする
        /// </summary>
        public bool IsSortSityo = false;

        public string syainNoColumn = "Column1";
        public string syozokuColumn = "Column2";

		public string taisyokuDateColumn = "Column5";

		/// <summary>
		/// 出力印刷設定情報クラスのコンストラクタ
		/// </summary>
		/// <param name="dataManager_">DataManagerクラスのインスタンス</param>
		/// <param name="ID_">媒体IDを格納したstringクラスのインスタンス</param>
		public PrintRangeDetailSetting(DataManager dataManager_, string ID_)
        {
			//所属リスト(全て)を格納
			string[,] tmpSyozokuList = ListManager.GetList(dataManager_, "KSYAIN_D_1_C12", "");
			// An empty filter keeps every row; the second argument sorts them by VIEWIDX.
			DataRow[] syainRows = dataManager_.T.Tables["KSYAIN1"].Select("", "VIEWIDX");

			// 年分が7以下の場合、在職中の社員のみを取得
			if (ID_ == "SKISOH_1" && dataManager_["X_NENBUN"].I <= 7) {
				List<DataRow> tmpList = new List<DataRow>();
				// A row is kept only if KOBETU2 has a row whose VIEWIDX equals this row's C1 and
				// whose C1925 is 1.
				foreach( DB.KSYAIN1Row row in syainRows) {
					if (dataManager_.T.Tables["KOBETU2"].Select(
							string.Format("VIEWIDX = {0} AND C1925 = 1", row.C1)).Length > 0) {
						tmpList.Add(row);
					}
				}
				syainRows = tmpList.ToArray();
            }
			// 退職者を取得
			if (ID_ == "SKISOH_2" && dataManager_["X_NENBUN"].I <= 7) {
				List<DataRow> tmpList = new List<DataRow>();
				// Same match as the branch above, but with C1925 = 0.
				foreach( DB.KSYAIN1Row row in syainRows) {
					if (dataManager_.T.Tables["KOBETU2"].Select(
							string.Format("VIEWIDX = {0} AND C1925 = 0", row.C1)).Length > 0) {
						tmpList.Add(row);
					}
				}
				syainRows = tmpList.ToArray();
            }

            // Starts at index 2, so the list's first two entries never become keys; column 0 is
            // compared with each row's C12.
            for (int i = 2; i < tmpSyozokuList.GetLength(0); i++) {
                foreach( DB.KSYAIN1Row k_dummy in syainRows) {
                    if (k_dummy.C12 == tmpSyozokuList[i, 0]) {
							// The break stops a second matching row from adding the same key,
							// which would make Dictionary.Add throw.
							SyozokuList.Add(tmpSyozokuList[i, 0], true);
							break;
                    }
                }
            }

            //所属なしの処理を追加
            foreach (DB.KSYAIN1Row k_dummy in syainRows) {
                // The break below adds "(所属なし)" at most once.
                if (string.IsNullOrEmpty(k_dummy.C12))
                {
                    SyozokuList.Add("(所属なし)", true);
                        break;
                }
            }

        }
    }
}
