/*
 * Builds the print jobs for the NNOTOK1 form: one DrawNNOTOK per selected month, each bound to the
 * rows with its VIEWIDX and added to the inherited drawClasses list. DrawNNOTOK tunes each output
 * record in JyokenPrint and answers the zero query in Zero, using the loaded rows and the
 * SyotokuzeiCyo print option.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing;

namespace Hand.Fendevio.Hotei37
{
	internal class PrintNNOTOK : PrintClass
	{
		public PrintNNOTOK(string id_, DataManager dm_) : base(id_, dm_)
		{
		}

	
		public override void SetSelectedItems(int item_)
		{
			DrawNNOTOK drawClass = new DrawNNOTOK(ID, "HoteiPrn37.dll", this.DataManager);
			drawClass.ViewIndex = item_;
			drawClasses.Add(drawClass);
		}

		/// <summary>
		/// Selection i means the i-th month flagged true by GetNNOTOKEffectivelyMonth, found by
		/// counting only true flags; that flag's index j gives ViewIndex j + 1. Example: with flags
		/// {true, false, true} and i = 1, j 0 is counted, j 1 is skipped and j 2 matches, giving
		/// ViewIndex 3. If no such j exists, nothing is added. An empty array queues one page with
		/// ViewIndex -1.
		/// </summary>
		public override void SetSelectedItems(bool[] items_)
		{
			if(items_.Length > 0)
			{
				// 表示分を実施月の無いものも含め抜粋する
				bool[]isEffectivelys = PrintHakushiDialog.GetNNOTOKEffectivelyMonth(DataManager);
				int count = 0;
				for(int i=0; i<items_.Length; i++)
				{
					if(items_[i])
					{
						count = 0;
						for(int j=0; j<isEffectivelys.Length; j++)
						{
							if(!isEffectivelys[j])
								continue;
							if(count == i)
							{
								DrawNNOTOK drawClass = new DrawNNOTOK(ID, "HoteiPrn37.dll", this.DataManager);
								drawClass.ViewIndex = j + 1;
								drawClasses.Add(drawClass);
								break;
							}
							else
								count++;
						}
					}
				}
			}
			else
			{
				DrawNNOTOK drawClass = new DrawNNOTOK(ID, "HoteiPrn37.dll", this.DataManager);
			    drawClass.ViewIndex = -1;
			    drawClasses.Add(drawClass);
			}
		}


		class DrawNNOTOK : DrawClass
		{
			public int ViewIndex
			{
				set
				{
					SetViewIndex(value);
				}
			}

			/// <summary>
			/// Subscribes JyokenPrint and Zero to the inherited onJudgeJyoken and onJyokenZero
			/// events.
			/// </summary>
			public DrawNNOTOK(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
				this.onJyokenZero += new DrawClass.JyokenZero(this.Zero);
			}

			/// <summary>
			/// MaxPageNo becomes 1 when NNOTOK1 has rows; DataRows[0] holds the rows whose VIEWIDX
			/// equals value_, which recno_ indexes in the handlers.
			/// </summary>
			public void SetViewIndex(int value_)
			{
				int cnt = this.DataManager.T.Tables["NNOTOK1"].Rows.Count;
				if(this.DataManager != null && cnt > 0) this.MaxPageNo = 1;

				this.DataRows = new System.Data.DataRow[1][];
				this.DataRows[0] = this.DataManager.T.Tables["NNOTOK1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
			}

			/// <summary>
			/// Hides cut lines and the empty-postcode hyphen, narrows the two number fields,
			/// prefixes the C76 amount and shrinks long addresses.
			/// </summary>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				if(outrec_.Jyoken.個別判定要素 == "切り取り線")
					outrec_.IsPrint = false;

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
						replaceText = Microsoft.VisualBasic.Strings.StrConv(dm_[outrec_.FieldName.ToString()].S.Replace("　", "  "), Microsoft.VisualBasic.VbStrConv.Narrow, 0);
						outrec_.Text[0] = replaceText.PadRight(outrec_.OutFormat.固定桁数);
						break;
					// C76 gets a leading backslash. Zero prints as \0; otherwise the formatted
					// text loses its left padding, gets the prefix and is padded again to 固定桁数.
					// Example: "  1200" at width 6 becomes " \1200".
					case "NNOTOK_D_1_C76":
						if((decimal)DataRows[0][recno_]["C76"] == 0)
						{
							replaceText = "\\0";
							outrec_.Text[0] = replaceText.PadLeft(outrec_.OutFormat.固定桁数);
						}
						else
						{
							replaceText = "\\" + outrec_.Text[0].TrimStart();
							outrec_.Text[0] = replaceText.PadLeft(outrec_.OutFormat.固定桁数);
						}
						break;
					case "X_TYOSYUGIMUSYAADR":
						// Up to 48 bytes uses size 3.4 with no stretch, 49 to 64 bytes uses 2.55
						// with stretch 1.33, and longer text keeps the font.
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
				}
			}

			/// <summary>
			/// C17 follows only the SyotokuzeiCyo option. C18 is also true when C17 is non-zero.
			/// Each of C28 to C68 is true when the column ending in 7 of the same row is non-zero.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch(fieldname_.ToString())
				{
					case "NNOTOK_D_1_C17":
						return ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SyotokuzeiCyo == 1;
					case "NNOTOK_D_1_C18":
						return (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SyotokuzeiCyo == 1 ||
							(decimal)DataRows[0][recno_]["C17"] != 0);
					case "NNOTOK_D_1_C28":
						return ((decimal)DataRows[0][recno_]["C27"] != 0);
					case "NNOTOK_D_1_C38":
						return ((decimal)DataRows[0][recno_]["C37"] != 0);
					case "NNOTOK_D_1_C48":
						return ((decimal)DataRows[0][recno_]["C47"] != 0);
					case "NNOTOK_D_1_C58":
						return ((decimal)DataRows[0][recno_]["C57"] != 0);
					case "NNOTOK_D_1_C68":
						return ((decimal)DataRows[0][recno_]["C67"] != 0);
					// True when the option is not 1 and C17 to C57 are all zero, or whenever C67
					// is non-zero.
					case "NNOTOK_D_1_C74":
						if ((ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SyotokuzeiCyo != 1 &&
							(decimal)DataRows[0][recno_]["C17"] == 0 &&
							(decimal)DataRows[0][recno_]["C27"] == 0 &&
							(decimal)DataRows[0][recno_]["C37"] == 0 &&
							(decimal)DataRows[0][recno_]["C47"] == 0 &&
							(decimal)DataRows[0][recno_]["C57"] == 0) ||
							(decimal)DataRows[0][recno_]["C67"] != 0)
						{
							return true;
						}
						return false;
					// True when the text in C89 is non-empty; unlisted fields return false.
					case "NNOTOK_D_1_C90":
						if((string)DataRows[0][recno_]["C89"] != string.Empty)
							return true;
						return false;
					default:
						return false;
				}
			}


		}

	}
}
