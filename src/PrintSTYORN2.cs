/*
 * Prints the KSITYO1 listing in one of four layouts chosen from the year and a KKIHON flag, and
 * adjusts fields per row as they are drawn. The constructor takes KSITYO1 rows in VIEWIDX order as
 * the single DataRows set. The layout id sets rows per page: 15 for STYORN_2 and STYORN_4, 10
 * otherwise. JyokenPrint fills the numbering, page number, receipt-method text and a sum read from
 * the matching TSYKEI1 row. Zero decides three fields from C48.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
	internal class PrintSTYORN2 : PrintClass
	{
		public PrintSTYORN2(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// 印刷IDを判定
			drawClasses.Add(new DrawSTYORN2(GetDrawID(), "HoteiPrn37.dll", dm_));
		}

		/// <summary>
		/// X_NENBUN up to 7 picks STYORN_2 or STYORN_3, and above 7 picks STYORN_4 or STYORN_5.
		/// Within each pair, a zero KKIHON_T_1_1_8 picks STYORN_3 or STYORN_5.
		/// </summary>
		private string GetDrawID()
		{
			if (this.DataManager["X_NENBUN"].I <= 7)
			{
				if (this.DataManager["KKIHON_T_1_1_8"].I == 0)
				{
					return "STYORN_3";
				}
				else
				{
					return "STYORN_2";
				}
			}
			else
			{
				if (this.DataManager["KKIHON_T_1_1_8"].I == 0)
				{
					return "STYORN_5";
				}
				else
				{
					return "STYORN_4";
				}
			}
		}

		//=====================================================================

		private class DrawSTYORN2 : DrawClass
		{
			/// <summary>
			/// Number of KSITYO1 rows; a recno_ at or past it has no data row.
			/// </summary>
			private int RowsCount = 0;
			private int meisaiCount = 0;

			public DrawSTYORN2(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				meisaiCount = id_ == "STYORN_2" || id_ == "STYORN_4" ? 15 : 10;

				DataTable table = dm_.T.Tables["KSITYO1"];
				RowsCount = table.Rows.Count;

				if (id_ == "STYORN_4" || id_ == "STYORN_5")
				{
					this.DataRows = new DataRow[1][];
					this.DataRows[0] = table.Select(string.Empty, "VIEWIDX");
				}
				else
				{
					this.DataRows = new DataRow[1][];
					this.DataRows[0] = table.Select(string.Empty, "VIEWIDX");
				}
				// Ceiling division: 31 rows at 15 per page gives (31 + 14) / 15 = 3 pages.
				if (dm_ != null && RowsCount > 0) this.MaxPageNo = (RowsCount + (meisaiCount - 1)) / meisaiCount;
				this.onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
				this.onJyokenZero += new DrawClass.JyokenZero(this.Zero);
			}

			private bool IsFinalPageKei(int recno_)
			{
				bool isokay = false;
				return isokay;	
			}

			//---------------------------------------------------------------------

			/// <summary>
			/// 個別判定
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// For 固定 fields, records past the last row have their text cleared; the switch
				// below still runs afterwards.
				if (outrec_.Jyoken.個別判定要素 == "固定")
				{
					if (RowsCount > recno_)
					{
					}
					else
					{
						outrec_.Text[0] = "";
					}
				}

				switch (outrec_.FieldName.ToString())
				{
					case "X_NENBUN":  // 印刷したい帳票の年度
						{
							if (outrec_.Text[0] == "1")
							{
								outrec_.Text[0] = "元";
							}
							break;
						}
					case "PRINT_No":
						{
							if (recno_ < RowsCount)
							{
								// Numbering is 1-based, taken from recno_.
								outrec_.Text[0] = (recno_ + 1).ToString();
							}
							else
							{
								outrec_.IsPrint = false;
							}
							break;
						}
					case "PRINT_PageNo":
						{
							outrec_.Text[0] = this.CurPageNo.ToString();
							break;
						}
					case "PRINT_UKETORI":
						{
							if (recno_ < RowsCount)
							{
								DB.KSITYO1Row row = (DB.KSITYO1Row)this.DataRows[0][recno_];

								// The text is the C63 method, then "／", then the C73 method, so 0
								// and 1 give 書面／電子データ. A C63 outside 0 and 1 leaves the existing
								// text, and a C73 outside 0 and 1 appends nothing.
								switch (row.C63)
								{
									case 0:
										outrec_.Text[0] = "書面";
										break;

									case 1:
										outrec_.Text[0] = "電子データ";
										break;
								}
								switch (row.C73)
								{
									case 0:
										outrec_.Text[0] += "／書面";
										break;

									case 1:
										outrec_.Text[0] += "／電子データ";
										break;
								}
							}
							else
							{
								outrec_.IsPrint = false;
							}
							break;
						}

					case "TSYKEI_D_2_C111":
						{
							if (this.DataRows[0].Length > recno_)
							{
								// Uses the first TSYKEI1 row whose C2 equals this row's C1 and
								// sums its C111 to C122. A zero sum prints blank.
								DB.TSYKEI1Row _tsyRow = (DB.TSYKEI1Row)dm_.T.Tables["TSYKEI1"].Select(string.Format("C2 = {0}", this.DataRows[0][recno_]["C1"]))[0];
								int kin = _tsyRow.C111 + _tsyRow.C112 + _tsyRow.C113 + _tsyRow.C114 + _tsyRow.C115 + _tsyRow.C116
									+ _tsyRow.C117 + _tsyRow.C118 + _tsyRow.C119 + _tsyRow.C120 + _tsyRow.C121 + _tsyRow.C122;
								if (kin != 0)
								{
									outrec_.Text[0] = kin.ToString("N0");
								}
								else
								{
									outrec_.Text[0] = "";
								}
							}
							else
							{
								outrec_.IsPrint = false;
							}
							break;
						}
				}
			}

			/// <summary>
			/// ０で印刷しない判定
			/// </summary>
			/// <param name="fieldname_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// For the three listed fields, returns whether the row's C48 is nonzero; every
				// other field returns false.
				switch (fieldname_.ToString())
				{
					case "KSITYO_D_1_C58":
					case "KSITYO_D_1_C49":
					case "KSITYO_D_1_C59":
						return ((int)this.DataRows[0][recno_]["C48"] != 0);
				}
				return false;
			}

		}
	}
}
