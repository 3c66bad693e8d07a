/*
 * Rebuilds each row of the NHOSYU1 table, in VIEWIDX order, from KKIHON, X_NENBUN and NSYKEI
 * values in a DataManager. For every row, Calculate sets the A_ fields and, when the second flag
 * is 1, clears the twelve four-column slots. It then sets C161 to C163, packs the non-empty NSYKEI
 * entries into the slots in order, and totals them. The slot copy depends on the A_ fields set
 * earlier in the same pass, and the totals depend on the copy, so the order of these steps
 * matters. All changes to a row happen between BeginEdit and EndEdit.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;

using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Utility;

namespace Hand.Fendevio.Hotei37
{
	public class CalculateNHOSYU : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "NHOSYU";
			}
		}

		public void Calculate(DataManager D,EventArgs eventArgs_)
		{
			try
			{

				// The empty filter selects all rows. The NSYKEI keys below use i+1, which is the
				// row's position in this sorted array and not VIEWIDX itself.
				DataRow[] drs = D.T.Tables["NHOSYU1"].Select("","VIEWIDX");

				DB.NHOSYU1Row r_;
				int i_ = drs.Length;
				for(int i = 0 ; i < i_ ; i++ )
				{
					r_ = drs[i] as DB.NHOSYU1Row;
					// Every change up to EndEdit at the end of the loop body is grouped into one
					// edit of this row.
					r_.BeginEdit();

					// A_C165 becomes 2 when KKIHON_T_1_1_5 is 0, and 1 otherwise.
					byte b = (D["KKIHON_T_1_1_5"].I == 0) ? (byte)2 : (byte)1;

					r_.A_C165 = b;

					// b is 1 only when KKIHON_T_1_1_5 is 0 and this row's C165 is 0, and 2 in
					// every other case. The same b goes to all 48 A_ fields of the twelve slots
					// and later decides whether the slots are cleared.
					b = (D["KKIHON_T_1_1_5"].I == 0 && r_.C165 == 0) ? (byte)1 : (byte)2;
					r_.A_C11 = b;
					r_.A_C21 = b;
					r_.A_C31 = b;
					r_.A_C41 = b;
					r_.A_C51 = b;
					r_.A_C61 = b;
					r_.A_C71 = b;
					r_.A_C81 = b;
					r_.A_C91 = b;
					r_.A_C101 = b;
					r_.A_C111 = b;
					r_.A_C121 = b;

					r_.A_C12 = b;
					r_.A_C22 = b;
					r_.A_C32 = b;
					r_.A_C42 = b;
					r_.A_C52 = b;
					r_.A_C62 = b;
					r_.A_C72 = b;
					r_.A_C82 = b;
					r_.A_C92 = b;
					r_.A_C102 = b;
					r_.A_C112 = b;
					r_.A_C122 = b;

					r_.A_C13 = b;
					r_.A_C23 = b;
					r_.A_C33 = b;
					r_.A_C43 = b;
					r_.A_C53 = b;
					r_.A_C63 = b;
					r_.A_C73 = b;
					r_.A_C83 = b;
					r_.A_C93 = b;
					r_.A_C103 = b;
					r_.A_C113 = b;
					r_.A_C123 = b;

					r_.A_C14 = b;
					r_.A_C24 = b;
					r_.A_C34 = b;
					r_.A_C44 = b;
					r_.A_C54 = b;
					r_.A_C64 = b;
					r_.A_C74 = b;
					r_.A_C84 = b;
					r_.A_C94 = b;
					r_.A_C104 = b;
					r_.A_C114 = b;
					r_.A_C124 = b;

					// Example with X_NENBUN = 10: if C166 = 0, VIEWIDX 2 gives 9 and VIEWIDX 3
					// gives 10. If C166 = 2, VIEWIDX 3 gives 9 and VIEWIDX 4 gives 10. If C166 =
					// 5, the result is always 10.
					if(r_.C166 == 0)
					{
						r_.C161 = (r_.VIEWIDX <= 2) ? D["X_NENBUN"].I - 1 : D["X_NENBUN"].I;
					}
					else if(r_.VIEWIDX  <= 3 && (r_.C166 == 1 || r_.C166 == 2 || r_.C166 == 3))
					{
						r_.C161 = D["X_NENBUN"].I - 1;
					}
					else
					{
						r_.C161 = D["X_NENBUN"].I;
					}

					r_.C162 = D["X_NENBUN"].I;
					r_.C163 = r_.VIEWIDX;

					// When b is 1, all twelve slots are emptied before the copy, so a slot with no
					// NSYKEI entry ends up empty. When b is 2, a slot keeps its earlier values
					// unless the copy overwrites it.
					if(b == 1)
					{
						r_.C11 = "";
						r_.C12 = 0;
						r_.C13 = 0;
						r_.C14 = 0;

						r_.C21 = "";
						r_.C22 = 0;
						r_.C23 = 0;
						r_.C24 = 0;

						r_.C31 = "";
						r_.C32 = 0;
						r_.C33 = 0;
						r_.C34 = 0;

						r_.C41 = "";
						r_.C42 = 0;
						r_.C43 = 0;
						r_.C44 = 0;

						r_.C51 = "";
						r_.C52 = 0;
						r_.C53 = 0;
						r_.C54 = 0;

						r_.C61 = "";
						r_.C62 = 0;
						r_.C63 = 0;
						r_.C64 = 0;

						r_.C71 = "";
						r_.C72 = 0;
						r_.C73 = 0;
						r_.C74 = 0;

						r_.C81 = "";
						r_.C82 = 0;
						r_.C83 = 0;
						r_.C84 = 0;

						r_.C91 = "";
						r_.C92 = 0;
						r_.C93 = 0;
						r_.C94 = 0;

						r_.C101 = "";
						r_.C102 = 0;
						r_.C103 = 0;
						r_.C104 = 0;

						r_.C111 = "";
						r_.C112 = 0;
						r_.C113 = 0;
						r_.C114 = 0;

						r_.C121 = "";
						r_.C122 = 0;
						r_.C123 = 0;
						r_.C124 = 0;
					}
					
					// k walks NSYKEI sections 6 to 17, and j is the next free slot. Entries are
					// packed with no gaps: if section 6 is empty and section 7 is not, section 7
					// fills slot 0 (C11 to C14).
					for(int k = 6,j = 0 ; k < 18 ; k++)
					{
						// Example: k = 8 for the first sorted row gives the key "NSYKEI_T_8_1_1".
						// Only a non-empty first column takes a slot.
						if(D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S != "")
						{
							#region Forで固定的に書いたもの
							// k covers twelve sections, so j stays within 0 to 11, and each value
							// has a case.
							switch(j.ToString())
							{
								case "0" :
									// Each column is copied only if
									// Lambda.Utility.DataFieldInputCheck accepts the matching A_
									// field set above. Columns 1 to 4 of the section go to the
									// slot's four fields.
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C11)) r_.C11 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C12)) r_.C12 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C13)) r_.C13 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C14)) r_.C14 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "1" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C21)) r_.C21 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C22)) r_.C22 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C23)) r_.C23 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C24)) r_.C24 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "2" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C31)) r_.C31 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C32)) r_.C32 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C33)) r_.C33 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C34)) r_.C34 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "3" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C41)) r_.C41 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C42)) r_.C42 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C43)) r_.C43 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C44)) r_.C44 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "4" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C51)) r_.C51 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C52)) r_.C52 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C53)) r_.C53 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C54)) r_.C54 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "5" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C61)) r_.C61 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C62)) r_.C62 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C63)) r_.C63 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C64)) r_.C64 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "6" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C71)) r_.C71 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C72)) r_.C72 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C73)) r_.C73 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C74)) r_.C74 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "7" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C81)) r_.C81 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C82)) r_.C82 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C83)) r_.C83 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C84)) r_.C84 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "8" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C91)) r_.C91 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C92)) r_.C92 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C93)) r_.C93 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C94)) r_.C94 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "9" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C101)) r_.C101 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C102)) r_.C102 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C103)) r_.C103 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C104)) r_.C104 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "10" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C111)) r_.C111 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C112)) r_.C112 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C113)) r_.C113 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C114)) r_.C114 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
								case "11" :
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C121)) r_.C121 = D[string.Format("NSYKEI_T_{0}_1_{1}",k,i+1)].S;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C122)) r_.C122 = D[string.Format("NSYKEI_T_{0}_2_{1}",k,i+1)].I;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C123)) r_.C123 = D[string.Format("NSYKEI_T_{0}_3_{1}",k,i+1)].C;
									if(Lambda.Utility.DataFieldInputCheck(r_.A_C124)) r_.C124 = D[string.Format("NSYKEI_T_{0}_4_{1}",k,i+1)].C;
									break;
									
							}
							// j advances for every non-empty entry, even when DataFieldInputCheck
							// blocked all four copies for that slot.
							j++;
							#endregion
						}

					}

					// The total runs after the copy, so it includes the fourth column of every
					// slot, including any values a slot kept because it was neither cleared nor
					// refilled.
					r_.C151 = r_.C14 + r_.C24 + r_.C34 + r_.C44 + r_.C54 + r_.C64 + r_.C74 + r_.C84 + r_.C94 + r_.C104 + r_.C114 + r_.C124;
					// C152 is not written in this method, so C153 adds whatever the row already
					// holds there.
					r_.C153 = r_.C151 + r_.C152;

					r_.C168 = 5;
					r_.C170 = 5;
					// Ends the edit that BeginEdit opened for this row.
					r_.EndEdit();
				}
			}
			catch{throw;}
		}

		#endregion
	}
}
