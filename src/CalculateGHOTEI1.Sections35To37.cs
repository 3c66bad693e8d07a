/*
 * Counts KFUDOU1 rows from the DataSet held by a DataManager against their detail rows in SIYORY1,
 * YZRIUK1 and ASSENN1, keyed on each KFUDOU1 row's C1 value. Each counting method walks KFUDOU1
 * once and filters the matching details. It then applies ordered tests on the C17 code and on
 * whether amount columns are zero, and the first test that fires decides whether that row adds
 * one; results come back as decimal counts. The methods share no state and do not call each other,
 * so call order does not matter, and GetAssennPersonnel edits only its own filtered copies.
 * IsNencyoKubun is a separate lookup of C401 in KOBETU2 by view index.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 処理実行クラス
	/// </summary>
	/// <remarks></remarks>
	public partial class CalculateGHOTEI1 : ICalculate
	{

		// 改修ひながたチェック（２）
		private decimal GHOTEI_T_35_1_1(DataManager D)
		{
			// Counts KFUDOU1 rows by their SIYORY1 details matched on C1. A row counts at once if
			// any C17 = 1 detail has a nonzero C125..C165 total. Otherwise it counts only when
			// some C17 = 3 detail has a zero C25..C65 total, and there is neither a C17 = 0 detail
			// with a nonzero C25..C65 total nor a C17 = 2 detail with a nonzero C125..C165 total.
			// A KFUDOU1 row with no matching details is never counted.
			decimal N35_1_1 = 0;

			foreach (DataRow R1 in D.T.Tables["KFUDOU1"].Rows)
			{
				var dataview = new DataView(D.T.Tables["SIYORY1"]);
				// The key is formatted into the filter unquoted, so it is read as a number
				// literal. ToTable(false, ...) keeps duplicate rows and copies only the listed
				// columns, which every later filter reuses.
				dataview.RowFilter = string.Format("C1 = {0}", R1["C1"]);
				var t1 = dataview.ToTable(false, "C17", "C25", "C35", "C45", "C55", "C65", "C125", "C135", "C145", "C155", "C165");

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 1) AND ((C125 + C135 + C145 + C155 + C165) <> 0)";
				DataTable t2 = dataview.ToTable();
				if (t2.Select().Length > 0)
				{
					 N35_1_1 = N35_1_1 + 1;
					continue;
				}

				dataview = new DataView(t1);
				// Example: details {C17 = 3, C25..C65 all 0} and {C17 = 0, C25 = 5} miss the C17 =
				// 1 rule and pass this test, but the C17 = 0 rule then skips the row; without the
				// second detail the row would be counted.
				dataview.RowFilter = "(C17 = 3) AND ((C25 + C35 + C45 + C55 + C65) = 0)";
				t2 = dataview.ToTable();
				if (t2.Select().Length != 0)
				{
					dataview = new DataView(t1);
					dataview.RowFilter = "(C17 = 0) AND ((C25 + C35 + C45 + C55 + C65) <> 0)";
					t2 = dataview.ToTable();
					if (t2.Select().Length > 0)
					{
						continue;
					}

					dataview = new DataView(t1);
					dataview.RowFilter = "(C17 = 2) AND ((C125 + C135 + C145 + C155 + C165) <> 0)";
					t2 = dataview.ToTable();
					if (t2.Select().Length > 0)
					{
						continue;
					}

					N35_1_1 = N35_1_1 + 1;
				}
			}
			return N35_1_1;
		}


		// 改修ひながたチェック（２）
		private decimal GHOTEI_T_35_1_3(DataManager D)
		{
			// Same first rule as GHOTEI_T_35_1_1. Here the C17 = 3 test needs only such a detail
			// to exist, whatever its amounts, the blocking C17 = 0 detail must also have C16 = 0,
			// and C17 = 2 details are not checked.
			decimal N35_1_3 = 0;

			foreach (DataRow R1 in D.T.Tables["KFUDOU1"].Rows)
			{
				var dataview = new DataView(D.T.Tables["SIYORY1"]);
				dataview.RowFilter = string.Format("C1 = {0}", R1["C1"]);
				var t1 = dataview.ToTable(false, "C16", "C17", "C25", "C35", "C45", "C55", "C65", "C125", "C135", "C145", "C155", "C165");

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 1) AND ((C125 + C135 + C145 + C155 + C165) <> 0)";
				DataTable t2 = dataview.ToTable();
				if (t2.Select().Length > 0)
				{
					N35_1_3 = N35_1_3 + 1;
					continue;
				}

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 3)";
				t2 = dataview.ToTable();
				// Without any C17 = 3 detail the row is skipped, so the final increment is reached
				// only when one exists.
				if (t2.Select().Length == 0)
				{ 
					continue;
				}

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 0) AND (C16 = 0) AND ((C25 + C35 + C45 + C55 + C65) <> 0)";
				t2 = dataview.ToTable();
				if (t2.Select().Length > 0)
				{
					continue;
				}

				N35_1_3 = N35_1_3 + 1;
			}
			return N35_1_3;
		}


		// 改修ひながたチェック（２）
		private decimal GHOTEI_T_36_1_1(DataManager D)
		{
			// Same decision order as GHOTEI_T_35_1_1, applied to YZRIUK1 with C30/C50/C70 as the
			// first amount set and C130/C150/C170 as the second.
			decimal N36_1_1 = 0;

			foreach (DataRow R1 in D.T.Tables["KFUDOU1"].Rows)
			{
				var dataview = new DataView(D.T.Tables["YZRIUK1"]);
				dataview.RowFilter = string.Format("C1 = {0}", R1["C1"]);
				var t1 = dataview.ToTable(false, "C17", "C30", "C50", "C70", "C130", "C150", "C170");

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 1) AND ((C130 + C150 + C170) <> 0)";
				DataTable t2 = dataview.ToTable();
				if (t2.Select().Length > 0)
				{
					N36_1_1 = N36_1_1 + 1;
					continue;
				}

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 3) AND ((C30 + C50 + C70) = 0)";
				t2 = dataview.ToTable();
				if (t2.Select().Length != 0)
				{
					dataview = new DataView(t1);
					dataview.RowFilter = "(C17 = 0) AND ((C30 + C50 + C70) <> 0)";
					t2 = dataview.ToTable();
					if (t2.Select().Length > 0)
					{
						continue;
					}

					dataview = new DataView(t1);
					dataview.RowFilter = "(C17 = 2) AND ((C130 + C150 + C170) <> 0)";
					t2 = dataview.ToTable();
					if (t2.Select().Length > 0)
					{
						continue;
					}

					N36_1_1 = N36_1_1 + 1;
				}
			}
			return N36_1_1;
		}


		// 改修ひながたチェック（２）
		private decimal GHOTEI_T_36_1_3(DataManager D)
		{
			// Same as GHOTEI_T_35_1_3, on YZRIUK1 with amount sets C30/C50/C70 and C130/C150/C170.
			decimal N36_1_3 = 0;

			foreach (DataRow R1 in D.T.Tables["KFUDOU1"].Rows)
			{
				var dataview = new DataView(D.T.Tables["YZRIUK1"]);
				dataview.RowFilter = string.Format("C1 = {0}", R1["C1"]);
				var t1 = dataview.ToTable(false, "C16", "C17", "C30", "C50", "C70", "C130", "C150", "C170");

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 1) AND ((C130 + C150 + C170) <> 0)";
				DataTable t2 = dataview.ToTable();
				if (t2.Select().Length > 0)
				{
					N36_1_3 = N36_1_3 + 1;
					continue;
				}

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 3)";
				t2 = dataview.ToTable();
				if (t2.Select().Length == 0)
				{ 
					continue;
				}

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 0) AND (C16 = 0) AND ((C30 + C50 + C70) <> 0)";
				t2 = dataview.ToTable();
				if (t2.Select().Length > 0)
				{
					continue;
				}

				N36_1_3 = N36_1_3 + 1;
			}
			return N36_1_3;
		}


		// 改修ひながたチェック（２）
		private decimal GHOTEI_T_37_1_3(DataManager D)
		{
			// Same as GHOTEI_T_35_1_3, on ASSENN1, where the amount sets shrink to C26 + C36 and
			// C126 + C136.
			decimal N37_1_3 = 0;

			foreach (DataRow R1 in D.T.Tables["KFUDOU1"].Rows)
			{
				var dataview = new DataView(D.T.Tables["ASSENN1"]);
				dataview.RowFilter = string.Format("C1 = {0}", R1["C1"]);
				var t1 = dataview.ToTable(false, "C16", "C17", "C26", "C36", "C126", "C136");

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 1) AND ((C126 + C136) <> 0)";
				DataTable t2 = dataview.ToTable();
				if (t2.Select().Length > 0)
				{
					N37_1_3 = N37_1_3 + 1;
					continue;
				}

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 3)";
				t2 = dataview.ToTable();
				if (t2.Select().Length == 0)
				{ 
					continue;
				}

				dataview = new DataView(t1);
				dataview.RowFilter = "(C17 = 0) AND (C16 = 0) AND ((C26 + C36) <> 0)";
				t2 = dataview.ToTable();
				if (t2.Select().Length > 0)
				{
					continue;
				}

				N37_1_3 = N37_1_3 + 1;
			}
			return N37_1_3;
		}


		// 改修ひながたチェック（２）
		private decimal GHOTEI_T_37_2_2(DataManager D)
		{
			// Tests SIYORY1 (amount C87) and YZRIUK1 (amount C97) together, matching the key
			// against C2 and C4 as quoted text; either table satisfying a test is enough, and the
			// first test that fires decides the row.
			decimal N37_2_2 = 0;

			foreach (DataRow R1 in D.T.Tables["KFUDOU1"].Rows)
			{
				if (D.T.Tables["SIYORY1"].Select("C2 = '" + R1["C1"].ToString() + "' AND C4 = '" + R1["C1"].ToString() + "' AND C19 = '訂\u3000正' AND C87 <> '0'").Length > 0 ||
					D.T.Tables["YZRIUK1"].Select("C2 = '" + R1["C1"].ToString() + "' AND C4 = '" + R1["C1"].ToString() + "' AND C19 = '訂\u3000正' AND C97 <> '0'").Length > 0)
				{
					N37_2_2 = N37_2_2 + 1;
					continue;
				}

				// Otherwise a C2-side detail with C17 and C16 both '0' and a nonzero amount stops
				// the row uncounted, even if a later C4-side test would match.
				if (D.T.Tables["SIYORY1"].Select("C2 = '" + R1["C1"].ToString() + "' AND C17 = '0' AND C16 = '0' AND C87 <> '0'").Length > 0 ||
					D.T.Tables["YZRIUK1"].Select("C2 = '" + R1["C1"].ToString() + "' AND C17 = '0' AND C16 = '0' AND C97 <> '0'").Length > 0)
				{
				    continue;
				}

			    // Otherwise a C4-side marker detail counts when its C2 points elsewhere or its
			    // amount is '0'; failing that, any C4-side detail with C17 = '3' counts. Each row
			    // adds at most one.
			    if (D.T.Tables["SIYORY1"].Select("C4 = '" + R1["C1"].ToString() + "' AND C19 = '訂\u3000正' AND (C2 <> '" + R1["C1"].ToString() + "' OR C87 = '0')").Length > 0 ||
					D.T.Tables["YZRIUK1"].Select("C4 = '" + R1["C1"].ToString() + "' AND C19 = '訂\u3000正' AND (C2 <> '" + R1["C1"].ToString() + "' OR C97 = '0')").Length > 0)
				{
					N37_2_2 = N37_2_2 + 1;
				}
				else if (D.T.Tables["SIYORY1"].Select("C4 = '" + R1["C1"].ToString() + "' AND C17 = '3'").Length > 0 ||
					D.T.Tables["YZRIUK1"].Select("C4 = '" + R1["C1"].ToString() + "' AND C17 = '3'").Length > 0)
				{
					N37_2_2 = N37_2_2 + 1;
				}
			}
			return N37_2_2;
		}


		/// <summary>
		/// 年金区分を取得
		/// </summary>
		private byte IsNencyoKubun(int ViewIdx_, DataManager D)
		{
			DataRow[] kobetu2rows = null;

			// Only the first matching row is read. C401 is unboxed straight to byte, so the column
			// must hold byte values or the cast throws InvalidCastException.
			kobetu2rows = D.T.Tables["KOBETU2"].Select("VIEWIDX = " + ViewIdx_.ToString());

			if (kobetu2rows.Length > 0) return (byte)kobetu2rows[0]["C401"];

			// 該当するレコードが無ければ「該当無し」を返す
			return 0;

		}


		// 改修ひながたチェック（６）（供給側、船員保険者記号番号の被保険者数募集規模を取得）
		private decimal GetAssennPersonnel(DataManager dm_, int kubun_)
		{
			// For each KFUDOU1 key, gathers rows that reference it: ASSENN1 through C1 or C2, and
			// SIYORY1 and YZRIUK1 through C2 or C4. Each amount whose owning key column points
			// elsewhere is zeroed. The key is then classified in two passes: first rows with
			// amounts on both sides, then rows with an amount on one side only, chosen by kubun_.
			// Each key adds at most one to the result.
			decimal N = 0;

			DataTable t1;
			DataTable t2;
			DataTable t3;
			DataTable t4;
			DataTable t5;
			DataTable t6;

			// 船員保険者記号番号情報
			foreach (DataRow R1 in dm_.T.Tables["KFUDOU1"].Rows)
			{
				var dataview = new DataView(dm_.T.Tables["ASSENN1"]);
				// ToTable returns a new table, so zeroing amounts in these copies leaves the
				// source rows untouched; the (int) casts require C1 and C2 to be stored as int.
				dataview.RowFilter= string.Format("(C1 = {0}) OR (C2 = {0})", R1["C1"]);
				t1 = dataview.ToTable(false, "C1", "C2", "C17", "C26", "C36", "C126", "C136");
				foreach(DataRow R2 in t1.Rows)
				{
					R2.BeginEdit();
					// After this loop C26/C36 survive only where C1 is the key, and C126/C136 only
					// where C2 is the key.
					if ((int)R2["C1"] != (int)R1["C1"])
					{
						R2["C26"] = 0;
						R2["C36"] = 0;
					}
					if ((int)R2["C2"] != (int)R1["C1"])
					{
						R2["C126"] = 0;
						R2["C136"] = 0;
					}
					R2.EndEdit();
				}

				// 出力情報テーブル
				dataview = new DataView(dm_.T.Tables["SIYORY1"]);
				dataview.RowFilter = string.Format("C2 = {0} OR C4 = {0}", R1["C1"]);
				t2 = dataview.ToTable(false, "C2", "C4", "C17", "C87", "C187");
				foreach(DataRow R2 in t2.Rows)
				{
					R2.BeginEdit();
					// Same split for SIYORY1: C87 belongs to the C2 side and C187 to the C4 side.
					// YZRIUK1 below does the same with C97 and C197.
					if ((int)R2["C2"] != (int)R1["C1"])
					{
						R2["C87"] = 0;
					}
					if ((int)R2["C4"] != (int)R1["C1"])
					{
						R2["C187"] = 0;
					}
					R2.EndEdit();
				}

				// やめた日テーブル
				dataview = new DataView(dm_.T.Tables["YZRIUK1"]);
				dataview.RowFilter = string.Format("C2 = {0} OR C4 = {0}", R1["C1"]);
				t3 = dataview.ToTable(false, "C2", "C4", "C17", "C97", "C197");
				foreach(DataRow R2 in t3.Rows)
				{
					R2.BeginEdit();
					if ((int)R2["C2"] != (int)R1["C1"])
					{
						R2["C97"] = 0;
					}
					if ((int)R2["C4"] != (int)R1["C1"])
					{
						R2["C197"] = 0;
					}
					R2.EndEdit();
				}

				// 船員健康保険区分ごとに明細行が存在するかどうかをチェックするために各テーブルを区分ごとに明細行数を取得する
				dataview = new DataView(t1);
				// t4, t5 and t6 keep only C17 of rows with an amount on both sides, which requires
				// the key to fill both of their key columns.
				dataview.RowFilter = "((C126 + C136) <> 0) AND ((C26 + C36) <> 0)";
				t4 = dataview.ToTable(false, "C17");

				dataview = new DataView(t2);
				dataview.RowFilter = "(C187 <> 0) AND (C87 <> 0)";
				t5 = dataview.ToTable(false, "C17");

				dataview = new DataView(t3);
				dataview.RowFilter = "(C197 <> 0) AND (C97 <> 0)";
				t6 = dataview.ToTable(false, "C17");

				// A two-sided C17 = 1 row counts the key for any kubun_ except 0. Two-sided rows
				// with C17 of 0, 2 or 3 end the key uncounted, so the one-sided pass runs only
				// when no two-sided row has C17 in 0..3.
				if ((t4.Select("C17 = 1").Length != 0) || (t5.Select("C17 = 1").Length != 0) || (t6.Select("C17 = 1").Length != 0))
				{
					if (kubun_ != 0) N++;
					continue;
				}
				if ((t4.Select("C17 = 0").Length != 0) || (t5.Select("C17 = 0").Length != 0) || (t6.Select("C17 = 0").Length != 0))
				{
					continue;
				}
				if ((t4.Select("C17 = 2").Length != 0) || (t5.Select("C17 = 2").Length != 0) || (t6.Select("C17 = 2").Length != 0))
				{
					continue;
				}
				if ((t4.Select("C17 = 3").Length != 0) || (t5.Select("C17 = 3").Length != 0) || (t6.Select("C17 = 3").Length != 0))
				{
					continue;
				}

				string opr1;
				string opr2;
				// kubun_ 2 keeps rows with an amount only on the second side (C126/C136, C187,
				// C197). Every other value keeps rows with an amount only on the first side
				// (C26/C36, C87, C97).
				if (kubun_ == 2)
				{
					opr1 = "<>";
					opr2 = "=";
				}
				else
				{
					opr1 = "=";
					opr2 = "<>";
				}
				dataview = new DataView(t1);
				dataview.RowFilter = string.Format("((C126 + C136) {0} 0) AND ((C26 + C36) {1} 0)", opr1, opr2);
				t4 = dataview.ToTable(false, "C17");

				dataview = new DataView(t2);
				dataview.RowFilter = string.Format("(C187 {0} 0) AND (C87 {1} 0)", opr1, opr2);
				t5 = dataview.ToTable(false, "C17");

				dataview = new DataView(t3);
				dataview.RowFilter = string.Format("(C197 {0} 0) AND (C97 {1} 0)", opr1, opr2);
				t6 = dataview.ToTable(false, "C17");

				// kubun_ 0 counts a key with a one-sided C17 = 2 row. kubun_ 1 counts one with a
				// C17 = 1 row unless a C17 = 2 row vetoes it. kubun_ 2 counts one with a C17 = 1
				// or 3 row. Other values match no case. Example, kubun_ 1: ASSENN1 row with C1 =
				// key, C2 = other, C17 = 1, C26 = 4 has C126/C136 zeroed and forms no two-sided
				// row; the first-side filter keeps it, so N rises by one.
				switch (kubun_)
				{
					case 0:
						if ((t4.Select("C17 = 2").Length != 0) || (t5.Select("C17 = 2").Length != 0) || (t6.Select("C17 = 2").Length != 0))
						{
							N++;
						}
						break;
					case 1:
						if ((t4.Select("C17 = 2").Length != 0) || (t5.Select("C17 = 2").Length != 0) || (t6.Select("C17 = 2").Length != 0))
						{
							continue;
						}
						if ((t4.Select("C17 = 1").Length != 0) || (t5.Select("C17 = 1").Length != 0) || (t6.Select("C17 = 1").Length != 0))
						{
							N++;
						}
						break;
					case 2:
						if ((t4.Select("C17 = 1").Length != 0) || (t5.Select("C17 = 1").Length != 0) || (t6.Select("C17 = 1").Length != 0))
						{
							N++;
						}
						else if ((t4.Select("C17 = 3").Length != 0) || (t5.Select("C17 = 3").Length != 0) || (t6.Select("C17 = 3").Length != 0))
						{
							N++;
						}
						break;
				}
			}
			return N;
		}
	}
}
