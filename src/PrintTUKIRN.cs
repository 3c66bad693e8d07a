/*
 * Builds the TUKIRN form printer. The outer class registers a single drawing subclass. At
 * construction, that subclass selects and sorts the KOBETU1 rows and the matching KSYAIN1 rows,
 * and sets the page count at eight records per page. For each output field, JyokenPrint is fired
 * through the judge-condition event and fills in text, the minus flag and the print flag, using
 * either the current KOBETU1 row or DataTable.Compute sums. GetSumFilter builds the row filter for
 * those sums and keeps one filter per page, so pages are expected to be requested in ascending
 * order from page 1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// Print wrapper for the TUKIRN form: its constructor adds one DrawTUKIRN, built with the ID
	/// from GetDrawID and the HoteiPrn37.dll print library.
	/// </summary>
	class PrintTUKIRN : PrintClass
	{
		//　コンストラクタ
		public PrintTUKIRN(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// 描画クラスの設定
			drawClasses.Add(new DrawTUKIRN(this.GetDrawID(), "HoteiPrn37.dll", dm_));
		}


		// 帳票IDの取得
		private string GetDrawID()
		{
			// ここに帳票IDを入力する
			return "TUKIRN";
		}

		// 描画サブクラス
		private class DrawTUKIRN : DrawClass
		{
			// 一行の個人人数
			private static readonly int _row1 = 8;
			
			/// <summary>
			/// Row filter for KOBETU1: it stays empty unless the list-print option is 1, and every
			/// Compute call starts from it through GetSumFilter, so totals cover the same rows that
			/// are printed.
			/// </summary>
			private string _KOBETU1Filter = "";

			/// <summary>
			/// Cached page-total filters, where entry n-1 holds the filter for page n; GetSumFilter
			/// appends to it and reads from it.
			/// </summary>
			private List<string> _pageSumFilter = new List<string>();

			// コンストラクタ
			public DrawTUKIRN(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// Slot 0 holds the KOBETU1 records to print, sorted by C1; slot 1 holds the
				// KSYAIN1 rows, sorted by VIEWIDX.
				DataRows = new DataRow[2][];

				// 一覧表印刷の場合
				if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.ItiranPrintTarget == 1)
				{
					// 0円のデータを除外
					_KOBETU1Filter = "(C154 <> 0 OR C160 <> 0)";
					// Keeps only rows where C154 or C160 is nonzero, so a list printout skips
					// people whose amounts are all zero.
					DataRows[0] = dm_.T.Tables["KOBETU1"].Select(_KOBETU1Filter, "C1");

					// 改頁情報設定
					int count = DataRows[0].Length;
					// Rounds the page count up, for example 17 records at 8 per page gives (17 +
					// 7) / 8 = 3 pages; with no records, MaxPageNo keeps the base class value.
					if (dm_ != null && count > 0)
						base.MaxPageNo = (count + (_row1 - 1)) / _row1;

					// 個別IDのリストを作成する
					string filter = "";

					// 更新IDのリスト
					if (DataRows[0].Length != 0)
					{
						// Collects the VIEWIDX of each selected KOBETU1 row, so that only the
						// matching KSYAIN1 rows are selected.
						List<string> ids = new List<string>();
						foreach (DB.KOBETU1Row r in DataRows[0])
						{
							ids.Add(r.VIEWIDX.ToString());
						}
						// For example, IDs 3, 7 and 12 give "C1 IN (3,7,12)"; this runs only when
						// at least one row exists, because an empty IN list would not be a valid
						// filter.
						filter = "C1 IN (" + string.Join(",", ids.ToArray()) + ")";

						DataRows[1] = dm_.T.Tables["KSYAIN1"].Select(filter, "VIEWIDX");
					}
					else
					{
						// No KOBETU1 row passed the filter, so slot 1 is an empty array instead of
						// a Select call.
						DataRows[1] = new DB.KSYAIN1Row[0];
					}
				}
				// 一覧表印刷以外（対象者全員分印刷する場合）
				else
				{
					// With an empty filter the count takes in every KOBETU1 row, so the page count
					// matches the unfiltered Select below.
					int count = PrintUtility.RecordCount(dm_.T.Tables["KOBETU1"],
						string.Empty);
					// 改頁情報設定
					if (dm_ != null && count > 0)
						base.MaxPageNo = (count + (_row1 - 1)) / _row1;

					// In this mode _KOBETU1Filter stays empty, so GetSumFilter totals run over the
					// whole table.
					DataRows[0] = dm_.T.Tables["KOBETU1"].Select(string.Empty, "C1");
					DataRows[1] = dm_.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
				}

				// 条件判定部分
				this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
			}

			// 帳票条件判定
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				#region 頁計/合計UM
				// 合計判定
				if (outrec_.Jyoken.個別判定要素.IndexOf("頁計") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("合計") != -1)
				{
					// The Compute expression is built here. For the combined-total fields it sums
					// 13 columns followed by 5 columns, joined with " + ".
					StringBuilder field = new StringBuilder();

					// The first part of the switch handles page totals (頁計) and grand totals (合計),
					// whatever other markers 個別判定要素 carries.
					switch (outrec_.FieldName.ToString())
					{
						// 控除
						case "KOBETU_D_1_C160":
						// The offsets work from the field's own number, 要素３. For C160 that gives
						// C141–C153 and C155–C159, for C180 C161–C173 and C175–C179, and for C250
						// C231–C243 and C245–C249.
						case "KOBETU_D_1_C180":
							// 給与
							for (int i = 0; i < 13; i++)
							{
								// Each of the 13 terms ends with " + ", so the five terms that
								// follow continue the same expression.
								field.Append(string.Format("Sum(C{0}) + ",
									int.Parse(outrec_.FieldName.要素３) - 19 + i));
							}

							// 控除
							for (int i = 0; i < 5; i++)
							{
								// The " + " is left off after the fifth term (i = 4), so the
								// expression does not end with a dangling operator.
								field.Append(string.Format("Sum(C{0})",
									int.Parse(outrec_.FieldName.要素３) - 5 + i));
								if (i < 4) field.Append(" + ");
							}
							break;

						// 課税対象額
						case "KOBETU_D_1_C250":
							// 給与
							for (int i = 0; i < 13; i++)
							{
								field.Append(string.Format("Sum(C{0}) + ",
									int.Parse(outrec_.FieldName.要素３) - 19 + i));
							}

							// 控除
							for (int i = 0; i < 5; i++)
							{
								field.Append(string.Format("Sum(C{0})",
									int.Parse(outrec_.FieldName.要素３) - 5 + i));
								if (i < 4) field.Append(" + ");
							}

							break;
						// 差引支給額
						case "KOBETU_D_1_C370":
							// 給与
							for (int i = 0; i < 13; i++)
							{
								// C370 uses fixed columns, C351–C363 and C365–C369, which match
								// the 要素３-based offsets for 370.
								field.Append(string.Format("Sum(C{0}) + ",
									351 + i));
							}

							// 控除
							for (int i = 0; i < 5; i++)
							{
								field.Append(string.Format("Sum(C{0})",
									365 + i));
								if (i < 4) field.Append(" + ");
							}
							break;

						// Every other total field sums only its own column, for example Sum(C154).
						default:
							field.Append(string.Format("Sum(C{0})",
								int.Parse(outrec_.FieldName.要素３)));
							break;
					}

					// GetSumFilter narrows the sum to the current page's C1 keys for 頁計, or to the
					// list filter for 合計.
					object data = dm_.T.Tables["KOBETU1"].Compute(field.ToString(),
						this.GetSumFilter(outrec_));
					// Compute returns DBNull when no row matches, which is treated as zero.
					decimal value = data != DBNull.Value ? (decimal)data : decimal.Zero;

					// 括弧
					if (outrec_.Jyoken.個別判定要素.IndexOf("括弧") == -1)
					{
						// Text holds the absolute value, and the sign travels separately in
						// IsMinus. Fields marked 括弧 keep their text as it was.
						outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString,
							Math.Abs(value));
					}

					// The minus flag is set whether or not the text was replaced above.
					outrec_.IsMinus = value < decimal.Zero;
					// A page total prints when it is nonzero or when zero printing is on. A grand
					// total follows the same rule but appears only on the last page.
					outrec_.IsPrint = outrec_.Jyoken.個別判定要素.IndexOf("頁計") != -1 ? (value != decimal.Zero || outrec_.Jyoken.ゼロ印刷) : (this.CurPageNo == this.MaxPageNo && (value != decimal.Zero || outrec_.Jyoken.ゼロ印刷));
				}
				#endregion

				// Stays null when recno_ is past the last record, for example in the empty slots
				// on the final page; the cases below check for this.
				DB.KOBETU1Row kobetu1 = null;
				if (DataRows[0].Length > recno_)
					// 一件単位で処理
					kobetu1 = (DB.KOBETU1Row)DataRows[0][recno_];

				#region 頁計/合計CA
				switch (outrec_.FieldName.ToString())
				{
					// A year value of "1" is printed as 元.
					case "X_NENBUN": // C340+45 年分
						if (outrec_.Text[0] == "1")
						{
							outrec_.Text[0] = "元";
						}
						break;

					// Prints the current page number.
					case "PRINT_PageNo":
						outrec_.Text[0] = this.CurPageNo.ToString();
						break;

					// Runs only when the text is "0". On a page total, or on a grand total on the
					// last page, printing depends on the sum of C141–C153 (C161 maps to C141).
					// Otherwise it depends on the current record's mapped column.
					case "KOBETU_D_1_C161":	//賞与等
					case "KOBETU_D_1_C162":
					case "KOBETU_D_1_C163":
					case "KOBETU_D_1_C164":
					case "KOBETU_D_1_C165":
					case "KOBETU_D_1_C166":
					case "KOBETU_D_1_C167":
					case "KOBETU_D_1_C168":
					case "KOBETU_D_1_C169":
					case "KOBETU_D_1_C170":
					case "KOBETU_D_1_C171":
					case "KOBETU_D_1_C172":
					case "KOBETU_D_1_C173":
						// (賞与等 = "0") 賞与等数値   賞与別計算の場合印字
						if (outrec_.Text[0] == "0")
						{
							// This is an exact match, unlike the IndexOf tests above, so 個別判定要素
							// values carrying extra markers fall to the per-record branch.
							if (outrec_.Jyoken.個別判定要素 == "頁計" ||
								(outrec_.Jyoken.個別判定要素 == "合計" && this.CurPageNo == this.MaxPageNo))
							{
								string field = string.Format("Sum(C{0})",
									int.Parse(outrec_.FieldName.要素３) - 161 + 141);
								object data = dm_.T.Tables["KOBETU1"].Compute(field,
									this.GetSumFilter(outrec_));
								decimal value = data != DBNull.Value ? (decimal)data : decimal.Zero;
								outrec_.IsPrint = (value != decimal.Zero);
							}
							else
							{
								// A record slot past the end of the data prints nothing.
								if (kobetu1 == null)
								{
									outrec_.IsPrint = false;
									break;
								}

								outrec_.IsPrint = ((decimal)kobetu1[string.Format("C{0}",
									int.Parse(outrec_.FieldName.要素３) - 161 + 141)]) !=
									decimal.Zero;
							}
						}
						break;

					// Same rule as C161–C173, but it starts from C231, so C231–C243 also map to
					// C141–C153.
					case "KOBETU_D_1_C231":	// 賞与等課税額
					case "KOBETU_D_1_C232":
					case "KOBETU_D_1_C233":
					case "KOBETU_D_1_C234":
					case "KOBETU_D_1_C235":
					case "KOBETU_D_1_C236":
					case "KOBETU_D_1_C237":
					case "KOBETU_D_1_C238":
					case "KOBETU_D_1_C239":
					case "KOBETU_D_1_C240":
					case "KOBETU_D_1_C241":
					case "KOBETU_D_1_C242":
					case "KOBETU_D_1_C243":
						// (賞与等 = "0") 賞与等数値   賞与別計算の場合印字
						if (outrec_.Text[0] == "0")
						{
							if (outrec_.Jyoken.個別判定要素 == "頁計" ||
								(outrec_.Jyoken.個別判定要素 == "合計" && this.CurPageNo == this.MaxPageNo))
							{
								string field = string.Format("Sum(C{0})",
									int.Parse(outrec_.FieldName.要素３) - 231 + 141);
								object data = dm_.T.Tables["KOBETU1"].Compute(field,
									this.GetSumFilter(outrec_));
								decimal value = data != DBNull.Value ? (decimal)data : decimal.Zero;
								outrec_.IsPrint = (value != decimal.Zero);
							}
							else
							{
								if (kobetu1 == null)
								{
									outrec_.IsPrint = false;
									break;
								}

								outrec_.IsPrint = ((decimal)kobetu1[string.Format("C{0}",
									int.Parse(outrec_.FieldName.要素３) - 231 + 141)]) != 
									decimal.Zero;
							}
						}
						break;

					// Maps C175–C179 onto C155–C159 (C175 − 175 + 155 = C155), with the same
					// page-total and per-record logic.
					case "KOBETU_D_1_C175":	// 賞与等州税額
					case "KOBETU_D_1_C176":
					case "KOBETU_D_1_C177":
					case "KOBETU_D_1_C178":
					case "KOBETU_D_1_C179":
						// (賞与等 = "0") 賞与等数値   賞与別計算の場合印字
						if (outrec_.Text[0] == "0")
						{
							if (outrec_.Jyoken.個別判定要素 == "頁計" ||
								(outrec_.Jyoken.個別判定要素 == "合計" && this.CurPageNo == this.MaxPageNo))
							{
								string field = string.Format("Sum(C{0})",
									int.Parse(outrec_.FieldName.要素３) - 175 + 155);
								object data = dm_.T.Tables["KOBETU1"].Compute(field,
									this.GetSumFilter(outrec_));
								decimal value = data != DBNull.Value ? (decimal)data : decimal.Zero;
								outrec_.IsPrint = (value != decimal.Zero);
							}
							else
							{
								// Checks the record index directly, which has the same effect as
								// the null check on kobetu1 used in the other cases.
								if (recno_ >= DataRows[0].Length)
								{
									outrec_.IsPrint = false;
									break;
								}

								outrec_.IsPrint = ((decimal)DataRows[0][recno_][string.Format("C{0}",
									int.Parse(outrec_.FieldName.要素３) - 175 + 155)]) !=
									decimal.Zero;
							}
						}
						break;

					// C245–C249 likewise map onto C155–C159.
					case "KOBETU_D_1_C245":	// 賞与等市町村税額
					case "KOBETU_D_1_C246":
					case "KOBETU_D_1_C247":
					case "KOBETU_D_1_C248":
					case "KOBETU_D_1_C249":
						// (賞与等 = "0") 賞与等数値   賞与別計算の場合印字
						if (outrec_.Text[0] == "0")
						{
							if (outrec_.Jyoken.個別判定要素 == "頁計" ||
								(outrec_.Jyoken.個別判定要素 == "合計" && this.CurPageNo == this.MaxPageNo))
							{
								string field = string.Format("Sum(C{0})",
									int.Parse(outrec_.FieldName.要素３) - 245 + 155);
								object data = dm_.T.Tables["KOBETU1"].Compute(field,
									this.GetSumFilter(outrec_));
								decimal value = data != DBNull.Value ? (decimal)data : decimal.Zero;
								outrec_.IsPrint = (value != decimal.Zero);
							}
							else
							{
								if (kobetu1 == null)
								{
									outrec_.IsPrint = false;
									break;
								}

								outrec_.IsPrint = (decimal)kobetu1[string.Format("C{0}",
									int.Parse(outrec_.FieldName.要素３) - 245 + 155)] != decimal.Zero;
							}
						}
						break;

					// 個別行(控除累計)表示対応
					case "KOBETU_D_1_C160":
						
						// 合計 ("")  給与＋控除
						if (outrec_.Jyoken.個別判定要素 == "")
						{
							// With an empty 個別判定要素 this is a per-record line, so it needs a record
							// at recno_.
							if (recno_ >= DataRows[0].Length)
							{
								outrec_.IsPrint = false;
								break;
							}

							// Per-record version of the total expression: C141–C153 plus C155–C159
							// from the current row only.
							decimal total = decimal.Zero;
							for (int i = 0; i < 13; i++)
							{
								total += (decimal)DataRows[0][recno_][
										string.Format("C{0}",
										int.Parse(outrec_.FieldName.要素３) - 19 + i)];
							}
							for (int i = 0; i < 5; i++)
							{
								total += (decimal)DataRows[0][recno_][
										string.Format("C{0}",
										int.Parse(outrec_.FieldName.要素３) - 5 + i)];
							}

							outrec_.IsMinus = total < decimal.Zero;

							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString,
								Math.Abs(total));

							outrec_.IsPrint = (total != decimal.Zero);
						}

						break;

					// 個別行(課税対象額)印字対応
					case "KOBETU_D_1_C180":
					// When its own 18-column total is zero, printing falls back to whether
					// C141–C153 plus C155–C159 is nonzero. When the total is nonzero, IsPrint is
					// left as the caller set it.
					case "KOBETU_D_1_C250":

						// 合計 ("")  給与＋控除
						if (outrec_.Jyoken.個別判定要素 == "")
						{
							if (recno_ >= DataRows[0].Length)
							{
								outrec_.IsPrint = false;
								break;
							}

							// 合計値 値
							decimal total = decimal.Zero;
							// COUNTER of 賞与 and 合計値
							decimal total2 = decimal.Zero;

							for (int i = 0; i < 13; i++)
							{
								total += (decimal)DataRows[0][recno_][
										string.Format("C{0}",
										int.Parse(outrec_.FieldName.要素３) - 19 + i)];
								// total2 adds up the same 141/155 columns that the C160 line uses,
								// for the zero fallback.
								total2 += (decimal)DataRows[0][recno_][
										string.Format("C{0}", 141 + i)];
							}
							for (int i = 0; i < 5; i++)
							{
								total += (decimal)DataRows[0][recno_][
										string.Format("C{0}",
										int.Parse(outrec_.FieldName.要素３) - 5 + i)];
								total2 += (decimal)DataRows[0][recno_][
										string.Format("C{0}", 155 + i)];
							}

							outrec_.IsMinus = total < decimal.Zero;

							// 合計が "0" でない場合
							outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString,
								Math.Abs(total));

							// IsPrint 判定
							if (total == decimal.Zero)
								outrec_.IsPrint = (total2 != 0);
						}

						// (合計値 = "0")
						if (outrec_.Text[0] == "0")
						{
							// 合計 ("")  給与＋控除
							if (outrec_.Jyoken.個別判定要素 == "頁計" ||
								(outrec_.Jyoken.個別判定要素 == "合計" && this.CurPageNo == this.MaxPageNo))
							{
								// 合計の式
								StringBuilder field = new StringBuilder();

								// 給与
								for (int i = 0; i < 13; i++)
								{
									// For the totals row, this sum over the 141/155 columns
									// decides whether the line prints when the text shows "0".
									field.Append(string.Format("Sum(C{0}) + ",
										141 + i));
								}
								// 控除
								for (int i = 0; i < 5; i++)
								{
									field.Append(string.Format("Sum(C{0})",
										155 + i));
									if (i < 4) field.Append(" + ");
								}

								object data = dm_.T.Tables["KOBETU1"].Compute(field.ToString(),
									this.GetSumFilter(outrec_));

								decimal value = data != DBNull.Value ? (decimal)data : decimal.Zero;

								// IsPrint 判定
								outrec_.IsPrint = (value != decimal.Zero);
							}
						}
						break;

					// This case builds the per-record net total, which is shown only when 個別判定要素
					// is empty. When the mark is 括弧 the text is left as it was, and a zero total
					// hides the line either way.
					case "KOBETU_D_1_C370":
						// 合計 ("")  給与＋控除, ("括弧") 括弧in合計
						if (outrec_.Jyoken.個別判定要素 == "" ||
							outrec_.Jyoken.個別判定要素 == "括弧")
						{
							if (recno_ >= DataRows[0].Length)
							{
								outrec_.IsPrint = false;
								break;
							}

							// 合計値
							decimal total = decimal.Zero;

							// Because 要素３ is 370, these offsets read C351–C363 and C365–C369, the
							// same columns as the fixed Compute expression below.
							for (int i = 0; i < 13; i++)
							{
								total += (decimal)DataRows[0][recno_][
										string.Format("C{0}",
										int.Parse(outrec_.FieldName.要素３) - 19 + i)];
							}
							for (int i = 0; i < 5; i++)
							{
								total += (decimal)DataRows[0][recno_][
									string.Format("C{0}",
									int.Parse(outrec_.FieldName.要素３) - 5 + i)];
							}

							// As with C160 and C180/C250, the minus flag is set when the total is
							// negative here.
							outrec_.IsMinus = total < decimal.Zero;

							// (合計 = "")  給与＋控除
							if (outrec_.Jyoken.個別判定要素 == "")
							{
								outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString,
								Math.Abs(total));
							}

							// IsPrint 判定
							if (total == decimal.Zero) outrec_.IsPrint = false;
						}

						// (賞与等 = "0"), (合計 = "括弧") 括弧in合計
						if (outrec_.Text[0] == "0" ||
							outrec_.Jyoken.個別判定要素.IndexOf("括弧") != -1)
						{
							// 合計 ("") 給与＋控除, 頁計 
							if (outrec_.Jyoken.個別判定要素.IndexOf("頁計") != -1
								|| (outrec_.Jyoken.個別判定要素.IndexOf("合計") != -1 && this.CurPageNo == this.MaxPageNo))
							{
								// 合計式
								StringBuilder field = new StringBuilder();

								// 給与
								for (int i = 0; i < 13; i++)
								{
									// Used for page totals, or for grand totals on the last page,
									// when the text is "0" or the field is marked 括弧. The line
									// prints only when the summed value is nonzero.
									field.Append(string.Format("Sum(C{0}) + ",
										351 + i));
								}

								// 控除
								for (int i = 0; i < 5; i++)
								{
									field.Append(string.Format("Sum(C{0})",
										365 + i));
									if (i < 4) field.Append(" + ");
								}

								object data = dm_.T.Tables["KOBETU1"].Compute(field.ToString(),
									this.GetSumFilter(outrec_));

								decimal value = data != DBNull.Value ? (decimal)data : decimal.Zero;

								// IsPrint 判定
								outrec_.IsPrint = (value != decimal.Zero);
							}

						}

						break;


					// 給与・通勤所得支給明細書に対応
					case "KSYAIN_D_2_C14":
						// The text array is replaced with what HoteiUtility.mbStrSplit returns for
						// the first entry and 16.
						outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 16);
						break;
					default:
						break;
				}
				#endregion
			}


			#region 集計範囲用のフィルタ
			/// <summary>
			/// FieldNameの検索条件を付けた集計用フィルタを取得します。
			/// </summary>
			/// <param name="outrec_">FieldNameの検索条件を取得します。</param>
			/// <returns>集計用フィルタを返します。</returns>
			private string GetSumFilter(OutRecClass outrec_)
			{
				// 集計用のフィルタを作成する
				string filter = _KOBETU1Filter;

				// 改頁単位で集計
				if (outrec_.Jyoken.個別判定要素.IndexOf("頁計") == -1)
					return filter;
				else
				{
					// 保存済みのフィルタを取得する
					if (_pageSumFilter.Count == this.CurPageNo)
					{
						// Reuses the filter stored for this page. This works only if the last
						// entry added was for the current page, so pages have to go 1, 2, 3 and so
						// on.
						return this._pageSumFilter[this.CurPageNo - 1];
					}
					// フィルタを作成して保存する
					else
					{
						// Collects the C1 keys of this page's records. For example, page 2 covers
						// indexes 8 through 15 of DataRows[0].
						List<string> keys = new List<string>();
						// The loop bounds are (CurPageNo − 1) × 8 up to, but not including,
						// CurPageNo × 8.
						for (int i = this.CurPageNo * _row1 - _row1,
							a = this.CurPageNo * _row1; i < a; i++)
						{
							if (this.DataRows[0].Length <= i)
								break;
							keys.Add(this.DataRows[0][i]["C1"].ToString());
						}

						// If the page has no records, no key clause is added, and the base filter
						// is stored and returned unchanged.
						if (keys.Count > 0)
						{
							if (filter != "") filter += " AND ";
							filter += string.Format("C1 IN ({0})",
								string.Join(", ", keys.ToArray()));
						}

						// Adding this entry makes Count equal CurPageNo, so later fields on the
						// same page hit the cache.
						this._pageSumFilter.Add(filter);
						return filter;
					}
				}
			}
			#endregion
		}
	}
}
