/*
 * Prepares the HIFUDO1 listing for printing by expanding each source row into up to five detail
 * lines, one per column group C2x to C6x, and then shapes each field as it is drawn. The
 * constructor filters and copies the rows through SetData and renumbers VIEWIDX. SetData flags the
 * first line of each source row and the first line of each ten-line page. MaxPageNo is then set
 * from the line count. JyokenPrint uses those flags to print shared columns once per source row or
 * page. It computes page and grand totals of amounts and of distinct source rows through
 * GetKingakuKei and GetNumberOfPeople, both filtered by the tax category that GetKazeiKubun reads
 * from the condition text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// Print job whose single drawer uses the job's own id as its layout id.
	/// </summary>
	internal class PrintHKSIRN : PrintClass
	{
		public PrintHKSIRN(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawHKSIRN(id_, "HoteiPrn37.dll", dm_));
		}

		/// <summary>
		/// Drawer whose _table has one line per kept detail group rather than one per source row.
		/// </summary>
		private class DrawHKSIRN : DrawClass
		{
			private DataTable _table = new DataTable();
			/// <summary>
			/// An empty filter selects every row. Otherwise a row is kept when any of C26, C36,
			/// C46, C56 or C66 is nonzero.
			/// </summary>
			private string _HIFUDO1Filter = "";

			public DrawHKSIRN(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				try
				{
					dm_.InvokeEvent = false;

					// 印刷対象が「明細書添付分」場合は、全てを対象とする
					_HIFUDO1Filter = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1 ?
						"(C26 <> 0 OR C36 <> 0 OR C46 <> 0 OR C56 <> 0 OR C66 <> 0)" : "";
					DataRow[] targetRows = dm_.T.Tables["HIFUDO1"].Select(_HIFUDO1Filter, "VIEWIDX");

					//
					// 印刷用テーブル作成（明細件数10件に満たない場合に値を入れないようにする、改ページに対応）
					//
					_table = dm_.T.Tables["HIFUDO1"].Copy();
					_table.Rows.Clear();
					// Three print-only columns: a flag for the first line on a page, a flag for
					// the first line of a source row, and the source VIEWIDX. The source VIEWIDX
					// lets lines from one source row be counted once.
					_table.Columns.Add("IsPrintPageFirst", typeof(bool));	// 印刷ページ先頭行
					_table.Columns.Add("IsPrintFirst", typeof(bool));		// 印刷先頭行
					_table.Columns.Add("OrgVIEWIDX", typeof(int));			// 元VIEWIDX
					for (int i = 0; i < targetRows.Length; i++) SetData(targetRows[i], _table);
					// Renumbering gives the lines contiguous VIEWIDX values 1..n, which the 頁計
					// range filters rely on.
					for (int i = 0; i < _table.Rows.Count; i++) _table.Rows[i]["VIEWIDX"] = (i + 1);

					// 印刷データ作成
					this.DataRows = new DataRow[1][];
					this.DataRows[0] = _table.Select(string.Empty, "VIEWIDX");

					// 最大ページ数を算出
					int maxcount = _table.Rows.Count;
					// Ceiling division over lines, not source rows: 23 lines gives (23 + 9) / 10 =
					// 3 pages.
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
			/// Group i (0..4) maps source columns C(2+i)1..C(2+i)7 onto C21..C27, so i = 2 reads
			/// C41..C47. The first group is always added, even when blank. Later groups are skipped
			/// when IsEmptyMeisai finds them empty.
			/// </summary>
			private void SetData(DataRow row_, DataTable table_)
			{
				bool _isfirst = true;
				int cnt = 0;
				for (int i = 0; i < 5; i++)
				{
					if (!_isfirst && IsEmptyMeisai(row_, i.ToString())) continue;

					cnt = _table.Rows.Count;
					DataRow row = _table.NewRow();
					row.BeginEdit();

					if (_isfirst || ((cnt % _row1) == 0))
					{
						if (_isfirst)
						{
							_isfirst = false;
							row["IsPrintFirst"] = true;
						}
						else
						{
							row["IsPrintFirst"] = false;
						}
						row["IsPrintPageFirst"] = true;
					}
					else
					{
						row["IsPrintPageFirst"] = false;
						row["IsPrintFirst"] = false;
					}

					// All lines split from one source row share this value.
					row["OrgVIEWIDX"] = row_["VIEWIDX"];
					row["C11"] = row_["C11"];
					row["C12"] = row_["C12"];
					row["C13"] = row_["C13"];
					row["C14"] = row_["C14"];
					row["C15"] = row_["C15"];
					row["C16"] = row_["C16"];
					row["C17"] = row_["C17"];
					row["C21"] = row_[string.Format("C{0}1", (2 + i))];
					row["C22"] = row_[string.Format("C{0}2", (2 + i))];
					row["C23"] = row_[string.Format("C{0}3", (2 + i))];
					row["C24"] = row_[string.Format("C{0}4", (2 + i))];
					row["C25"] = row_[string.Format("C{0}5", (2 + i))];
					row["C26"] = row_[string.Format("C{0}6", (2 + i))];
					row["C27"] = row_[string.Format("C{0}7", (2 + i))];
					row["C71"] = row_["C71"];
					row["C72"] = row_["C72"];

					row.EndEdit();
					_table.Rows.Add(row);
				}
			}

			/// <summary>
			/// A group is empty when its text columns C(2+i)1..C(2+i)4 are all blank strings and
			/// its amounts C(2+i)5..C(2+i)7 are all zero. index_ is the group number as text.
			/// </summary>
			private bool IsEmptyMeisai(DataRow row_, string index_)
			{
				if (row_[string.Format("C{0}1", (2 + int.Parse(index_)))].ToString() != "") return false;
				if (row_[string.Format("C{0}2", (2 + int.Parse(index_)))].ToString() != "") return false;
				if (row_[string.Format("C{0}3", (2 + int.Parse(index_)))].ToString() != "") return false;
				if (row_[string.Format("C{0}4", (2 + int.Parse(index_)))].ToString() != "") return false;

				if ((decimal)row_[string.Format("C{0}5", (2 + int.Parse(index_)))] != 0) return false;
				if ((decimal)row_[string.Format("C{0}6", (2 + int.Parse(index_)))] != 0) return false;
				if ((decimal)row_[string.Format("C{0}7", (2 + int.Parse(index_)))] != 0) return false;

				return true;
			}

			//---------------------------------------------------------------------

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				string jyoken = outrec_.Jyoken.個別判定要素;
				int length = 0;
				switch (outrec_.FieldName.ToString())
				{
					case "X_NENBUN": // 年分
						if (outrec_.Text[0] == "1")
						{
							outrec_.Text[0] = "元";
						}
						break;

					case "PRINT_PageNo":
						outrec_.Text[0] = this.CurPageNo.ToString();
						break;

					// --- 明細部１行目（1～10件目） ---

					case "HIFUDO_D_1_C11":
					case "HIFUDO_D_1_C12":
					case "HIFUDO_D_1_C13":
					case "HIFUDO_D_1_C15":
						// These shared columns print only on page-first lines, so a source row
						// split across a page break shows them once on each page.
						outrec_.IsPrint = (this.DataRows[0].Length > recno_) ? (bool)this.DataRows[0][recno_]["IsPrintPageFirst"] : false;
						break;
					
					case "HIFUDO_D_1_C14":
						outrec_.IsPrint = (this.DataRows[0].Length > recno_) ? (bool)this.DataRows[0][recno_]["IsPrintPageFirst"] : false;
						if (outrec_.IsPrint)
						{
							// 印刷対象とした項目で、桁数がオーバーしている場合は縮小印刷対象とする。
							length = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
							if (length <= 48)
							{
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.4f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
								outrec_.Stretch = 1.3f;
							}
							else if (length <= 64)
							{
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.8f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
								outrec_.Stretch = 1.5f;
							}
						}
						break;

					// 氏名又は名称
					case "HIFUDO_D_1_C71":
						// C71 and C72 print only on the first line of each source row and are not
						// repeated after a page break.
						outrec_.IsPrint = (this.DataRows[0].Length > recno_) ? (bool)this.DataRows[0][recno_]["IsPrintFirst"] : false;
						if (outrec_.IsPrint)
						{
							// 印刷対象とした項目で、桁数がオーバーしている場合は縮小印刷対象とする。
							length = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
							if (length <= 48)
							{
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.2f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
								outrec_.Stretch = 1.2f;
							}
							else if (length <= 64)
							{
								outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.65f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
								outrec_.Stretch = 1.5f;
							}
						}
						break;

					case "HIFUDO_D_1_C72":
						outrec_.IsPrint = (this.DataRows[0].Length > recno_) ? (bool)this.DataRows[0][recno_]["IsPrintFirst"] : false;
						break;

					case "HIFUDO_D_1_C16":
						if (this.DataRows[0].Length > recno_)
						{
							outrec_.Text[0] = ((byte)this.DataRows[0][recno_]["C16"]) == 0 ? "○" : "";
							outrec_.IsPrint = (bool)this.DataRows[0][recno_]["IsPrintPageFirst"];
						}
						else
						{
							outrec_.IsPrint = false;
						}
						break;

					case "HIFUDO_D_1_C17":
						if (jyoken != "")
						{
							int teisyutuCount = 0;
							DataRow[] rows;
							// Counts are built only for 頁計, or for 合計 on the last page. In any
							// other case the count stays 0 and the field is hidden. Characters 4
							// and 5 of the condition name the tax category, and 提出 anywhere in it
							// limits the count to lines with C16 of 0.
							if (jyoken.IndexOf("頁計") != -1)
							{
								rows = _table.Select(string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}"
									, (this.CurPageNo * _row1) - _row1, this.CurPageNo * _row1));
								teisyutuCount = GetNumberOfPeople(rows, jyoken.IndexOf("提出") != -1, jyoken.Substring(4, 2));
							}
							else if (jyoken.IndexOf("合計") != -1 && this.CurPageNo == this.MaxPageNo)
							{
								rows = _table.Select();
								teisyutuCount = GetNumberOfPeople(rows, jyoken.IndexOf("提出") != -1, jyoken.Substring(4, 2));
							}
							outrec_.Text[0] = teisyutuCount.ToString("N0");
							outrec_.IsMinus = (teisyutuCount < 0);
							outrec_.IsPrint = (teisyutuCount == 0) ? false : true;
						}
						else
						{
							if (this.DataRows[0].Length > recno_)
							{
								// C17 values other than 0, 1 and 2 leave the text unchanged.
								switch ((byte)this.DataRows[0][recno_]["C17"])
								{
									case 0: outrec_.Text[0] = "一般分"; break;
									case 1: outrec_.Text[0] = "軽減分"; break;
									case 2: outrec_.Text[0] = "非課税･免税分"; break;
								}
								outrec_.IsPrint = (bool)this.DataRows[0][recno_]["IsPrintPageFirst"];
							}
							else
							{
								outrec_.IsPrint = false;
							}
						}
						break;

					case "HIFUDO_D_1_C25":
						if (this.DataRows[0].Length > recno_)
						{
							// C25 is shown only when the line's value is nonzero.
							outrec_.IsPrint = ((decimal)this.DataRows[0][recno_]["C25"] != 0) ? true : false;
						}
						else
						{
							outrec_.IsPrint = false;
						}
						break;
				    
					case "HIFUDO_D_1_C26":
					case "HIFUDO_D_1_C27":
						if (jyoken != "")
						{
							if (jyoken.IndexOf("固定") != -1)
							{
								if (this.DataRows[0].Length > recno_)
								{
									// Under 固定 the line's own amount shows only when nonzero; the
									// column name joins 要素２ and 要素３.
									outrec_.IsPrint = ((decimal)(this.DataRows[0][recno_][outrec_.FieldName.要素２ + outrec_.FieldName.要素３]) != 0) ? true : false;
								}
								else
								{
									outrec_.IsPrint = false;
								}
							}
							else
							{
								// 合計、頁計対応
								DataRow[] rows;
								// 頁計 sums lines with VIEWIDX in the current page's range; any
								// other condition sums every line.
								if (jyoken.IndexOf("頁計") != -1)
								{
									rows = _table.Select(string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}"
										, (this.CurPageNo * _row1) - _row1, this.CurPageNo * _row1));
								}
								else
								{
									rows = _table.Select();
								}
								decimal kinGaku = GetKingakuKei(rows, jyoken.IndexOf("提出") != -1, jyoken.Substring(4, 2), string.Format("C{0}", int.Parse(outrec_.FieldName.要素３)));
								// The magnitude goes into the text and the sign into IsMinus.
								outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(kinGaku));
								outrec_.IsMinus = (kinGaku < 0);
								// The C26 total shows only when nonzero. A zero C27 total still
								// shows when the C26 total, over the same rows and filters, is
								// nonzero. A nonzero C27 total keeps its current IsPrint.
								if (outrec_.FieldName.ToString() == "HIFUDO_D_1_C26")
								{
									outrec_.IsPrint = (kinGaku != 0) ? true : false;
								}
								else if (kinGaku == 0)
								{
									decimal c26kin = GetKingakuKei(rows, jyoken.IndexOf("提出") != -1, jyoken.Substring(4, 2), "C26");
									outrec_.IsPrint = (c26kin != 0) ? true : false;
								}
							}
						}
						break;
				}
			}

			/// <summary>
			/// 合計額・集計額を求める
			/// </summary>
			/// <param name="rows_"></param>
			/// <param name="kazeiKubun_"></param>
			/// <param name="columnName_"></param>
			/// <returns></returns>
			private decimal GetKingakuKei(DataRow[] rows_, bool isTeisyutu_, string kazeiKubun_, string columnName_)
			{
				decimal kinGaku = 0;
				byte kazeiKubun = GetKazeiKubun(kazeiKubun_);
				try
				{
					foreach (DataRow currow in rows_)
					{
						if (isTeisyutu_ == true && ((byte)currow["C16"]) != 0) continue;	// 提出指定時または提出しない場合はスキップ
						if ((byte)currow["C17"] != kazeiKubun) continue;
						kinGaku += (decimal)currow[columnName_];
					}
				}
				catch { }
				return kinGaku;
			}

			/// <summary>
			/// 取引の相手方の数を求める
			/// </summary>
			/// <param name="rows_"></param>
			/// <param name="kazeiKubun_"></param>
			/// <returns></returns>
			private int GetNumberOfPeople(DataRow[] rows_, bool isTeisyutu_, string kazeiKubun_)
			{
				int cnt = 0;
				byte kazeiKubun = GetKazeiKubun(kazeiKubun_);
				try
				{
					List<int> list = new List<int>();
					for (int i = 0; i < rows_.Length; i++)
					{
						DataRow row = rows_[i];
						int orgViewIdx = (int)row["OrgVIEWIDX"];
						// The list holds OrgVIEWIDX values already counted. It is checked before
						// the filters, so an earlier failing line does not block a later passing
						// one.
						if (list.Contains(orgViewIdx)) continue;
						if (isTeisyutu_ == true && ((byte)row["C16"]) != 0) continue;	// 提出指定時または提出しない場合はスキップ
						if ((decimal)row["C26"] == 0) continue;							// C26がゼロの場合はスキップ
						if ((byte)row["C17"] != kazeiKubun) continue;
						cnt++;
						list.Add(orgViewIdx);
					}
				}
				catch { }
				return cnt;
			}

			/// <summary>
			/// 課税区分を数値に変換
			/// </summary>
			/// <param name="kazei_"></param>
			/// <returns></returns>
			private byte GetKazeiKubun(string kazei_)
			{
				switch (kazei_)
				{
					case "一般": return 0;
					case "軽減": return 1;
					case "免税": return 2;
				}
				return 99;
			}

			/// <summary>
			/// Lines per page, used by SetData's page-first flag, the page count and the 頁計 ranges.
			/// </summary>
			private static readonly int _row1 = 10; // １ページの明細数

		}
	}
}
