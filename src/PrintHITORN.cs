/*
 * Builds the print data for the HITORN_1 form from the HAITOU1 table and adjusts each printed
 * field as it is drawn. The DrawHITORN constructor selects rows and copies them into a private
 * table. It renumbers VIEWIDX, exposes the table as the single DataRows set and sets MaxPageNo at
 * ten rows per page. JyokenPrint is registered as the judge handler and decides text, visibility
 * and font per field. It reads the current row by recno_ and sums amount columns over the current
 * page or the whole table through GetKei. Page sums depend on VIEWIDX running 1..n, which the
 * constructor sets up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// Print job with one drawer, HITORN_1, laid out from HoteiPrn37.dll.
	/// </summary>
	internal class PrintHITORN : PrintClass
	{
		public PrintHITORN(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.DrawClasses.Add(new DrawHITORN("HITORN_1", "HoteiPrn37.dll", dm_));
		}

		/// <summary>
		/// Drawer holding the filtered, renumbered copy of HAITOU1. Both the row display and the
		/// page and grand totals read from it.
		/// </summary>
		private class DrawHITORN : DrawClass
		{
			/// <summary>
			/// Same schema as HAITOU1, but holds only the selected rows, with VIEWIDX reset to
			/// 1..n.
			/// </summary>
			private DataTable _table = new DataTable();
			/// <summary>
			/// An empty filter selects every HAITOU1 row; otherwise only rows with nonzero C27 are
			/// kept.
			/// </summary>
			private string _HAITOU1Filter = "";

			public DrawHITORN(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				try
				{
					// InvokeEvent is off while the tables are read and copied, and the finally
					// block turns it back on even if building fails.
					dm_.InvokeEvent = false;

					// 印刷対象が「明細書添付分」場合は、全てを対象とする
					_HAITOU1Filter = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1 ?
						"C27 <> 0" : "";
					// Rows come back in their current VIEWIDX order, which fixes the print order.
					DataRow[] targetRows = dm_.T.Tables["HAITOU1"].Select(_HAITOU1Filter, "VIEWIDX");

					//
					// 印刷用テーブル作成（改ページに対応）
					//
					_table = dm_.T.Tables["HAITOU1"].Copy();
					// Copy keeps the schema; clearing the rows leaves an empty table to fill with
					// only the selected rows.
					_table.Rows.Clear();
					for (int i = 0; i < targetRows.Length; i++) SetData(targetRows[i], _table);
					// Renumbering makes VIEWIDX contiguous after filtering, so source rows 2, 5
					// and 9 become 1, 2 and 3. The 頁計 filter for page N (VIEWIDX > 10(N-1) and ≤
					// 10N) then picks exactly that page's rows.
					for (int i = 0; i < _table.Rows.Count; i++) _table.Rows[i]["VIEWIDX"] = (i + 1);

					// 印刷データ作成
					this.DataRows = new DataRow[1][];
					this.DataRows[0] = _table.Select(string.Empty, "VIEWIDX");

					// 最大ページ数を算出
					int maxcount = _table.Rows.Count;
					// Ceiling division: 23 rows gives (23 + 9) / 10 = 3 pages. With no rows
					// MaxPageNo keeps its base value.
					if (dm_ != null && maxcount > 0) this.MaxPageNo = (maxcount + (_row1 - 1)) / _row1;
					this.onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
				}
				catch
				{
					throw;
				}
				finally
				{
					dm_.InvokeEvent = true;
				}
			}

			/// <summary>
			/// Appends one row to _table holding only the listed columns of row_; any column not
			/// copied keeps its default.
			/// </summary>
			private void SetData(DataRow row_, DataTable table_)
			{
				DataRow row = _table.NewRow();
				row.BeginEdit();
				row["C31"] = row_["C31"];
				row["C32"] = row_["C32"];
				row["C33"] = row_["C33"];
				row["C34"] = row_["C34"];
				row["C35"] = row_["C35"];
				row["C36"] = row_["C36"];
				row["C37"] = row_["C37"];
				row["C38"] = row_["C38"];
				row["C39"] = row_["C39"];
				row["C11"] = row_["C11"];
				row["C15"] = row_["C15"];
				row["C12"] = row_["C12"];
				row["C13"] = row_["C13"];
				row["C14"] = row_["C14"];
				row["C16"] = row_["C16"];
				row["C17"] = row_["C17"];
				row["C18"] = row_["C18"];
				row["C21"] = row_["C21"];
				row["C23"] = row_["C23"];
				row["C22"] = row_["C22"];
				row["C25"] = row_["C25"];
				row["C24"] = row_["C24"];
				row["C26"] = row_["C26"];
				row["C27"] = row_["C27"];
				row["C28"] = row_["C28"];
				row["C29"] = row_["C29"];
				row["C40"] = row_["C40"];
				row["C41"] = row_["C41"];
				row["C42"] = row_["C42"];
				row["C57"] = row_["C57"];
				row["C58"] = row_["C58"];
				row.EndEdit();
				_table.Rows.Add(row);
			}

			//---------------------------------------------------------------------

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// The per-field condition text (固定, 内書, 頁計 and so on) selects which branch runs
				// for the field names below.
				string jyoken = outrec_.Jyoken.個別判定要素;
				int length = 0;
				switch (outrec_.FieldName.ToString())
				{
					case "X_NENBUN": // 年分
						// Year 1 prints as 元.
						if (outrec_.Text[0] == "1")
						{
							outrec_.Text[0] = "元";
						}
						break;

					case "PRINT_PageNo":
						outrec_.Text[0] = this.CurPageNo.ToString();
						break;

					case "HAITOU_D_1_C15":
						if (jyoken == "固定")
						{
							// Under 固定 the field is visible only while recno_ points at an
							// existing row.
							outrec_.IsPrint = (recno_ < this.DataRows[0].Length) ? true : false;
						}
						else if (jyoken == "内書")
						{
							if (recno_ < this.DataRows[0].Length)
							{
								// 円 appears only on rows whose C26 is nonzero.
								outrec_.Text[0] = ((decimal)this.DataRows[0][recno_]["C26"]) != 0 ? "円" : "";
								outrec_.IsPrint = true;
							}
							else
							{
								outrec_.IsPrint = false;
							}
						}
						break;

					case "HAITOU_D_1_C16":
						if (recno_ < this.DataRows[0].Length)
						{
							// ○ is printed when C16 is 0, blank otherwise.
							outrec_.Text[0] = ((byte)this.DataRows[0][recno_]["C16"]) == 0 ? "○" : "";
						}
						else
						{
							outrec_.IsPrint = false;
						}
						break;

					// 受給者等の別
					case "HAITOU_D_1_C17":
						if (recno_ < this.DataRows[0].Length)
						{
							// C57 selects the wording pair and C17 selects the member of that
							// pair.
							if (((byte)this.DataRows[0][recno_]["C57"]) == 0)
							{
								outrec_.Text[0] = ((byte)this.DataRows[0][recno_]["C17"]) == 0 ? "居住者" : "非居住者";
							}
							else
							{
								outrec_.Text[0] = ((byte)this.DataRows[0][recno_]["C17"]) == 0 ? "内国法人" : "外国法人";
							}
						}
						else
						{
							outrec_.IsPrint = false;
						}
						break;

					// 課税分別
					case "HAITOU_D_1_C18":
						if (recno_ < this.DataRows[0].Length)
						{
							// For C18 of 0 the text depends on C17. Values other than 0, 1 and 2
							// leave the text unchanged.
							switch ((byte)this.DataRows[0][recno_]["C18"])
							{
								case 0:
									outrec_.Text[0] = ((byte)this.DataRows[0][recno_]["C17"]) == 0 ? "課税分" : "一般分";
									break;
								case 1:
									outrec_.Text[0] = "非課税分";
									break;
								case 2:
									outrec_.Text[0] = "軽減分";
									break;
							}
						}
						else
						{
							outrec_.IsPrint = false;
						}
						break;

					case "HAITOU_D_1_C24":
						if (jyoken == "内書")
						{
							if (recno_ < this.DataRows[0].Length)
							{
								outrec_.Text[0] = ((decimal)this.DataRows[0][recno_]["C26"]) != 0 ? "内" : "";
								outrec_.IsPrint = true;
							}
							else
							{
								outrec_.IsPrint = false;
							}
						}
						break;

					case "HAITOU_D_1_C23":
					case "HAITOU_D_1_C25":
					case "HAITOU_D_1_C27":
					case "HAITOU_D_1_C28":
					case "HAITOU_D_1_C29":
						// A nonempty condition marks a total field: 頁計 sums the current page, and
						// any other condition sums the whole table.
						if (jyoken != "")
						{
							// 合計対応
							DataRow[] rows;
							if (jyoken == "頁計")
							{
								rows = _table.Select(string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}"
									, (this.CurPageNo * _row1) - _row1, this.CurPageNo * _row1));
							}
							else 
							{
								rows = _table.Select();
							}
							// The summed column is "C" followed by 要素３ parsed as an integer.
							decimal kinGaku = GetKei(rows, string.Format("C{0}", int.Parse(outrec_.FieldName.要素３)));
							// The magnitude goes into the text and the sign into IsMinus, so a
							// total of -1500 prints as 1500 with the minus flag set.
							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(kinGaku));
							outrec_.IsMinus = (kinGaku < 0);
							if (kinGaku == 0)
							{
								// A zero C28 total still prints when the C27 total over the same
								// rows is nonzero; other zero totals are hidden.
								if (outrec_.FieldName.ToString() == "HAITOU_D_1_C28")
								{
									decimal c27kin = GetKei(rows, "C27");
									outrec_.IsPrint = (c27kin != 0) ? true : false;
								}
								else
								{
									outrec_.IsPrint = false;
								}
							}
						}
						else
						{
							if (recno_ < this.DataRows[0].Length)
							{
								// On detail rows only C28 is adjusted: a zero C28 shows when the
								// row's C27 is nonzero.
								if (outrec_.FieldName.ToString() == "HAITOU_D_1_C28" && (decimal)this.DataRows[0][recno_]["C28"] == 0)
								{
									outrec_.IsPrint = ((decimal)this.DataRows[0][recno_]["C27"] != 0) ? true : false;
								}
							}
							else
							{
								outrec_.IsPrint = false;
							}
						}
						break;

					// 日付形式にする場合
					case "GHAITO_T_1_1_23":
					case "GHAITO_T_1_1_25":
					case "GHAITO_T_1_1_27":
						outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
						break;

					// 名称の場合
					case "HAITOU_D_1_C14":
						// Names up to 48 bytes use size 2.17 with stretch 1.38, and up to 64 bytes
						// use 1.63 with stretch 1.84. Longer names keep the layout font.
						length = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
						if (length <= 48)
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 2.17f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.38f;
						}
						else if (length <= 64)
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 1.63f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.84f;
						}
						break;

					case "HAITOU_D_1_C58":
						if (jyoken == "内書")
						{
							if (recno_ < this.DataRows[0].Length)
							{
								// Under 内書, C58 shows only when the row's value is nonzero.
								outrec_.IsPrint = ((decimal)this.DataRows[0][recno_]["C58"]) != 0 ? true : false;
							}
							else
							{
								outrec_.IsPrint = false;
							}
						}
						break;
				}
			}

			/// <summary>
			/// 金額の合計を求める
			/// </summary>
			/// <param name="rows_"></param>
			/// <returns></returns>
			private decimal GetKei(DataRow[] rows_, string columnName_)
			{
				decimal kinGaku = 0;
				try
				{
					for (int i = 0; i < rows_.Length; i++)
					{
						DataRow currow = rows_[i];
						kinGaku += (decimal)currow[columnName_];
					}
				}
				catch { }
				return kinGaku;
			}

			/// <summary>
			/// Detail rows per page; both the page count and the 頁計 VIEWIDX ranges use it.
			/// </summary>
			private static readonly int _row1 = 10; // 明細数

		}
	}
}
