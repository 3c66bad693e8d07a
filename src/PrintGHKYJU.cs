/*
 * Adds per-field print rules for the GHKYJU form: the outer class registers one drawing class with
 * the base print pipeline, and that drawing class hooks two callbacks into it. JyokenPrint runs
 * per output record and rewrites its text, visibility, position, font or stretch based on the
 * field name and the DataManager values. Zero answers the pipeline's zero check for a fixed set of
 * fields by looking at a paired field. The personal-number override masks that number according to
 * the PRINT12 setting.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
	class PrintGHKYJU : Hand.Fendevio.Lambda.Print.PrintClass
	{
		public PrintGHKYJU( string id_, DataManager dm_ ) : base(id_, dm_)
		{
			// Only one drawing class is added, and it draws from "HoteiPrn37.dll" with the same id
			// and DataManager as the print class.
			drawClasses.Add( new DrawGHKYJU( id_, "HoteiPrn37.dll", dm_ ) );
		}

		private class DrawGHKYJU : COMMONGOKEIH
		{
			public DrawGHKYJU( string id_, string printdll_ , DataManager dm_ )
				: base(id_, printdll_, dm_)
			{
				// Both handlers are attached in the constructor, so they are active for every
				// record the base class draws with this instance.
				onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
			}

			/// <summary>
			/// Called for each output record; it changes outrec_ in place and returns nothing, and
			/// fields not named in the switch pass through unchanged.
			/// </summary>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				string str = string.Empty;

				// Hantei is called only for records whose condition element is "DrawClass初期設定",
				// and always before the field switch below runs for that record.
				if (outrec_.Jyoken.個別判定要素 == "DrawClass初期設定")
				{
					Hantei();
				}

				switch (outrec_.FieldName.ToString())
				{
					case "GHKYJU_T_1_1_10":
						// Only a stored value of exactly 0 prints "有"; any other integer, such as
						// 1 or 2, prints "無".
						outrec_.Text[0] = (dm_[((FieldNameClass)outrec_.FieldName).ToString()].I == 0) ? "有" : "無";
						break;
					case "GHKYJU_T_1_1_8":
					case "GHKYJU_T_11_1_8":
					case "GHKYJU_T_21_1_8":
					case "GHKYJU_T_31_1_8":
						switch (dm_[((FieldNameClass)outrec_.FieldName).ToString()].S)
						{
							case "新　規":
								str = "１";
								break;
							case "追　加":
								str = "２";
								break;
							case "訂　正":
								str = "３";
								break;
							case "無　効":
								str = "４";
								break;
						}
						outrec_.Text[0] = str;
						break;
					case "GHKYJU_T_1_1_9":
					case "GHKYJU_T_11_1_9":
					case "GHKYJU_T_21_1_9":
					case "GHKYJU_T_31_1_9":

						// Half-width and full-width spellings map to the same code, so "DVD" and
						// "ＤＶＤ" both give "１８"; an unlisted value prints blank.
						switch (dm_[((FieldNameClass)outrec_.FieldName).ToString()].S)
						{
							case "電子":
								str = "１４";
								break;
							case "FD":
							case "ＦＤ":
								str = "１５";
								break;
							case "MO":
							case "ＭＯ":
								str = "１６";
								break;
							case "CD":
							case "ＣＤ":
								str = "１７";
								break;
							case "DVD":
							case "ＤＶＤ":
								str = "１８";
								break;
							case "書面":
								str = "３０";
								break;
							case "他":
								str = "９９";
								break;
						}
						outrec_.Text[0] = str;
						break;
					case "X_ZEIRISHINumber":
						// Reformats the text already loaded into the record, passing 6 and true to
						// ZeimushoNumber.
						outrec_.Text[0] = HoteiUtility.ZeimushoNumber( outrec_.Text[0] , 6 , true );
						break;
					case "X_DAIHYONM":
						outrec_.IsPrint = IsDaihyoushaPrint;
						break;
					case "X_DAIHYONMKN":
						outrec_.IsPrint = IsDaihyoushaKanaPrint;
						break;
					case "X_ZEIRISHIJIMUSYONM":
						outrec_.IsPrint = isZeirishiJimushoPrint;
						break;
					case "X_ZEIRISHIKATAGAKI":
						outrec_.IsPrint = isZeirishiPrint;
						// When the office-name flag is off, the title line moves up 2 units. When
						// the direct-delegation field is also empty, X jumps to 213 and the font
						// drops to 2.8. For example, with the flag off and the field empty, the
						// range becomes (213, Y-2) at size 2.8.
						if (!this.isZeirishiJimushoPrint)
						{
							if (DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == String.Empty)
							{
								outrec_.Range = new System.Drawing.RectangleF(213f, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8f);
							}
							else
							{
								outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
							}
						}
						else
						{
							if (DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == String.Empty)
							{
								outrec_.Range = new System.Drawing.RectangleF(213f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8f);
							}
						}
						break;
					case "X_ZEIRISHINM":
						outrec_.IsPrint = isZeirishiPrint;
						// The name line is tested in a fixed order: an empty title puts it at X
						// 213, otherwise an empty direct-delegation field puts it at X 230, both
						// at size 3.5. The 2-unit upward shift applies only when the office-name
						// flag is off.
						if (!this.isZeirishiJimushoPrint)
						{
							if (DataManager["X_ZEIRISHIKATAGAKI"].S == String.Empty)
							{
								outrec_.Range = new System.Drawing.RectangleF(213f, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.5f);
							}
							else if (DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == String.Empty)
							{
								outrec_.Range = new System.Drawing.RectangleF(230f, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.5f);
							}
							else
							{
								outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
							}
						}
						else
						{
							if (DataManager["X_ZEIRISHIKATAGAKI"].S == String.Empty)
							{
								outrec_.Range = new System.Drawing.RectangleF(213f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.5f);
							}
							else if (DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == String.Empty)
							{
								outrec_.Range = new System.Drawing.RectangleF(230f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.5f);
							}
						}
						break;
					case "X_ZEIRISHITYOKUSETUZYUNIN":
						outrec_.IsPrint = isZeirishiPrint;
						// An empty title moves this line to X 245.5 at size 2.8; otherwise X is
						// kept and only the 2-unit shift applies, and only when the office-name
						// flag is off.
						if (!this.isZeirishiJimushoPrint)
						{
							if (DataManager["X_ZEIRISHIKATAGAKI"].S == String.Empty)
							{
								outrec_.Range = new System.Drawing.RectangleF(245.5f, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8f);
							}
							else
							{
								outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 2f, outrec_.Range.Width, outrec_.Range.Height);
							}
						}
						else
						{
							if (DataManager["X_ZEIRISHIKATAGAKI"].S == String.Empty)
							{
								outrec_.Range = new System.Drawing.RectangleF(245.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8f);
							}
						}
						break;
					case "X_ZEIRISHITELtel1":
					case "X_ZEIRISHITELtel2":
					case "X_ZEIRISHITELtel3":
						outrec_.IsPrint = isZeirishiTelPrint;
						break;
					case "X_NENBUN":

						// Only the value 1 is rewritten, to "元", at size 4.8 with the other font
						// attributes kept, raised 5.3 units and near-aligned; other values keep
						// the record as loaded.
						if (dm_["X_NENBUN"].I == 1)
						{
							outrec_.Text[0] = "元";
							outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 4.8f, outrec_.Font.Style,
								outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y - 5.3f, outrec_.Range.Width, outrec_.Range.Height);
							outrec_.Position.LineAlignment = System.Drawing.StringAlignment.Near;
						}

						break;
					case "GHKYJU_T_1_1_12":
					case "GHKYJU_T_11_1_12":
					case "GHKYJU_T_21_1_12":
					case "GHKYJU_T_31_1_12":

						outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);

						break;

					case "X_TYOSYUGIMUSYAADR":

						// Sizing depends on byte length: 48 or less gives size 3.0 at stretch 1.0,
						// and 49 to 64 gives size 2.2 at stretch 1.36. For example, a 60-byte
						// address takes the second branch. Over 64 bytes, the font and stretch
						// stay as loaded.
						int len = HoteiUtility.GetStringByteSize(outrec_.Text[0]);

						if (len <= 48)
						{
							outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style,
								outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.0f;
						}
						else if (len <= 64)
						{
							outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.2f, outrec_.Font.Style,
								outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.36f;
						}
						break;
				}
			}

			/// <summary>
			/// Each listed field in groups 2, 12, 22 and 32 is paired with one other field: _3_n
			/// with _2_n, and _8_2 with _7_2. It returns true only when that paired C value is
			/// nonzero; every other field returns false.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{

				switch (fieldname_.ToString())
				{
					case "GHKYJU_T_2_3_2":
						if (dm_["GHKYJU_T_2_2_2"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_2_3_4":
						if (dm_["GHKYJU_T_2_2_4"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_2_3_6":
						if (dm_["GHKYJU_T_2_2_6"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_2_3_8":
						if (dm_["GHKYJU_T_2_2_8"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_2_3_10":
						if (dm_["GHKYJU_T_2_2_10"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_2_8_2":
						if (dm_["GHKYJU_T_2_7_2"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_12_3_2":
						if (dm_["GHKYJU_T_12_2_2"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_12_3_4":
						if (dm_["GHKYJU_T_12_2_4"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_12_3_6":
						if (dm_["GHKYJU_T_12_2_6"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_12_3_8":
						if (dm_["GHKYJU_T_12_2_8"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_12_3_10":
						if (dm_["GHKYJU_T_12_2_10"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_12_8_2":
						if (dm_["GHKYJU_T_12_7_2"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_22_3_2":
						if (dm_["GHKYJU_T_22_2_2"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_22_3_4":
						if (dm_["GHKYJU_T_22_2_4"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_22_3_6":
						if (dm_["GHKYJU_T_22_2_6"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_22_3_8":
						if (dm_["GHKYJU_T_22_2_8"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_22_3_10":
						if (dm_["GHKYJU_T_22_2_10"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_22_8_2":
						if (dm_["GHKYJU_T_22_7_2"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_32_3_2":
						if (dm_["GHKYJU_T_32_2_2"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_32_3_4":
						if (dm_["GHKYJU_T_32_2_4"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_32_3_6":
						if (dm_["GHKYJU_T_32_2_6"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_32_3_8":
						if (dm_["GHKYJU_T_32_2_8"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_32_3_10":
						if (dm_["GHKYJU_T_32_2_10"].C != Decimal.Zero)
							return true;
						break;
					case "GHKYJU_T_32_8_2":
						if (dm_["GHKYJU_T_32_7_2"].C != Decimal.Zero)
							return true;
						break;
				}

				return false;
			}

			/// <summary>
			/// Replaces the base behaviour with HoteiUtility.MaskMynumberPRINT, passing this
			/// drawing's ID and the integer stored under HoteiUtility.PRINT12.
			/// </summary>
			protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
			{
				HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT12].I);
			}
		}
	}
}
