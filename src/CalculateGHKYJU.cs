/*
 * Tallies the rows of the HIKYJU1 table into GHKYJU cells of the DataManager passed in, unless the
 * KKIHON_T_1_1_7 cell is nonzero. A first pass zeroes rows 2_1 through 2_5 and hands each of a
 * row's four kind/payment/withholding column groups to Syukei. It then sums those rows into their
 * total columns. A second pass zeroes rows 2_6 through 2_11 and, for rows whose C16 is zero, adds
 * distinct kinds, payments and row counts according to the row's C17 value.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// Keeps no fields, so all state read and written lives in the DataManager given to Calculate.
	/// </summary>
	public class CalculateGHKYJU : ICalculate
	{
		public string FormName
		{
			get { return "GHKYJU"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// A nonzero KKIHON_T_1_1_7 leaves every GHKYJU cell as it was.
			if (D["KKIHON_T_1_1_7"].I == 0) MainCalculate(D);
		}

		private void MainCalculate(DataManager D)
		{
			try
			{
				DataTable table = D.T.Tables["HIKYJU1"];
				DB.HIKYJU1Row row;
				int rows = table.Rows.Count;

				// Syukei only adds into these cells, so they must start at zero or each run would
				// build on the previous run's totals.
				D["GHKYJU_T_2_1_1"].C = 0; D["GHKYJU_T_2_1_2"].C = 0; D["GHKYJU_T_2_2_1"].C = 0; D["GHKYJU_T_2_2_2"].C = 0; D["GHKYJU_T_2_3_1"].C = 0; D["GHKYJU_T_2_3_2"].C = 0; D["GHKYJU_T_2_4_1"].C = 0; D["GHKYJU_T_2_5_1"].C = 0;
				D["GHKYJU_T_2_1_3"].C = 0; D["GHKYJU_T_2_1_4"].C = 0; D["GHKYJU_T_2_2_3"].C = 0; D["GHKYJU_T_2_2_4"].C = 0; D["GHKYJU_T_2_3_3"].C = 0; D["GHKYJU_T_2_3_4"].C = 0; D["GHKYJU_T_2_4_2"].C = 0; D["GHKYJU_T_2_5_2"].C = 0;
				D["GHKYJU_T_2_1_5"].C = 0; D["GHKYJU_T_2_1_6"].C = 0; D["GHKYJU_T_2_2_5"].C = 0; D["GHKYJU_T_2_2_6"].C = 0; D["GHKYJU_T_2_3_5"].C = 0; D["GHKYJU_T_2_3_6"].C = 0; D["GHKYJU_T_2_4_3"].C = 0; D["GHKYJU_T_2_5_3"].C = 0;
				D["GHKYJU_T_2_1_7"].C = 0; D["GHKYJU_T_2_1_8"].C = 0; D["GHKYJU_T_2_2_7"].C = 0; D["GHKYJU_T_2_2_8"].C = 0; D["GHKYJU_T_2_3_7"].C = 0; D["GHKYJU_T_2_3_8"].C = 0; D["GHKYJU_T_2_4_4"].C = 0; D["GHKYJU_T_2_5_4"].C = 0;

				for (int i = 0; i < rows; i++)
				{
					// One fresh 4-by-3 array per row is shared by the four Syukei calls, so a kind
					// counts at most once per row in each count cell even when several groups of
					// the row hold the same kind.
					bool[,] flag = new bool[4, 3];

					row = table.Rows[i] as DB.HIKYJU1Row;
					row.BeginEdit();
					// All four groups take the row's C17 as their class, so the groups of one row
					// are always classed alike.
					flag = Syukei(D, row.C21, row.C17, row.C25, row.C26, flag);
					flag = Syukei(D, row.C31, row.C17, row.C35, row.C36, flag);
					flag = Syukei(D, row.C41, row.C17, row.C45, row.C46, flag);
					flag = Syukei(D, row.C51, row.C17, row.C55, row.C56, flag);
					row.EndEdit();
				}

				// Columns 1, 3, 5 and 7 hold the class-1 figures of the four kinds and columns 2,
				// 4, 6 and 8 the class 0-or-1 figures, so columns 9 and 10 total each side.
				D["GHKYJU_T_2_1_9"].C = D["GHKYJU_T_2_1_1"].C + D["GHKYJU_T_2_1_3"].C + D["GHKYJU_T_2_1_5"].C + D["GHKYJU_T_2_1_7"].C;
				D["GHKYJU_T_2_1_10"].C = D["GHKYJU_T_2_1_2"].C + D["GHKYJU_T_2_1_4"].C + D["GHKYJU_T_2_1_6"].C + D["GHKYJU_T_2_1_8"].C;

				D["GHKYJU_T_2_2_9"].C = D["GHKYJU_T_2_2_1"].C + D["GHKYJU_T_2_2_3"].C + D["GHKYJU_T_2_2_5"].C + D["GHKYJU_T_2_2_7"].C;
				D["GHKYJU_T_2_2_10"].C = D["GHKYJU_T_2_2_2"].C + D["GHKYJU_T_2_2_4"].C + D["GHKYJU_T_2_2_6"].C + D["GHKYJU_T_2_2_8"].C;

				D["GHKYJU_T_2_3_9"].C = D["GHKYJU_T_2_3_1"].C + D["GHKYJU_T_2_3_3"].C + D["GHKYJU_T_2_3_5"].C + D["GHKYJU_T_2_3_7"].C;
				D["GHKYJU_T_2_3_10"].C = D["GHKYJU_T_2_3_2"].C + D["GHKYJU_T_2_3_4"].C + D["GHKYJU_T_2_3_6"].C + D["GHKYJU_T_2_3_8"].C;

				// Rows 2_4 and 2_5 have one column per kind for class 2, and column 5 totals them.
				D["GHKYJU_T_2_4_5"].C = D["GHKYJU_T_2_4_1"].C + D["GHKYJU_T_2_4_2"].C + D["GHKYJU_T_2_4_3"].C + D["GHKYJU_T_2_4_4"].C;
				D["GHKYJU_T_2_5_5"].C = D["GHKYJU_T_2_5_1"].C + D["GHKYJU_T_2_5_2"].C + D["GHKYJU_T_2_5_3"].C + D["GHKYJU_T_2_5_4"].C;

				D["GHKYJU_T_2_6_1"].C = 0; D["GHKYJU_T_2_6_2"].C = 0; D["GHKYJU_T_2_7_1"].C = 0; D["GHKYJU_T_2_7_2"].C = 0; D["GHKYJU_T_2_8_1"].C = 0; D["GHKYJU_T_2_8_2"].C = 0; D["GHKYJU_T_2_9_1"].C = 0; D["GHKYJU_T_2_10_1"].C = 0; D["GHKYJU_T_2_11_1"].C = 0;
				D["GHKYJU_T_1_1_8"].S = "新　規";
				D["GHKYJU_T_1_1_11"].I = D["GHKYJU_T_1_1_1"].I != 0 ? 5 : 0;
				D["GHKYJU_T_1_1_13"].I = D["GHKYJU_T_1_1_5"].I != 0 ? 5 : 0;

				for (int i = 0; i < rows; i++)
				{
					row = table.Rows[i] as DB.HIKYJU1Row;
					row.BeginEdit();

					// A group is active only with a non-empty kind and a nonzero payment; its
					// withholding may be zero.
					bool a = (row.C21 != "" && row.C25 != 0);
					bool b = (row.C31 != "" && row.C35 != 0);
					bool c = (row.C41 != "" && row.C45 != 0);
					bool d = (row.C51 != "" && row.C55 != 0);

					if (a | b | c | d)
					{
						bool[] flag = new bool[4];
						if (a)
						{
							switch (row.C21)
							{
								case "給料賞与等": flag[0] = true; break;
								case "退職手当等": flag[1] = true; break;
								case "役務の報酬": flag[2] = true; break;
								case "賞　　　金": flag[3] = true; break;
							}
						}
						if (b)
						{
							switch (row.C31)
							{
								case "給料賞与等": flag[0] = true; break;
								case "退職手当等": flag[1] = true; break;
								case "役務の報酬": flag[2] = true; break;
								case "賞　　　金": flag[3] = true; break;
							}
						}
						if (c)
						{
							switch (row.C41)
							{
								case "給料賞与等": flag[0] = true; break;
								case "退職手当等": flag[1] = true; break;
								case "役務の報酬": flag[2] = true; break;
								case "賞　　　金": flag[3] = true; break;
							}
						}
						if (d)
						{
							switch (row.C51)
							{
								case "給料賞与等": flag[0] = true; break;
								case "退職手当等": flag[1] = true; break;
								case "役務の報酬": flag[2] = true; break;
								case "賞　　　金": flag[3] = true; break;
							}
						}
						// g is the number of distinct recognized kinds among active groups, e.g.
						// groups a and b both holding 給料賞与等 give g = 1.
						int g = 0;
						for (int idx = 0; idx < flag.Length; idx++)
						{
							if (flag[idx]) g++;
						}
						// Example: C16 = 0, C17 = 1, group a 給料賞与等 paying 100 with 10 withheld,
						// group b 役務の報酬 paying 50 with 5 withheld, gives g = 2, adding 2, 150 and
						// 15 to the _1 cells and again to the _2 cells.
						if (row.C16 == 0)
						{
							if (row.C17 == 1)
							{
								D["GHKYJU_T_2_6_1"].C += g;
								D["GHKYJU_T_2_7_1"].C += (a ? row.C25 : 0) + (b ? row.C35 : 0) + (c ? row.C45 : 0) + (d ? row.C55 : 0);
								D["GHKYJU_T_2_8_1"].C += (a ? row.C26 : 0) + (b ? row.C36 : 0) + (c ? row.C46 : 0) + (d ? row.C56 : 0);
							}
							// Class-1 rows pass both this test and the one above, so the _2 cells
							// include the _1 figures.
							if (row.C17 == 0 || row.C17 == 1)
							{
								D["GHKYJU_T_2_6_2"].C += g;
								D["GHKYJU_T_2_7_2"].C += (a ? row.C25 : 0) + (b ? row.C35 : 0) + (c ? row.C45 : 0) + (d ? row.C55 : 0);
								D["GHKYJU_T_2_8_2"].C += (a ? row.C26 : 0) + (b ? row.C36 : 0) + (c ? row.C46 : 0) + (d ? row.C56 : 0);
							}
							if (row.C17 == 2)
							{
								D["GHKYJU_T_2_9_1"].C += g;
								D["GHKYJU_T_2_10_1"].C += (a ? row.C25 : 0) + (b ? row.C35 : 0) + (c ? row.C45 : 0) + (d ? row.C55 : 0);
							}
							// Counts qualifying rows, not groups, whatever C17 holds.
							D["GHKYJU_T_2_11_1"].C += 1;
						}
					}
					row.EndEdit();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Adds one group's payment and withholding into the cells chosen by its kind and class,
		/// and counts the row once per kind and class using the flag array the caller passes in and
		/// gets back.
		/// </summary>
		private bool[,] Syukei(DataManager D, string kubun_, byte kazeiKubun_, decimal shiharai_, decimal gensen_, bool[,] isDiscovery_)
		{
			int num1 = 0, num2 = 0, num3 = 0;
			switch (kubun_)
			{
				case "給料賞与等": num1 = 1; num2 = 2; num3 = 1; break;
				case "退職手当等": num1 = 3; num2 = 4; num3 = 2; break;
				case "役務の報酬": num1 = 5; num2 = 6; num3 = 3; break;
				case "賞　　　金": num1 = 7; num2 = 8; num3 = 4; break;
			}
			// Example: kind 給料賞与等 (num1 1, num2 2, num3 1), class 1, payment 100, withholding 10
			// adds 100 to 2_2_1 and 2_2_2, 10 to 2_3_1 and 2_3_2, and nothing to 2_5_1.
			D["GHKYJU_T_2_2_" + num1].C += (kazeiKubun_ == 1) ? shiharai_ : 0;
			D["GHKYJU_T_2_2_" + num2].C += (kazeiKubun_ == 0 || kazeiKubun_ == 1) ? shiharai_ : 0;
			D["GHKYJU_T_2_3_" + num1].C += (kazeiKubun_ == 1) ? gensen_ : 0;
			D["GHKYJU_T_2_3_" + num2].C += (kazeiKubun_ == 0 || kazeiKubun_ == 1) ? gensen_ : 0;
			D["GHKYJU_T_2_5_" + num3].C += (kazeiKubun_ == 2) ? shiharai_ : 0;

			// num1 / 2 maps kinds 1, 3, 5 and 7 to array rows 0 to 3; column 0 marks the class-1
			// count, column 1 the class 0-or-1 count and column 2 the class-2 count.
			if (!isDiscovery_[num1 / 2, 0])
			{
				if (kazeiKubun_ == 1 && shiharai_ != 0)
				{
					isDiscovery_[num1 / 2, 0] = true;
					D["GHKYJU_T_2_1_" + num1].C += 1;
				}
			}
			if (!isDiscovery_[num1 / 2, 1])
			{
				if ((kazeiKubun_ == 0 || kazeiKubun_ == 1) && shiharai_ != 0)
				{
					isDiscovery_[num1 / 2, 1] = true;
					D["GHKYJU_T_2_1_" + num2].C += 1;
				}
			}
			if (!isDiscovery_[num1 / 2, 2])
			{
				if (kazeiKubun_ == 2 && shiharai_ != 0)
				{
					isDiscovery_[num1 / 2, 2] = true;
					D["GHKYJU_T_2_4_" + num3].C += 1;
				}
			}
			return isDiscovery_;
		}
	}
}
