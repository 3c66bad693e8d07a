/*
 * Builds the GKYUYO form: the constructor loads sorted row arrays from KSYAIN1 and four KOBETU
 * tables into DataRows slots, then sets a page count of 30 employee rows per page. JyokenPrint
 * works in two modes. Records that carry a condition element fill summary cells such as totals and
 * head counts over all rows, while records without one format detail cells of the row at recno_.
 * The summary cells share two fields, so the "提出" and "提出人数" cells rely on "総額" and "総額人数" having
 * been drawn earlier by the same instance.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
	class PrintGKYUYO : Hand.Fendevio.Lambda.Print.PrintClass
	{
		public PrintGKYUYO( string id_, DataManager dm_ ) : base(id_, dm_)
		{
			drawClasses.Add( new DrawGKYUYO( id_, "HoteiPrn37.dll", dm_ ) );
		}

		public class DrawGKYUYO : Hand.Fendevio.Lambda.Print.DrawClass
		{
			/// <summary>
			/// These constants are slot indexes into DataRows; slots 3 and 6 are never filled here,
			/// so they stay null.
			/// </summary>
			private const int DATAROWS_KOBETU1 = 0;
			private const int DATAROWS_KOBETU2 = 1;
			private const int DATAROWS_KSYAIN1 = 2;
			private const int DATAROWS_KOBETU5 = 4;
			private const int DATAROWS_KOBETU6 = 5;

			/// <summary>
			/// Set to true by the C1066 "総額" cell when its total is positive and read by both "提出"
			/// cells; nothing shown resets it.
			/// </summary>
			private bool isPrintShiharaiSogaku = false;
			/// <summary>
			/// Written by the "総額人数" cell and read by "提出人数".
			/// </summary>
			private int sogakuNinzu = 0;

			public DrawGKYUYO( string id_, string printdll_ , DataManager dm_ ) : base(id_, printdll_, dm_)
			{
				onJudgeJyoken += new judgeJyoken( JyokenPrint );
				onJyokenZero += new JyokenZero(Zero);

				this.MaxPageNo = 1;

				base.DataRows = new DataRow[7][];

				// An empty filter with VIEWIDX as the sort returns every KSYAIN1 row in VIEWIDX
				// order.
				base.DataRows[ 2 ] = dm_.T.Tables[ "KSYAIN1" ].Select( "" , "VIEWIDX" );
				// The loops below index slots 1, 4 and 5 by the same position up to the length of
				// slot 0, so these arrays are assumed to line up row for row.
				base.DataRows[ 0 ] = HoteiUtility.GetSortKOBETU(dm_, "1");
				base.DataRows[ 1 ] = HoteiUtility.GetSortKOBETU(dm_, "2");
				base.DataRows[ 4 ] = HoteiUtility.GetSortKOBETU(dm_, "5");
				base.DataRows[ 5 ] = HoteiUtility.GetSortKOBETU(dm_, "6");

				if ( base.DataRows[ 2 ].Length != 0 )
				{
					// The page count rounds up, so 61 rows give 61/30 = 2.03, which becomes 3
					// pages; with no rows MaxPageNo stays 1.
					this.MaxPageNo = (int)Utility.RoundUp( base.DataRows[ 2 ].Length / 30m , 0 );
				}
			}

			/// <summary>
			/// Only KOBETU_D_6_C1070 is checked, and only when recno_ is inside the KOBETU6 rows;
			/// it returns true when that row's C1066 is nonzero.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString())
				{
					case "KOBETU_D_6_C1070":
						if (base.DataRows[5].Length > recno_)
						{
							DB.KOBETU6Row row = (DB.KOBETU6Row)base.DataRows[5][recno_];

							if (row.C1066 != Decimal.Zero)
								return true;
						}
						break;
				}

				return false;

			}

			private void JyokenPrint( ref OutRecClass outrec_ , DataManager dm_ , int recno_ )
			{
				if (outrec_.Jyoken.個別判定要素 != "")
				{

					decimal dSogaku = 0m;
					decimal dSogakuSyafu = 0m;
					int iNinzu = 0;
					object o = null;

					switch (outrec_.FieldName.ToString())
					{
						case "KOBETU_D_6_C1066":

							switch (outrec_.Jyoken.個別判定要素)
							{
								case "合計":
									// Compute returns DBNull when there are no rows, so the result
									// falls back to 0m and the cell prints blank for a zero total.
									o = dm_.T.Tables["KOBETU6"].Compute("Sum(C1066)", "");
									if (o is System.DBNull) o = 0m;
									outrec_.Text[0] = "";

									if ((decimal)o != Decimal.Zero)
									{
										outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, o);
									}

									break;
								case "総額人数":

									// Counts rows with a nonzero C1066 whose C401 is not 3, and
									// stores the count so "提出人数" can use it.
									for (int i = 0; i < DataRows[0].Length; i++)
									{
										if ((decimal)DataRows[DATAROWS_KOBETU6][i]["C1066"] != Decimal.Zero)
										{
											if ((byte)DataRows[DATAROWS_KOBETU2][i]["C401"] != 3)
											{
												iNinzu++;
											}
										}
									}

									outrec_.Text[0] = (iNinzu > 0) ? iNinzu.ToString() : "";
									sogakuNinzu = iNinzu;

									break;
								case "総額":

									// Rows with C1051 of 1 add C1066 minus C326, rows with 0 add
									// the full C1066, and other values add nothing. For example,
									// 500000 - 200000 adds 300000.
									for (int i = 0; i < DataRows[0].Length; i++)
									{
										if ((byte)DataRows[DATAROWS_KOBETU5][i]["C1051"] == 1)
										{
											dSogaku += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1066"] - (decimal)DataRows[DATAROWS_KOBETU1][i]["C326"];
										}
										else if ((byte)DataRows[DATAROWS_KOBETU5][i]["C1051"] == 0)
										{
											dSogaku += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1066"];
										}
									}

									outrec_.Text[0] = "";

									if (dSogaku > Decimal.Zero)
									{
										outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Utility.NegativeToZero(dSogaku));
										isPrintShiharaiSogaku = true;
									}

									break;
								case "内丙欄":

									// Sums C1066 only over rows whose C401 equals 3.
									for (int i = 0; i < DataRows[0].Length; i++)
									{
										if ((byte)DataRows[DATAROWS_KOBETU2][i]["C401"] == 3)
										{
											dSogaku += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1066"];
										}
									}

									outrec_.Text[0] = "";

									if (dSogaku != Decimal.Zero)
									{
										outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, dSogaku);
									}

									break;
								case "提出人数":

									// Counts rows with C1062 = 0 and a nonzero C1066. A count of 0
									// is still printed when sogakuNinzu is positive.
									iNinzu = Convert.ToInt32(dm_.T.Tables["KOBETU6"].Compute("Count(C1062)", "C1062 = 0 AND C1066 <> 0"));

									outrec_.Text[0] = "";

									if ((iNinzu > 0) || (sogakuNinzu > 0))
									{
										outrec_.Text[0] = iNinzu.ToString();
										outrec_.IsMinus = false;
									}

									break;
								case "提出":

									o = dm_.T.Tables["KOBETU6"].Compute("Sum(C1066)", "C1062 = 0");
									if (o is System.DBNull) o = 0m;

									outrec_.Text[0] = "";

									// A zero sum still prints, formatted, once the "総額" cell has
									// set isPrintShiharaiSogaku.
									if (((decimal)o > Decimal.Zero) || isPrintShiharaiSogaku)
									{
										outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, o);
									}

									break;
							}


							break;
						case "KOBETU_D_6_C1070":

							switch (outrec_.Jyoken.個別判定要素)
							{
								case "合計":

									// Compute returns DBNull when the table has no rows, so both
									// sums fall back to zero, like the DBNull check used by the
									// other total cells.
									o = dm_.T.Tables["KOBETU6"].Compute("Sum(C1066)", "");
									dSogaku = (o is System.DBNull) ? 0m : Convert.ToDecimal(o);
									o = dm_.T.Tables["KOBETU6"].Compute("Sum(C1070)", "");
									dSogakuSyafu = (o is System.DBNull) ? 0m : Convert.ToDecimal(o);

									outrec_.Text[0] = "";

									// The C1070 total prints whenever either sum is nonzero, so a
									// zero C1070 beside a nonzero C1066 prints as a formatted
									// zero.
									if (dSogakuSyafu != Decimal.Zero || dSogaku != Decimal.Zero)
									{
										outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, dSogakuSyafu);
									}

									break;
								case "総額":

									// Uses the same C1051 rule as the C1066 "総額" cell, but
									// subtracts C327 from C1070, and shows the C1070 result.
									for (int i = 0; i < DataRows[0].Length; i++)
									{
										if ((byte)DataRows[DATAROWS_KOBETU5][i]["C1051"] == 1)
										{
											dSogaku += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1066"] - (decimal)DataRows[DATAROWS_KOBETU1][i]["C326"];
											dSogakuSyafu += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1070"] - (decimal)DataRows[DATAROWS_KOBETU1][i]["C327"];
										}
										else if ((byte)DataRows[DATAROWS_KOBETU5][i]["C1051"] == 0)
										{
											dSogaku += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1066"];
											dSogakuSyafu += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1070"];
										}
									}

									outrec_.Text[0] = "";

									if (dSogakuSyafu > Decimal.Zero || dSogaku > Decimal.Zero)
									{
										outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Utility.NegativeToZero(dSogakuSyafu));
									}

									break;
								case "内丙欄":

									for (int i = 0; i < DataRows[0].Length; i++)
									{
										if ((byte)DataRows[DATAROWS_KOBETU2][i]["C401"] == 3)
										{
											dSogaku += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1066"];
											dSogakuSyafu += (decimal)DataRows[DATAROWS_KOBETU6][i]["C1070"];
										}
									}

									outrec_.Text[0] = "";

									if (dSogakuSyafu != Decimal.Zero || dSogaku != Decimal.Zero)
									{
										outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, dSogakuSyafu);
									}

									break;
								case "提出":

									o = dm_.T.Tables["KOBETU6"].Compute("Sum(C1070)", "C1062 = 0");
									if (o is System.DBNull) o = 0m;

									outrec_.Text[0] = "";

									if (((decimal)o > Decimal.Zero) || isPrintShiharaiSogaku)
									{
										outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, o);
									}

									break;
							}

							break;
						case "KOBETU_D_1_C326":

							if (outrec_.Jyoken.個別判定要素 == "合計")
							{
								for (int i = 0; i < base.DataRows[0].Length; i++)
								{
									if (((byte)base.DataRows[DATAROWS_KOBETU5][i]["C1051"] == 1))
									{
										dSogaku += (decimal)base.DataRows[DATAROWS_KOBETU1][i]["C326"];
									}
								}

								outrec_.Text[0] = "";

								if (dSogaku != Decimal.Zero)
								{
									outrec_.Text[0] = "(" + string.Format(outrec_.OutFormat.FormatString, dSogaku) + ")";
								}
							}
							break;
						case "KOBETU_D_1_C327":

							if (outrec_.Jyoken.個別判定要素 == "合計")
							{
								for (int i = 0; i < base.DataRows[0].Length; i++)
								{
									// Only rows with C1051 of 1 and a nonzero C326 add to the
									// bracketed C327 total.
									if ((byte)base.DataRows[DATAROWS_KOBETU5][i]["C1051"] == 1)
									{
										if ((decimal)base.DataRows[DATAROWS_KOBETU1][i]["C326"] != Decimal.Zero)
										{
											dSogaku += (decimal)base.DataRows[DATAROWS_KOBETU1][i]["C326"];
											dSogakuSyafu += (decimal)base.DataRows[DATAROWS_KOBETU1][i]["C327"];
										}
									}
								}

								outrec_.Text[0] = "";

								if (dSogakuSyafu != Decimal.Zero || dSogaku != Decimal.Zero)
								{
									outrec_.Text[0] = "(" + string.Format(outrec_.OutFormat.FormatString, dSogakuSyafu) + ")";
								}
							}
							break;
						default:

							break;
					}
				}
				else
				{

					switch (outrec_.FieldName.ToString())
					{
						case "X_NENBUN":
							if (outrec_.Text[0] == "1")
								outrec_.Text[0] = "元";
							break;
					}
					// The guard checks only the KOBETU1 length, yet rows are also read from slots
					// 2, 4 and 5 at the same index.
					if (base.DataRows[DATAROWS_KOBETU1].Length > recno_)
					{
						DB.KSYAIN1Row row1 = (DB.KSYAIN1Row)base.DataRows[DATAROWS_KSYAIN1][recno_];
						DB.KOBETU1Row row2 = (DB.KOBETU1Row)base.DataRows[DATAROWS_KOBETU1][recno_];
						DB.KOBETU5Row row5 = (DB.KOBETU5Row)base.DataRows[DATAROWS_KOBETU5][recno_];
						DB.KOBETU6Row row6 = (DB.KOBETU6Row)base.DataRows[DATAROWS_KOBETU6][recno_];

						switch (((FieldNameClass)outrec_.FieldName).ToString())
						{

							case "KSYAIN_D_3_C20":

								outrec_.Text[0] = (row1.C20 == 1) ? "○" : "";

								break;
							case "KOBETU_D_2_C401":
								outrec_.Text[0] = HoteiUtility.GetNentyoKubun(outrec_.Text[0]);
								break;
							case "KOBETU_D_1_C326":
							case "KOBETU_D_1_C327":

								// Both columns print in brackets only when C1051 is 1 and C326 is
								// nonzero. The printed value comes from the field's own column, so
								// a row with C326 of 0 blanks C327 too.
								if (row5.C1051 == 1)
								{
									if (row2.C326 != Decimal.Zero)
									{
										outrec_.Text[0] = "(" + string.Format(outrec_.OutFormat.FormatString, row2[outrec_.FieldName.Column]) + ")";
									}
									else
									{
										outrec_.Text[0] = "";
									}
								}
								else
								{
									outrec_.Text[0] = "";
								}

								break;
							case "KOBETU_D_6_C1062":
								// Prints "○" only when C1062 equals 0.
								outrec_.Text[0] = (row6.C1062 == 0) ? "○" : "";
								break;
							case "KOBETU_D_6_C1066":

								// A zero amount is blanked; a nonzero amount keeps the text the
								// base class loaded.
								if (row6.C1066 == Decimal.Zero)
								{
									outrec_.Text[0] = "";
								}

								break;
							default:
								break;
						}
					}
				}
			}
		}
	}
}
