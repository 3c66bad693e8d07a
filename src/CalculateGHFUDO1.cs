/*
 * Fills the GHFUDO1 form's summary fields by counting and summing rows of the HIFUDO1 table held
 * in D.T. It does this in three blocks that run in a fixed order: 追加 rows, 訂正 rows, then the 無効
 * figures. Each section of each block reads the switch field KKIHON_T_1_1_7. When the switch is 0,
 * the section's fields are zeroed or blanked. Otherwise counts come from DataTable.Select and sums
 * from DataTable.Compute, filtered by C17 (0, 1, 2) or by the matching C117 category label, and a
 * fourth total column is then added from the row values. All reads and writes go through the
 * shared DataManager, and every Compute result passes through ToDecimal so that an empty sum reads
 * as zero.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// Keeps no fields of its own, so every input and result lives in the DataManager handed to
	/// Calculate.
	/// </summary>
	class CalculateGHFUDO1 : ICalculate
	{
		public string FormName
		{
			// Fixed key for the form this class fills; every output field key written below starts
			// with GHFUDO.
			get { return "GHFUDO1"; }
		}

		/// <summary>
		/// Runs the three blocks in sequence. The bare catch swallows any exception, such as a
		/// malformed filter expression or a missing HIFUDO1 table. When that happens, fields
		/// already written by earlier steps keep their new values, the remaining steps do not run,
		/// and the caller gets no signal.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				CalculateTsuika(D);
				CalculateTeisei(D);
				CalculateMukou(D);
			}
			catch
			{
				//何もしない
			}
		}

		/// <summary>
		/// 追加（変更前の消費税額）
		/// </summary>
		private void CalculateTsuika(DataManager D)
		{
			#region 追加（変更前の消費税額）

			#region 件数総表の計算

			#region 件数計算

			// KKIHON_T_1_1_7 is checked again before each section. At 0 the table is not queried
			// at all and the eight cell fields of rows 1 to 3 are zeroed, so the totals computed
			// after the if/else also come out 0.
			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_12_1_1"].I = 0;
				D["GHFUDO_T_12_2_1"].C = 0M;
				D["GHFUDO_T_12_3_1"].C = 0M;

				D["GHFUDO_T_12_1_2"].I = 0;
				D["GHFUDO_T_12_2_2"].C = 0M;
				D["GHFUDO_T_12_3_2"].C = 0M;

				D["GHFUDO_T_12_1_3"].I = 0;
				D["GHFUDO_T_12_2_3"].C = 0M;
			}
			else
			{
				// Row 1 (C17 = 0) counts 追加 rows whose C174 is 0. Column 2 is the C74 sum of 追加
				// rows minus the C174 sum of rows labelled 一般分, and column 3 does the same with
				// C75 and C175. The subtracted sums are filtered by C117 alone. Example: a C74 sum
				// of 12000 and a C174 sum of 2000 give 10000.
				D["GHFUDO_T_12_1_1"].I = D.T.Tables["HIFUDO1"].Select("C20 = '追\u3000加' AND C174 = 0 AND C17 = 0").Length;
				D["GHFUDO_T_12_2_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '追\u3000加' AND C17 = 0")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C20 = '追\u3000加' AND C117 = '一般分'"));
				D["GHFUDO_T_12_3_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C20 = '追\u3000加' AND C17 = 0")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C175)", "C20 = '追\u3000加' AND C117 = '一般分'"));

				// Row 2 repeats the row-1 pattern for C17 = 1 against the 軽減分 label.
				D["GHFUDO_T_12_1_2"].I = D.T.Tables["HIFUDO1"].Select("C20 = '追\u3000加' AND C174 = 0 AND C17 = 1").Length;
				D["GHFUDO_T_12_2_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '追\u3000加' AND C17 = 1")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C20 = '追\u3000加' AND C117 = '軽減分'"));
				D["GHFUDO_T_12_3_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C20 = '追\u3000加' AND C17 = 1")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C175)", "C20 = '追\u3000加' AND C117 = '軽減分'"));

				// Row 3 (C17 = 2, label 非課税又は免税分) gets only a count and a C74-based amount; no
				// column-3 value is computed for it.
				D["GHFUDO_T_12_1_3"].I = D.T.Tables["HIFUDO1"].Select("C20 = '追\u3000加' AND C174 = 0 AND C17 = 2").Length;
				D["GHFUDO_T_12_2_3"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '追\u3000加' AND C17 = 2")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C20 = '追\u3000加' AND C117 = '非課税又は免税分'"));
			}
			
			// Totals sit after the if/else so they are refreshed in both branches. Example: row
			// counts 4, 1 and 0 give 5.
			D["GHFUDO_T_12_1_4"].I = D["GHFUDO_T_12_1_1"].I + D["GHFUDO_T_12_1_2"].I + D["GHFUDO_T_12_1_3"].I;
			D["GHFUDO_T_12_2_4"].C = D["GHFUDO_T_12_2_1"].C + D["GHFUDO_T_12_2_2"].C + D["GHFUDO_T_12_2_3"].C;
			// The column-3 total adds only rows 1 and 2, because row 3 has no column-3 value.
			D["GHFUDO_T_12_3_4"].C = D["GHFUDO_T_12_3_1"].C + D["GHFUDO_T_12_3_2"].C;

			#endregion

			#region 金額計算

			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_12_4_1"].I = 0;
				D["GHFUDO_T_12_5_1"].C = 0M;
				D["GHFUDO_T_12_6_1"].C = 0M;

				D["GHFUDO_T_12_4_2"].I = 0;
				D["GHFUDO_T_12_5_2"].C = 0M;
				D["GHFUDO_T_12_6_2"].C = 0M;

				D["GHFUDO_T_12_4_3"].I = 0;
				D["GHFUDO_T_12_5_3"].C = 0M;
			}
			else
			{
				// This section narrows to 追加 rows with C16 = 0. Counts also require a nonzero C74,
				// while the sums take every matching row, so a row whose C74 is 0 is not counted
				// but its C75 still enters column 6.
				D["GHFUDO_T_12_4_1"].I = D.T.Tables["HIFUDO1"].Select("C20 = '追\u3000加' AND C74 <> 0 AND C16 = 0 AND C17 = 0").Length;
				D["GHFUDO_T_12_5_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '追\u3000加' AND C16 = 0 AND C17 = 0"));
				D["GHFUDO_T_12_6_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C20 = '追\u3000加' AND C16 = 0 AND C17 = 0"));

				D["GHFUDO_T_12_4_2"].I = D.T.Tables["HIFUDO1"].Select("C20 = '追\u3000加' AND C74 <> 0 AND C16 = 0 AND C17 = 1").Length;
				D["GHFUDO_T_12_5_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '追\u3000加' AND C16 = 0 AND C17 = 1"));
				D["GHFUDO_T_12_6_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C20 = '追\u3000加' AND C16 = 0 AND C17 = 1"));

				D["GHFUDO_T_12_4_3"].I = D.T.Tables["HIFUDO1"].Select("C20 = '追\u3000加' AND C74 <> 0 AND C16 = 0 AND C17 = 2").Length;
				D["GHFUDO_T_12_5_3"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '追\u3000加' AND C16 = 0 AND C17 = 2"));
			}
			
			D["GHFUDO_T_12_4_4"].I = D["GHFUDO_T_12_4_1"].I + D["GHFUDO_T_12_4_2"].I + D["GHFUDO_T_12_4_3"].I;
			D["GHFUDO_T_12_5_4"].C = D["GHFUDO_T_12_5_1"].C + D["GHFUDO_T_12_5_2"].C + D["GHFUDO_T_12_5_3"].C;
			D["GHFUDO_T_12_6_4"].C = D["GHFUDO_T_12_6_1"].C + D["GHFUDO_T_12_6_2"].C;

			#endregion

			#region 表タイトル表示

			// The title is blank when the switch is 0. Otherwise it is the 追加 label with its
			// full-width space, the same literal used in the filters above.
			D["GHFUDO_T_11_1_4"].S = D["KKIHON_T_1_1_7"].I == 0 ? "" : "追\u3000加";

			#endregion

			#region 次作成の表示

			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_11_1_11"].I = 0;
				D["GHFUDO_T_11_1_12"].I = 0;
			}
			else
			{
				// The next-creation flags become 5 when GHFUDO_T_11_1_1 or GHFUDO_T_11_1_8
				// respectively is nonzero, and 0 otherwise. Those source fields are only read
				// here, so their values must already be in D when Calculate runs.
				D["GHFUDO_T_11_1_11"].I = D["GHFUDO_T_11_1_1"].I != 0 ? 5 : 0;
				D["GHFUDO_T_11_1_12"].I = D["GHFUDO_T_11_1_8"].I != 0 ? 5 : 0;
			}

			#endregion

			#endregion

			#endregion
		}

		/// <summary>
		/// 訂正（変更後の消費税額）
		/// </summary>
		private void CalculateTeisei(DataManager D)
		{
			#region 訂正（変更後の消費税額）

			#region 件数総表の計算

			#region 件数計算

			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_22_1_1"].I = 0;
				D["GHFUDO_T_22_2_1"].C = 0M;
				D["GHFUDO_T_22_3_1"].C = 0M;

				D["GHFUDO_T_22_1_2"].I = 0;
				D["GHFUDO_T_22_2_2"].C = 0M;
				D["GHFUDO_T_22_3_2"].C = 0M;

				D["GHFUDO_T_22_1_3"].I = 0;
				D["GHFUDO_T_22_2_3"].C = 0M;
			}
			else
			{
				// Here counts require a nonzero C74, and the amounts are plain C74 and C75 sums of
				// 訂正 rows with no subtraction. These match the amount section below except that it
				// also demands C16 = 0.
				D["GHFUDO_T_22_1_1"].I = D.T.Tables["HIFUDO1"].Select("C20 = '訂\u3000正' AND C74 <> 0 AND C17 = 0").Length;
				D["GHFUDO_T_22_2_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '訂\u3000正' AND C17 = 0"));
				D["GHFUDO_T_22_3_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C20 = '訂\u3000正' AND C17 = 0"));

				D["GHFUDO_T_22_1_2"].I = D.T.Tables["HIFUDO1"].Select("C20 = '訂\u3000正' AND C74 <> 0 AND C17 = 1").Length;
				D["GHFUDO_T_22_2_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '訂\u3000正' AND C17 = 1"));
				D["GHFUDO_T_22_3_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C20 = '訂\u3000正' AND C17 = 1"));

				D["GHFUDO_T_22_1_3"].I = D.T.Tables["HIFUDO1"].Select("C20 = '訂\u3000正' AND C74 <> 0 AND C17 = 2").Length;
				D["GHFUDO_T_22_2_3"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '訂\u3000正' AND C17 = 2"));
			}
			
			D["GHFUDO_T_22_1_4"].I = D["GHFUDO_T_22_1_1"].I + D["GHFUDO_T_22_1_2"].I + D["GHFUDO_T_22_1_3"].I;
			D["GHFUDO_T_22_2_4"].C = D["GHFUDO_T_22_2_1"].C + D["GHFUDO_T_22_2_2"].C + D["GHFUDO_T_22_2_3"].C;
			D["GHFUDO_T_22_3_4"].C = D["GHFUDO_T_22_3_1"].C + D["GHFUDO_T_22_3_2"].C;

			#endregion

			#region 金額計算

			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_22_4_1"].I = 0;
				D["GHFUDO_T_22_5_1"].C = 0M;
				D["GHFUDO_T_22_6_1"].C = 0M;

				D["GHFUDO_T_22_4_2"].I = 0;
				D["GHFUDO_T_22_5_2"].C = 0M;
				D["GHFUDO_T_22_6_2"].C = 0M;

				D["GHFUDO_T_22_4_3"].I = 0;
				D["GHFUDO_T_22_5_3"].C = 0M;
			}
			else
			{
				D["GHFUDO_T_22_4_1"].I = D.T.Tables["HIFUDO1"].Select("C20 = '訂\u3000正' AND C74 <> 0 AND C16 = 0 AND C17 = 0").Length;
				D["GHFUDO_T_22_5_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '訂\u3000正' AND C16 = 0 AND C17 = 0"));
				D["GHFUDO_T_22_6_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C20 = '訂\u3000正' AND C16 = 0 AND C17 = 0"));

				D["GHFUDO_T_22_4_2"].I = D.T.Tables["HIFUDO1"].Select("C20 = '訂\u3000正' AND C74 <> 0 AND C16 = 0 AND C17 = 1").Length;
				D["GHFUDO_T_22_5_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '訂\u3000正' AND C16 = 0 AND C17 = 1"));
				D["GHFUDO_T_22_6_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C20 = '訂\u3000正' AND C16 = 0 AND C17 = 1"));

				D["GHFUDO_T_22_4_3"].I = D.T.Tables["HIFUDO1"].Select("C20 = '訂\u3000正' AND C74 <> 0 AND C16 = 0 AND C17 = 2").Length;
				D["GHFUDO_T_22_5_3"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C20 = '訂\u3000正' AND C16 = 0 AND C17 = 2"));
			}
			
			D["GHFUDO_T_22_4_4"].I = D["GHFUDO_T_22_4_1"].I + D["GHFUDO_T_22_4_2"].I + D["GHFUDO_T_22_4_3"].I;
			D["GHFUDO_T_22_5_4"].C = D["GHFUDO_T_22_5_1"].C + D["GHFUDO_T_22_5_2"].C + D["GHFUDO_T_22_5_3"].C;
			D["GHFUDO_T_22_6_4"].C = D["GHFUDO_T_22_6_1"].C + D["GHFUDO_T_22_6_2"].C;

			#endregion

			#region 表タイトル表示

			// Same title rule as the 追加 block, using the 訂正 label.
			D["GHFUDO_T_21_1_4"].S = D["KKIHON_T_1_1_7"].I == 0 ? "" : "訂\u3000正";

			#endregion

			#region 次作成の表示

			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_21_1_11"].I = 0;
				D["GHFUDO_T_21_1_12"].I = 0;
			}
			else
			{
				// Same flag rule as the 追加 block, keyed on the GHFUDO_T_21 source fields.
				D["GHFUDO_T_21_1_11"].I = D["GHFUDO_T_21_1_1"].I != 0 ? 5 : 0;
				D["GHFUDO_T_21_1_12"].I = D["GHFUDO_T_21_1_8"].I != 0 ? 5 : 0;
			}

			#endregion

			#endregion

			#endregion
		}

		/// <summary>
		/// 無効税額
		/// </summary>
		private void CalculateMukou(DataManager D)
		{
			#region 無効税額

			#region 件数総表の計算

			#region 件数計算

			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_32_1_1"].I = 0;
				D["GHFUDO_T_32_2_1"].C = 0M;
				D["GHFUDO_T_32_3_1"].C = 0M;

				D["GHFUDO_T_32_1_2"].I = 0;
				D["GHFUDO_T_32_2_2"].C = 0M;
				D["GHFUDO_T_32_3_2"].C = 0M;

				D["GHFUDO_T_32_1_3"].I = 0;
				D["GHFUDO_T_32_2_3"].C = 0M;
			}
			else
			{
				// Row 1 counts C18 = 1 rows labelled 一般分 with a nonzero C174, plus C18 = 3 rows
				// with C17 = 0 whose C74 is 0. The amount is the C174 sum of the C18 = 1 rows
				// plus, for C18 = 3, the C174 sum less the C74 sum. Example: 5000 + (3000 − 1200)
				// = 6800.
				D["GHFUDO_T_32_1_1"].I = D.T.Tables["HIFUDO1"].Select("C18 = 1 AND C174 <> 0 AND C117 = '一般分'").Length + D.T.Tables["HIFUDO1"].Select("C18 = 3 AND C74 = 0 AND C17 = 0").Length;
				D["GHFUDO_T_32_2_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C18 = 1 AND C117 = '一般分'")) + (ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C18 = 3 AND C117 = '一般分'")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C18 = 3 AND C17 = 0")));
				// Column 3 follows the same formula with C175 and C75 in place of C174 and C74.
				D["GHFUDO_T_32_3_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C175)", "C18 = 1 AND C117 = '一般分'")) + (ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C175)", "C18 = 3 AND C117 = '一般分'")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C18 = 3 AND C17 = 0")));

				// Row 2 uses the 軽減分 label and C17 = 1 in the same two-part formula.
				D["GHFUDO_T_32_1_2"].I = D.T.Tables["HIFUDO1"].Select("C18 = 1 AND C174 <> 0 AND C117 = '軽減分'").Length + D.T.Tables["HIFUDO1"].Select("C18 = 3 AND C74 = 0 AND C17 = 1").Length;
				D["GHFUDO_T_32_2_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C18 = 1 AND C117 = '軽減分'")) + (ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C18 = 3 AND C117 = '軽減分'")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C18 = 3 AND C17 = 1")));
				D["GHFUDO_T_32_3_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C175)", "C18 = 1 AND C117 = '軽減分'")) + (ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C175)", "C18 = 3 AND C117 = '軽減分'")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C75)", "C18 = 3 AND C17 = 1")));

				// Row 3 uses the 非課税又は免税分 label and C17 = 2, and like the other blocks it has no
				// column-3 value.
				D["GHFUDO_T_32_1_3"].I = D.T.Tables["HIFUDO1"].Select("C18 = 1 AND C174 <> 0 AND C117 = '非課税又は免税分'").Length + D.T.Tables["HIFUDO1"].Select("C18 = 3 AND C74 = 0 AND C17 = 2").Length;
				D["GHFUDO_T_32_2_3"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C18 = 1 AND C117 = '非課税又は免税分'")) + (ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C18 = 3 AND C117 = '非課税又は免税分'")) - ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C74)", "C18 = 3 AND C17 = 2")));
			}
			
			D["GHFUDO_T_32_1_4"].I = D["GHFUDO_T_32_1_1"].I + D["GHFUDO_T_32_1_2"].I + D["GHFUDO_T_32_1_3"].I;
			D["GHFUDO_T_32_2_4"].C = D["GHFUDO_T_32_2_1"].C + D["GHFUDO_T_32_2_2"].C + D["GHFUDO_T_32_2_3"].C;
			D["GHFUDO_T_32_3_4"].C = D["GHFUDO_T_32_3_1"].C + D["GHFUDO_T_32_3_2"].C;

			#endregion

			#region 金額計算

			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_32_4_1"].I = 0;
				D["GHFUDO_T_32_5_1"].C = 0M;
				D["GHFUDO_T_32_6_1"].C = 0M;

				D["GHFUDO_T_32_4_2"].I = 0;
				D["GHFUDO_T_32_5_2"].C = 0M;
				D["GHFUDO_T_32_6_2"].C = 0M;

				D["GHFUDO_T_32_4_3"].I = 0;
				D["GHFUDO_T_32_5_3"].C = 0M;
			}
			else
			{
				// The amount section filters only on C120 equal to the 無効 label and on the C117
				// category; C18 plays no part. Counts need a nonzero C174, while the sums take all
				// matching rows.
				D["GHFUDO_T_32_4_1"].I = D.T.Tables["HIFUDO1"].Select("C120 = '無\u3000効' AND C174 <> 0 AND C117 = '一般分'").Length;
				D["GHFUDO_T_32_5_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C120 = '無\u3000効' AND C117 = '一般分'"));
				D["GHFUDO_T_32_6_1"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C175)", "C120 = '無\u3000効' AND C117 = '一般分'"));

				D["GHFUDO_T_32_4_2"].I = D.T.Tables["HIFUDO1"].Select("C120 = '無\u3000効' AND C174 <> 0 AND C117 = '軽減分'").Length;
				D["GHFUDO_T_32_5_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C120 = '無\u3000効' AND C117 = '軽減分'"));
				D["GHFUDO_T_32_6_2"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C175)", "C120 = '無\u3000効' AND C117 = '軽減分'"));

				D["GHFUDO_T_32_4_3"].I = D.T.Tables["HIFUDO1"].Select("C120 = '無\u3000効' AND C174 <> 0 AND C117 = '非課税又は免税分'").Length;
				D["GHFUDO_T_32_5_3"].C = ToDecimal(D.T.Tables["HIFUDO1"].Compute("SUM(C174)", "C120 = '無\u3000効' AND C117 = '非課税又は免税分'"));
			}
			
			D["GHFUDO_T_32_4_4"].I = D["GHFUDO_T_32_4_1"].I + D["GHFUDO_T_32_4_2"].I + D["GHFUDO_T_32_4_3"].I;
			D["GHFUDO_T_32_5_4"].C = D["GHFUDO_T_32_5_1"].C + D["GHFUDO_T_32_5_2"].C + D["GHFUDO_T_32_5_3"].C;
			D["GHFUDO_T_32_6_4"].C = D["GHFUDO_T_32_6_1"].C + D["GHFUDO_T_32_6_2"].C;

			#endregion

			#region 表タイトル表示

			// Same title rule as the other blocks, using the 無効 label.
			D["GHFUDO_T_31_1_4"].S = D["KKIHON_T_1_1_7"].I == 0 ? "" : "無\u3000効";

			#endregion

			#region 次作成の表示

			if (D["KKIHON_T_1_1_7"].I == 0)
			{
				D["GHFUDO_T_31_1_11"].I = 0;
				D["GHFUDO_T_31_1_12"].I = 0;
			}
			else
			{
				// Same flag rule as the other blocks, keyed on the GHFUDO_T_31 source fields.
				D["GHFUDO_T_31_1_11"].I = D["GHFUDO_T_31_1_1"].I != 0 ? 5 : 0;
				D["GHFUDO_T_31_1_12"].I = D["GHFUDO_T_31_1_8"].I != 0 ? 5 : 0;
			}

			#endregion

			#endregion

			#endregion
		}

		#region ToDecimalメソッド

		/// <summary>
		/// Converts a Compute result by printing it with ToString and parsing it with
		/// decimal.TryParse under the current culture; anything that fails to parse becomes 0.
		/// Compute returns DBNull when no row matches, and its text does not parse, so an empty
		/// selection yields 0 instead of an exception. A null argument would throw at ToString, and
		/// the catch in Calculate would end the run.
		/// </summary>
		private decimal ToDecimal(object value_)
		{
			decimal ret = 0M;

			if (decimal.TryParse(value_.ToString(), out ret))
			{
				return ret;
			}
			else
			{
				return 0M;
			}
		}

		#endregion
	}
}
