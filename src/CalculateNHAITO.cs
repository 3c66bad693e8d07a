/*
 * Fills NHAITO fields in a DataManager from GHAITO values, from other NHAITO fields and from
 * filtered sums over the HAITOU1 table. Calculate first copies values across, then sets
 * NHAITO_T_1_1_2 from two selector fields. It then computes the breakdown sums, writes or clears a
 * reference note, sets fixed values and maps a category label to a two-digit code. Some steps read
 * fields written earlier in the same call, so their order must be kept. ConvertToDecimal turns
 * every Compute result into a decimal.
 */
using System;
using Microsoft.VisualBasic;

using System.Data;

using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Utility;

namespace Hand.Fendevio.Hotei37
{
	class CalculateNHAITO : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "NHAITO";
			}
		}

		public void Calculate(DataManager D,EventArgs eventArgs_)
		{
			try
			{
				
				// Every aggregate below filters HAITOU1 on C17: the form sums use C17 = 0 rows,
				// and only the reference note totals C17 = 1 rows.
				DataTable dtHAITOU1 = D.T.Tables["HAITOU1"];

				#region 非居住者・外国法人の所得についての所得税徴収高計算書の転記

				D["NHAITO_T_2_1_2"].I = D["GHAITO_T_1_1_10"].I;
				D["NHAITO_T_2_1_3"].I = D["GHAITO_T_1_1_11"].I;
				D["NHAITO_T_2_1_4"].I = D["GHAITO_T_1_1_12"].I;
				D["NHAITO_T_2_1_5"].C = ConvertToDecimal(dtHAITOU1.Compute("SUM(C27)","C17 = 0"));

				#endregion

				#region 非居住者・外国法人の所得についての所得税徴収高納付書の転記

				// These copies must come before the branch below, which reads NHAITO_T_4_1_2 and
				// NHAITO_T_4_1_3.
				D["NHAITO_T_4_1_2"].I = D["NHAITO_T_2_1_7"].I;
				D["NHAITO_T_4_1_3"].I = D["NHAITO_T_2_1_8"].I;

				// Example: with NHAITO_T_6_1_1 = 0, NHAITO_T_4_1_2 = 5 and NHAITO_T_4_1_3 = 2, the
				// result is 4. With NHAITO_T_6_1_1 = 2 and NHAITO_T_4_1_3 = 5, the "> 3" test runs
				// first and the result stays 5.
				if(D["NHAITO_T_6_1_1"].I == 0)
				{
					if(D["NHAITO_T_4_1_3"].I == 1 || D["NHAITO_T_4_1_3"].I == 2)
					{
						D["NHAITO_T_1_1_2"].I = D["NHAITO_T_4_1_2"].I - 1;
					}
					else
					{
						D["NHAITO_T_1_1_2"].I = D["NHAITO_T_4_1_2"].I;
					}
				}
				else if(D["NHAITO_T_4_1_3"].I > 3)
				{
					D["NHAITO_T_1_1_2"].I = D["NHAITO_T_4_1_2"].I;
				}
				else if(D["NHAITO_T_6_1_1"].I == 1 || D["NHAITO_T_6_1_1"].I == 2
					|| D["NHAITO_T_6_1_1"].I == 3)
				{
					D["NHAITO_T_1_1_2"].I = D["NHAITO_T_4_1_2"].I - 1;
				}
				else
				{
					D["NHAITO_T_1_1_2"].I = D["NHAITO_T_4_1_2"].I;
				}
				
				#endregion

				#region 内訳書
				
				// Each difference is one Compute expression over the filtered rows, and
				// ConvertToDecimal turns a DBNull or unparsable result into 0.
				D["NHAITO_T_3_2_1"].C = ConvertToDecimal(dtHAITOU1.Compute("SUM(C27) - SUM(C26)","C17 = 0 AND C18 = 1"));
				D["NHAITO_T_3_3_1"].C = ConvertToDecimal(dtHAITOU1.Compute("SUM(C27) - SUM(C26)","C17 = 0 AND C18 = 0"));
				D["NHAITO_T_3_3_2"].C = ConvertToDecimal(dtHAITOU1.Compute("SUM(C28) - SUM(C58)","C17 = 0 AND C18 = 0"));
				D["NHAITO_T_3_4_1"].C = ConvertToDecimal(dtHAITOU1.Compute("SUM(C27) - SUM(C26)","C57 = 1 AND C17 = 0 AND C18 = 0"));
				D["NHAITO_T_3_4_2"].C = ConvertToDecimal(dtHAITOU1.Compute("SUM(C28) - SUM(C58)","C57 = 1 AND C17 = 0 AND C18 = 0"));
				D["NHAITO_T_3_5_1"].C = ConvertToDecimal(dtHAITOU1.Compute("SUM(C26)","C17 = 0"));
				// NHAITO_T_3_6_2 is set before NHAITO_T_3_8_2 adds it to NHAITO_T_3_7_2, which
				// this method does not write.
				D["NHAITO_T_3_6_2"].C = D["NHAITO_T_3_3_2"].C;
				D["NHAITO_T_3_8_2"].C = D["NHAITO_T_3_6_2"].C + D["NHAITO_T_3_7_2"].C;
				// Only C17 = 1 rows with a nonzero C27 trigger the note. Its sums use "{0:#,0}",
				// so 1234567 prints as "1,234,567".
				if(dtHAITOU1.Select("C17 = 1 AND C27 <> 0","VIEWIDX").Length > 0)
				{
					D["NHAITO_T_7_1_2"].S = "(参考)";

					D["NHAITO_T_7_1_1"].S = string.Join(Environment.NewLine,new string[]{
																							" 非居住者・外国法人に対する以下の金額は「非居住者・外国法人の所得についての所得税徴収高計算書」に",
																							" 記載するものであるため、この所得税徴収高計算書には集計しておりません。",
																							"　 　　配当等の金額 " + string.Format("{0:#,0}",ConvertToDecimal(dtHAITOU1.Compute("SUM(C27)","C17 = 1"))) + "円 ／ 源泉徴収税額 " + string.Format("{0:#,0}",ConvertToDecimal(dtHAITOU1.Compute("SUM(C28)","C17 = 1"))) + "円",
																							" ※サンプル会計は「非居住者・外国法人の所得についての所得税徴収高計算書」の作成には対応しておりません。"
																						});
				}
				else
				{
					// Clearing both fields stops a note from an earlier run from staying once no
					// qualifying rows remain.
					D["NHAITO_T_7_1_2"].S = "";

					D["NHAITO_T_7_1_1"].S = "";
				}

				#endregion

				#region 名称

				D["NHAITO_T_1_1_1"].I = 5;
				D["NHAITO_T_2_1_1"].I = 5;
				D["NHAITO_T_2_1_6"].I = 5;
				D["NHAITO_T_4_1_1"].I = 5;

				#endregion

				#region 帳票固有


				// Example: "3 基金利息" gives "03". Any label that matches no case gives an empty
				// code.
				switch (D["NHAITO_T_3_1_1"].S)
				{
					case "1 剰余金・利益の配当":
						D["NHAITO_T_3_1_2"].S = "01";
						break;
					case "2 剰余金・金銭の分配" :
						D["NHAITO_T_3_1_2"].S = "02";
						break;
					case "3 基金利息" :
						D["NHAITO_T_3_1_2"].S = "03";
						break;
					case "4 国外株式の剰余金・利益の配当" :
						D["NHAITO_T_3_1_2"].S = "04";
						break;
					case "5 特定投資法人の投資口の配当等" :
						D["NHAITO_T_3_1_2"].S = "05";
						break;
					case "6 上場株式等の配当等（源泉徴収義務特例分）" :
						D["NHAITO_T_3_1_2"].S = "06";
						break;
				default:
						D["NHAITO_T_3_1_2"].S = "";
						break;
				}
				#endregion

			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// A DBNull input returns 0 directly. Any other value goes through ToString and
		/// decimal.TryParse, and a failed parse also leaves 0.
		/// </summary>
		private decimal ConvertToDecimal(object obj_)
		{
			if(obj_ is System.DBNull)
			{
				return 0;
			}
			decimal d = (decimal)0;
			decimal.TryParse(obj_.ToString() , out d);
			return d;
		}


		#endregion
	}
}
