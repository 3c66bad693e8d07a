using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 計算式管理クラス
	/// （給与支払報告書（総括表））(ORGGHKYJU01) - 一ページ目
	/// </summary>
	public class CalculateGHKYJU1 : ICalculate
	{
		#region フィールド

		#region ・エンティティ

		/// <summary>
		/// Row currently being read. Every loop reassigns it from hikyjuRows or from a local array
		/// before use, so no method relies on the row another method left behind.
		/// </summary>
		private DB.HIKYJU1Row
			hikyjuRow = null;

		#endregion

		#region ・配列

		/// <summary>
		/// Result of the latest DataTable.Select on HIKYJU1, sorted by VIEWIDX. SumCalculate,
		/// CommonCalculate and the three MukoCalculate_ passes each overwrite it with their own
		/// filter before looping.
		/// </summary>
		private System.Data.DataRow[]
			hikyjuRows = null;

		#endregion

		#region ・文字列

		/// <summary>
		/// Labels compared with the C184 text column. CKeigen and CKazei decide which _M_12_
		/// accumulators and 12_ count entries a row feeds; the '免税分' label is written inline
		/// wherever it is tested.
		/// </summary>
		private const string
			CKyojyu = "居住者",
			CHiKyojyu = "非居住者",
			CKazei = "課税分",
			CHiKazei = "非課税分",
			CIppan = "一般分",
			CKeigen = "軽減分";

		#endregion

		#region ・数値

		private decimal
			// 集計１
			M_32_2_1 = 0,
			M_32_2_2 = 0,
			M_32_3_1 = 0,
			M_32_3_2 = 0,
			M_32_5_1 = 0,
			M_32_2_3 = 0,
			M_32_2_4 = 0,
			M_32_3_3 = 0,
			M_32_3_4 = 0,
			M_32_5_2 = 0,
			M_32_2_5 = 0,
			M_32_2_6 = 0,
			M_32_3_5 = 0,
			M_32_3_6 = 0,
			M_32_5_3 = 0,
			M_32_2_7 = 0,
			M_32_2_8 = 0,
			M_32_3_7 = 0,
			M_32_3_8 = 0,
			M_32_5_4 = 0,
			// 集計２
			_32_2_1_1 = 0,
			_32_2_1_2 = 0,
			_32_3_1_1 = 0,
			_32_3_1_2 = 0,
			_32_2_3_1 = 0,
			_32_2_3_2 = 0,
			_32_3_3_1 = 0,
			_32_3_3_2 = 0,
			_32_2_5_1 = 0,
			_32_2_5_2 = 0,
			_32_3_5_1 = 0,
			_32_3_5_2 = 0,
			_32_2_7_1 = 0,
			_32_2_7_2 = 0,
			_32_3_7_1 = 0,
			_32_3_7_2 = 0,
			//
			_32_2_2_1 = 0,
			_32_2_2_2 = 0,
			_32_3_2_1 = 0,
			_32_3_2_2 = 0,
			_32_2_4_1 = 0,
			_32_2_4_2 = 0,
			_32_3_4_1 = 0,
			_32_3_4_2 = 0,
			_32_2_6_1 = 0,
			_32_2_6_2 = 0,
			_32_3_6_1 = 0,
			_32_3_6_2 = 0,
			_32_2_8_1 = 0,
			_32_2_8_2 = 0,
			_32_3_8_1 = 0,
			_32_3_8_2 = 0,
			//
			_32_5_1_1 = 0,
			_32_5_1_2 = 0,
			_32_5_2_1 = 0,
			_32_5_2_2 = 0,
			_32_5_3_1 = 0,
			_32_5_3_2 = 0,
			_32_5_4_1 = 0,
			_32_5_4_2 = 0,
			_M_12_2_1 = 0,
			_M_12_2_2 = 0,
			_M_12_3_1 = 0,
			_M_12_3_2 = 0,
			_M_12_5_1 = 0,
			_M_12_2_3 = 0,
			_M_12_2_4 = 0,
			_M_12_3_3 = 0,
			_M_12_3_4 = 0,
			_M_12_5_2 = 0,
			_M_12_2_5 = 0,
			_M_12_2_6 = 0,
			_M_12_3_5 = 0,
			_M_12_3_6 = 0,
			_M_12_5_3 = 0,
			_M_12_2_7 = 0,
			_M_12_2_8 = 0,
			_M_12_3_7 = 0,
			_M_12_3_8 = 0,
			_M_12_5_4 = 0;

		#endregion

		#region ・定義

		/// <summary>
		/// In MukouSyukeiSub this value selects which C184 labels and which C17 codes count for a
		/// row. 軽減分 pairs C184 '軽減分' with C17 = 1. 課税分 pairs '課税分' or '軽減分' with C17 0 or 1. 免税分
		/// pairs '免税分' with C17 = 2.
		/// </summary>
		private enum KazeiKubun
		{
			軽減分,
			課税分,
			免税分
		}

		#endregion

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// （給与支払報告書（総括表））(ORGGHKYJU01) - 一ページ目　計算式管理クラス
		/// </summary>
		public CalculateGHKYJU1() { }

		#endregion

		#region プロパティ

		/// <summary>
		/// 様式コード
		/// </summary>
		public string FormName
		{
			// Fixed form code exposed through ICalculate.
			get { return "GHKYJU1"; }
		}

		#endregion

		#region メソッド

		/// <summary>
		/// （給与支払報告書（総括表））(ORGGHKYJU01) - 一ページ目　計算式管理メソッド
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="eventArgs_">イベントデータ</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			#region ・計算処理

			Clear();

			// 計算１
			// ０が入力されていたのなら全項目をクリア
			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				// When KKIHON_T_1_1_7 is 0, only the 12, 22 and 32 groups and the 11_1_, 21_1_ and
				// 31_1_ title and frame entries are zeroed. The GHKYJU_T_2_ and GHKYJU_T_1_1_
				// entries keep whatever values they held, and no HIKYJU1 row is read.
				AllZeroCalculate(D);
			}
			else
			{
				// 給与支払報告書（明細書）から情報取得メソッド
				Mainasu_Calculate(D);
				// 集計
				// 計算２
				SumCalculate(D);

				// 計算４
				CommonCalculate(D, "1", "追　加");
				// 計算５
				CommonCalculate(D, "2", "訂　正");
				// 計算３
				MukoCalculate(D);
			}

			#endregion
		}
		
		/// <summary>
		/// 共通部分の合算
		/// </summary>
		/// <param name="D"></param>
		private void SumCalculate(DataManager D)
		{
			// Builds the main-page entries (GHKYJU_T_2_ and the 1_1_ frame flags) from every
			// HIKYJU1 row, with no filter, in VIEWIDX order. The first pass adds amounts, tax and
			// per-kind counts through Syukei. The second pass counts kinds and sums amounts per
			// row, for rows with C16 = 0 only. Exceptions are rethrown to Calculate, and entries
			// already written stay changed.
			try
			{
				// データを表示順に並び替えた行を取得
				hikyjuRows = D.T.Tables["HIKYJU1"].Select(string.Empty, "VIEWIDX");

				// 各数値を初期化
				#region 集計１
				D["GHKYJU_T_2_1_1"].C = 0;
				// These entries are reset because Syukei only adds with +=. The totals (_9, _10,
				// 4_5, 5_5) need no reset here, since they are assigned outright after the loop.
				D["GHKYJU_T_2_1_2"].C = 0;
				D["GHKYJU_T_2_2_1"].C = 0;
				D["GHKYJU_T_2_2_2"].C = 0;
				D["GHKYJU_T_2_3_1"].C = 0;
				D["GHKYJU_T_2_3_2"].C = 0;
				D["GHKYJU_T_2_4_1"].C = 0;
				D["GHKYJU_T_2_5_1"].C = 0;
				D["GHKYJU_T_2_1_3"].C = 0;
				D["GHKYJU_T_2_1_4"].C = 0;
				D["GHKYJU_T_2_2_3"].C = 0;
				D["GHKYJU_T_2_2_4"].C = 0;
				D["GHKYJU_T_2_3_3"].C = 0;
				D["GHKYJU_T_2_3_4"].C = 0;
				D["GHKYJU_T_2_4_2"].C = 0;
				D["GHKYJU_T_2_5_2"].C = 0;
				D["GHKYJU_T_2_1_5"].C = 0;
				D["GHKYJU_T_2_1_6"].C = 0;
				D["GHKYJU_T_2_2_5"].C = 0;
				D["GHKYJU_T_2_2_6"].C = 0;
				D["GHKYJU_T_2_3_5"].C = 0;
				D["GHKYJU_T_2_3_6"].C = 0;
				D["GHKYJU_T_2_4_3"].C = 0;
				D["GHKYJU_T_2_5_3"].C = 0;
				D["GHKYJU_T_2_1_7"].C = 0;
				D["GHKYJU_T_2_1_8"].C = 0;
				D["GHKYJU_T_2_2_7"].C = 0;
				D["GHKYJU_T_2_2_8"].C = 0;
				D["GHKYJU_T_2_3_7"].C = 0;
				D["GHKYJU_T_2_3_8"].C = 0;
				D["GHKYJU_T_2_4_4"].C = 0;
				D["GHKYJU_T_2_5_4"].C = 0;
				#endregion

				// 明細枚数分くるくる
				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					// ○情報取得
					// 何枚目かを取得
					bool[,] isDiscovery = new bool[4, 3];

					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();

					// Each call handles one slot (label, C17 code, payment, tax) and returns the
					// same flag array, with any newly counted kinds marked. Example: two slots,
					// both '給料賞与等' with C17 = 1 and payments 100000 and 50000, add 150000 to 2_2_1
					// and to 2_2_2. They add only 1 to 2_1_1 and 1 to 2_1_2, because the first
					// call sets flags [0,0] and [0,1].
					isDiscovery = Syukei(D, hikyjuRow.C21, hikyjuRow.C17, hikyjuRow.C25, hikyjuRow.C26, isDiscovery);
					isDiscovery = Syukei(D, hikyjuRow.C31, hikyjuRow.C17, hikyjuRow.C35, hikyjuRow.C36, isDiscovery);
					isDiscovery = Syukei(D, hikyjuRow.C41, hikyjuRow.C17, hikyjuRow.C45, hikyjuRow.C46, isDiscovery);
					isDiscovery = Syukei(D, hikyjuRow.C51, hikyjuRow.C17, hikyjuRow.C55, hikyjuRow.C56, isDiscovery);
					hikyjuRow.EndEdit();
				}

				// Row totals: _9 sums the C17 = 1 columns (kinds 1, 3, 5, 7) and _10 sums the C17
				// 0-or-1 columns (kinds 2, 4, 6, 8). 4_5 and 5_5 add the four C17 = 2 count and
				// payment columns. These lines must follow the loop because they read the finished
				// per-kind values.
				D["GHKYJU_T_2_1_9"].C = D["GHKYJU_T_2_1_1"].C + D["GHKYJU_T_2_1_3"].C + D["GHKYJU_T_2_1_5"].C + D["GHKYJU_T_2_1_7"].C;
				D["GHKYJU_T_2_1_10"].C = D["GHKYJU_T_2_1_2"].C + D["GHKYJU_T_2_1_4"].C + D["GHKYJU_T_2_1_6"].C + D["GHKYJU_T_2_1_8"].C;
				D["GHKYJU_T_2_2_9"].C = D["GHKYJU_T_2_2_1"].C + D["GHKYJU_T_2_2_3"].C + D["GHKYJU_T_2_2_5"].C + D["GHKYJU_T_2_2_7"].C;
				D["GHKYJU_T_2_2_10"].C = D["GHKYJU_T_2_2_2"].C + D["GHKYJU_T_2_2_4"].C + D["GHKYJU_T_2_2_6"].C + D["GHKYJU_T_2_2_8"].C;
				D["GHKYJU_T_2_3_9"].C = D["GHKYJU_T_2_3_1"].C + D["GHKYJU_T_2_3_3"].C + D["GHKYJU_T_2_3_5"].C + D["GHKYJU_T_2_3_7"].C;
				D["GHKYJU_T_2_3_10"].C = D["GHKYJU_T_2_3_2"].C + D["GHKYJU_T_2_3_4"].C + D["GHKYJU_T_2_3_6"].C + D["GHKYJU_T_2_3_8"].C;
				D["GHKYJU_T_2_4_5"].C = D["GHKYJU_T_2_4_1"].C + D["GHKYJU_T_2_4_2"].C + D["GHKYJU_T_2_4_3"].C + D["GHKYJU_T_2_4_4"].C;
				D["GHKYJU_T_2_5_5"].C = D["GHKYJU_T_2_5_1"].C + D["GHKYJU_T_2_5_2"].C + D["GHKYJU_T_2_5_3"].C + D["GHKYJU_T_2_5_4"].C;

				#region 集計１人員
				// Entries for the second pass. Index 6 holds the number of distinct kinds, 7 the
				// payment sum and 8 the tax sum, each split into _1 (C17 = 1) and _2 (C17 0 or 1).
				// 9_1 and 10_1 are the C17 = 2 count and payment, and 11_1 counts rows.
				D["GHKYJU_T_2_6_1"].C = 0;
				D["GHKYJU_T_2_6_2"].C = 0;
				D["GHKYJU_T_2_7_1"].C = 0;
				D["GHKYJU_T_2_7_2"].C = 0;
				D["GHKYJU_T_2_8_1"].C = 0;
				D["GHKYJU_T_2_8_2"].C = 0;
				D["GHKYJU_T_2_9_1"].C = 0;
				D["GHKYJU_T_2_10_1"].C = 0;
				D["GHKYJU_T_2_11_1"].C = 0;

				// The main page gets an empty title. The add and correct pages get their titles in
				// CommonCalculate, and the void page gets its title in MukoCalculate.
				D["GHKYJU_T_1_1_8"].S = string.Empty;
				// Frame flag: 5 when GHKYJU_T_1_1_1 is non-zero, otherwise 0. The next line sets
				// 1_1_13 from 1_1_5 the same way.
				D["GHKYJU_T_1_1_11"].I = D["GHKYJU_T_1_1_1"].I != 0 ? 5 : 0;
				D["GHKYJU_T_1_1_13"].I = D["GHKYJU_T_1_1_5"].I != 0 ? 5 : 0;

				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();
					// A slot qualifies only when it has a non-empty label and a non-zero payment.
					// Its tax value alone never makes it count.
					bool check0 = hikyjuRow.C21 != "" && hikyjuRow.C25 != 0, check1 = hikyjuRow.C31 != "" && hikyjuRow.C35 != 0;
					bool check2 = hikyjuRow.C41 != "" && hikyjuRow.C45 != 0, check3 = hikyjuRow.C51 != "" && hikyjuRow.C55 != 0;

					// A row with no qualifying slot adds nothing, not even to 2_11_1.
					if (check0 || check1 || check2 || check3)
					{
						bool[] isDiscovery = new bool[4];

						if (check0)
						{
							switch (hikyjuRow.C21)
							{
								case "給料賞与等":
									isDiscovery[0] = true;
									break;
								case "退職手当等":
									isDiscovery[1] = true;
									break;
								case "役務の報酬":
									isDiscovery[2] = true;
									break;
								case "賞　　　金":
									isDiscovery[3] = true;
									break;
							}
						}
						if (check1)
						{
							switch (hikyjuRow.C31)
							{
								case "給料賞与等":
									isDiscovery[0] = true;
									break;
								case "退職手当等":
									isDiscovery[1] = true;
									break;
								case "役務の報酬":
									isDiscovery[2] = true;
									break;
								case "賞　　　金":
									isDiscovery[3] = true;
									break;
							}
						}
						if (check2)
						{
							switch (hikyjuRow.C41)
							{
								case "給料賞与等":
									isDiscovery[0] = true;
									break;
								case "退職手当等":
									isDiscovery[1] = true;
									break;
								case "役務の報酬":
									isDiscovery[2] = true;
									break;
								case "賞　　　金":
									isDiscovery[3] = true;
									break;
							}
						}
						if (check3)
						{
							switch (hikyjuRow.C51)
							{
								case "給料賞与等":
									isDiscovery[0] = true;
									break;
								case "退職手当等":
									isDiscovery[1] = true;
									break;
								case "役務の報酬":
									isDiscovery[2] = true;
									break;
								case "賞　　　金":
									isDiscovery[3] = true;
									break;
							}
						}

						int count = 0;
						for (int j = 0; j < isDiscovery.Length; j++)
						{
							if (isDiscovery[j])
								count++;
						}

						// Only rows with C16 = 0 are tallied; other rows are skipped for counts
						// and sums alike.
						if (hikyjuRow.C16 == 0)
						{
							// A C17 = 1 row feeds the _1 entries here and the _2 entries in the
							// next test. Continuing the example with taxes 5000 and 2000: 2_6_1
							// and 2_6_2 each gain 2, 2_7_1 and 2_7_2 gain 350000, and 2_8_1 and
							// 2_8_2 gain 7000.
							if (hikyjuRow.C17 == 1)
							{
								D["GHKYJU_T_2_6_1"].C += count;
								D["GHKYJU_T_2_7_1"].C += (check0 ? hikyjuRow.C25 : 0)
															 + (check1 ? hikyjuRow.C35 : 0)
															 + (check2 ? hikyjuRow.C45 : 0)
															 + (check3 ? hikyjuRow.C55 : 0);
								// Tax sums use C26, C36, C46 and C56 of the same qualifying slots
								// only, so a slot's tax is added only when its payment is
								// non-zero.
								D["GHKYJU_T_2_8_1"].C += (check0 ? hikyjuRow.C26 : 0)
															+ (check1 ? hikyjuRow.C36 : 0)
															+ (check2 ? hikyjuRow.C46 : 0)
															+ (check3 ? hikyjuRow.C56 : 0);
							}
							if (hikyjuRow.C17 == 0 || hikyjuRow.C17 == 1)
							{
								D["GHKYJU_T_2_6_2"].C += count;
								D["GHKYJU_T_2_7_2"].C += (check0 ? hikyjuRow.C25 : 0)
															 + (check1 ? hikyjuRow.C35 : 0)
															 + (check2 ? hikyjuRow.C45 : 0)
															 + (check3 ? hikyjuRow.C55 : 0);
								D["GHKYJU_T_2_8_2"].C += (check0 ? hikyjuRow.C26 : 0)
															+ (check1 ? hikyjuRow.C36 : 0)
															+ (check2 ? hikyjuRow.C46 : 0)
															+ (check3 ? hikyjuRow.C56 : 0);
							}
							// A C17 = 2 row adds only its count and payment; no tax entry is
							// written for it.
							if (hikyjuRow.C17 == 2)
							{
								D["GHKYJU_T_2_9_1"].C += count;
								D["GHKYJU_T_2_10_1"].C += (check0 ? hikyjuRow.C25 : 0)
															 + (check1 ? hikyjuRow.C35 : 0)
															 + (check2 ? hikyjuRow.C45 : 0)
															 + (check3 ? hikyjuRow.C55 : 0);
							}

							// Incremented once per tallied row, whatever its C17 code, including
							// codes other than 0, 1 and 2.
							D["GHKYJU_T_2_11_1"].C += 1;
						}
					}

					hikyjuRow.EndEdit();
				}
				#endregion
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 共通部分（訂正・追加）
		/// </summary>
		/// <param name="D"></param>
		/// <param name="DataCounterFlg_"></param>
		/// <param name="JokenName_"></param>
		private void CommonCalculate(DataManager D, string DataCounterFlg_, string JokenName_)
		{
			try
			{
				// 各数値を初期化
				#region 集計１
				D[string.Format("GHKYJU_T_{0}2_1_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_1_2", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_2_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_2_2", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_3_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_3_2", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_4_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_5_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_1_3", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_1_4", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_2_3", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_2_4", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_3_3", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_3_4", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_4_2", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_5_2", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_1_5", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_1_6", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_2_5", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_2_6", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_3_5", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_3_6", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_4_3", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_5_3", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_1_7", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_1_8", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_2_7", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_2_8", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_3_7", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_3_8", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_4_4", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_5_4", DataCounterFlg_)].C = 0;
				#endregion

				// 条件に合うデータを表示順に並び替えた行を取得
				hikyjuRows = D.T.Tables["HIKYJU1"].Select("C20 = '" + JokenName_ + "'", "VIEWIDX");

				// 明細枚数分くるくる
				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					// ○情報取得
					// 何枚目かを取得
					bool[,] isDiscovery = new bool[4, 3];

					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();

					// This overload adds amounts into the flagged group. For flag '1' it skips the
					// counts, which SyukeiSub supplies in the next loop.
					isDiscovery = Syukei(D, hikyjuRow.C21, hikyjuRow.C17, hikyjuRow.C25, hikyjuRow.C26, isDiscovery, DataCounterFlg_);
					isDiscovery = Syukei(D, hikyjuRow.C31, hikyjuRow.C17, hikyjuRow.C35, hikyjuRow.C36, isDiscovery, DataCounterFlg_);
					isDiscovery = Syukei(D, hikyjuRow.C41, hikyjuRow.C17, hikyjuRow.C45, hikyjuRow.C46, isDiscovery, DataCounterFlg_);
					isDiscovery = Syukei(D, hikyjuRow.C51, hikyjuRow.C17, hikyjuRow.C55, hikyjuRow.C56, isDiscovery, DataCounterFlg_);
					hikyjuRow.EndEdit();
				}

				if (DataCounterFlg_ == "1")
				{
					// A second pass over the same rows is needed because SyukeiSub tests all four
					// slots of a row at once for each kind, not slot by slot.
					for (int i = 0; i < hikyjuRows.Length; i++)
					{
						hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
						hikyjuRow.BeginEdit();

						SyukeiSub(D, "給料賞与等", hikyjuRow);
						SyukeiSub(D, "退職手当等", hikyjuRow);
						SyukeiSub(D, "役務の報酬", hikyjuRow);
						SyukeiSub(D, "賞　　　金", hikyjuRow);

						hikyjuRow.EndEdit();
					}
				}

				// Count totals can be taken here because SetTuikaSum changes only the 2_, 3_ and
				// 5_ amount entries, never 1_ or 4_.
				D[string.Format("GHKYJU_T_{0}2_1_9", DataCounterFlg_)].C = D[string.Format("GHKYJU_T_{0}2_1_1", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_1_3", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_1_5", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_1_7", DataCounterFlg_)].C;
				D[string.Format("GHKYJU_T_{0}2_1_10", DataCounterFlg_)].C = D[string.Format("GHKYJU_T_{0}2_1_2", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_1_4", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_1_6", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_1_8", DataCounterFlg_)].C;
				D[string.Format("GHKYJU_T_{0}2_4_5", DataCounterFlg_)].C = D[string.Format("GHKYJU_T_{0}2_4_1", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_4_2", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_4_3", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_4_4", DataCounterFlg_)].C;


				#region 集計１
				// The group's per-row entries are reset just before the loop that adds to them.
				D[string.Format("GHKYJU_T_{0}2_6_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_6_2", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_7_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_7_2", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_8_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_8_2", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_9_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_10_1", DataCounterFlg_)].C = 0;
				D[string.Format("GHKYJU_T_{0}2_11_1", DataCounterFlg_)].C = 0;

				D[string.Format("GHKYJU_T_{0}1_1_8", DataCounterFlg_)].S = JokenName_;
				// Frame flags of the group's page: 5 when its 1_1_1 entry (or 1_1_5 for the second
				// flag) is non-zero.
				D[string.Format("GHKYJU_T_{0}1_1_11", DataCounterFlg_)].I = D[string.Format("GHKYJU_T_{0}1_1_1", DataCounterFlg_)].I != 0 ? 5 : 0;
				D[string.Format("GHKYJU_T_{0}1_1_13", DataCounterFlg_)].I = D[string.Format("GHKYJU_T_{0}1_1_5", DataCounterFlg_)].I != 0 ? 5 : 0;

				// Same per-row tally as SumCalculate, limited to rows with the chosen C20 value.
				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();
					bool check0 = hikyjuRow.C21 != "" && hikyjuRow.C25 != 0, check1 = hikyjuRow.C31 != "" && hikyjuRow.C35 != 0;
					bool check2 = hikyjuRow.C41 != "" && hikyjuRow.C45 != 0, check3 = hikyjuRow.C51 != "" && hikyjuRow.C55 != 0;

					if (check0 || check1 || check2 || check3)
					{
						bool[] isDiscovery = new bool[4];

						if (check0)
						{
							switch (hikyjuRow.C21)
							{
								case "給料賞与等":
									isDiscovery[0] = true;
									break;
								case "退職手当等":
									isDiscovery[1] = true;
									break;
								case "役務の報酬":
									isDiscovery[2] = true;
									break;
								case "賞　　　金":
									isDiscovery[3] = true;
									break;
							}
						}
						if (check1)
						{
							switch (hikyjuRow.C31)
							{
								case "給料賞与等":
									isDiscovery[0] = true;
									break;
								case "退職手当等":
									isDiscovery[1] = true;
									break;
								case "役務の報酬":
									isDiscovery[2] = true;
									break;
								case "賞　　　金":
									isDiscovery[3] = true;
									break;
							}
						}
						if (check2)
						{
							switch (hikyjuRow.C41)
							{
								case "給料賞与等":
									isDiscovery[0] = true;
									break;
								case "退職手当等":
									isDiscovery[1] = true;
									break;
								case "役務の報酬":
									isDiscovery[2] = true;
									break;
								case "賞　　　金":
									isDiscovery[3] = true;
									break;
							}
						}
						if (check3)
						{
							switch (hikyjuRow.C51)
							{
								case "給料賞与等":
									isDiscovery[0] = true;
									break;
								case "退職手当等":
									isDiscovery[1] = true;
									break;
								case "役務の報酬":
									isDiscovery[2] = true;
									break;
								case "賞　　　金":
									isDiscovery[3] = true;
									break;
							}
						}

						int count = 0;
						for (int j = 0; j < isDiscovery.Length; j++)
						{
							if (isDiscovery[j])
								count++;
						}

						// As in SumCalculate, C16 must be 0, and C17 picks the _1, _2 or 9_/10_
						// entries; 11_1 grows once for each tallied row.
						if (hikyjuRow.C16 == 0)
						{
							if (hikyjuRow.C17 == 1)
							{
								D[string.Format("GHKYJU_T_{0}2_6_1", DataCounterFlg_)].C += count;
								D[string.Format("GHKYJU_T_{0}2_7_1", DataCounterFlg_)].C += (check0 ? hikyjuRow.C25 : 0)
															 + (check1 ? hikyjuRow.C35 : 0)
															 + (check2 ? hikyjuRow.C45 : 0)
															 + (check3 ? hikyjuRow.C55 : 0);
								D[string.Format("GHKYJU_T_{0}2_8_1", DataCounterFlg_)].C += (check0 ? hikyjuRow.C26 : 0)
															+ (check1 ? hikyjuRow.C36 : 0)
															+ (check2 ? hikyjuRow.C46 : 0)
															+ (check3 ? hikyjuRow.C56 : 0);
							}
							if (hikyjuRow.C17 == 0 || hikyjuRow.C17 == 1)
							{
								D[string.Format("GHKYJU_T_{0}2_6_2", DataCounterFlg_)].C += count;
								D[string.Format("GHKYJU_T_{0}2_7_2", DataCounterFlg_)].C += (check0 ? hikyjuRow.C25 : 0)
															 + (check1 ? hikyjuRow.C35 : 0)
															 + (check2 ? hikyjuRow.C45 : 0)
															 + (check3 ? hikyjuRow.C55 : 0);
								D[string.Format("GHKYJU_T_{0}2_8_2", DataCounterFlg_)].C += (check0 ? hikyjuRow.C26 : 0)
															+ (check1 ? hikyjuRow.C36 : 0)
															+ (check2 ? hikyjuRow.C46 : 0)
															+ (check3 ? hikyjuRow.C56 : 0);
							}
							if (hikyjuRow.C17 == 2)
							{
								D[string.Format("GHKYJU_T_{0}2_9_1", DataCounterFlg_)].C += count;
								D[string.Format("GHKYJU_T_{0}2_10_1", DataCounterFlg_)].C += (check0 ? hikyjuRow.C25 : 0)
															 + (check1 ? hikyjuRow.C35 : 0)
															 + (check2 ? hikyjuRow.C45 : 0)
															 + (check3 ? hikyjuRow.C55 : 0);
							}

							D[string.Format("GHKYJU_T_{0}2_11_1", DataCounterFlg_)].C += 1;
						}
					}

					hikyjuRow.EndEdit();
				}

				if (DataCounterFlg_ == "1") SetTuikaSum(D);

				// For flag '1' these totals read the amounts as SetTuikaSum left them.
				D[string.Format("GHKYJU_T_{0}2_2_9", DataCounterFlg_)].C = D[string.Format("GHKYJU_T_{0}2_2_1", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_2_3", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_2_5", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_2_7", DataCounterFlg_)].C;
				D[string.Format("GHKYJU_T_{0}2_2_10", DataCounterFlg_)].C = D[string.Format("GHKYJU_T_{0}2_2_2", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_2_4", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_2_6", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_2_8", DataCounterFlg_)].C;
				D[string.Format("GHKYJU_T_{0}2_3_9", DataCounterFlg_)].C = D[string.Format("GHKYJU_T_{0}2_3_1", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_3_3", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_3_5", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_3_7", DataCounterFlg_)].C;
				D[string.Format("GHKYJU_T_{0}2_3_10", DataCounterFlg_)].C = D[string.Format("GHKYJU_T_{0}2_3_2", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_3_4", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_3_6", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_3_8", DataCounterFlg_)].C;
				D[string.Format("GHKYJU_T_{0}2_5_5", DataCounterFlg_)].C = D[string.Format("GHKYJU_T_{0}2_5_1", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_5_2", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_5_3", DataCounterFlg_)].C + D[string.Format("GHKYJU_T_{0}2_5_4", DataCounterFlg_)].C;

				#endregion
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 訂正・追加項目の集計処理（給与支払報告書（総括表））
		/// </summary>
		/// <param name="D"></param>
		private void SetTuikaSum(DataManager D)
		{
			// Reduces each GHKYJU_T_12_ amount, built from the C25/C26 side by C17, by the
			// matching _M_12_ sum built from the C125/C126 side by C184. Example: one row with C17
			// = 1, slot '給料賞与等' with C25 = 300000, C184 '軽減分' and C125 = 250000 leaves 12_2_1 and
			// 12_2_2 at 50000 each. Any exception is swallowed, so a failure leaves the earlier
			// entries reduced and the later ones untouched.
			try
			{
				// Only amount entries change here; the 12_1_ and 12_4_ counts were already netted
				// by SyukeiSub.
				D["GHKYJU_T_12_2_1"].C = D["GHKYJU_T_12_2_1"].C - _M_12_2_1;
				D["GHKYJU_T_12_2_2"].C = D["GHKYJU_T_12_2_2"].C - _M_12_2_2;
				D["GHKYJU_T_12_3_1"].C = D["GHKYJU_T_12_3_1"].C - _M_12_3_1;
				D["GHKYJU_T_12_3_2"].C = D["GHKYJU_T_12_3_2"].C - _M_12_3_2;
				D["GHKYJU_T_12_5_1"].C = D["GHKYJU_T_12_5_1"].C - _M_12_5_1;
				D["GHKYJU_T_12_2_3"].C = D["GHKYJU_T_12_2_3"].C - _M_12_2_3;
				D["GHKYJU_T_12_2_4"].C = D["GHKYJU_T_12_2_4"].C - _M_12_2_4;
				D["GHKYJU_T_12_3_3"].C = D["GHKYJU_T_12_3_3"].C - _M_12_3_3;
				D["GHKYJU_T_12_3_4"].C = D["GHKYJU_T_12_3_4"].C - _M_12_3_4;
				D["GHKYJU_T_12_5_2"].C = D["GHKYJU_T_12_5_2"].C - _M_12_5_2;
				D["GHKYJU_T_12_2_5"].C = D["GHKYJU_T_12_2_5"].C - _M_12_2_5;
				D["GHKYJU_T_12_2_6"].C = D["GHKYJU_T_12_2_6"].C - _M_12_2_6;
				D["GHKYJU_T_12_3_5"].C = D["GHKYJU_T_12_3_5"].C - _M_12_3_5;
				D["GHKYJU_T_12_3_6"].C = D["GHKYJU_T_12_3_6"].C - _M_12_3_6;
				D["GHKYJU_T_12_5_3"].C = D["GHKYJU_T_12_5_3"].C - _M_12_5_3;
				D["GHKYJU_T_12_2_7"].C = D["GHKYJU_T_12_2_7"].C - _M_12_2_7;
				D["GHKYJU_T_12_2_8"].C = D["GHKYJU_T_12_2_8"].C - _M_12_2_8;
				D["GHKYJU_T_12_3_7"].C = D["GHKYJU_T_12_3_7"].C - _M_12_3_7;
				D["GHKYJU_T_12_3_8"].C = D["GHKYJU_T_12_3_8"].C - _M_12_3_8;
				D["GHKYJU_T_12_5_4"].C = D["GHKYJU_T_12_5_4"].C - _M_12_5_4;
			}
			catch { }
		}

		/// <summary>
		/// 無効処理項目の計算処理
		/// </summary>
		/// <param name="D"></param>
		private void MukoCalculate(DataManager D)
		{
			// Builds the void page: the GHKYJU_T_32_ amounts and counts, plus the 31_1_ title and
			// frame flags. The three passes add counts straight into D and add C125/C126-side
			// amounts into the _32_ accumulators, split by C18 = 1 (suffix _1) and C18 = 3 (suffix
			// _2). The formulas below then subtract the M_32_ sums (C25/C26 side of C18 = 3 rows).
			// MukoDataClear has to run first because every pass uses +=.
			try
			{
				// 各数値を初期化
				MukoDataClear(D);

				// 各計算処理
				MukoCalculate_Keigen(D);

				// Each pass writes its own set of 32_ entries and accumulators, so the order of
				// the three passes does not change the results.
				MukoCalculate_KazeiKeigen(D);

				MukoCalculate_Menzei(D);

				// ○計算式
				D["GHKYJU_T_32_2_1"].C = _32_2_1_1 + (_32_2_1_2 - M_32_2_1);
				// Each amount is the C18 = 1 sum plus (the C18 = 3 sum minus the M_32_ sum).
				// Example: row A has C18 = 1, C184 '軽減分' and '給料賞与等' C125 = 100000. Row B has C18
				// = 3, C184 '軽減分', C125 = 80000, C17 = 1 and C25 = 60000 for the same kind. Then
				// 32_2_1 = 100000 + (80000 − 60000) = 120000.
				D["GHKYJU_T_32_2_2"].C = _32_2_2_1 + (_32_2_2_2 - M_32_2_2);
				D["GHKYJU_T_32_3_1"].C = _32_3_1_1 + (_32_3_1_2 - M_32_3_1);
				D["GHKYJU_T_32_3_2"].C = _32_3_2_1 + (_32_3_2_2 - M_32_3_2);
				D["GHKYJU_T_32_5_1"].C = _32_5_1_1 + (_32_5_1_2 - M_32_5_1);
				D["GHKYJU_T_32_2_3"].C = _32_2_3_1 + (_32_2_3_2 - M_32_2_3);
				D["GHKYJU_T_32_2_4"].C = _32_2_4_1 + (_32_2_4_2 - M_32_2_4);
				D["GHKYJU_T_32_3_3"].C = _32_3_3_1 + (_32_3_3_2 - M_32_3_3);
				D["GHKYJU_T_32_3_4"].C = _32_3_4_1 + (_32_3_4_2 - M_32_3_4);
				D["GHKYJU_T_32_5_2"].C = _32_5_2_1 + (_32_5_2_2 - M_32_5_2);
				D["GHKYJU_T_32_2_5"].C = _32_2_5_1 + (_32_2_5_2 - M_32_2_5);
				D["GHKYJU_T_32_2_6"].C = _32_2_6_1 + (_32_2_6_2 - M_32_2_6);
				D["GHKYJU_T_32_3_5"].C = _32_3_5_1 + (_32_3_5_2 - M_32_3_5);
				D["GHKYJU_T_32_3_6"].C = _32_3_6_1 + (_32_3_6_2 - M_32_3_6);
				D["GHKYJU_T_32_5_3"].C = _32_5_3_1 + (_32_5_3_2 - M_32_5_3);
				D["GHKYJU_T_32_2_7"].C = _32_2_7_1 + (_32_2_7_2 - M_32_2_7);
				D["GHKYJU_T_32_2_8"].C = _32_2_8_1 + (_32_2_8_2 - M_32_2_8);
				D["GHKYJU_T_32_3_7"].C = _32_3_7_1 + (_32_3_7_2 - M_32_3_7);
				D["GHKYJU_T_32_3_8"].C = _32_3_8_1 + (_32_3_8_2 - M_32_3_8);
				D["GHKYJU_T_32_5_4"].C = _32_5_4_1 + (_32_5_4_2 - M_32_5_4);

				// Column totals as in SumCalculate: _9 over the odd kinds, _10 over the even
				// kinds, and 4_5 and 5_5 over the four 免税分 count and amount entries. They need
				// both the counts written by the passes and the amounts just assigned.
				D["GHKYJU_T_32_1_9"].C = D["GHKYJU_T_32_1_1"].C + D["GHKYJU_T_32_1_3"].C + D["GHKYJU_T_32_1_5"].C + D["GHKYJU_T_32_1_7"].C;
				D["GHKYJU_T_32_1_10"].C = D["GHKYJU_T_32_1_2"].C + D["GHKYJU_T_32_1_4"].C + D["GHKYJU_T_32_1_6"].C + D["GHKYJU_T_32_1_8"].C;
				D["GHKYJU_T_32_2_9"].C = D["GHKYJU_T_32_2_1"].C + D["GHKYJU_T_32_2_3"].C + D["GHKYJU_T_32_2_5"].C + D["GHKYJU_T_32_2_7"].C;
				D["GHKYJU_T_32_2_10"].C = D["GHKYJU_T_32_2_2"].C + D["GHKYJU_T_32_2_4"].C + D["GHKYJU_T_32_2_6"].C + D["GHKYJU_T_32_2_8"].C;
				D["GHKYJU_T_32_3_9"].C = D["GHKYJU_T_32_3_1"].C + D["GHKYJU_T_32_3_3"].C + D["GHKYJU_T_32_3_5"].C + D["GHKYJU_T_32_3_7"].C;
				D["GHKYJU_T_32_3_10"].C = D["GHKYJU_T_32_3_2"].C + D["GHKYJU_T_32_3_4"].C + D["GHKYJU_T_32_3_6"].C + D["GHKYJU_T_32_3_8"].C;
				D["GHKYJU_T_32_4_5"].C = D["GHKYJU_T_32_4_1"].C + D["GHKYJU_T_32_4_2"].C + D["GHKYJU_T_32_4_3"].C + D["GHKYJU_T_32_4_4"].C;
				D["GHKYJU_T_32_5_5"].C = D["GHKYJU_T_32_5_1"].C + D["GHKYJU_T_32_5_2"].C + D["GHKYJU_T_32_5_3"].C + D["GHKYJU_T_32_5_4"].C;

				// ○(11)人員
				Muko_Kensu(D);

				#region 次画面の作成

				// タイトル
				D["GHKYJU_T_31_1_8"].S = "無　効";
				// 枠表示
				D["GHKYJU_T_31_1_11"].I = D["GHKYJU_T_31_1_1"].I != 0 ? 5 : 0;
				// Frame flags for the void page: 5 when 31_1_1 (or 31_1_5 for the second flag) is
				// non-zero, otherwise 0.
				D["GHKYJU_T_31_1_13"].I = D["GHKYJU_T_31_1_5"].I != 0 ? 5 : 0;

				#endregion
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 無効項目の計算処理（減免対象）
		/// </summary>
		/// <param name="D"></param>
		private void MukoCalculate_Keigen(DataManager D)
		{
			// ◇変数を定義
			bool[] isDiscoveryRoutine = new bool[4];
			// Fills the 軽減分 columns of the void page: 32_1_, 32_2_ and 32_3_ with odd kind index,
			// plus 32_6_1, 32_7_1 and 32_8_1. The first loop adds MukouSyukeiSub's result of −1, 0
			// or +1 per kind for C18 = 3 rows. The second loop reads only rows whose C184 is '軽減分'
			// and walks their C121–C156 slots.
			bool[] isDiscoveryMuko = new bool[4];

			try
			{
				// 明細枚数分くるくる
				// ○情報取得
				hikyjuRows = D.T.Tables["HIKYJU1"].Select("", "VIEWIDX");

				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();

					// 減免対象だろうか？
					if (hikyjuRow.C18 == 3)
					{
						// Example: a C18 = 3 row has C184 '軽減分' and C121 '給料賞与等' with C125 =
						// 80000, and also C17 = 1 and C21 '給料賞与等' with C25 = 60000. It adds +1 − 1
						// = 0 to 32_1_1.
						D["GHKYJU_T_32_1_1"].C = D["GHKYJU_T_32_1_1"].C + MukouSyukeiSub(D, "給料賞与等", hikyjuRow, KazeiKubun.軽減分);
						D["GHKYJU_T_32_1_3"].C = D["GHKYJU_T_32_1_3"].C + MukouSyukeiSub(D, "退職手当等", hikyjuRow, KazeiKubun.軽減分);
						D["GHKYJU_T_32_1_5"].C = D["GHKYJU_T_32_1_5"].C + MukouSyukeiSub(D, "役務の報酬", hikyjuRow, KazeiKubun.軽減分);
						D["GHKYJU_T_32_1_7"].C = D["GHKYJU_T_32_1_7"].C + MukouSyukeiSub(D, "賞　　　金", hikyjuRow, KazeiKubun.軽減分);
					}
					hikyjuRow.EndEdit();
				}

				// ○情報取得（軽減分）
				hikyjuRows = D.T.Tables["HIKYJU1"].Select("C184 = '軽減分'", "VIEWIDX");

				// 各変数に初期値を設定
				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					// Flags are reset for each row, so a row adds at most 1 per kind to 32_1_ and
					// to 32_6_1.
					isDiscoveryRoutine[0] = false;
					isDiscoveryRoutine[1] = false;
					isDiscoveryRoutine[2] = false;
					isDiscoveryRoutine[3] = false;
					isDiscoveryMuko[0] = false;
					isDiscoveryMuko[1] = false;
					isDiscoveryMuko[2] = false;
					isDiscoveryMuko[3] = false;

					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();

					// j runs from 2 to 5 to build the column names C1j1, C1j5 and C1j6, that is,
					// slots C121/C125/C126 through C151/C155/C156.
					for (int j = 2; j <= 5; j++)
					{
						switch ((string)hikyjuRow["C1" + j.ToString() + "1"])
						{
							case "給料賞与等":
								// C18 picks the bucket. Code 1 adds to the _1 accumulators and may
								// count the kind. Code 3 adds to the _2 accumulators; its count
								// came from MukouSyukeiSub in the first loop. Any other code adds
								// nothing here.
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_2_1_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_1_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[0] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											// Counted only when C1j5 is non-zero, and only once
											// per kind in the row, even when two slots share the
											// kind.
											D["GHKYJU_T_32_1_1"].C += 1;
											isDiscoveryRoutine[0] = true;
										}
										break;
									case 3:
										_32_2_1_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_1_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_7_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										D["GHKYJU_T_32_8_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[0])
										{
											D["GHKYJU_T_32_6_1"].C += 1;
											isDiscoveryMuko[0] = true;
										}
									}
								}
								break;
							case "退職手当等":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_2_3_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_3_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[1] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											D["GHKYJU_T_32_1_3"].C += 1;
											isDiscoveryRoutine[1] = true;
										}
										break;
									case 3:
										_32_2_3_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_3_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_7_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										D["GHKYJU_T_32_8_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[1])
										{
											D["GHKYJU_T_32_6_1"].C += 1;
											isDiscoveryMuko[1] = true;
										}
									}
								}
								break;
							case "役務の報酬":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_2_5_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_5_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[2] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											D["GHKYJU_T_32_1_5"].C += 1;
											isDiscoveryRoutine[2] = true;
										}
										break;
									case 3:
										_32_2_5_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_5_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_7_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										D["GHKYJU_T_32_8_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[2])
										{
											D["GHKYJU_T_32_6_1"].C += 1;
											isDiscoveryMuko[2] = true;
										}
									}
								}
								break;
							case "賞　　　金":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_2_7_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_7_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[3])
										{
											if (!isDiscoveryRoutine[3] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
											{
												D["GHKYJU_T_32_1_7"].C += 1;
												isDiscoveryRoutine[3] = true;
											}
										}
										break;
									case 3:
										_32_2_7_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_7_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_7_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										D["GHKYJU_T_32_8_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[3])
										{
											D["GHKYJU_T_32_6_1"].C += 1;
											isDiscoveryMuko[3] = true;
										}
									}
								}
								break;
						}
					}
					hikyjuRow.EndEdit();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 無効処理項目の計算処理（課税分＋減免対象）
		/// </summary>
		/// <param name="D"></param>
		private void MukoCalculate_KazeiKeigen(DataManager D)
		{
			// ◇変数を定義
			bool[] isDiscoveryRoutine = new bool[4];
			// Same two-loop scheme as MukoCalculate_Keigen, for the 課税分 columns: even kind index
			// 2, 4, 6, 8, plus 32_6_2, 32_7_2 and 32_8_2. The second loop takes rows whose C184 is
			// '軽減分' or '課税分'. A 軽減分 row therefore feeds both this pass and the 軽減分 pass, just as a
			// C17 = 1 slot feeds both column sets in Syukei.
			bool[] isDiscoveryMuko = new bool[4];

			try
			{
				// 明細枚数分くるくる
				// ○情報取得
				hikyjuRows = D.T.Tables["HIKYJU1"].Select("", "VIEWIDX");

				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();

					// 減免対象だろうか？
					if (hikyjuRow.C18 == 3)
					{
						// MukouSyukeiSub with 課税分 adds 1 for C184 '課税分' or '軽減分', and subtracts 1
						// for C17 0 or 1.
						D["GHKYJU_T_32_1_2"].C = D["GHKYJU_T_32_1_2"].C + MukouSyukeiSub(D, "給料賞与等", hikyjuRow, KazeiKubun.課税分);
						D["GHKYJU_T_32_1_4"].C = D["GHKYJU_T_32_1_4"].C + MukouSyukeiSub(D, "退職手当等", hikyjuRow, KazeiKubun.課税分);
						D["GHKYJU_T_32_1_6"].C = D["GHKYJU_T_32_1_6"].C + MukouSyukeiSub(D, "役務の報酬", hikyjuRow, KazeiKubun.課税分);
						D["GHKYJU_T_32_1_8"].C = D["GHKYJU_T_32_1_8"].C + MukouSyukeiSub(D, "賞　　　金", hikyjuRow, KazeiKubun.課税分);
					}

					hikyjuRow.EndEdit();
				}

				// ○情報取得（軽減分＋課税分）
				hikyjuRows = D.T.Tables["HIKYJU1"].Select("(C184 = '軽減分' OR C184 = '課税分')", "VIEWIDX");

				// Rows with C184 '免税分' or any other text are not read in this loop.
				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					isDiscoveryRoutine[0] = false;
					isDiscoveryRoutine[1] = false;
					isDiscoveryRoutine[2] = false;
					isDiscoveryRoutine[3] = false;
					isDiscoveryMuko[0] = false;
					isDiscoveryMuko[1] = false;
					isDiscoveryMuko[2] = false;
					isDiscoveryMuko[3] = false;

					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();

					for (int j = 2; j <= 5; j++)
					{
						switch ((string)hikyjuRow["C1" + j.ToString() + "1"])
						{
							case "給料賞与等":
								// C18 = 1 adds to _32_2_k_1 and _32_3_k_1 and may count the kind
								// in 32_1_k. C18 = 3 adds to _32_2_k_2 and _32_3_k_2. Here k is
								// the even index of the kind.
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_2_2_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_2_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[0] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											D["GHKYJU_T_32_1_2"].C += 1;
											isDiscoveryRoutine[0] = true;
										}
										break;
									case 3:
										_32_2_2_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_2_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
								}

								// Void rows in this pass add to the second set of entries: 32_6_2,
								// 32_7_2 and 32_8_2.
								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_7_2"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										D["GHKYJU_T_32_8_2"].C += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[0])
										{
											D["GHKYJU_T_32_6_2"].C += 1;
											isDiscoveryMuko[0] = true;
										}
									}
								}
								break;
							case "退職手当等":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_2_4_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_4_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[1] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											D["GHKYJU_T_32_1_4"].C += 1;
											isDiscoveryRoutine[1] = true;
										}
										break;
									case 3:
										_32_2_4_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_4_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_7_2"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										D["GHKYJU_T_32_8_2"].C += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[1])
										{
											D["GHKYJU_T_32_6_2"].C += 1;
											isDiscoveryMuko[1] = true;
										}
									}
								}
								break;
							case "役務の報酬":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_2_6_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_6_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[2] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											D["GHKYJU_T_32_1_6"].C += 1;
											isDiscoveryRoutine[2] = true;
										}
										break;
									case 3:
										_32_2_6_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_6_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_7_2"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										D["GHKYJU_T_32_8_2"].C += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[2])
										{
											D["GHKYJU_T_32_6_2"].C += 1;
											isDiscoveryMuko[2] = true;
										}
									}
								}
								break;
							case "賞　　　金":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_2_8_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_8_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[3])
										{
											if (!isDiscoveryRoutine[3] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
											{
												D["GHKYJU_T_32_1_8"].C += 1;
												isDiscoveryRoutine[3] = true;
											}
										}
										break;
									case 3:
										_32_2_8_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_32_3_8_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_7_2"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										D["GHKYJU_T_32_8_2"].C += (decimal)hikyjuRow["C1" + j.ToString() + "6"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[3])
										{
											D["GHKYJU_T_32_6_2"].C += 1;
											isDiscoveryMuko[3] = true;
										}
									}
								}
								break;
						}
					}
					hikyjuRow.EndEdit();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 無効処理項目の計算処理（免税分＋減免対象）
		/// </summary>
		/// <param name="D"></param>
		private void MukoCalculate_Menzei(DataManager D)
		{
			// ◇変数を定義
			bool[] isDiscoveryRoutine = new bool[4];
			// 免税分 pass. It reads only the C1j5 payment and no tax column. It fills the _32_5_
			// accumulators and the counts 32_4_1 to 32_4_4. Void rows add one per distinct kind to
			// 32_9_1 and their amounts to 32_10_1.
			bool[] isDiscoveryMuko = new bool[4];

			try
			{
				// 明細枚数分くるくる
				// ○情報取得
				hikyjuRows = D.T.Tables["HIKYJU1"].Select("", "VIEWIDX");

				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();

					// 減免対象だろうか？
					if (hikyjuRow.C18 == 3)
					{
						// MukouSyukeiSub with 免税分 compares C184 '免税分' against C17 = 2.
						D["GHKYJU_T_32_4_1"].C = D["GHKYJU_T_32_4_1"].C + MukouSyukeiSub(D, "給料賞与等", hikyjuRow, KazeiKubun.免税分);
						D["GHKYJU_T_32_4_2"].C = D["GHKYJU_T_32_4_2"].C + MukouSyukeiSub(D, "退職手当等", hikyjuRow, KazeiKubun.免税分);
						D["GHKYJU_T_32_4_3"].C = D["GHKYJU_T_32_4_3"].C + MukouSyukeiSub(D, "役務の報酬", hikyjuRow, KazeiKubun.免税分);
						D["GHKYJU_T_32_4_4"].C = D["GHKYJU_T_32_4_4"].C + MukouSyukeiSub(D, "賞　　　金", hikyjuRow, KazeiKubun.免税分);
					}
					hikyjuRow.EndEdit();
				}

				// ○情報取得（免税分）
				hikyjuRows = D.T.Tables["HIKYJU1"].Select("C184 = '免税分'", "VIEWIDX");

				// 各変数に初期値を設定
				for (int i = 0; i < hikyjuRows.Length; i++)
				{
					isDiscoveryRoutine[0] = false;
					isDiscoveryRoutine[1] = false;
					isDiscoveryRoutine[2] = false;
					isDiscoveryRoutine[3] = false;
					isDiscoveryMuko[0] = false;
					isDiscoveryMuko[1] = false;
					isDiscoveryMuko[2] = false;
					isDiscoveryMuko[3] = false;

					hikyjuRow = hikyjuRows[i] as DB.HIKYJU1Row;
					hikyjuRow.BeginEdit();

					for (int j = 2; j <= 5; j++)
					{
						switch ((string)hikyjuRow["C1" + j.ToString() + "1"])
						{
							case "給料賞与等":
								// C18 = 1 adds to _32_5_k_1 and may count the kind in 32_4_k. C18
								// = 3 adds to _32_5_k_2, which is later netted against M_32_5_k.
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_5_1_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[0] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											D["GHKYJU_T_32_4_1"].C += 1;
											isDiscoveryRoutine[0] = true;
										}
										break;
									case 3:
										_32_5_1_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_10_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[0])
										{
											// One per distinct kind among the row's non-zero void
											// slots.
											D["GHKYJU_T_32_9_1"].C += 1;
											isDiscoveryMuko[0] = true;
										}
									}
								}
								break;
							case "退職手当等":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_5_2_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[1] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											D["GHKYJU_T_32_4_2"].C += 1;
											isDiscoveryRoutine[1] = true;
										}
										break;
									case 3:
										_32_5_2_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_10_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[1])
										{
											D["GHKYJU_T_32_9_1"].C += 1;
											isDiscoveryMuko[1] = true;
										}
									}
								}
								break;
							case "役務の報酬":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_5_3_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[2] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
										{
											D["GHKYJU_T_32_4_3"].C += 1;
											isDiscoveryRoutine[2] = true;
										}
										break;
									case 3:
										_32_5_3_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_10_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[2])
										{
											D["GHKYJU_T_32_9_1"].C += 1;
											isDiscoveryMuko[2] = true;
										}
									}
								}
								break;
							case "賞　　　金":
								switch ((byte)hikyjuRow["C18"])
								{
									case 1:
										_32_5_4_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];

										// 1件以上数え上げ
										if (!isDiscoveryRoutine[3])
										{
											if (!isDiscoveryRoutine[3] && (decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
											{
												D["GHKYJU_T_32_4_4"].C += 1;
												isDiscoveryRoutine[3] = true;
											}
										}
										break;
									case 3:
										_32_5_4_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										break;
								}

								if ((string)hikyjuRow["C120"] == "無　効")
								{
									if ((decimal)hikyjuRow["C1" + j.ToString() + "5"] != 0)
									{
										D["GHKYJU_T_32_10_1"].C += (decimal)hikyjuRow["C1" + j.ToString() + "5"];

										// 1件以上数え上げ
										if (!isDiscoveryMuko[3])
										{
											D["GHKYJU_T_32_9_1"].C += 1;
											isDiscoveryMuko[3] = true;
										}
									}
								}
								break;
						}
					}
					hikyjuRow.EndEdit();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 無効処理項目の各（人員）を数えます
		/// </summary>
		/// <param name="D"></param>
		private void Muko_Kensu(DataManager D)
		{
			string WHEREwork = string.Empty;

			try
			{
				// Builds ((C121 <> '' AND C125 <> 0) OR … OR (C151 <> '' AND C155 <> 0)). The
				// opening parenthesis is added on the first pass, ' OR ' after passes 2 to 4, and
				// the closing parenthesis after pass 5.
				for (int i = 2; i <= 5; i++)
				{
					if (WHEREwork == string.Empty)
						WHEREwork = "(";

					WHEREwork = WHEREwork + "(C1" + i.ToString() + "1 <> ''" + " AND " + "C1" + i.ToString() + "5" + " <> 0)";
					if (i != 5)
					{
						WHEREwork = WHEREwork + " OR ";
					}
					else
					{
						WHEREwork = WHEREwork + ")";
					}
				}

				// The outer parentheses keep the OR chain together, so the C120 test applies to
				// every alternative.
				D["GHKYJU_T_32_11_1"].C = D.T.Tables["HIKYJU1"].Select("(C120 = '無　効') AND " + WHEREwork, "VIEWIDX").Length;
			}
			catch
			{
				throw;
			}
		}

		#region Weak Method: 共通データ用メソッド

		/// <summary>
		/// 給与支払報告書（明細書）から情報取得メソッド
		/// </summary>
		/// <param name="D"></param>
		private void Mainasu_Calculate(DataManager D)
		{
			string WHEREwork = string.Empty; // Where 句の作成用
			System.Data.DataRow[] DRW = null;
			try
			{
				// Where 句の作成
				WHEREwork = "C18 = 3";

				// 内部テーブルから、Where 句で抽出された行コレクションを構築します。
				DRW = D.T.Tables["HIKYJU1"].Select(WHEREwork, "VIEWIDX");

				// 抽出された行コレクションを処理します。
				for (int i = 0; i < DRW.Length; i++)
				{
					// 行内のデータを列単位で処理します。
					hikyjuRow = DRW[i] as DB.HIKYJU1Row;

					// 明細枚数分くるくる
					for (int j = 2; j <= 5; j++)
					{
						// Here the names are C{j}1, C{j}5 and C{j}6, that is, C21 to C56: the same
						// slots Syukei reads. The second loop uses the C1{j} slots instead.
						switch ((string)hikyjuRow["C" + j.ToString() + "1"])
						{
							case "給料賞与等":
								#region 給料賞与等
								// Example: a '退職手当等' slot with C17 = 1, C25 = 300000 and C26 =
								// 15000 adds 300000 to M_32_2_3 and M_32_2_4, and 15000 to
								// M_32_3_3 and M_32_3_4.
								switch ((byte)hikyjuRow["C17"])
								{
									case 0:
										M_32_2_2 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_3_2 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										break;
									case 1:
										M_32_2_1 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_2_2 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_3_1 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										M_32_3_2 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										break;
									// C17 = 2 records only the payment; the C{j}6 value is not
									// read for it.
									case 2:
										M_32_5_1 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										break;

									// Code 3 adds nothing, like any code not listed.
									case 3:
										break;
								}
								#endregion
								break;
							case "退職手当等":
								#region 退職手当等
								switch ((byte)hikyjuRow["C17"])
								{
									case 0:
										M_32_2_4 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_3_4 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										break;
									case 1:
										M_32_2_3 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_2_4 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_3_3 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										M_32_3_4 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										break;
									case 2:
										M_32_5_2 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										break;

									case 3:
										break;
								}
								#endregion
								break;
							case "役務の報酬":
								#region 役務の報酬
								switch ((byte)hikyjuRow["C17"])
								{
									case 0:
										M_32_2_6 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_3_6 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										break;
									case 1:
										M_32_2_5 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_2_6 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_3_5 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										M_32_3_6 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										break;
									case 2:
										M_32_5_3 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										break;

									case 3:
										break;
								}
								#endregion
								break;
							case "賞　　　金":
								#region 賞金
								switch ((byte)hikyjuRow["C17"])
								{
									case 0:
										M_32_2_8 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_3_8 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										break;
									case 1:
										M_32_2_7 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_2_8 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										M_32_3_7 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										M_32_3_8 += (decimal)hikyjuRow["C" + j.ToString() + "6"];
										break;
									case 2:
										M_32_5_4 += (decimal)hikyjuRow["C" + j.ToString() + "5"];
										break;

									case 3:
										break;
								}
								#endregion
								break;
						}
					}
				}

				// Where 句の作成
				WHEREwork = "C20 = '追　加'";

				// 内部テーブルから、Where 句で抽出された行コレクションを構築します。
				DRW = D.T.Tables["HIKYJU1"].Select(WHEREwork, "VIEWIDX");

				// 抽出された行コレクションを処理します。
				for (int i = 0; i < DRW.Length; i++)
				{
					// 行内のデータを列単位で処理します。
					hikyjuRow = DRW[i] as DB.HIKYJU1Row;

					// 明細枚数分くるくる
					for (int j = 2; j <= 5; j++)
					{
						switch ((string)hikyjuRow["C1" + j.ToString() + "1"])
						{
							case "給料賞与等":
								// The C184 text plays the role C17 plays above: '軽減分' acts like 1,
								// '課税分' like 0 and '免税分' like 2.
								switch ((string)hikyjuRow["C184"])
								{
									case CKeigen: // 軽減分
										_M_12_2_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_2_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_3_1 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										_M_12_3_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
									case CKazei: // 課税分
										_M_12_2_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_3_2 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
									// '免税分' records only the C1j5 payment.
									case "免税分": // 免税分
										_M_12_5_1 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										break;
								}
								break;
							case "退職手当等":
								switch ((string)hikyjuRow["C184"])
								{
									case CKeigen: // 軽減分
										_M_12_2_3 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_2_4 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_3_3 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										_M_12_3_4 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
									case CKazei: // 課税分
										_M_12_2_4 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_3_4 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
									case "免税分": // 免税分
										_M_12_5_2 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										break;
								}
								break;
							case "役務の報酬":
								switch ((string)hikyjuRow["C184"])
								{
									case CKeigen: // 軽減分
										_M_12_2_5 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_2_6 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_3_5 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										_M_12_3_6 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
									case CKazei: // 課税分
										_M_12_2_6 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_3_6 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
									case "免税分": // 免税分
										_M_12_5_3 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										break;
								}
								break;
							case "賞　　　金":
								switch ((string)hikyjuRow["C184"])
								{
									case CKeigen: // 軽減分
										_M_12_2_7 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_2_8 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_3_7 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										_M_12_3_8 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
									case CKazei: // 課税分
										_M_12_2_8 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										_M_12_3_8 += (decimal)hikyjuRow["C1" + j.ToString() + "6"];
										break;
									case "免税分": // 免税分
										_M_12_5_4 += (decimal)hikyjuRow["C1" + j.ToString() + "5"];
										break;
								}
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The message is held only in a local variable, and control returns to Calculate
				// with whatever has been summed so far.
				string TEST = ex.Message;
			}
		}

		/// <summary>
		/// 何かの処理データが入っていないとき用
		/// </summary>
		/// <param name="D"></param>
		private void AllZeroCalculate(DataManager D)
		{
			#region 集計１データクリア
			// Zeroes the 12_, 22_ and 32_ groups, including their totals and per-row entries. It
			// also blanks the 11_1_, 21_1_ and 31_1_ titles and frame flags. The 2_ group, the
			// 1_1_ frame flags and the private accumulators are not touched.
			D["GHKYJU_T_12_1_1"].C = 0;
			D["GHKYJU_T_12_1_2"].C = 0;
			D["GHKYJU_T_12_2_1"].C = 0;
			D["GHKYJU_T_12_2_2"].C = 0;
			D["GHKYJU_T_12_3_1"].C = 0;
			D["GHKYJU_T_12_3_2"].C = 0;
			D["GHKYJU_T_12_4_1"].C = 0;
			D["GHKYJU_T_12_5_1"].C = 0;
			D["GHKYJU_T_12_1_3"].C = 0;
			D["GHKYJU_T_12_1_4"].C = 0;
			D["GHKYJU_T_12_2_3"].C = 0;
			D["GHKYJU_T_12_2_4"].C = 0;
			D["GHKYJU_T_12_3_3"].C = 0;
			D["GHKYJU_T_12_3_4"].C = 0;
			D["GHKYJU_T_12_4_2"].C = 0;
			D["GHKYJU_T_12_5_2"].C = 0;
			D["GHKYJU_T_12_1_5"].C = 0;
			D["GHKYJU_T_12_1_6"].C = 0;
			D["GHKYJU_T_12_2_5"].C = 0;
			D["GHKYJU_T_12_2_6"].C = 0;
			D["GHKYJU_T_12_3_5"].C = 0;
			D["GHKYJU_T_12_3_6"].C = 0;
			D["GHKYJU_T_12_4_3"].C = 0;
			D["GHKYJU_T_12_5_3"].C = 0;
			D["GHKYJU_T_12_1_7"].C = 0;
			D["GHKYJU_T_12_1_8"].C = 0;
			D["GHKYJU_T_12_2_7"].C = 0;
			D["GHKYJU_T_12_2_8"].C = 0;
			D["GHKYJU_T_12_3_7"].C = 0;
			D["GHKYJU_T_12_3_8"].C = 0;
			D["GHKYJU_T_12_4_4"].C = 0;
			D["GHKYJU_T_12_5_4"].C = 0;
			D["GHKYJU_T_12_1_9"].C = 0;
			D["GHKYJU_T_12_1_10"].C = 0;
			D["GHKYJU_T_12_2_9"].C = 0;
			D["GHKYJU_T_12_2_10"].C = 0;
			D["GHKYJU_T_12_3_9"].C = 0;
			D["GHKYJU_T_12_3_10"].C = 0;
			D["GHKYJU_T_12_4_5"].C = 0;
			D["GHKYJU_T_12_5_5"].C = 0;
			D["GHKYJU_T_12_6_1"].C = 0;
			D["GHKYJU_T_12_6_2"].C = 0;
			D["GHKYJU_T_12_7_1"].C = 0;
			D["GHKYJU_T_12_7_2"].C = 0;
			D["GHKYJU_T_12_8_1"].C = 0;
			D["GHKYJU_T_12_8_2"].C = 0;
			D["GHKYJU_T_12_9_1"].C = 0;
			D["GHKYJU_T_12_10_1"].C = 0;
			D["GHKYJU_T_12_11_1"].C = 0;
			#endregion

			#region 訂正データクリア
			// The add page's title and frame flags are cleared together with its figures.
			D["GHKYJU_T_11_1_8"].S = string.Empty;
			D["GHKYJU_T_11_1_11"].C = 0;
			D["GHKYJU_T_11_1_13"].C = 0;

			D["GHKYJU_T_22_1_1"].C = 0;
			D["GHKYJU_T_22_1_2"].C = 0;
			D["GHKYJU_T_22_2_1"].C = 0;
			D["GHKYJU_T_22_2_2"].C = 0;
			D["GHKYJU_T_22_3_1"].C = 0;
			D["GHKYJU_T_22_3_2"].C = 0;
			D["GHKYJU_T_22_4_1"].C = 0;
			D["GHKYJU_T_22_5_1"].C = 0;
			D["GHKYJU_T_22_1_3"].C = 0;
			D["GHKYJU_T_22_1_4"].C = 0;
			D["GHKYJU_T_22_2_3"].C = 0;
			D["GHKYJU_T_22_2_4"].C = 0;
			D["GHKYJU_T_22_3_3"].C = 0;
			D["GHKYJU_T_22_3_4"].C = 0;
			D["GHKYJU_T_22_4_2"].C = 0;
			D["GHKYJU_T_22_5_2"].C = 0;
			D["GHKYJU_T_22_1_5"].C = 0;
			D["GHKYJU_T_22_1_6"].C = 0;
			D["GHKYJU_T_22_2_5"].C = 0;
			D["GHKYJU_T_22_2_6"].C = 0;
			D["GHKYJU_T_22_3_5"].C = 0;
			D["GHKYJU_T_22_3_6"].C = 0;
			D["GHKYJU_T_22_4_3"].C = 0;
			D["GHKYJU_T_22_5_3"].C = 0;
			D["GHKYJU_T_22_1_7"].C = 0;
			D["GHKYJU_T_22_1_8"].C = 0;
			D["GHKYJU_T_22_2_7"].C = 0;
			D["GHKYJU_T_22_2_8"].C = 0;
			D["GHKYJU_T_22_3_7"].C = 0;
			D["GHKYJU_T_22_3_8"].C = 0;
			D["GHKYJU_T_22_4_4"].C = 0;
			D["GHKYJU_T_22_5_4"].C = 0;
			D["GHKYJU_T_22_1_9"].C = 0;
			D["GHKYJU_T_22_1_10"].C = 0;
			D["GHKYJU_T_22_2_9"].C = 0;
			D["GHKYJU_T_22_2_10"].C = 0;
			D["GHKYJU_T_22_3_9"].C = 0;
			D["GHKYJU_T_22_3_10"].C = 0;
			D["GHKYJU_T_22_4_5"].C = 0;
			D["GHKYJU_T_22_5_5"].C = 0;
			D["GHKYJU_T_22_6_1"].C = 0;
			D["GHKYJU_T_22_6_2"].C = 0;
			D["GHKYJU_T_22_7_1"].C = 0;
			D["GHKYJU_T_22_7_2"].C = 0;
			D["GHKYJU_T_22_8_1"].C = 0;
			D["GHKYJU_T_22_8_2"].C = 0;
			D["GHKYJU_T_22_9_1"].C = 0;
			D["GHKYJU_T_22_10_1"].C = 0;
			D["GHKYJU_T_22_11_1"].C = 0;
			#endregion

			#region 次画面データクリア
			D["GHKYJU_T_21_1_8"].S = string.Empty;
			D["GHKYJU_T_21_1_11"].C = 0;
			D["GHKYJU_T_21_1_13"].C = 0;

			// This clears the void group in full, including the totals that MukoDataClear leaves
			// for MukoCalculate to reassign.
			D["GHKYJU_T_32_1_1"].C = 0;
			D["GHKYJU_T_32_1_2"].C = 0;
			D["GHKYJU_T_32_2_1"].C = 0;
			D["GHKYJU_T_32_2_2"].C = 0;
			D["GHKYJU_T_32_3_1"].C = 0;
			D["GHKYJU_T_32_3_2"].C = 0;
			D["GHKYJU_T_32_4_1"].C = 0;
			D["GHKYJU_T_32_5_1"].C = 0;
			D["GHKYJU_T_32_1_3"].C = 0;
			D["GHKYJU_T_32_1_4"].C = 0;
			D["GHKYJU_T_32_2_3"].C = 0;
			D["GHKYJU_T_32_2_4"].C = 0;
			D["GHKYJU_T_32_3_3"].C = 0;
			D["GHKYJU_T_32_3_4"].C = 0;
			D["GHKYJU_T_32_4_2"].C = 0;
			D["GHKYJU_T_32_5_2"].C = 0;
			D["GHKYJU_T_32_1_5"].C = 0;
			D["GHKYJU_T_32_1_6"].C = 0;
			D["GHKYJU_T_32_2_5"].C = 0;
			D["GHKYJU_T_32_2_6"].C = 0;
			D["GHKYJU_T_32_3_5"].C = 0;
			D["GHKYJU_T_32_3_6"].C = 0;
			D["GHKYJU_T_32_4_3"].C = 0;
			D["GHKYJU_T_32_5_3"].C = 0;
			D["GHKYJU_T_32_1_7"].C = 0;
			D["GHKYJU_T_32_1_8"].C = 0;
			D["GHKYJU_T_32_2_7"].C = 0;
			D["GHKYJU_T_32_2_8"].C = 0;
			D["GHKYJU_T_32_3_7"].C = 0;
			D["GHKYJU_T_32_3_8"].C = 0;
			D["GHKYJU_T_32_4_4"].C = 0;
			D["GHKYJU_T_32_5_4"].C = 0;
			D["GHKYJU_T_32_1_9"].C = 0;
			D["GHKYJU_T_32_1_10"].C = 0;
			D["GHKYJU_T_32_2_9"].C = 0;
			D["GHKYJU_T_32_2_10"].C = 0;
			D["GHKYJU_T_32_3_9"].C = 0;
			D["GHKYJU_T_32_3_10"].C = 0;
			D["GHKYJU_T_32_4_5"].C = 0;
			D["GHKYJU_T_32_5_5"].C = 0;
			D["GHKYJU_T_32_6_1"].C = 0;
			D["GHKYJU_T_32_6_2"].C = 0;
			D["GHKYJU_T_32_7_1"].C = 0;
			D["GHKYJU_T_32_7_2"].C = 0;
			D["GHKYJU_T_32_8_1"].C = 0;
			D["GHKYJU_T_32_8_2"].C = 0;
			D["GHKYJU_T_32_9_1"].C = 0;
			D["GHKYJU_T_32_10_1"].C = 0;
			D["GHKYJU_T_32_11_1"].C = 0;

			D["GHKYJU_T_31_1_8"].S = string.Empty;
			D["GHKYJU_T_31_1_11"].C = 0;
			D["GHKYJU_T_31_1_13"].C = 0;
			#endregion
		}
		
		/// <summary>
		/// 集計用メソッド（実体）
		/// </summary>
		/// <param name="shiharai_">支払金額</param>
		/// <param name="gensen_">源泉徴収税額</param>
		/// <param name="isDiscovery_">支払先を１件以上数え上げしましたか？（給料賞与、退職手当て、報酬、賞金）</param>
		private bool[,] Syukei(DataManager D, string kubun_, byte kazeiKubun_, decimal shiharai_, decimal gensen_, bool[,] isDiscovery_)
		{
			// Adds one slot's payment and tax to the GHKYJU_T_2_ entries, and counts the slot's
			// kind once per row and column. The kind label fixes three indices: Case1 (1, 3, 5, 7)
			// for the C17 = 1 columns, Case2 (2, 4, 6, 8) for the C17 0-or-1 columns, and Case3 (1
			// to 4) for the C17 = 2 columns. A label outside the four leaves all three indices at
			// 0. The caller's bool[4, 3] is updated in place and also returned.
			int Case1 = 0, Case2 = 0, Case3 = 0;

			switch (kubun_)
			{
				case "給料賞与等":
					Case1 = 1;
					Case2 = 2;
					Case3 = 1;
					break;
				case "退職手当等":
					Case1 = 3;
					Case2 = 4;
					Case3 = 2;
					break;
				case "役務の報酬":
					Case1 = 5;
					Case2 = 6;
					Case3 = 3;
					break;
				case "賞　　　金":
					Case1 = 7;
					Case2 = 8;
					Case3 = 4;
					break;
			}

			// C17 = 1 adds the payment to both the Case1 and the Case2 entries, C17 = 0 only to
			// Case2, and C17 = 2 only to 2_5_Case3; any other code adds 0. Example: '退職手当等' gives
			// indices (3, 4, 2); with C17 = 1, payment 300000 and tax 15000, 2_2_3 and 2_2_4 gain
			// 300000, and 2_3_3 and 2_3_4 gain 15000.
			D["GHKYJU_T_2_2_" + Case1.ToString()].C += kazeiKubun_ == 1 ? shiharai_ : 0;
			D["GHKYJU_T_2_2_" + Case2.ToString()].C += (kazeiKubun_ == 0 || kazeiKubun_ == 1) ? shiharai_ : 0;

			D["GHKYJU_T_2_3_" + Case1.ToString()].C += kazeiKubun_ == 1 ? gensen_ : 0;
			D["GHKYJU_T_2_3_" + Case2.ToString()].C += (kazeiKubun_ == 0 || kazeiKubun_ == 1) ? gensen_ : 0;

			// Only the payment reaches the C17 = 2 column; gensen_ is not added there.
			D["GHKYJU_T_2_5_" + Case3.ToString()].C += kazeiKubun_ == 2 ? shiharai_ : 0;

			// 支払先の人数
			if (!isDiscovery_[Case1 / 2, 0])
			{
				// Case1 / 2 maps the kinds to flag rows 0 to 3 (1/2 = 0, 3/2 = 1, 5/2 = 2, 7/2 =
				// 3). Flag columns 0, 1 and 2 track the 2_1_Case1, 2_1_Case2 and 2_4_Case3 counts.
				// A zero payment is never counted.
				if (kazeiKubun_ == 1 && shiharai_ != 0)
				{
					isDiscovery_[Case1 / 2, 0] = true;
					D["GHKYJU_T_2_1_" + Case1.ToString()].C += 1;
				}
			}
			if (!isDiscovery_[Case1 / 2, 1])
			{
				if ((kazeiKubun_ == 0 || kazeiKubun_ == 1) && shiharai_ != 0)
				{
					isDiscovery_[Case1 / 2, 1] = true;
					D["GHKYJU_T_2_1_" + Case2.ToString()].C += 1;
				}
			}
			if (!isDiscovery_[Case1 / 2, 2])
			{
				if (kazeiKubun_ == 2 && shiharai_ != 0)
				{
					isDiscovery_[Case1 / 2, 2] = true;
					D["GHKYJU_T_2_4_" + Case3.ToString()].C += 1;
				}
			}

			// Returning the same array lets the caller chain the four slot calls of one row.
			return isDiscovery_;
		}

		/// <summary>
		/// 集計用メソッド（訂正・追加用）
		/// </summary>
		/// <param name="shiharai_">支払金額</param>
		/// <param name="gensen_">源泉徴収税額</param>
		/// <param name="isDiscovery_">支払先を１件以上数え上げしましたか？（給料賞与、退職手当て、報酬、賞金）</param>
		/// <param name="DataCounterFlg_">訂正・追加を判別</param>
		private bool[,] Syukei(DataManager D, string kubun_, byte kazeiKubun_, decimal shiharai_, decimal gensen_, bool[,] isDiscovery_, string DataCounterFlg_)
		{
			// Same amount routing as the first Syukei, but into the group chosen by
			// DataCounterFlg_; for example, '2' writes GHKYJU_T_22_2_1. Per-kind counts are kept
			// only for flags other than '1'. For '1', CommonCalculate takes them from SyukeiSub.
			int Case1 = 0, Case2 = 0, Case3 = 0;

			switch (kubun_)
			{
				case "給料賞与等":
					Case1 = 1;
					Case2 = 2;
					Case3 = 1;
					break;
				case "退職手当等":
					Case1 = 3;
					Case2 = 4;
					Case3 = 2;
					break;
				case "役務の報酬":
					Case1 = 5;
					Case2 = 6;
					Case3 = 3;
					break;
				case "賞　　　金":
					Case1 = 7;
					Case2 = 8;
					Case3 = 4;
					break;
			}

			// string.Format builds the prefix; for example, flag '1' gives 'GHKYJU_T_12_2_'
			// followed by Case1.
			D[string.Format("GHKYJU_T_{0}2_2_", DataCounterFlg_) + Case1.ToString()].C += kazeiKubun_ == 1 ? shiharai_ : 0;
			D[string.Format("GHKYJU_T_{0}2_2_", DataCounterFlg_) + Case2.ToString()].C += (kazeiKubun_ == 0 || kazeiKubun_ == 1) ? shiharai_ : 0;

			D[string.Format("GHKYJU_T_{0}2_3_", DataCounterFlg_) + Case1.ToString()].C += kazeiKubun_ == 1 ? gensen_ : 0;
			D[string.Format("GHKYJU_T_{0}2_3_", DataCounterFlg_) + Case2.ToString()].C += (kazeiKubun_ == 0 || kazeiKubun_ == 1) ? gensen_ : 0;

			D[string.Format("GHKYJU_T_{0}2_5_", DataCounterFlg_) + Case3.ToString()].C += kazeiKubun_ == 2 ? shiharai_ : 0;

			// With flag '1' no count is written here. Counting here too would add to 12_1_ and
			// 12_4_ a second time on top of SyukeiSub's +1.
			if (DataCounterFlg_ == "1")
			{
			}
			else
			{
				// 支払い区分
				if (!isDiscovery_[Case1 / 2, 0])
				{
					if (kazeiKubun_ == 1 && shiharai_ != 0)
					{
						isDiscovery_[Case1 / 2, 0] = true;
						D[string.Format("GHKYJU_T_{0}2_1_", DataCounterFlg_) + Case1.ToString()].C += 1;
					}
				}
				if (!isDiscovery_[Case1 / 2, 1])
				{
					if ((kazeiKubun_ == 0 || kazeiKubun_ == 1) && shiharai_ != 0)
					{
						isDiscovery_[Case1 / 2, 1] = true;
						D[string.Format("GHKYJU_T_{0}2_1_", DataCounterFlg_) + Case2.ToString()].C += 1;
					}
				}
				if (!isDiscovery_[Case1 / 2, 2])
				{
					if (kazeiKubun_ == 2 && shiharai_ != 0)
					{
						isDiscovery_[Case1 / 2, 2] = true;
						D[string.Format("GHKYJU_T_{0}2_4_", DataCounterFlg_) + Case3.ToString()].C += 1;
					}
				}
			}

			return isDiscovery_;
		}

		/// <summary>
		/// 訂正・追加項目の集計処理（給与支払報告書（総括表））
		/// </summary>
		/// <param name="D"></param>
		/// <param name="kubun_"></param>
		/// <param name="row_"></param>
		private void SyukeiSub(DataManager D, string kubun_, DB.HIKYJU1Row row_)
		{
			int Case1 = 0, Case2 = 0, Case3 = 0;

			int Check1 = 0;

			switch (kubun_)
			{
				case "給料賞与等":
					Case1 = 1;
					Case2 = 2;
					Case3 = 1;
					break;
				case "退職手当等":
					Case1 = 3;
					Case2 = 4;
					Case3 = 2;
					break;
				case "役務の報酬":
					Case1 = 5;
					Case2 = 6;
					Case3 = 3;
					break;
				case "賞　　　金":
					Case1 = 7;
					Case2 = 8;
					Case3 = 4;
					break;
			}

            // Only non-zero payments count, and several matching slots still give just 1.
            if ((row_.C21 == kubun_ && row_.C25 != 0) ||
                (row_.C31 == kubun_ && row_.C35 != 0) ||
                (row_.C41 == kubun_ && row_.C45 != 0) ||
                (row_.C51 == kubun_ && row_.C55 != 0))
            {
                Check1++;
            }

			// C17 routes the +1 the same way Syukei routes amounts: 1 to both the Case1 and Case2
			// counts, 0 to Case2 only, 2 to 12_4_Case3; other codes add nothing.
			if (row_.C17 == 1) D["GHKYJU_T_12_1_" + Case1.ToString()].C += Check1;
			if (row_.C17 == 0 || row_.C17 == 1) D["GHKYJU_T_12_1_" + Case2.ToString()].C += Check1;
			if (row_.C17 == 2) D["GHKYJU_T_12_4_" + Case3.ToString()].C += Check1;

			// Reset so that the C121–C156 test starts from 0 and can only reach −1.
			Check1 = 0;
            if ((row_.C121 == kubun_ && row_.C125 != 0) ||
                (row_.C131 == kubun_ && row_.C135 != 0) ||
                (row_.C141 == kubun_ && row_.C145 != 0) ||
                (row_.C151 == kubun_ && row_.C155 != 0))
            {
                Check1--;
            }
			// C184 routes the −1 the same way: '軽減分' to both counts, '課税分' to Case2 only, '免税分' to
			// 12_4_Case3.
			if (row_.C184 == CKeigen) D["GHKYJU_T_12_1_" + Case1.ToString()].C += Check1;
			if (row_.C184 == CKeigen || row_.C184 == CKazei) D["GHKYJU_T_12_1_" + Case2.ToString()].C += Check1;
			if (row_.C184 == "免税分") D["GHKYJU_T_12_4_" + Case3.ToString()].C += Check1;
		}

		/// <summary>
		/// 検算のMethod
		/// </summary>
		/// <param name="d_"></param>
		/// <param name="kubun_"></param>
		/// <param name="row_"></param>
		/// <param name="kazeiKubun_"></param>
		/// <returns></returns>
		private int MukouSyukeiSub(DataManager d_, string kubun_, DB.HIKYJU1Row row_, KazeiKubun kazeiKubun_)
		{
			// Returns a per-row, per-kind count adjustment for the void page. It gives +1 when the
			// row's C184 matches kazeiKubun_ and a C121–C156 slot of kind kubun_ has a non-zero
			// amount. It gives −1 when the row's C17 matches and a C21–C56 slot of that kind has a
			// non-zero amount. The result is therefore −1, 0 or +1.
			int Check1 = 0;
			bool KazeiKubunSyukei = false, MukoSyukei = false;

			switch (kazeiKubun_)
			{
				case KazeiKubun.軽減分:
					KazeiKubunSyukei = row_.C184 == CKeigen;
					MukoSyukei = row_.C17 == 1;
					break;
				case KazeiKubun.課税分:
					KazeiKubunSyukei = row_.C184 == CKazei || row_.C184 == CKeigen;
					MukoSyukei = row_.C17 == 0 || row_.C17 == 1;
					break;
				case KazeiKubun.免税分:
					KazeiKubunSyukei = row_.C184 == "免税分";
					MukoSyukei = row_.C17 == 2;
					break;
			}

			// The two tests are independent, so a row that matches on both sides for the same kind
			// nets 0.
			if (KazeiKubunSyukei)
			{
                if ((row_.C121 == kubun_ && row_.C125 != 0) ||
                    (row_.C131 == kubun_ && row_.C135 != 0) ||
                    (row_.C141 == kubun_ && row_.C145 != 0) ||
                    (row_.C151 == kubun_ && row_.C155 != 0))
                {
                    Check1++;
                }
			}

			if (MukoSyukei)
			{
                if ((row_.C21 == kubun_ && row_.C25 != 0) ||
                    (row_.C31 == kubun_ && row_.C35 != 0) ||
                    (row_.C41 == kubun_ && row_.C45 != 0) ||
                    (row_.C51 == kubun_ && row_.C55 != 0))
                {
                    Check1--;
                }
			}

			return Check1;
		}

		/// <summary>
		/// 数値、金額クリア（無効と判別された項目の金額クリア機能）
		/// </summary>
		/// <param name="D"></param>
		private void MukoDataClear(DataManager D)
		{
			// Part.1
			D["GHKYJU_T_32_1_1"].C = 0;
			// Zeroes the 32_ entries that MukoCalculate and its passes add to with +=. The totals
			// (_9, _10, 4_5, 5_5) are left alone because MukoCalculate assigns them outright.
			D["GHKYJU_T_32_1_2"].C = 0;
			D["GHKYJU_T_32_2_1"].C = 0;
			D["GHKYJU_T_32_2_2"].C = 0;
			D["GHKYJU_T_32_3_1"].C = 0;
			D["GHKYJU_T_32_3_2"].C = 0;
			D["GHKYJU_T_32_4_1"].C = 0;
			D["GHKYJU_T_32_5_1"].C = 0;
			D["GHKYJU_T_32_1_3"].C = 0;
			D["GHKYJU_T_32_1_4"].C = 0;
			D["GHKYJU_T_32_2_3"].C = 0;
			D["GHKYJU_T_32_2_4"].C = 0;
			D["GHKYJU_T_32_3_3"].C = 0;
			D["GHKYJU_T_32_3_4"].C = 0;
			D["GHKYJU_T_32_4_2"].C = 0;
			D["GHKYJU_T_32_5_2"].C = 0;
			D["GHKYJU_T_32_1_5"].C = 0;
			D["GHKYJU_T_32_1_6"].C = 0;
			D["GHKYJU_T_32_2_5"].C = 0;
			D["GHKYJU_T_32_2_6"].C = 0;
			D["GHKYJU_T_32_3_5"].C = 0;
			D["GHKYJU_T_32_3_6"].C = 0;
			D["GHKYJU_T_32_4_3"].C = 0;
			D["GHKYJU_T_32_5_3"].C = 0;
			D["GHKYJU_T_32_1_7"].C = 0;
			D["GHKYJU_T_32_1_8"].C = 0;
			D["GHKYJU_T_32_2_7"].C = 0;
			D["GHKYJU_T_32_2_8"].C = 0;
			D["GHKYJU_T_32_3_7"].C = 0;
			D["GHKYJU_T_32_3_8"].C = 0;
			D["GHKYJU_T_32_4_4"].C = 0;
			D["GHKYJU_T_32_5_4"].C = 0;
			D["GHKYJU_T_32_6_1"].C = 0;
			D["GHKYJU_T_32_6_2"].C = 0;
			D["GHKYJU_T_32_7_1"].C = 0;
			D["GHKYJU_T_32_7_2"].C = 0;
			D["GHKYJU_T_32_8_1"].C = 0;
			D["GHKYJU_T_32_8_2"].C = 0;
			D["GHKYJU_T_32_9_1"].C = 0;
			D["GHKYJU_T_32_10_1"].C = 0;
			D["GHKYJU_T_32_11_1"].C = 0;
		}

		#endregion

		#region 集計１用

		/// <summary>
		/// Resets the private decimal accumulators. Calculate calls it first because
		/// Mainasu_Calculate and the MukoCalculate_ passes only add to these values.
		/// </summary>
		private void Clear()
		{
			M_32_2_1 = 0;
			M_32_2_2 = 0;
			M_32_3_1 = 0;
			M_32_3_2 = 0;
			M_32_5_1 = 0;
			M_32_2_3 = 0;
			M_32_2_4 = 0;
			M_32_3_3 = 0;
			M_32_3_4 = 0;
			M_32_5_2 = 0;
			M_32_2_5 = 0;
			M_32_2_6 = 0;
			M_32_3_5 = 0;
			M_32_3_6 = 0;
			M_32_5_3 = 0;
			M_32_2_7 = 0;
			M_32_2_8 = 0;
			M_32_3_7 = 0;
			M_32_3_8 = 0;
			M_32_5_4 = 0;

			_32_2_1_1 = 0;
			_32_2_1_2 = 0;
			_32_3_1_1 = 0;
			_32_3_1_2 = 0;
			_32_2_3_1 = 0;
			_32_2_3_2 = 0;
			_32_3_3_1 = 0;
			_32_3_3_2 = 0;
			_32_2_5_1 = 0;
			_32_2_5_2 = 0;
			_32_3_5_1 = 0;
			_32_3_5_2 = 0;
			_32_2_7_1 = 0;
			_32_2_7_2 = 0;
			_32_3_7_1 = 0;
			_32_3_7_2 = 0;

			_32_2_2_1 = 0;
			_32_2_2_2 = 0;
			_32_3_2_1 = 0;
			_32_3_2_2 = 0;
			_32_2_4_1 = 0;
			_32_2_4_2 = 0;
			_32_3_4_1 = 0;
			_32_3_4_2 = 0;
			_32_2_6_1 = 0;
			_32_2_6_2 = 0;
			_32_3_6_1 = 0;
			_32_3_6_2 = 0;
			_32_2_8_1 = 0;
			_32_2_8_2 = 0;
			_32_3_8_1 = 0;
			_32_3_8_2 = 0;

			_32_5_1_1 = 0;
			_32_5_1_2 = 0;
			_32_5_2_1 = 0;
			_32_5_2_2 = 0;
			_32_5_3_1 = 0;
			_32_5_3_2 = 0;
			_32_5_4_1 = 0;
			_32_5_4_2 = 0;

			_M_12_2_1 = 0;
			_M_12_2_2 = 0;
			_M_12_3_1 = 0;
			_M_12_3_2 = 0;
			_M_12_5_1 = 0;
			_M_12_2_3 = 0;
			_M_12_2_4 = 0;
			_M_12_3_3 = 0;
			_M_12_3_4 = 0;
			_M_12_5_2 = 0;
			_M_12_2_5 = 0;
			_M_12_2_6 = 0;
			_M_12_3_5 = 0;
			_M_12_3_6 = 0;
			_M_12_5_3 = 0;
			_M_12_2_7 = 0;
			_M_12_2_8 = 0;
			_M_12_3_7 = 0;
			_M_12_3_8 = 0;
			_M_12_5_4 = 0;
		}

		#endregion

		#endregion
	}
}
