/*
 * Builds the print jobs for the NHOSYU1 form and adjusts each field before it is drawn.
 * SetSelectedItems finds the data row for a VIEWIDX and its last filled entry row, then creates
 * one DrawNHOSYU per needed page, five entry rows per page, and adds each to the inherited
 * drawClasses list. Each DrawNHOSYU holds its page number and the selected rows. Its JyokenPrint
 * handler maps a field's entry-row column onto that page's data columns, hides empty or zero
 * entries, and computes per-page totals of column 4. Page must be set before drawing, since both
 * the column offsets and the totals depend on it.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing;

namespace Hand.Fendevio.Hotei37
{
	internal class PrintNHOSYU : PrintClass
	{
		public PrintNHOSYU (string id_, DataManager dm_) : base(id_, dm_)
		{
		}

	
		/// <summary>
		/// Data columns are named C{row}{col}: for row i the loop checks C{i}1 (text), C{i}2 (int),
		/// and C{i}3 and C{i}4 (decimal). rows[0] is read, so a row with this VIEWIDX must exist.
		/// </summary>
		public override void SetSelectedItems(int item_)
		{
			// 記入欄最大行の算出
			int youshikiRow = 0;
			System.Data.DataRow[] rows = this.DataManager.T.Tables["NHOSYU1"].Select("VIEWIDX = " + item_.ToString(), "VIEWIDX");
			// Scans rows 12 down to 5 and stops at the first one holding any non-empty or non-zero
			// value; if none does, youshikiRow ends at 5. Example: data up to row 7 gives
			// youshikiRow 7, so pages 0 and 1 are queued.
			for( int i = 12 ; i > 4 ; i-- )
			{
				youshikiRow = i;
				if( rows[0][string.Format( "C{0}1", i )].ToString() != "" ) break;
				if( (int)rows[0][string.Format( "C{0}2", i )] != 0 ) break;
				if( (decimal)rows[0][string.Format( "C{0}3", i )] != 0 ) break;
				if( (decimal)rows[0][string.Format( "C{0}4", i )] != 0 ) break;
			}
			// Page 0 covers entry rows 1 to 5 and is always added.
			DrawNHOSYU drawClass1 = new DrawNHOSYU(ID, "HoteiPrn37.dll", this.DataManager);
			drawClass1.ViewIndex = item_;
			drawClass1.Page = 0;
			drawClasses.Add(drawClass1);

			// Page 1 covers rows 6 to 10 and is needed once any row past 5 is filled.
			if( youshikiRow > 5 )
			{
				DrawNHOSYU drawClass2 = new DrawNHOSYU(ID, "HoteiPrn37.dll", this.DataManager);
				drawClass2.ViewIndex = item_;
				drawClass2.Page = 1;
				drawClasses.Add(drawClass2);
			}

			// Page 2 covers rows 11 and 12.
			if( youshikiRow > 10 )
			{
				DrawNHOSYU drawClass3 = new DrawNHOSYU(ID, "HoteiPrn37.dll", this.DataManager);
				drawClass3.ViewIndex = item_;
				drawClass3.Page = 2;
				drawClasses.Add(drawClass3);
			}
		}

		/// <summary>
		/// items_[i] refers to the i-th NHOSYU1 row in VIEWIDX order, so each true entry goes
		/// through the single-item overload, which may add several pages. An empty array queues one
		/// page with ViewIndex -1 instead.
		/// </summary>
		public override void SetSelectedItems(bool[] items_)
		{
			System.Data.DataRow[] rows = this.DataManager.T.Tables["NHOSYU1"].Select("", "VIEWIDX");
			if(items_.Length > 0)
			{
				for(int i= 0; i < items_.Length; i++)
				{
					if(items_[i])
					{
						SetSelectedItems((int)rows[i]["VIEWIDX"]);
					}
				}
			}
			else
			{
				DrawNHOSYU drawClass = new DrawNHOSYU(ID, "HoteiPrn37.dll", this.DataManager);
				drawClass.ViewIndex = -1;
				drawClasses.Add(drawClass);
			}
		}


		class DrawNHOSYU : DrawClass
		{
			/// <summary>
			/// 0, 1 or 2 as set by SetSelectedItems; each step shifts data column numbers by 50,
			/// which is five rows.
			/// </summary>
			private int _page = 0;

			public int Page
			{
				get
				{
					return _page;
				}
				set
				{
					_page = value;
				}
			}

			public int ViewIndex
			{
				set
				{
					SetViewIndex(value);
				}
			}

			/// <summary>
			/// Subscribes JyokenPrint to the inherited onJudgeJyoken event.
			/// </summary>
			public DrawNHOSYU(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
			}

			/// <summary>
			/// Sets MaxPageNo to 1 when NHOSYU1 has any rows, and stores the rows whose VIEWIDX
			/// equals value_ as the single set DataRows[0], which recno_ indexes in JyokenPrint.
			/// </summary>
			public void SetViewIndex(int value_)
			{
				int cnt = this.DataManager.T.Tables["NHOSYU1"].Rows.Count;
				if(this.DataManager != null && cnt > 0) this.MaxPageNo = 1;

				this.DataRows = new System.Data.DataRow[1][];
				this.DataRows[0] = this.DataManager.T.Tables["NHOSYU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
			}

			/// <summary>
			/// Adjusts one output record in place through IsPrint, Text[0] or the font. Checks run
			/// in order, and some cases return early so that later checks do not override them.
			/// </summary>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// Cut-line records are never printed.
				if(outrec_.Jyoken.個別判定要素 == "切り取り線")
					outrec_.IsPrint = false;

				// The hyphen between the two postal code parts is hidden when both parts are
				// empty.
				if(outrec_.Jyoken.個別判定要素 == "ハイフン")
				{
					if(dm_["X_TYOSYUGIMUSYAzip1"].S == "" && dm_["X_TYOSYUGIMUSYAzip2"].S == "")
	                    outrec_.IsPrint = false;
				}

				string replaceText = string.Empty;
				switch(outrec_.FieldName.ToString())
				{
					case "X_SEIRIBANGO":
					case "NIPPAN_T_1_1_1":
						// Each full-width space becomes two half-width spaces so the width is
						// kept. StrConv Narrow then turns the remaining characters half-width, and
						// the result is left-aligned to the fixed width 固定桁数.
						replaceText = Microsoft.VisualBasic.Strings.StrConv(dm_[outrec_.FieldName.ToString()].S.Replace("　", "  "), Microsoft.VisualBasic.VbStrConv.Narrow, 0);
						outrec_.Text[0] = replaceText.PadRight(outrec_.OutFormat.固定桁数);
                        if(outrec_.FieldName.ToString() == "X_ZEIMUSHOzeimushoNUM")
                            outrec_.IsPrint = false;
						return;
					default:
						break;
				}

				// Page 2 has only entry rows 11 and 12, so fields for rows 3 to 5 are hidden
				// before any data column is looked up.
				if(_page > 1)
				{
					switch(outrec_.FieldName.ToString())
					{
						case "NHOSYU_D_1_C31":
						case "NHOSYU_D_1_C41":
						case "NHOSYU_D_1_C51":
						case "NHOSYU_D_1_C32":
						case "NHOSYU_D_1_C42":
						case "NHOSYU_D_1_C52":
						case "NHOSYU_D_1_C33":
						case "NHOSYU_D_1_C43":
						case "NHOSYU_D_1_C53":
						case "NHOSYU_D_1_C34":
						case "NHOSYU_D_1_C44":
						case "NHOSYU_D_1_C54":
							outrec_.IsPrint = false;
							return;
						default:
							break;
					}
				}

				if(outrec_.FieldName.ToString() != "")
				{
					// 記入欄部、登院式により内容を整える
					string key = "";
					try
					{
						// Maps the field to this page's data column by adding 50 per page to the
						// number in 要素３. Example: if 要素３ is 23 (row 2, column 3), page 1 reads
						// C73, which is row 7, column 3. A parse failure leaves key empty.
						key = string.Format( "C{0}", int.Parse(outrec_.FieldName.要素３) + ( 50 * _page ) );
					}
					catch
					{}
					switch(outrec_.FieldName.ToString())
					{
						case "NHOSYU_D_1_C11":
						case "NHOSYU_D_1_C21":
						case "NHOSYU_D_1_C31":
						case "NHOSYU_D_1_C41":
						case "NHOSYU_D_1_C51":
							// Column 1 (text) is hidden when empty; otherwise only its first two
							// characters are printed.
							if( DataRows[0][recno_][key].ToString() == "" )
							{
								outrec_.IsPrint = false;
							}
							else
							{
								outrec_.Text[0] = DataRows[0][recno_][key].ToString().Substring( 0, Math.Min( 2, DataRows[0][recno_][key].ToString().Length ) );
							}
							break;
						case "NHOSYU_D_1_C12":
						case "NHOSYU_D_1_C22":
						case "NHOSYU_D_1_C32":
						case "NHOSYU_D_1_C42":
						case "NHOSYU_D_1_C52":
							// Column 2 (int) is right-aligned and hidden when zero.
							outrec_.Text[0] = DataRows[0][recno_][key].ToString().PadLeft(outrec_.OutFormat.固定桁数);
							outrec_.IsPrint = ( (int)DataRows[0][recno_][key] != 0 );
							break;
						case "NHOSYU_D_1_C13":
						case "NHOSYU_D_1_C23":
						case "NHOSYU_D_1_C33":
						case "NHOSYU_D_1_C43":
						case "NHOSYU_D_1_C53":
							// Column 3 (decimal) is right-aligned and hidden when zero.
							outrec_.Text[0] = DataRows[0][recno_][key].ToString().PadLeft(outrec_.OutFormat.固定桁数);
							outrec_.IsPrint = ( (decimal)DataRows[0][recno_][key] != 0 );
							break;
						case "NHOSYU_D_1_C14":
						case "NHOSYU_D_1_C24":
						case "NHOSYU_D_1_C34":
						case "NHOSYU_D_1_C44":
						case "NHOSYU_D_1_C54":
							// A zero in column 4 prints as 0, but only when column 3 of the same
							// row, one column number lower, is non-zero. Example: on page 0, a
							// zero C24 is shown only if C23 is non-zero.
							if( (decimal)DataRows[0][recno_][key] != 0 )
							{
								outrec_.Text[0] = DataRows[0][recno_][key].ToString().PadLeft(outrec_.OutFormat.固定桁数);
							}
							else
							{
								string comma = "0";
								outrec_.Text[0] = comma.PadLeft(outrec_.OutFormat.固定桁数);
								outrec_.IsPrint = ( (decimal)DataRows[0][recno_][string.Format( "C{0}", ( int.Parse(outrec_.FieldName.要素３) + ( 50 * _page ) - 1 ) )] != 0 );
							}
							break;
						case "NHOSYU_D_1_C152":
							// C152 appears only on page 0.
							if( _page != 0 ) outrec_.IsPrint = false;
							break;
						case "NHOSYU_D_1_C151":
						case "NHOSYU_D_1_C153":
							// C151 and C153 hold the page total of column 4 over that page's rows.
							// C153 is printed after a leading backslash, and on page 0 it also
							// adds C152. The sum passes through Utility.NegativeToZero before it
							// is compared with zero.
							decimal wking = 0.0M;
							switch( _page.ToString() )
							{
								case "0":
									// Page 0 sums rows 1 to 5. Example: C14 = 1000, C24 = 500, the
									// other rows 0 and C152 = 200 give C151 a total of 1500 and
									// C153 a total of 1700.
									wking = (decimal)DataRows[0][recno_]["C14"] + (decimal)DataRows[0][recno_]["C24"] + (decimal)DataRows[0][recno_]["C34"] + (decimal)DataRows[0][recno_]["C44"] + (decimal)DataRows[0][recno_]["C54"];
									if( outrec_.FieldName.ToString() == "NHOSYU_D_1_C153" ) wking = wking + (decimal)DataRows[0][recno_]["C152"];
									wking = Utility.NegativeToZero( wking );
									// A zero total is still printed when any column-3 amount on
									// the page is non-zero; otherwise the field is hidden.
									if( wking == 0 )
									{
										if( outrec_.FieldName.ToString() == "NHOSYU_D_1_C153" )
										{
											if( (decimal)DataRows[0][recno_]["C13"] != 0 ||
												(decimal)DataRows[0][recno_]["C23"] != 0 ||
												(decimal)DataRows[0][recno_]["C33"] != 0 ||
												(decimal)DataRows[0][recno_]["C43"] != 0 ||
												(decimal)DataRows[0][recno_]["C53"] != 0 )
											{
												string comma = "\\0";
												outrec_.Text[0] = comma.PadLeft(outrec_.OutFormat.固定桁数);
											}
											else
											{
												outrec_.IsPrint = false;
											}
										}
										else
										{
											if( (decimal)DataRows[0][recno_]["C13"] != 0 ||
												(decimal)DataRows[0][recno_]["C23"] != 0 ||
												(decimal)DataRows[0][recno_]["C33"] != 0 ||
												(decimal)DataRows[0][recno_]["C43"] != 0 ||
												(decimal)DataRows[0][recno_]["C53"] != 0 )
											{
												outrec_.Text[0] = wking.ToString().PadLeft(outrec_.OutFormat.固定桁数);
											}
											else
											{
												outrec_.IsPrint = false;
											}
										}
									}
									else
									{
										if( outrec_.FieldName.ToString() == "NHOSYU_D_1_C151" )
										{
											outrec_.Text[0] = wking.ToString().PadLeft(outrec_.OutFormat.固定桁数);
										}
										else
										{
											string comma = "\\" + wking.ToString();
											outrec_.Text[0] = comma.PadLeft(outrec_.OutFormat.固定桁数);
										}
									}
									break;
								case "1":
									// Page 1 applies the same rules over rows 6 to 10; C152 is not
									// added here.
									wking = (decimal)DataRows[0][recno_]["C64"] + (decimal)DataRows[0][recno_]["C74"] + (decimal)DataRows[0][recno_]["C84"] + (decimal)DataRows[0][recno_]["C94"] + (decimal)DataRows[0][recno_]["C104"];
									wking = Utility.NegativeToZero( wking );
									if( wking == 0 )
									{
										if( outrec_.FieldName.ToString() == "NHOSYU_D_1_C153" )
										{
											if( (decimal)DataRows[0][recno_]["C63"] != 0 ||
												(decimal)DataRows[0][recno_]["C73"] != 0 ||
												(decimal)DataRows[0][recno_]["C83"] != 0 ||
												(decimal)DataRows[0][recno_]["C93"] != 0 ||
												(decimal)DataRows[0][recno_]["C103"] != 0 )
											{
												string comma = "\\0";
												outrec_.Text[0] = comma.PadLeft(outrec_.OutFormat.固定桁数);
											}
											else
											{
												outrec_.IsPrint = false;
											}
										}
										else
										{
											if( (decimal)DataRows[0][recno_]["C63"] != 0 ||
												(decimal)DataRows[0][recno_]["C73"] != 0 ||
												(decimal)DataRows[0][recno_]["C83"] != 0 ||
												(decimal)DataRows[0][recno_]["C93"] != 0 ||
												(decimal)DataRows[0][recno_]["C103"] != 0 )
											{
												outrec_.Text[0] = wking.ToString().PadLeft(outrec_.OutFormat.固定桁数);
											}
											else
											{
												outrec_.IsPrint = false;
											}
										}
									}
									else
									{
										if( outrec_.FieldName.ToString() == "NHOSYU_D_1_C151" )
										{
											outrec_.Text[0] = wking.ToString().PadLeft(outrec_.OutFormat.固定桁数);
										}
										else
										{
											string comma = "\\" + wking.ToString();
											outrec_.Text[0] = comma.PadLeft(outrec_.OutFormat.固定桁数);
										}
									}
									break;
								case "2":
									// Page 2 sums only rows 11 and 12.
									wking = (decimal)DataRows[0][recno_]["C114"] + (decimal)DataRows[0][recno_]["C124"];
									wking = Utility.NegativeToZero( wking );
									if( wking == 0 )
									{
										if( outrec_.FieldName.ToString() == "NHOSYU_D_1_C153" )
										{
											if( (decimal)DataRows[0][recno_]["C113"] != 0 ||
												(decimal)DataRows[0][recno_]["C123"] != 0 )
											{
												string comma = "\\0";
												outrec_.Text[0] = comma.PadLeft(outrec_.OutFormat.固定桁数);
											}
											else
											{
												outrec_.IsPrint = false;
											}
										}
										else
										{
											if( (decimal)DataRows[0][recno_]["C113"] == 0 &&
												(decimal)DataRows[0][recno_]["C123"] == 0 )
											{
												outrec_.IsPrint = false;
											}
											else
											{
												outrec_.Text[0] = wking.ToString().PadLeft(outrec_.OutFormat.固定桁数);
											}
										}
									}
									else
									{
										if( outrec_.FieldName.ToString() == "NHOSYU_D_1_C151" )
										{
											outrec_.Text[0] = wking.ToString().PadLeft(outrec_.OutFormat.固定桁数);
										}
										else
										{
											string comma = "\\" + wking.ToString();
											outrec_.Text[0] = comma.PadLeft(outrec_.OutFormat.固定桁数);
										}
									}
									break;
								default:
									break;
							}
							break;
						case "X_TYOSYUGIMUSYAADR":
							// Addresses of up to 48 bytes get font size 3.4 with stretch 1.0.
							// Those of 49 to 64 bytes get size 2.55 with stretch 1.33, close to
							// 3.4 / 2.55. Longer text keeps the record's own font.
							int size = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
							if (size <= 48)
							{
								outrec_.Font = new Font(outrec_.Font.FontFamily, 3.4f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
								outrec_.Stretch = 1.0f;
							}
							else if (size <= 64)
							{
								outrec_.Font = new Font(outrec_.Font.FontFamily, 2.55f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
								outrec_.Stretch = 1.33f;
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
