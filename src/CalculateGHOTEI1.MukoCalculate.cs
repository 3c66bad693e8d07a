using System.Windows.Forms;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
	public partial class CalculateGHOTEI1
        : Hand.Fendevio.Lambda.ICalculate
	{
		#region MukoCalculate:無効計算

		private void MukoCalculate(Lambda.DataManager D)
		{
			try
			{
				// These are local sums of 丙欄 differences, split by C1051 (1 into D_1, 3 into D_2).
				// They are never written to D. They only feed the floored additions to 3_A, 4_A,
				// 3_C and 4_C after the loop.
				decimal GHOTEI_T_2_1_5_D_1		= 0;
				decimal GHOTEI_T_2_1_5_D_2		= 0;
				decimal GHOTEI_T_2_1_6_D_1		= 0;
				decimal GHOTEI_T_2_1_6_D_2		= 0;

				// Clear() runs before any loop because every field below is added to with +=
				// rather than assigned.
				Clear();

				// Select with an empty filter returns every row, sorted by VIEWIDX. rows and
				// counter are instance members that each later section overwrites.
				rows = D.T.Tables["KOBETU6"].Select(string.Empty,"VIEWIDX");
				counter = rows.Length;
				for(int i = 0; i < counter; i++)
				{
					kobetu6Row			= rows[i] as DB.KOBETU6Row;
					// The linked rows are found by this row's VIEWIDX as text. kobetu7Row is read
					// on every row without a null check. kobetu2Row, kobetu5Row and kobetu1Row are
					// read only in the C1051 == 3 branch.
					kobetu7Row			= this.IsKobetu7Row(D,kobetu6Row.VIEWIDX.ToString());
					kobetu2Row			= this.IsKobetu2Row(D,kobetu6Row.VIEWIDX.ToString());
					kobetu1Row			= this.IsKobetu1Row(D,kobetu6Row.VIEWIDX.ToString());
					kobetu5Row			= this.IsKobetu5Row(D,kobetu6Row.VIEWIDX.ToString());

					#region 無効計算
					// The match is exact, with a full-width space in the text. C1206 and C1210 are
					// added even when C1206 is zero, but only a nonzero C1206 counts a person.
					// Invalid rows still go on to the switch below, so they are also counted
					// there.
					if(kobetu7Row.C1200 == "無　効")
					{
						if(kobetu7Row.C1206 != 0)
							this.GHOTEI_T_2_1_7 ++;
						this.GHOTEI_T_2_1_8 += kobetu7Row.C1206;
						this.GHOTEI_T_2_1_9 += kobetu7Row.C1210;
					}
					#endregion

					#region 給与・年金計算
					// C1051 chooses base (1) or amending (3) handling. Any other value adds
					// nothing to these totals, though the invalid block above may already have
					// counted the row.
					switch(kobetu6Row.C1051)
					{
						case 1:
						{
							// 丙欄 rows go to the 5/6 fields instead of the 1 to 4 counts. Each
							// difference is kept twice, in the field and in the local D_1.
							// Example: C1206 800 and C1299 300 add 500 to both GHOTEI_T_2_1_5 and
							// GHOTEI_T_2_1_5_D_1.
							switch(kobetu7Row.C1302)
							{
								case "丙欄":
									GHOTEI_T_2_1_5_D_1	+= (kobetu7Row.C1206 - kobetu7Row.C1299);
									GHOTEI_T_2_1_6_D_1	+= (kobetu7Row.C1210 - kobetu7Row.C1301);
									this.GHOTEI_T_2_1_5 += (kobetu7Row.C1206 - kobetu7Row.C1299);
									this.GHOTEI_T_2_1_6 += (kobetu7Row.C1210 - kobetu7Row.C1301);
									break;

								default:
									// A row counts in 2_1_1 when C1206 is nonzero, and in 2_1_2
									// when C1210 is also zero. Example: C1206 100 with C1210 0
									// adds 1 to each. The differences added to 3_A and 4_A can be
									// negative here.
									this.GHOTEI_T_2_1_1		+= (kobetu7Row.C1206 != 0 ? 1 : 0);
									this.GHOTEI_T_2_1_2		+= (kobetu7Row.C1206 != 0 && kobetu7Row.C1210 == 0 ? 1 : 0);
									this.GHOTEI_T_2_1_3_A	+= (kobetu7Row.C1206 - kobetu7Row.C1299);
									this.GHOTEI_T_2_1_4_A	+= (kobetu7Row.C1210 - kobetu7Row.C1301);
									break;
							}
							break;
						}

						case 3:
						{
							switch(kobetu7Row.C1302)
							{
								case "丙欄":
									// Amending 丙欄 differences go both to the 5_A/6_A fields and to
									// the local D_2 sums, which later raise 3_C and 4_C.
									this.GHOTEI_T_2_1_5_A	+= kobetu7Row.C1206 - kobetu7Row.C1299;
									this.GHOTEI_T_2_1_6_A	+= kobetu7Row.C1210 - kobetu7Row.C1301;

									GHOTEI_T_2_1_5_D_2		+= (kobetu7Row.C1206 - kobetu7Row.C1299);
									GHOTEI_T_2_1_6_D_2		+= (kobetu7Row.C1210 - kobetu7Row.C1301);
									break;

								default:
									// 1_A counts rows whose KOBETU6 C1066 is zero. 2_A uses the
									// same test as 2_1_2. 2_B counts rows with nonzero C1206 and
									// C1066 but zero C1070, and is subtracted from 2_A when 32_1_2
									// is written.
									this.GHOTEI_T_2_1_1_A	+= (kobetu6Row.C1066 == 0 ? 1 : 0);
									this.GHOTEI_T_2_1_2_A	+= (kobetu7Row.C1206 != 0 && kobetu7Row.C1210 == 0 ? 1 : 0);
									this.GHOTEI_T_2_1_2_B	+= (kobetu7Row.C1206 != 0 && kobetu6Row.C1066 != 0 && kobetu6Row.C1070 == 0 ? 1 : 0);
									this.GHOTEI_T_2_1_3_C	+= (kobetu7Row.C1206 - kobetu7Row.C1299);
									this.GHOTEI_T_2_1_4_C	+= (kobetu7Row.C1210 - kobetu7Row.C1301);
									break;
							}

							// This runs for 丙欄 and other rows alike. Only C401 == 3 adds C1066 and
							// C1070 to 5_B and 6_B, which are subtracted from 5_A and 6_A when D
							// is written.
							switch(kobetu2Row.C401)
							{
								case 3:
									this.GHOTEI_T_2_1_5_B	+= kobetu6Row.C1066;
									this.GHOTEI_T_2_1_6_B	+= kobetu6Row.C1070;
									break;
							}

							// With 1, KOBETU1's C326 and C327 are taken off first. With 0, the
							// whole amount is added. Any other value adds nothing. Example: C1066
							// 1000 and C326 400 add 600 to 3_D.
							switch(kobetu5Row.C1051)
							{
								case 1:
									this.GHOTEI_T_2_1_3_D	+= (kobetu6Row.C1066 - kobetu1Row.C326);
									this.GHOTEI_T_2_1_4_D	+= (kobetu6Row.C1070 - kobetu1Row.C327);
									break;

								case 0:
									this.GHOTEI_T_2_1_3_D	+= kobetu6Row.C1066;
									this.GHOTEI_T_2_1_4_D	+= kobetu6Row.C1070;
									break;
							}

							break;
						}
					}
					#endregion
				}

				// Every field is passed through NegativeToZero after the loop. For 3_A, 4_A, 3_C
				// and 4_C, the local 丙欄 sum is passed through on its own first and then added
				// before the outer call.
				this.GHOTEI_T_2_1_3_A		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_3_A + Lambda.Utility.NegativeToZero(GHOTEI_T_2_1_5_D_1));
				this.GHOTEI_T_2_1_3_C		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_3_C + Lambda.Utility.NegativeToZero(GHOTEI_T_2_1_5_D_2));
				this.GHOTEI_T_2_1_3_D		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_3_D);
				this.GHOTEI_T_2_1_4_A		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_4_A + Lambda.Utility.NegativeToZero(GHOTEI_T_2_1_6_D_1));
				this.GHOTEI_T_2_1_4_C		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_4_C + Lambda.Utility.NegativeToZero(GHOTEI_T_2_1_6_D_2));
				this.GHOTEI_T_2_1_4_D		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_4_D);
				this.GHOTEI_T_2_1_5			= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_5);
				this.GHOTEI_T_2_1_5_A		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_5_A);
				this.GHOTEI_T_2_1_5_B		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_5_B);
				this.GHOTEI_T_2_1_6			= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_6);
				this.GHOTEI_T_2_1_6_A		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_6_A);
				this.GHOTEI_T_2_1_6_B		= Lambda.Utility.NegativeToZero(this.GHOTEI_T_2_1_6_B);

				// The B values are differences of values that have already passed through
				// NegativeToZero, and they are not passed through again. So they go negative when
				// D exceeds C. Example: 3_C 500 and 3_D 700 give 3_B -200, and with 3_A 1000,
				// 2_1_3 is 800.
				this.GHOTEI_T_2_1_3_B		= this.GHOTEI_T_2_1_3_C - this.GHOTEI_T_2_1_3_D;
				this.GHOTEI_T_2_1_3			= this.GHOTEI_T_2_1_3_A + this.GHOTEI_T_2_1_3_B;
				this.GHOTEI_T_2_1_4_B		= this.GHOTEI_T_2_1_4_C - this.GHOTEI_T_2_1_4_D;
				this.GHOTEI_T_2_1_4			= this.GHOTEI_T_2_1_4_A + this.GHOTEI_T_2_1_4_B;

				#region ホテ_T3-2-1

				// Count fields are base plus amending, and 1_2, 1_5 and 1_6 subtract their B
				// offset. Example: 2_1_2 4, 2_A 3 and 2_B 1 make 32_1_2 equal 6.
				D["GHOTEI_T_32_1_1"].C		= this.GHOTEI_T_2_1_1	+ this.GHOTEI_T_2_1_1_A;
				D["GHOTEI_T_32_1_2"].C		= this.GHOTEI_T_2_1_2	+ (this.GHOTEI_T_2_1_2_A	- this.GHOTEI_T_2_1_2_B);
				D["GHOTEI_T_32_1_7"].C		= this.GHOTEI_T_2_1_7;
				D["GHOTEI_T_32_1_8"].C		= this.GHOTEI_T_2_1_8;
				D["GHOTEI_T_32_1_9"].C		= this.GHOTEI_T_2_1_9;
				D["GHOTEI_T_32_1_5"].C		= this.GHOTEI_T_2_1_5	+ (this.GHOTEI_T_2_1_5_A	- this.GHOTEI_T_2_1_5_B);
				D["GHOTEI_T_32_1_6"].C		= this.GHOTEI_T_2_1_6	+ (this.GHOTEI_T_2_1_6_A	- this.GHOTEI_T_2_1_6_B);
				D["GHOTEI_T_32_1_3"].C		= this.GHOTEI_T_2_1_3;
				D["GHOTEI_T_32_1_4"].C		= this.GHOTEI_T_2_1_4;

				#endregion

				#region 退職入力
				// The TAISYK1 section reuses rows, counter and sum to sum4. Its fields feed the 33
				// outputs.
				rows = D.T.Tables["TAISYK1"].Select(string.Empty,"VIEWIDX");
				counter = rows.Length;
				for(int i = 0; i < counter; i++)
				{
					taisykRow			= rows[i] as DB.TAISYK1Row;
					// sum and sum2 sum the payment and tax columns at C1x1/C1x2.
					// sum3 and sum4 sum the same items at C31/C41/C51 and C32/C42/C52.
					// Amending rows subtract the latter from the former.
					sum				= taisykRow.C131 + taisykRow.C141 + taisykRow.C151;
					sum2				= taisykRow.C132 + taisykRow.C142 + taisykRow.C152;
					sum3				= taisykRow.C31  + taisykRow.C41  + taisykRow.C51;
					sum4				= taisykRow.C32  + taisykRow.C42  + taisykRow.C52;

					#region 無効計算
					// An invalid row counts a person only when its sum is nonzero, but both sums
					// are always added. The row still reaches the C21 switch below.
					if(taisykRow.C123 == "無　効")
					{
						this.GHOTEI_T_3_1_4	+= (sum != 0 ? 1 : 0);
						this.GHOTEI_T_3_1_5	+= sum;
						this.GHOTEI_T_3_1_6	+= sum2;
					}
					#endregion

					#region 合計金額計算

					// GHOTEI_T_3_1_1 and the names without this. in this switch are the same
					// instance fields as the this.-prefixed ones. A C21 other than 1 or 3 adds
					// nothing.
					switch(taisykRow.C21)
					{
						case 1:
							GHOTEI_T_3_1_1		+= (sum != 0 ? 1 : 0);
							GHOTEI_T_3_1_2		+= sum;
							GHOTEI_T_3_1_3		+= sum2;
							break;

						case 3:
							// X_NENBUN selects the rule. At 7 or below, an amending row counts as
							// a person when sum3 is zero. Above 7, C311 == 1 counts in 1_B
							// instead, and its sum3/sum4 are not subtracted.
							if(D["X_NENBUN"].I <= 7)
							{
								// Example: sum 900 and sum3 600 add 300 to 2_A and no person,
								// because sum3 is nonzero.
								GHOTEI_T_3_1_1_A += (sum3 == 0 ? 1 : 0);
								GHOTEI_T_3_1_2_A += (sum - sum3);
								GHOTEI_T_3_1_3_A += (sum2 - sum4);
							}
							else
							{
								// Example: C311 1 with sum 900 and sum3 600 adds 1 to 1_B and the
								// full 900 to 2_A. The same amounts with C311 0 add 300 and no
								// person.
								GHOTEI_T_3_1_1_A += (taisykRow.C311 == 0 && sum3 == 0 ? 1 : 0);
								GHOTEI_T_3_1_1_B += (taisykRow.C311 == 1 ? 1 : 0);
								GHOTEI_T_3_1_2_A += (sum - (taisykRow.C311 != 1 ? sum3 : 0));
								GHOTEI_T_3_1_3_A += (sum2 - (taisykRow.C311 != 1 ? sum4 : 0));
							}
							break;
					}
					#endregion
				}

				// The person count adds all three parts. The amounts add base and amending totals,
				// and the invalid fields pass through unchanged.
				D["GHOTEI_T_33_1_1"].C		= this.GHOTEI_T_3_1_1	+ this.GHOTEI_T_3_1_1_A	+ this.GHOTEI_T_3_1_1_B;
				D["GHOTEI_T_33_1_2"].C		= this.GHOTEI_T_3_1_2	+ this.GHOTEI_T_3_1_2_A;
				D["GHOTEI_T_33_1_3"].C		= this.GHOTEI_T_3_1_3	+ this.GHOTEI_T_3_1_3_A;
				D["GHOTEI_T_33_1_4"].C		= this.GHOTEI_T_3_1_4;
				D["GHOTEI_T_33_1_5"].C		= this.GHOTEI_T_3_1_5;
				D["GHOTEI_T_33_1_6"].C		= this.GHOTEI_T_3_1_6;

				#endregion

				#region 報酬入力

				// Each HOUSYU1 row has six slots per side. Results go to the 34 fields in a grid
				// of row kind (1 to 4, then 9 and 10) by category (1 to 8, 9 total, 10 invalid).
				rows = D.T.Tables["HOUSYU1"].Select(string.Empty,"VIEWIDX");
				counter = rows.Length;
				for(int i = 0; i < counter; i++)
				{
					// The flags are indexed by category in label order (index 0 for "１ 原稿料・作曲料等"
					// through 7 for "８ 賞金"). They are created fresh for each row.
					bool[]	tKobetsuReturn	= new bool[8];
					bool[]	tIndivReturn	= new bool[8];
					bool[]	tCorpReturn		= new bool[8];

					housyuRow			= rows[i] as DB.HOUSYU1Row;

					#region 区分別の合計計算
					// For slot j the columns are C2j0 (label), C2j4 (first amount) and C2j6
					// (second amount). For example, j 3 gives C230, C234 and C236. The (decimal)
					// casts need a decimal value in each column; a DBNull there throws
					// InvalidCastException.
					for(int j = 1; j < 7; j++)
					{
						#region 区分別計算
						// Labels must match exactly, including the full-width digit. Unmatched or
						// empty labels skip this switch, but the C1 slot check below still runs.
						switch(housyuRow["C2"+j+"0"].ToString())
						{
							case "１ 原稿料・作曲料等":
								// All eight cases follow this pattern. Invalid rows add to the
								// plain fields and set the invalid flag. C101 1 adds to _A and
								// sets the individual or corporate flag by C272. C101 3 adds to
								// _B. These tests are independent, so an invalid row also feeds _A
								// or _B.
								if(housyuRow.C207 == "無　効")
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0)
										tKobetsuReturn[0]	= true;
									this.GHOTEI_T_4_3_1	+= (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_1	+= (decimal)housyuRow["C2"+j+"6"];
								}
								if(housyuRow.C101 == 1)
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "個人")
										tIndivReturn[0]		= true;
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "法人")
										tCorpReturn[0]		= true;
									this.GHOTEI_T_4_3_1_A += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_1_A += (decimal)housyuRow["C2"+j+"6"];
								}
								else if(housyuRow.C101 == 3)
								{
									this.GHOTEI_T_4_3_1_B += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_1_B += (decimal)housyuRow["C2"+j+"6"];
								}
								break;

							case "２ 弁護士・税理士等":
								if(housyuRow.C207 == "無　効")
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0)
										tKobetsuReturn[1]	= true;
									this.GHOTEI_T_4_3_2 += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_2 += (decimal)housyuRow["C2"+j+"6"];
								}
								if(housyuRow.C101 == 1)
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "個人"	)
										tIndivReturn[1]		= true;
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "法人"	)
										tCorpReturn[1]		= true;
									this.GHOTEI_T_4_3_2_A += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_2_A += (decimal)housyuRow["C2"+j+"6"];
								}
								else if(housyuRow.C101 == 3)
								{
									this.GHOTEI_T_4_3_2_B += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_2_B += (decimal)housyuRow["C2"+j+"6"];
								}
								break;

							case "３ 社会保険診療報酬":
								if(housyuRow.C207 == "無　効")
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0)
										tKobetsuReturn[2]		= true;
									this.GHOTEI_T_4_3_3 += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_3 += (decimal)housyuRow["C2"+j+"6"];
								}
								if(housyuRow.C101 == 1)
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "個人")
										tIndivReturn[2]		= true;
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "法人")
										tCorpReturn[2]		= true;
									this.GHOTEI_T_4_3_3_A += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_3_A += (decimal)housyuRow["C2"+j+"6"];
								}
								else if(housyuRow.C101 == 3)
								{
									this.GHOTEI_T_4_3_3_B += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_3_B += (decimal)housyuRow["C2"+j+"6"];
								}
								break;

							case "４ 野球選手・外交員等":
								if(housyuRow.C207 == "無　効")
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0)
										tKobetsuReturn[3]		= true;
									this.GHOTEI_T_4_3_4 += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_4 += (decimal)housyuRow["C2"+j+"6"];
								}
								if(housyuRow.C101 == 1)
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "個人")
										tIndivReturn[3]		= true;
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "法人")
										tCorpReturn[3]		= true;
									this.GHOTEI_T_4_3_4_A += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_4_A += (decimal)housyuRow["C2"+j+"6"];
								}
								else if(housyuRow.C101 == 3)
								{
									this.GHOTEI_T_4_3_4_B += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_4_B += (decimal)housyuRow["C2"+j+"6"];
								}
								break;

							case "５ 芸能等の出演等":
								if(housyuRow.C207 == "無　効")
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0)
										tKobetsuReturn[4]		= true;
									this.GHOTEI_T_4_3_5 += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_5 += (decimal)housyuRow["C2"+j+"6"];
								}
								if(housyuRow.C101 == 1)
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "個人")
										tIndivReturn[4]		= true;
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "法人")
										tCorpReturn[4]		= true;
									this.GHOTEI_T_4_3_5_A += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_5_A += (decimal)housyuRow["C2"+j+"6"];
								}
								else if(housyuRow.C101 == 3)
								{
									this.GHOTEI_T_4_3_5_B += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_5_B += (decimal)housyuRow["C2"+j+"6"];
								}
								break;

							case "６ ホステス等":
								if(housyuRow.C207 == "無　効")
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0)
										tKobetsuReturn[5]		= true;
									this.GHOTEI_T_4_3_6 += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_6 += (decimal)housyuRow["C2"+j+"6"];
								}
								if(housyuRow.C101 == 1)
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "個人")
										tIndivReturn[5]		= true;
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "法人")
										tCorpReturn[5]		= true;
									this.GHOTEI_T_4_3_6_A += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_6_A += (decimal)housyuRow["C2"+j+"6"];
								}
								else if(housyuRow.C101 == 3)
								{
									this.GHOTEI_T_4_3_6_B += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_6_B += (decimal)housyuRow["C2"+j+"6"];
								}
								break;

							case "７ 契約金":
								if(housyuRow.C207 == "無　効")
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0)
										tKobetsuReturn[6]		= true;
									this.GHOTEI_T_4_3_7 += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_7 += (decimal)housyuRow["C2"+j+"6"];
								}
								if(housyuRow.C101 == 1)
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "個人"	)
										tIndivReturn[6]		= true;
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "法人"	)
										tCorpReturn[6]		= true;
									this.GHOTEI_T_4_3_7_A += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_7_A += (decimal)housyuRow["C2"+j+"6"];
								}
								else if(housyuRow.C101 == 3)
								{
									this.GHOTEI_T_4_3_7_B += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_7_B += (decimal)housyuRow["C2"+j+"6"];
								}
								break;

							case "８ 賞金":
								if(housyuRow.C207 == "無　効")
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0)
										tKobetsuReturn[7]		= true;
									this.GHOTEI_T_4_3_8 += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_8 += (decimal)housyuRow["C2"+j+"6"];
								}
								if(housyuRow.C101 == 1)
								{
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "個人"	)
										tIndivReturn[7]		= true;
									if((decimal)housyuRow["C2"+j+"4"] != 0 && housyuRow.C272 == "法人"	)
										tCorpReturn[7]		= true;
									this.GHOTEI_T_4_3_8_A += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_8_A += (decimal)housyuRow["C2"+j+"6"];
								}
								else if(housyuRow.C101 == 3)
								{
									this.GHOTEI_T_4_3_8_B += (decimal)housyuRow["C2"+j+"4"];
									this.GHOTEI_T_4_4_8_B += (decimal)housyuRow["C2"+j+"6"];
								}
								break;
						}

						// Amending rows also read a second slot set with label C1j1 and amounts
						// C1j5 and C1j7. For j 3 these are C131, C135 and C137. The _C sums are
						// subtracted from _B when the 34 amount fields are written.
						if(housyuRow.C101 == 3)
						{
							switch(housyuRow["C1"+j+"1"].ToString())
							{
								case "１ 原稿料・作曲料等":
									this.GHOTEI_T_4_3_1_C += (decimal)housyuRow["C1"+j+"5"];
									this.GHOTEI_T_4_4_1_C += (decimal)housyuRow["C1"+j+"7"];
									break;

								case "２ 弁護士・税理士等":
									this.GHOTEI_T_4_3_2_C += (decimal)housyuRow["C1"+j+"5"];
									this.GHOTEI_T_4_4_2_C += (decimal)housyuRow["C1"+j+"7"];
									break;

								case "３ 社会保険診療報酬":
									this.GHOTEI_T_4_3_3_C += (decimal)housyuRow["C1"+j+"5"];
									this.GHOTEI_T_4_4_3_C += (decimal)housyuRow["C1"+j+"7"];
									break;

								case "４ 野球選手・外交員等":
									this.GHOTEI_T_4_3_4_C += (decimal)housyuRow["C1"+j+"5"];
									this.GHOTEI_T_4_4_4_C += (decimal)housyuRow["C1"+j+"7"];
									break;

								case "５ 芸能等の出演等":
									this.GHOTEI_T_4_3_5_C += (decimal)housyuRow["C1"+j+"5"];
									this.GHOTEI_T_4_4_5_C += (decimal)housyuRow["C1"+j+"7"];
									break;

								case "６ ホステス等":
									this.GHOTEI_T_4_3_6_C += (decimal)housyuRow["C1"+j+"5"];
									this.GHOTEI_T_4_4_6_C += (decimal)housyuRow["C1"+j+"7"];
									break;

								case "７ 契約金":
									this.GHOTEI_T_4_3_7_C += (decimal)housyuRow["C1"+j+"5"];
									this.GHOTEI_T_4_4_7_C += (decimal)housyuRow["C1"+j+"7"];
									break;

								case "８ 賞金":
									this.GHOTEI_T_4_3_8_C += (decimal)housyuRow["C1"+j+"5"];
									this.GHOTEI_T_4_4_8_C += (decimal)housyuRow["C1"+j+"7"];
									break;
							}
						}
						#endregion

					}
					#endregion

					// For each category, MukouSyukeiSub is called once with true, feeding the 4_1
					// _A person field, and once with false, feeding the 4_2 _A field. Only C101 3
					// rows are passed to it.
					if(housyuRow.C101 == 3)
					{
						this.GHOTEI_T_4_1_1_A	+= (decimal)MukouSyukeiSub(D,"１ 原稿料・作曲料等",					housyuRow,true);
						this.GHOTEI_T_4_2_1_A	+= (decimal)MukouSyukeiSub(D,"１ 原稿料・作曲料等",					housyuRow,false);
						this.GHOTEI_T_4_1_2_A	+= (decimal)MukouSyukeiSub(D,"２ 弁護士・税理士等",					housyuRow,true);
						this.GHOTEI_T_4_2_2_A	+= (decimal)MukouSyukeiSub(D,"２ 弁護士・税理士等",					housyuRow,false);
						this.GHOTEI_T_4_1_3_A	+= (decimal)MukouSyukeiSub(D,"３ 社会保険診療報酬",					housyuRow,true);
						this.GHOTEI_T_4_2_3_A	+= (decimal)MukouSyukeiSub(D,"３ 社会保険診療報酬",					housyuRow,false);
						this.GHOTEI_T_4_1_4_A	+= (decimal)MukouSyukeiSub(D,"４ 野球選手・外交員等",				housyuRow,true);
						this.GHOTEI_T_4_2_4_A	+= (decimal)MukouSyukeiSub(D,"４ 野球選手・外交員等",				housyuRow,false);
						this.GHOTEI_T_4_1_5_A	+= (decimal)MukouSyukeiSub(D,"５ 芸能等の出演等",					housyuRow,true);
						this.GHOTEI_T_4_2_5_A	+= (decimal)MukouSyukeiSub(D,"５ 芸能等の出演等",					housyuRow,false);
						this.GHOTEI_T_4_1_6_A	+= (decimal)MukouSyukeiSub(D,"６ ホステス等",						housyuRow,true);
						this.GHOTEI_T_4_2_6_A	+= (decimal)MukouSyukeiSub(D,"６ ホステス等",						housyuRow,false);
						this.GHOTEI_T_4_1_7_A	+= (decimal)MukouSyukeiSub(D,"７ 契約金",							housyuRow,true);
						this.GHOTEI_T_4_2_7_A	+= (decimal)MukouSyukeiSub(D,"７ 契約金",							housyuRow,false);
						this.GHOTEI_T_4_1_8_A	+= (decimal)MukouSyukeiSub(D,"８ 賞金",								housyuRow,true);
						this.GHOTEI_T_4_2_8_A	+= (decimal)MukouSyukeiSub(D,"８ 賞金",								housyuRow,false);
					}

					// Each flag adds 1 at most per row. A row with two slots in the same category
					// still counts once in that category.
					if(tIndivReturn[0])
						this.GHOTEI_T_4_1_1		+= 1;
					if(tIndivReturn[1])
						this.GHOTEI_T_4_1_2		+= 1;
					if(tIndivReturn[2])
						this.GHOTEI_T_4_1_3		+= 1;
					if(tIndivReturn[3])
						this.GHOTEI_T_4_1_4		+= 1;
					if(tIndivReturn[4])
						this.GHOTEI_T_4_1_5		+= 1;
					if(tIndivReturn[5])
						this.GHOTEI_T_4_1_6		+= 1;
					if(tIndivReturn[6])
						this.GHOTEI_T_4_1_7		+= 1;
					if(tIndivReturn[7])
						this.GHOTEI_T_4_1_8		+= 1;
					if(tCorpReturn[0])
						this.GHOTEI_T_4_2_1		+= 1;
					if(tCorpReturn[1])
						this.GHOTEI_T_4_2_2		+= 1;
					if(tCorpReturn[2])
						this.GHOTEI_T_4_2_3		+= 1;
					if(tCorpReturn[3])
						this.GHOTEI_T_4_2_4		+= 1;
					if(tCorpReturn[4])
						this.GHOTEI_T_4_2_5		+= 1;
					if(tCorpReturn[5])
						this.GHOTEI_T_4_2_6		+= 1;
					if(tCorpReturn[6])
						this.GHOTEI_T_4_2_7		+= 1;
					if(tCorpReturn[7])
						this.GHOTEI_T_4_2_8		+= 1;

					#region 合計計算

					// A slot qualifies for the invalid totals when its label is non-empty, its
					// first amount is nonzero and the row is invalid. Unlike the switch above, the
					// label's text is not matched against the categories.
					bool	tMukouOk		= housyuRow.C210 != "" && housyuRow.C214 != 0 && housyuRow.C207 == "無　効";
					bool	tMukouOk2		= housyuRow.C220 != "" && housyuRow.C224 != 0 && housyuRow.C207 == "無　効";
					bool	tMukouOk3		= housyuRow.C230 != "" && housyuRow.C234 != 0 && housyuRow.C207 == "無　効";
					bool	tMukouOk4		= housyuRow.C240 != "" && housyuRow.C244 != 0 && housyuRow.C207 == "無　効";
					bool	tMukouOk5		= housyuRow.C250 != "" && housyuRow.C254 != 0 && housyuRow.C207 == "無　効";
					bool	tMukouOk6		= housyuRow.C260 != "" && housyuRow.C264 != 0 && housyuRow.C207 == "無　効";

					// If any invalid flag is set, the row adds 1 to 4_1_10 or 4_2_10 according to
					// C272. The break keeps this to one per row. Other C272 values add nothing.
					if(housyuRow.C272 == "個人")
					{
						for(int j = 0;j < tKobetsuReturn.Length; j++)
						{
							if(tKobetsuReturn[j])
							{
								this.GHOTEI_T_4_1_10		+= 1;
								break;
							}
						}
					}
					else if(housyuRow.C272 == "法人")
					{
						for(int j = 0;j < tKobetsuReturn.Length; j++)
						{
							if(tKobetsuReturn[j])
							{
								this.GHOTEI_T_4_2_10		+= 1;
								break;
							}
						}
					}

					// Example: slots 1 and 3 qualify with C214 100 and C234 50, so 150 is added.
					// Their C216 and C236 are added to 4_4_10.
					this.GHOTEI_T_4_3_10		+= (tMukouOk ? housyuRow.C214 : 0) + (tMukouOk2 ? housyuRow.C224 : 0) + (tMukouOk3 ? housyuRow.C234 : 0) + (tMukouOk4 ? housyuRow.C244 : 0) + (tMukouOk5 ? housyuRow.C254 : 0) + (tMukouOk6 ? housyuRow.C264 : 0);
					this.GHOTEI_T_4_4_10		+= (tMukouOk ? housyuRow.C216 : 0) + (tMukouOk2 ? housyuRow.C226 : 0) + (tMukouOk3 ? housyuRow.C236 : 0) + (tMukouOk4 ? housyuRow.C246 : 0) + (tMukouOk5 ? housyuRow.C256 : 0) + (tMukouOk6 ? housyuRow.C266 : 0);

					#endregion
				}

				#region ホテ_T3-4-1

					// Per category, the person fields are flag counts plus the MukouSyukeiSub
					// sums, and the amount fields are _A + (_B - _C).
					D["GHOTEI_T_34_1_1"].C		= this.GHOTEI_T_4_1_1		+ this.GHOTEI_T_4_1_1_A;
					D["GHOTEI_T_34_2_1"].C		= this.GHOTEI_T_4_2_1		+ this.GHOTEI_T_4_2_1_A;
					D["GHOTEI_T_34_3_1"].C		= this.GHOTEI_T_4_3_1_A	+(this.GHOTEI_T_4_3_1_B	- this.GHOTEI_T_4_3_1_C);
					D["GHOTEI_T_34_4_1"].C		= this.GHOTEI_T_4_4_1_A	+(this.GHOTEI_T_4_4_1_B	- this.GHOTEI_T_4_4_1_C);
					D["GHOTEI_T_34_1_2"].C		= this.GHOTEI_T_4_1_2		+ this.GHOTEI_T_4_1_2_A;
					D["GHOTEI_T_34_2_2"].C		= this.GHOTEI_T_4_2_2		+ this.GHOTEI_T_4_2_2_A;
					D["GHOTEI_T_34_3_2"].C		= this.GHOTEI_T_4_3_2_A	+(this.GHOTEI_T_4_3_2_B	- this.GHOTEI_T_4_3_2_C);
					D["GHOTEI_T_34_4_2"].C		= this.GHOTEI_T_4_4_2_A	+(this.GHOTEI_T_4_4_2_B	- this.GHOTEI_T_4_4_2_C);
					D["GHOTEI_T_34_1_3"].C		= this.GHOTEI_T_4_1_3		+ this.GHOTEI_T_4_1_3_A;
					D["GHOTEI_T_34_2_3"].C		= this.GHOTEI_T_4_2_3		+ this.GHOTEI_T_4_2_3_A;
					D["GHOTEI_T_34_3_3"].C		= this.GHOTEI_T_4_3_3_A	+(this.GHOTEI_T_4_3_3_B	- this.GHOTEI_T_4_3_3_C);
					D["GHOTEI_T_34_4_3"].C		= this.GHOTEI_T_4_4_3_A	+(this.GHOTEI_T_4_4_3_B	- this.GHOTEI_T_4_4_3_C);
					D["GHOTEI_T_34_1_4"].C		= this.GHOTEI_T_4_1_4		+ this.GHOTEI_T_4_1_4_A;
					D["GHOTEI_T_34_2_4"].C		= this.GHOTEI_T_4_2_4		+ this.GHOTEI_T_4_2_4_A;
					D["GHOTEI_T_34_3_4"].C		= this.GHOTEI_T_4_3_4_A	+(this.GHOTEI_T_4_3_4_B	- this.GHOTEI_T_4_3_4_C);
					D["GHOTEI_T_34_4_4"].C		= this.GHOTEI_T_4_4_4_A	+(this.GHOTEI_T_4_4_4_B	- this.GHOTEI_T_4_4_4_C);
					D["GHOTEI_T_34_1_5"].C		= this.GHOTEI_T_4_1_5		+ this.GHOTEI_T_4_1_5_A;
					D["GHOTEI_T_34_2_5"].C		= this.GHOTEI_T_4_2_5		+ this.GHOTEI_T_4_2_5_A;
					D["GHOTEI_T_34_3_5"].C		= this.GHOTEI_T_4_3_5_A	+(this.GHOTEI_T_4_3_5_B	- this.GHOTEI_T_4_3_5_C);
					D["GHOTEI_T_34_4_5"].C		= this.GHOTEI_T_4_4_5_A	+(this.GHOTEI_T_4_4_5_B	- this.GHOTEI_T_4_4_5_C);
					D["GHOTEI_T_34_1_6"].C		= this.GHOTEI_T_4_1_6		+ this.GHOTEI_T_4_1_6_A;
					D["GHOTEI_T_34_2_6"].C		= this.GHOTEI_T_4_2_6		+ this.GHOTEI_T_4_2_6_A;
					D["GHOTEI_T_34_3_6"].C		= this.GHOTEI_T_4_3_6_A	+(this.GHOTEI_T_4_3_6_B	- this.GHOTEI_T_4_3_6_C);
					D["GHOTEI_T_34_4_6"].C		= this.GHOTEI_T_4_4_6_A	+(this.GHOTEI_T_4_4_6_B	- this.GHOTEI_T_4_4_6_C);
					D["GHOTEI_T_34_1_7"].C		= this.GHOTEI_T_4_1_7		+ this.GHOTEI_T_4_1_7_A;
					D["GHOTEI_T_34_2_7"].C		= this.GHOTEI_T_4_2_7		+ this.GHOTEI_T_4_2_7_A;
					D["GHOTEI_T_34_3_7"].C		= this.GHOTEI_T_4_3_7_A	+(this.GHOTEI_T_4_3_7_B	- this.GHOTEI_T_4_3_7_C);
					D["GHOTEI_T_34_4_7"].C		= this.GHOTEI_T_4_4_7_A	+(this.GHOTEI_T_4_4_7_B	- this.GHOTEI_T_4_4_7_C);
					D["GHOTEI_T_34_1_8"].C		= this.GHOTEI_T_4_1_8		+ this.GHOTEI_T_4_1_8_A;
					D["GHOTEI_T_34_2_8"].C		= this.GHOTEI_T_4_2_8		+ this.GHOTEI_T_4_2_8_A;
					D["GHOTEI_T_34_3_8"].C		= this.GHOTEI_T_4_3_8_A	+(this.GHOTEI_T_4_3_8_B	- this.GHOTEI_T_4_3_8_C);
					D["GHOTEI_T_34_4_8"].C		= this.GHOTEI_T_4_4_8_A	+(this.GHOTEI_T_4_4_8_B	- this.GHOTEI_T_4_4_8_C);

					// Row 9 totals read back the D fields for categories 1 to 8 just written
					// above, so those assignments must come first.
					for(int i = 1; i < 9; i++)
					{
						this.GHOTEI_T_4_1_9	+= D["GHOTEI_T_34_1_" + i].C;
						this.GHOTEI_T_4_2_9	+= D["GHOTEI_T_34_2_" + i].C;
						this.GHOTEI_T_4_3_9	+= D["GHOTEI_T_34_3_" + i].C;
						this.GHOTEI_T_4_4_9	+= D["GHOTEI_T_34_4_" + i].C;
					}
					D["GHOTEI_T_34_1_9"].C		= this.GHOTEI_T_4_1_9;
					D["GHOTEI_T_34_2_9"].C		= this.GHOTEI_T_4_2_9;
					D["GHOTEI_T_34_3_9"].C		= this.GHOTEI_T_4_3_9;
					D["GHOTEI_T_34_4_9"].C		= this.GHOTEI_T_4_4_9;

					D["GHOTEI_T_34_1_10"].C		= this.GHOTEI_T_4_1_10;
					D["GHOTEI_T_34_2_10"].C		= this.GHOTEI_T_4_2_10;
					D["GHOTEI_T_34_3_10"].C		= this.GHOTEI_T_4_3_10;
					D["GHOTEI_T_34_4_10"].C		= this.GHOTEI_T_4_4_10;

				#endregion
				#endregion

				#region 使用済入力

				// The SIYORY1 section feeds the 35 outputs and shares 7_1_2, 7_1_2_A and 7_2_2_B
				// with the later tables.
				rows = D.T.Tables["SIYORY1"].Select(string.Empty,"VIEWIDX");
				counter = rows.Length;
				for(int i = 0; i < counter; i++)
				{
					siyoryRow			= rows[i] as DB.SIYORY1Row;
					// sum holds the five 1x5 columns, and sum2 the matching x5 columns used as the
					// prior amount for amending rows.
					sum				= siyoryRow.C125 + siyoryRow.C135 + siyoryRow.C145 + siyoryRow.C155 + siyoryRow.C165;
					sum2				= siyoryRow.C25  + siyoryRow.C35  + siyoryRow.C45  + siyoryRow.C55  + siyoryRow.C65;

					#region 無効・取消計算
					// Invalid rows add sum to 5_1_4 and C187 to 7_2_2_B. 7_2_2_B also collects
					// YZRIUK1 invalid rows and appears in the 37_2_2 text.
					if(siyoryRow.C119 == "無　効")
					{
						this.GHOTEI_T_5_1_4			+= sum;
						this.GHOTEI_T_7_2_2_B		+= siyoryRow.C187;
					}
					#endregion

					#region 合計計算
					switch(siyoryRow.C17)
					{
						case 1:
							GHOTEI_T_5_1_2			+= sum;
							// C187 goes into 7_1_2, the same field YZRIUK1 C197 and ASSENN1 sums
							// go into, so 37_1_2 totals all three tables.
							GHOTEI_T_7_1_2			+= siyoryRow.C187;
							break;

						case 3:
							// An amending row adds its new sum less its prior sum. Example:
							// sum 500 and sum2 300 add 200, and the result may be
							// negative.
							GHOTEI_T_5_1_2_A		+= sum - sum2;
							GHOTEI_T_7_1_2_A		+= (siyoryRow.C187 - siyoryRow.C87);
							break;
					}
					#endregion
				}

				// 1_1 and 1_3 come from helper methods of the same names that take D. Only 1_2 and
				// 1_4 come from this loop.
				D["GHOTEI_T_35_1_1"].C			= GHOTEI_T_35_1_1(D);
				D["GHOTEI_T_35_1_2"].C			= this.GHOTEI_T_5_1_2 + this.GHOTEI_T_5_1_2_A;
				D["GHOTEI_T_35_1_3"].C			= GHOTEI_T_35_1_3(D);
				D["GHOTEI_T_35_1_4"].C			= this.GHOTEI_T_5_1_4;
				#endregion

				#region ロイ使済入力

				// The YZRIUK1 section follows the SIYORY1 pattern with three columns per sum and
				// C197/C97 in place of C187/C87.
				rows = D.T.Tables["YZRIUK1"].Select(string.Empty,"VIEWIDX");
				counter = rows.Length;
				for(int i = 0; i < counter; i++)
				{
					yzriukRow			= rows[i] as DB.YZRIUK1Row;
					sum				= yzriukRow.C130 + yzriukRow.C150 + yzriukRow.C170;
					sum2				= yzriukRow.C30  + yzriukRow.C50  + yzriukRow.C70;

					#region 無効・取消計算
					if(yzriukRow.C119 == "無　効")
					{
						this.GHOTEI_T_6_1_4			+= sum;
						this.GHOTEI_T_7_2_2_B		+= yzriukRow.C197;
					}
					#endregion

					#region 合計計算
					switch(yzriukRow.C17)
					{
						case 1:
							GHOTEI_T_6_1_2			+= sum;
							GHOTEI_T_7_1_2			+= yzriukRow.C197;
							break;

						case 3:
							GHOTEI_T_6_1_2_A		+= sum - sum2;
							GHOTEI_T_7_1_2_A		+= (yzriukRow.C197 - yzriukRow.C97);
							break;
					}
					#endregion
				}

				D["GHOTEI_T_36_1_1"].C			= GHOTEI_T_36_1_1(D);
				D["GHOTEI_T_36_1_2"].C			= this.GHOTEI_T_6_1_2 + this.GHOTEI_T_6_1_2_A;
				D["GHOTEI_T_36_1_3"].C			= GHOTEI_T_36_1_3(D);
				D["GHOTEI_T_36_1_4"].C			= this.GHOTEI_T_6_1_4;

				#endregion

				#region 使用人入力

				// ASSENN1 rows add only their two-column sums, with no separate column into 7_1_2
				// or 7_2_2_B.
				rows = D.T.Tables["ASSENN1"].Select(string.Empty,"VIEWIDX");
				counter = rows.Length;
				for(int i = 0; i < counter; i++)
				{
					assennRow			= rows[i] as DB.ASSENN1Row;
					sum				= assennRow.C126 + assennRow.C136;
					sum2				= assennRow.C26  + assennRow.C36;

					#region 無効・取消計算
					if(assennRow.C119 == "無　効")
					{
						this.GHOTEI_T_7_1_4			+= sum;
					}
					#endregion

					#region 合計計算
					switch(assennRow.C17)
					{
						case 1:
							GHOTEI_T_7_1_2			+= sum;
							break;

						case 3:
							GHOTEI_T_7_1_2_A		+= sum - sum2;
							break;
					}
					#endregion
				}

				// The person count here comes from GetAssennPersonnel with 2, not from this loop.
				D["GHOTEI_T_37_1_1"].C			= this.GetAssennPersonnel(D,2);
				D["GHOTEI_T_37_1_2"].C			= this.GHOTEI_T_7_1_2 + this.GHOTEI_T_7_1_2_A;
				D["GHOTEI_T_37_1_3"].C			= GHOTEI_T_37_1_3(D);
				D["GHOTEI_T_37_1_4"].C			= this.GHOTEI_T_7_1_4;


				// The text field is filled only when the helper's value or the invalid 7_2_2_B
				// total is nonzero. Otherwise it is set to empty.
				GHOTEI_T_7_2_2_A				= GHOTEI_T_37_2_2(D);

				if(GHOTEI_T_7_2_2_A != 0 || GHOTEI_T_7_2_2_B != 0)
                {
                    // #,0 groups thousands with no decimals. Example: 3 and 1234567 give
                    // 外3人、1,234,567円 in a culture that uses commas.
                    D["GHOTEI_T_37_2_2"].S = string.Format("外{0:#,0}人、{1:#,0}円",GHOTEI_T_7_2_2_A,GHOTEI_T_7_2_2_B);
                }
                else
                    D["GHOTEI_T_37_2_2"].S = "";


				// 17 and 19 become 5 when 31_1_1 or 31_1_5, respectively, is nonzero, and 0
				// otherwise. This method does not write those two fields, so they must be set
				// before it runs.
				D["GHOTEI_T_31_1_8"].S			= "無　効";
				D["GHOTEI_T_31_1_17"].I			= D["GHOTEI_T_31_1_1"].I != 0 ? 5 : 0;
				D["GHOTEI_T_31_1_19"].I			= D["GHOTEI_T_31_1_5"].I != 0 ? 5 : 0;

				#endregion
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
