/*
 * Rebuilds the links in the NUMBER1 table from the form's data tables and renumbers VIEWIDX. It
 * walks the sources in a fixed order: the two KKIHON_T_3_1 ids, employees with their KOBETU2 and
 * KOBETU7 family ids, then TAISYK1, KJUKYU1, KFUDOU1, HIKYJU1 and HAITOU1. Each non-empty id is
 * matched to the NUMBER1 row that holds its paired cloud id. That row is either reused or copied
 * into a new row and given a category label, and the id may be replaced by a fresh UUID written
 * back into the source. One counter numbers all matched rows, and after each category its leftover
 * rows are numbered next in their old order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Library2;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MyNumberAPIv37;
using System.Data.OleDb;



using Hand.Fendevio.MahoujinCipher;

namespace Hand.Fendevio.Hotei37
{
	///---------------------------------------------------------------
	/// <summary>
	/// Lambdaフォーム画面(Lambdaアドイン共通)
	/// </summary>
	///---------------------------------------------------------------
	public partial class FormMain : FormMainBase
	{
		//---------------------------------------------------------------
		/// <summary>
		/// Lambdaからマイナンバーデータに引き渡すデータを引数の辞書型に格納する
		/// </summary>
		//---------------------------------------------------------------
		public override void SetDataFromLambdaToMyNumberData()
		{
			// 登録/更新したマイナンバー一覧
			List<string> setData = new List<string>();

			// Holds the cloud id of the entry being processed. Each block sets it before its
			// Select and then stores it as mynumber_id_cloud in the row it fills.
			string muidCloud;
			// One counter for the whole method. It starts at 1 and goes up on every VIEWIDX write,
			// so the order in which categories are handled fixes their order in NUMBER1. Example:
			// two matched basic-info entries take 1 and 2, one unmatched basic-info row takes 3,
			// and the first employee's own row then takes 4.
			int viewIdx = 1;

			// 税理士部分のマイナンバー一覧も追加しているため、一通り税理士のものを追加
			string data_id = _dataManager["X_DataID"].S;
			// NUMBER1 rows are edited in place or appended, and nothing here deletes a row. A row
			// that no source entry claims keeps its data and only gets a new VIEWIDX in a leftover
			// pass.
			DataTable tblNUMBER1 = _dataManager.CipherD.T.Tables["NUMBER1"];

			DataRow[] tblRows;
			DataRow tblRow;

			// The basic-info entry is handled only when KKIHON_T_3_1_1 is non-empty.
			// KKIHON_T_3_1_2 is read as its paired cloud id.
			if (_dataManager["KKIHON_T_3_1_1"].S != "")
			{
				// サポートのマイナンバー
				muidCloud = _dataManager["KKIHON_T_3_1_2"].S;
				// Finds NUMBER1 rows already linked to this cloud id, and only the first match is
				// used. When nothing matches, the entry is skipped: no row is written and its id
				// is not added to setData, so a leftover pass may renumber its existing row.
				tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
				if (tblRows.Length > 0)
				{
					// A matched row counts as taken by another entry when its mynumber_id differs
					// from the source id and its tablename is non-empty. In that case a new row is
					// appended instead of overwriting it. A matched row with an empty tablename
					// counts as free and goes to the else branch even when its id differs.
					if ((tblRows[0]["mynumber_id"].ToString() != _dataManager["KKIHON_T_3_1_1"].S) && (tblRows[0]["tablename"].ToString() != ""))
					{
						// Example: NUMBER1 holds (A, X) with a label, and the source has id B with
						// cloud id X. A differs from B, so a new row is appended. If another row
						// (B, Y) exists with a different non-empty cloud id, B is replaced by a
						// fresh UUID and the new row becomes (UUID, X). Otherwise it becomes (B,
						// X).
						tblRow = tblNUMBER1.NewRow();
						tblNUMBER1.Rows.Add(tblRow);

						// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
						if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, _dataManager["KKIHON_T_3_1_1"].S)).Length > 0)
							_dataManager["KKIHON_T_3_1_1"].SS = CipherUtility.UuidCreate();
					}
					else
					{
						// Here the matched row is this entry's own row or a free one, so it is
						// reused in place. If the same id is still bound to a row with another
						// non-empty cloud id, a new row is appended and the source id is swapped
						// for a fresh UUID, so this cloud id gets its own mynumber_id.
						tblRow = tblRows[0];

						// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
						if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, _dataManager["KKIHON_T_3_1_1"].S)).Length > 0)
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);
							_dataManager["KKIHON_T_3_1_1"].SS = CipherUtility.UuidCreate();
						}
					}

					// The fields are written between BeginEdit and EndEdit as one edit.
					// mynumber_id is read back from the source after any UUID swap above, so the
					// swapped id is the one stored.
					tblRow.BeginEdit();
					tblRow["VIEWIDX"] = viewIdx++;
					tblRow["mynumber_id"] = _dataManager["KKIHON_T_3_1_1"].S;
					tblRow["mynumber_id_cloud"] = muidCloud;
					tblRow["data_id"] = data_id;
					// name is written only when the source has one, so a blank source name keeps
					// whatever the row already held.
					if (_dataManager["X_TYOSYUGIMUSYANM"].S != "")
						tblRow["name"] = _dataManager["X_TYOSYUGIMUSYANM"].S;
					// mynumber and delete_date always come from the matched row tblRows[0]. An
					// appended copy therefore carries the same number and deletion date as the row
					// it was matched against.
					tblRow["mynumber"] = tblRows[0]["mynumber"];
					tblRow["tablename"] = "基本情報";
					tblRow["delete_date"] = tblRows[0]["delete_date"];
					tblRow.EndEdit();

					// Recording the id marks the row as placed, so the leftover pass for this
					// category skips it.
					setData.Add(tblRow["mynumber_id"].ToString());
				}
			}

			// The second basic entry is skipped when its id equals KKIHON_T_3_1_1, so one id is
			// not matched twice. The comparison sees KKIHON_T_3_1_1 after any UUID swap made just
			// above.
			if ((_dataManager["KKIHON_T_3_1_3"].S != "") && (_dataManager["KKIHON_T_3_1_3"].S != _dataManager["KKIHON_T_3_1_1"].S))
			{
				// 整理用マイナンバー
				muidCloud = _dataManager["KKIHON_T_3_1_4"].S;
				// Follows the same match, claim and split steps as the first basic entry, with
				// KKIHON_T_3_1_4 as the cloud id and any UUID written back to KKIHON_T_3_1_3.
				tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
				if (tblRows.Length > 0)
				{
					if ((tblRows[0]["mynumber_id"].ToString() != _dataManager["KKIHON_T_3_1_3"].S) && (tblRows[0]["tablename"].ToString() != ""))
					{
						tblRow = tblNUMBER1.NewRow();
						tblNUMBER1.Rows.Add(tblRow);

						// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
						if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, _dataManager["KKIHON_T_3_1_3"].S)).Length > 0)
							_dataManager["KKIHON_T_3_1_3"].SS = CipherUtility.UuidCreate();
					}
					else
					{
						tblRow = tblRows[0];

						// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
						if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, _dataManager["KKIHON_T_3_1_3"].S)).Length > 0)
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);
							_dataManager["KKIHON_T_3_1_3"].SS = CipherUtility.UuidCreate();
						}
					}

					tblRow.BeginEdit();
					tblRow["VIEWIDX"] = viewIdx++;
					tblRow["mynumber_id"] = _dataManager["KKIHON_T_3_1_3"].S;
					tblRow["mynumber_id_cloud"] = muidCloud;
					tblRow["data_id"] = data_id;
					if (_dataManager["X_TYOSYUGIMUSYANM"].S != "")
						tblRow["name"] = _dataManager["X_TYOSYUGIMUSYANM"].S;
					tblRow["mynumber"] = tblRows[0]["mynumber"];
					tblRow["tablename"] = "基本情報";
					tblRow["delete_date"] = tblRows[0]["delete_date"];
					tblRow.EndEdit();

					setData.Add(tblRow["mynumber_id"].ToString());
				}
			}
			// Numbers the 基本情報 rows that no entry matched, after the matched ones and in their
			// previous VIEWIDX order. Select returns a sorted array up front, so changing VIEWIDX
			// inside the loop does not change the iteration order.
			foreach (DataRow row in tblNUMBER1.Select("tablename = '基本情報'", "VIEWIDX"))
			{
				if (setData.Contains(row["mynumber_id"].ToString()))
					continue;

				row["VIEWIDX"] = viewIdx++;
			}
			// Employees are processed in KSYAIN1 VIEWIDX order. For each one: the own row (C34
			// with cloud id C35), then the KOBETU2 family ids, then the KOBETU7-based ids, then
			// any older rows parented to this employee. This keeps each employee's rows together
			// in VIEWIDX.
			foreach (DataRow kjyo1 in _dataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX"))
			{
				if (kjyo1["C34"].ToString() != "")
				{
					muidCloud = kjyo1["C35"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						// Same claim test as the basic-info block. A UUID swap here writes into
						// KSYAIN1 C34, which the family rows below then use as parent_id.
						if ((tblRows[0]["mynumber_id"].ToString() != kjyo1["C34"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo1["C34"].ToString())).Length > 0)
								kjyo1["C34"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo1["C34"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								kjyo1["C34"] = CipherUtility.UuidCreate();
							}
						}

						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = kjyo1["C34"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						// number comes from C11 of the employee row. It is written only for the
						// employee's own row, not for the family rows.
						tblRow["number"] = kjyo1["C11"].ToString();
						if (kjyo1["C14"].ToString() != "")
							tblRow["name"] = kjyo1["C14"].ToString();
						tblRow["zokugara"] = "本人";
						// These direct casts require C33 to hold a string and C28, C29 and C30 to
						// hold ints. Any other value, including DBNull, throws
						// InvalidCastException.
						tblRow["taishoku_date"] = ConvertTaishokuDateString((string)kjyo1["C33"], (int)kjyo1["C28"], (int)kjyo1["C29"], (int)kjyo1["C30"]);
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "社員情報";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}
				}

				// KOBETU2 is joined by its VIEWIDX equal to the employee's C1. If no row matches,
				// continue skips the family blocks and also the grouping pass at the end of this
				// loop. That employee's children are then numbered by the general 社員情報 leftover
				// pass.
				DataRow[] rw = _dataManager.T.Tables["KOBETU2"].Select(String.Format("VIEWIDX = {0}", kjyo1["C1"]));
				if (rw.Length < 1)
					continue;
				DataRow kjyo2 = rw[0];


				// C1502, with cloud id C1505, is linked as a child of the employee. parent_id is
				// read from C34 after any UUID swap made for the employee above, so the child
				// points at the employee's current id.
				if (kjyo2["C1502"].ToString() != "")
				{
					muidCloud = kjyo2["C1505"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != kjyo2["C1502"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo2["C1502"].ToString())).Length > 0)
								kjyo2["C1502"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo2["C1502"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								kjyo2["C1502"] = CipherUtility.UuidCreate();
							}
						}

						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = kjyo2["C1502"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						tblRow["parent_id"] = kjyo1["C34"].ToString();
						if (kjyo2["C421"].ToString() != "")
							tblRow["name"] = kjyo2["C421"].ToString();
						// The relation comes from C422 and is written even when empty. The name
						// comes from C421 only when it is non-empty.
						tblRow["zokugara"] = kjyo2["C422"].ToString();
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "社員情報";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}
				}

				// 扶養家族
				for (int j = 0; j < 10; j++)
				{
					// Ten slots spaced 20 columns apart: id at j*20+1522, cloud id at j*20+1524,
					// name at j*20+441 and relation at j*20+442. For j = 2 these are C1562, C1564,
					// C481 and C482.
					if (kjyo2[String.Format("C{0}", (j * 20 + 1522))].ToString() != "")
					{
						muidCloud = kjyo2[String.Format("C{0}", (j * 20 + 1524))].ToString();
						tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
						if (tblRows.Length > 0)
						{
							if ((tblRows[0]["mynumber_id"].ToString() != kjyo2[String.Format("C{0}", (j * 20 + 1522))].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);

								// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
								if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo2[String.Format("C{0}", (j * 20 + 1522))].ToString())).Length > 0)
									kjyo2[String.Format("C{0}", (j * 20 + 1522))] = CipherUtility.UuidCreate();
							}
							else
							{
								tblRow = tblRows[0];

								// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
								if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo2[String.Format("C{0}", (j * 20 + 1522))].ToString())).Length > 0)
								{
									tblRow = tblNUMBER1.NewRow();
									tblNUMBER1.Rows.Add(tblRow);
									kjyo2[String.Format("C{0}", (j * 20 + 1522))] = CipherUtility.UuidCreate();
								}
							}

							tblRow.BeginEdit();
							tblRow["VIEWIDX"] = viewIdx++;
							tblRow["mynumber_id"] = kjyo2[String.Format("C{0}", (j * 20 + 1522))].ToString();
							tblRow["mynumber_id_cloud"] = muidCloud;
							tblRow["data_id"] = data_id;
							tblRow["parent_id"] = kjyo1["C34"].ToString();
							if (kjyo2[String.Format("C{0}", (j * 20 + 441))].ToString() != "")
								tblRow["name"] = kjyo2[String.Format("C{0}", (j * 20 + 441))].ToString();
							tblRow["zokugara"] = kjyo2[String.Format("C{0}", (j * 20 + 442))].ToString();
							tblRow["mynumber"] = tblRows[0]["mynumber"];
							tblRow["tablename"] = "社員情報";
							tblRow["delete_date"] = tblRows[0]["delete_date"];
							tblRow.EndEdit();

							setData.Add(tblRow["mynumber_id"].ToString());
						}
					}
				}

				// KOBETU7 is joined the same way, by VIEWIDX equal to C1, but it may be missing. A
				// null kobetu7 only leaves names unwritten in the blocks below.
				DataRow[] kobLine7 = _dataManager.T.Tables["KOBETU7"].Select(String.Format("VIEWIDX = {0}", kjyo1["C1"]));
				DataRow kobetu7 = kobLine7.Length != 0 ? kobLine7[0] : null;

				// C1506, with cloud id C1507, is skipped when it equals C1502, so an id already
				// linked from KOBETU2 is not matched again. Its name comes from KOBETU7 C1344, and
				// it gets no zokugara.
				if (kjyo2["C1506"].ToString() != "" && (kjyo2["C1506"].ToString() != kjyo2["C1502"].ToString()))
				{
					muidCloud = kjyo2["C1507"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != kjyo2["C1506"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo2["C1506"].ToString())).Length > 0)
								kjyo2["C1506"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo2["C1506"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								kjyo2["C1506"] = CipherUtility.UuidCreate();
							}
						}

						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = kjyo2["C1506"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						tblRow["parent_id"] = kjyo1["C34"].ToString();
						if (kobetu7 != null)
						{
							if (kobetu7["C1344"].ToString() != "")
								tblRow["name"] = kobetu7["C1344"].ToString();
						}
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "社員情報";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}
				}

				// 扶養家族
				for (int j = 0; j < 10; j++)
				{
					// Second set of ten slots: id at j*20+1525 and cloud id at j*20+1526. A slot
					// is skipped when its id equals the first-set id in the same slot (j*20+1522).
					// For j = 1 that means C1545 and C1546, compared with C1542.
					if (kjyo2[String.Format("C{0}", (j * 20 + 1525))].ToString() != "" && (kjyo2[String.Format("C{0}", (j * 20 + 1525))].ToString() != kjyo2[String.Format("C{0}", (j * 20 + 1522))].ToString()))
					{
						muidCloud = kjyo2[String.Format("C{0}", (j * 20 + 1526))].ToString();
						tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
						if (tblRows.Length > 0)
						{
							if ((tblRows[0]["mynumber_id"].ToString() != kjyo2[String.Format("C{0}", (j * 20 + 1525))].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);

								// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
								if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo2[String.Format("C{0}", (j * 20 + 1525))].ToString())).Length > 0)
									kjyo2[String.Format("C{0}", (j * 20 + 1525))] = CipherUtility.UuidCreate();
							}
							else
							{
								tblRow = tblRows[0];

								// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
								if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo2[String.Format("C{0}", (j * 20 + 1525))].ToString())).Length > 0)
								{
									tblRow = tblNUMBER1.NewRow();
									tblNUMBER1.Rows.Add(tblRow);
									kjyo2[String.Format("C{0}", (j * 20 + 1525))] = CipherUtility.UuidCreate();
								}
							}

							tblRow.BeginEdit();
							tblRow["VIEWIDX"] = viewIdx++;
							tblRow["mynumber_id"] = kjyo2[String.Format("C{0}", (j * 20 + 1525))].ToString();
							tblRow["mynumber_id_cloud"] = muidCloud;
							tblRow["data_id"] = data_id;
							tblRow["parent_id"] = kjyo1["C34"].ToString();
							// The name is looked up in KOBETU7 by id. First come eight groups that
							// compare C(k*4+1350) and take C(k*4+1348). Failing that, twelve
							// entries compare C(k*2+1380) and take C(k+1442). For k = 3 these
							// pairs are C1362→C1360 and C1386→C1445. The first hit wins, and with
							// no hit the name stays unchanged.
							string name = "";
							if (kobetu7 != null)
							{
								for (int k = 0; k < 8; k++)
								{
									if (kobetu7[String.Format("C{0}", (k * 4 + 1350))].ToString() == kjyo2[String.Format("C{0}", (j * 20 + 1525))].ToString())
									{
										name = kobetu7[String.Format("C{0}", (k * 4 + 1348))].ToString();
										break;
									}
								}
								if (name == "")
								{
									for (int k = 0; k < 12; k++)
									{
										if (kobetu7[String.Format("C{0}", (k * 2 + 1380))].ToString() == kjyo2[String.Format("C{0}", (j * 20 + 1525))].ToString())
										{
											name = kobetu7[String.Format("C{0}", (k + 1442))].ToString();
											break;
										}
									}
								}
							}
							if (name != "")
								tblRow["name"] = name;
							tblRow["mynumber"] = tblRows[0]["mynumber"];
							tblRow["tablename"] = "社員情報";
							tblRow["delete_date"] = tblRows[0]["delete_date"];
							tblRow.EndEdit();

							setData.Add(tblRow["mynumber_id"].ToString());
						}
					}


				}

				// Unmatched 社員情報 rows whose parent_id is this employee's current C34 are numbered
				// right after the employee's matched rows. They are added to setData so the
				// general 社員情報 leftover pass does not renumber them again.
				foreach (DataRow row in tblNUMBER1.Select(String.Format("tablename = '社員情報' AND parent_id = '{0}'", kjyo1["C34"].ToString()), "VIEWIDX"))
				{
					if (setData.Contains(row["mynumber_id"].ToString()))
						continue;

					row["VIEWIDX"] = viewIdx++;
					setData.Add(row["mynumber_id"].ToString());
				}
			}

			// A second pass over KSYAIN1 handles C36, with cloud id C37, skipped when empty or
			// equal to C34. It runs after every employee group, so these rows and their children
			// come after all of them in VIEWIDX.
			foreach (DataRow kjyo1 in _dataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX"))
			{
				if ((kjyo1["C36"].ToString() != "") && (kjyo1["C36"].ToString() != kjyo1["C34"].ToString()))
				{
					// 扶養者生計
					DataRow[] kobLine7 = _dataManager.T.Tables["KOBETU7"].Select(String.Format("VIEWIDX = {0}", kjyo1["C1"]));
					DataRow kobetu7 = kobLine7.Length != 0 ? kobLine7[0] : null;

					muidCloud = kjyo1["C37"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != kjyo1["C36"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo1["C36"].ToString())).Length > 0)
								kjyo1["C36"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, kjyo1["C36"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								kjyo1["C36"] = CipherUtility.UuidCreate();
							}
						}

						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = kjyo1["C36"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						// number and name come from KOBETU7 C1203 and C1297. Without a KOBETU7 row
						// neither is written, while zokugara is still set to 本人.
						if (kobetu7 != null)
						{
							tblRow["number"] = kobetu7["C1203"].ToString();
							if (kobetu7["C1297"].ToString() != "")
								tblRow["name"] = kobetu7["C1297"].ToString();
						}
						tblRow["zokugara"] = "本人";
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "社員情報";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}


					// 別の社員情報からとってくる
					foreach (DataRow row in tblNUMBER1.Select(String.Format("tablename = '社員情報' AND parent_id = '{0}'", kjyo1["C36"].ToString()), "VIEWIDX"))
					{
						// Rows parented to C36 are grouped right after it, using C36 after any
						// UUID swap above. This grouping runs even when C37 matched no row.
						if (setData.Contains(row["mynumber_id"].ToString()))
							continue;

						row["VIEWIDX"] = viewIdx++;
						setData.Add(row["mynumber_id"].ToString());
					}
				}
			}

			// 上記で設定していない行の設定
			foreach (DataRow row in tblNUMBER1.Select("tablename = '社員情報'", "VIEWIDX"))
			{
				// Any 社員情報 row still missing from setData is numbered after all employee groups.
				// One example is a child of an employee that has no KOBETU2 row.
				if (setData.Contains(row["mynumber_id"].ToString()))
					continue;

				row["VIEWIDX"] = viewIdx++;
			}

			// 退職手当金等
			foreach (DataRow tysk1 in _dataManager.T.Tables["TAISYK1"].Select("", "VIEWIDX"))
			{
				// TAISYK1 primary ids: C102 with cloud id C103. number comes from C11 and name
				// from C19. taishoku_date is built by ConvertTaishokuDateString from C68, cast to
				// string, and C69 to C71, cast to int.
				if (tysk1["C102"].ToString() != "")
				{
					muidCloud = tysk1["C103"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != tysk1["C102"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, tysk1["C102"].ToString())).Length > 0)
								tysk1["C102"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, tysk1["C102"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								tysk1["C102"] = CipherUtility.UuidCreate();
							}
						}

						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = tysk1["C102"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						tblRow["number"] = tysk1["C11"].ToString();
						if (tysk1["C19"].ToString() != "")
							tblRow["name"] = tysk1["C19"].ToString();
						tblRow["taishoku_date"] = ConvertTaishokuDateString((string)tysk1["C68"], (int)tysk1["C69"], (int)tysk1["C70"], (int)tysk1["C71"]);
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "退職所得";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();


						setData.Add(tblRow["mynumber_id"].ToString());
					}
				}
			}

			// A separate loop for the second id, so every primary 退職所得 entry is numbered before
			// any secondary one. C181, with cloud id C182, is skipped when it equals C102 as it
			// stands after any swap in the previous loop.
			foreach (DataRow tysk1 in _dataManager.T.Tables["TAISYK1"].Select("", "VIEWIDX"))
			{
				if (tysk1["C181"].ToString() != "" && tysk1["C181"].ToString() != tysk1["C102"].ToString())
				{
					muidCloud = tysk1["C182"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != tysk1["C181"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, tysk1["C181"].ToString())).Length > 0)
								tysk1["C181"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, tysk1["C181"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								tysk1["C181"] = CipherUtility.UuidCreate();
							}
						}

						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = tysk1["C181"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						if (tysk1["C119"].ToString() != "")
							tblRow["name"] = tysk1["C119"].ToString();
						// The secondary date uses C168, cast to string, and C169 to C171, cast to
						// int. The same cast rules apply as for the primary date.
						tblRow["taishoku_date"] = ConvertTaishokuDateString((string)tysk1["C168"], (int)tysk1["C169"], (int)tysk1["C170"], (int)tysk1["C171"]);
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "退職所得";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}
				}
			}

			// 上記で設定していない行の設定
			foreach (DataRow row in tblNUMBER1.Select("tablename = '退職所得'", "VIEWIDX"))
			{
				// Numbers the unmatched 退職所得 rows after both TAISYK1 loops, in their previous
				// order.
				if (setData.Contains(row["mynumber_id"].ToString()))
					continue;

				row["VIEWIDX"] = viewIdx++;
			}


			//「報酬・料金等（社員用）」
			foreach (DataRow rsho1 in _dataManager.T.Tables["KJUKYU1"].Select("", "VIEWIDX"))
			{
				// KJUKYU1 primary ids: C21 with cloud id C22. number comes from C11 and name from
				// C15.
				if (rsho1["C21"].ToString() != "")
				{
					muidCloud = rsho1["C22"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != rsho1["C21"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, rsho1["C21"].ToString())).Length > 0)
								rsho1["C21"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, rsho1["C21"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								rsho1["C21"] = CipherUtility.UuidCreate();
							}
						}
						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = rsho1["C21"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						tblRow["number"] = rsho1["C11"].ToString();
						if (rsho1["C15"].ToString() != "")
							tblRow["name"] = rsho1["C15"].ToString();
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "報酬料金等";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}
				}
			}

			foreach (DataRow rsho1 in _dataManager.T.Tables["KJUKYU1"].Select("", "VIEWIDX"))
			{
				// C23, with cloud id C24, is skipped when empty or equal to C21. It runs in its
				// own loop after every primary KJUKYU1 entry.
				if ((rsho1["C23"].ToString() != "") && (rsho1["C23"].ToString() != rsho1["C21"].ToString()))
				{
					// 扶養親族
					muidCloud = rsho1["C24"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != rsho1["C23"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, rsho1["C23"].ToString())).Length > 0)
								rsho1["C23"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, rsho1["C23"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								rsho1["C23"] = CipherUtility.UuidCreate();
							}
						}
						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = rsho1["C23"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						// The name comes from C205 of the HOUSYU1 row whose VIEWIDX equals this
						// row's C1. A missing row or an empty C205 leaves the name unchanged.
						DataRow[] rsho1Howshu1Line = _dataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + rsho1["C1"]);
						DataRow rsho1Housyu1 = rsho1Howshu1Line.Length != 0 ? rsho1Howshu1Line[0] : null;
						if (rsho1Housyu1 != null)
						{
							if (rsho1Housyu1["C205"].ToString() != "")
								tblRow["name"] = rsho1Housyu1["C205"].ToString();
						}
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "報酬料金等";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}

				}
			}

			// 上記で設定していない行の設定
			foreach (DataRow row in tblNUMBER1.Select("tablename = '報酬料金等'", "VIEWIDX"))
			{
				// Numbers the unmatched 報酬料金等 rows after both KJUKYU1 loops.
				if (setData.Contains(row["mynumber_id"].ToString()))
					continue;

				row["VIEWIDX"] = viewIdx++;
			}


			// 不動産
			foreach (DataRow fusn1 in _dataManager.T.Tables["KFUDOU1"].Select("", "VIEWIDX"))
			{
				// KFUDOU1 primary ids: C17 with cloud id C18. number comes from C11 and name from
				// C16.
				if (fusn1["C17"].ToString() != "")
				{
					muidCloud = fusn1["C18"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != fusn1["C17"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, fusn1["C17"].ToString())).Length > 0)
								fusn1["C17"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, fusn1["C17"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								fusn1["C17"] = CipherUtility.UuidCreate();
							}
						}
						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = fusn1["C17"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						tblRow["number"] = fusn1["C11"].ToString();
						if (fusn1["C16"].ToString() != "")
							tblRow["name"] = fusn1["C16"].ToString();
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "不動産";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}

				}
			}

			foreach (DataRow fusn1 in _dataManager.T.Tables["KFUDOU1"].Select("", "VIEWIDX"))
			{
				// C19, with cloud id C20, is skipped when empty or equal to C17.
				if ((fusn1["C19"].ToString() != "") && (fusn1["C19"].ToString() != fusn1["C17"].ToString()))
				{
					// 譲渡者、連署者
					muidCloud = fusn1["C20"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != fusn1["C19"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, fusn1["C19"].ToString())).Length > 0)
								fusn1["C19"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, fusn1["C19"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								fusn1["C19"] = CipherUtility.UuidCreate();
							}
						}
						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = fusn1["C19"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						// The name is looked up in SIYORY1, YZRIUK1 and ASSENN1, in that order. A
						// row counts when it is linked to this KFUDOU1 row (C3 equal to its C1, or
						// C2 for ASSENN1) and has a non-empty C115. C115 is taken from the
						// lowest-VIEWIDX hit, and the first table with a hit wins.
						string name = "";
						foreach (string tbl in new string[] { "SIYORY1", "YZRIUK1", "ASSENN1", })
						{
							string key = tbl == "ASSENN1" ? "C2" : "C3";
							DataRow[] rows = _dataManager.T.Tables[tbl].Select(string.Format("{0} = {1} AND C115 <> ''", key, fusn1["C1"]), "VIEWIDX");
							if (rows.Length > 0)
							{
								name = rows[0]["C115"].ToString();
								break;
							}
						}
						// Fallback when no C115 was found: SIYORY1 rows with C4 equal to C1 and a
						// non-empty C182, then YZRIUK1 rows with a non-empty C192, again taking
						// the lowest VIEWIDX first.
						if (name == "")
						{
							foreach (string tbl in new string[] { "SIYORY1", "YZRIUK1" })
							{
								string key = tbl == "SIYORY1" ? "C182" : "C192";
								DataRow[] rows = _dataManager.T.Tables[tbl].Select(string.Format("C4 = {0} AND {1} <> ''", fusn1["C1"], key), "VIEWIDX");
								if (rows.Length > 0)
								{
									name = rows[0][key].ToString();
									break;
								}
							}
						}
						if (name != "")
							tblRow["name"] = name;
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "不動産";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}

				}
			}

			// 上記で設定していない行の設定
			foreach (DataRow row in tblNUMBER1.Select("tablename = '不動産'", "VIEWIDX"))
			{
				// Numbers the unmatched 不動産 rows after both KFUDOU1 loops.
				if (setData.Contains(row["mynumber_id"].ToString()))
					continue;

				row["VIEWIDX"] = viewIdx++;
			}

			// HIKYJU1 primary ids: C85 with cloud id C86. number comes from C11 and name from C15.
			foreach (DataRow fusn1 in _dataManager.T.Tables["HIKYJU1"].Select("", "VIEWIDX"))
			{
				if (fusn1["C85"].ToString() != "")
				{
					muidCloud = fusn1["C86"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != fusn1["C85"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, fusn1["C85"].ToString())).Length > 0)
								fusn1["C85"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, fusn1["C85"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								fusn1["C85"] = CipherUtility.UuidCreate();
							}
						}
						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = fusn1["C85"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						tblRow["number"] = fusn1["C11"].ToString();
						if (fusn1["C15"].ToString() != "")
							tblRow["name"] = fusn1["C15"].ToString();
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "非居住者等";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}

				}
			}

			foreach (DataRow fusn1 in _dataManager.T.Tables["HIKYJU1"].Select("", "VIEWIDX"))
			{
				// C185, with cloud id C186, is skipped when empty or equal to C85. Its name comes
				// from C115.
				if ((fusn1["C185"].ToString() != "") && (fusn1["C185"].ToString() != fusn1["C85"].ToString()))
				{
					// 譲渡者、連署者
					muidCloud = fusn1["C186"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != fusn1["C185"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, fusn1["C185"].ToString())).Length > 0)
								fusn1["C185"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, fusn1["C185"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								fusn1["C185"] = CipherUtility.UuidCreate();
							}
						}
						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = fusn1["C185"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						if (fusn1["C115"].ToString() != "")
							tblRow["name"] = fusn1["C115"].ToString();
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "非居住者等";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}

				}
			}

			// 上記で設定していない行の設定
			foreach (DataRow row in tblNUMBER1.Select("tablename = '非居住者等'", "VIEWIDX"))
			{
				// Numbers the unmatched 非居住者等 rows after both HIKYJU1 loops.
				if (setData.Contains(row["mynumber_id"].ToString()))
					continue;

				row["VIEWIDX"] = viewIdx++;
			}


			// HAITOU1 primary ids: C47 with cloud id C48. number comes from C11 and name from C15.
			foreach (DataRow hito1 in _dataManager.T.Tables["HAITOU1"].Select("", "VIEWIDX"))
			{
				if (hito1["C47"].ToString() != "")
				{
					muidCloud = hito1["C48"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != hito1["C47"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, hito1["C47"].ToString())).Length > 0)
								hito1["C47"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, hito1["C47"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								hito1["C47"] = CipherUtility.UuidCreate();
							}
						}
						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = hito1["C47"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						tblRow["number"] = hito1["C11"].ToString();
						if (hito1["C15"].ToString() != "")
							tblRow["name"] = hito1["C15"].ToString();
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "配当等";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}

				}
			}

			foreach (DataRow hito1 in _dataManager.T.Tables["HAITOU1"].Select("", "VIEWIDX"))
			{
				// C149, with cloud id C150, is skipped when empty or equal to C47. Its name comes
				// from C115.
				if ((hito1["C149"].ToString() != "") && (hito1["C149"].ToString() != hito1["C47"].ToString()))
				{
					// 譲渡者、連署者
					muidCloud = hito1["C150"].ToString();
					tblRows = tblNUMBER1.Select(String.Format("mynumber_id_cloud = '{0}'", muidCloud));
					if (tblRows.Length > 0)
					{
						if ((tblRows[0]["mynumber_id"].ToString() != hito1["C149"].ToString()) && (tblRows[0]["tablename"].ToString() != ""))
						{
							tblRow = tblNUMBER1.NewRow();
							tblNUMBER1.Rows.Add(tblRow);

							// 既存:サポートに登録されたユーザーID新規、税理士側は既存のままの場合はサポート側の更新が行われない。。。ので、ここで対処。
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, hito1["C149"].ToString())).Length > 0)
								hito1["C149"] = CipherUtility.UuidCreate();
						}
						else
						{
							tblRow = tblRows[0];

							// 修正:サポートでKKIHON_T_3_1_1が更新され、KKIHON_T_3_1_2が既存の場合。（ユーザーIDの新規作成が行われないため）
							if (tblNUMBER1.Select(String.Format("mynumber_id_cloud <> '' AND mynumber_id_cloud <> '{0}' AND mynumber_id = '{1}'", muidCloud, hito1["C149"].ToString())).Length > 0)
							{
								tblRow = tblNUMBER1.NewRow();
								tblNUMBER1.Rows.Add(tblRow);
								hito1["C149"] = CipherUtility.UuidCreate();
							}
						}
						tblRow.BeginEdit();
						tblRow["VIEWIDX"] = viewIdx++;
						tblRow["mynumber_id"] = hito1["C149"].ToString();
						tblRow["mynumber_id_cloud"] = muidCloud;
						tblRow["data_id"] = data_id;
						if (hito1["C115"].ToString() != "")
							tblRow["name"] = hito1["C115"].ToString();
						tblRow["mynumber"] = tblRows[0]["mynumber"];
						tblRow["tablename"] = "配当等";
						tblRow["delete_date"] = tblRows[0]["delete_date"];
						tblRow.EndEdit();

						setData.Add(tblRow["mynumber_id"].ToString());
					}

				}
			}

			// 上記で設定していない行の設定
			foreach (DataRow row in tblNUMBER1.Select("tablename = '配当等'", "VIEWIDX"))
			{
				// Numbers the unmatched 配当等 rows after both HAITOU1 loops.
				if (setData.Contains(row["mynumber_id"].ToString()))
					continue;

				row["VIEWIDX"] = viewIdx++;
			}

			// Rows whose tablename is still empty are numbered last. A free row that was matched
			// above got a label and no longer appears here, so this pass only reaches rows that no
			// entry claimed.
			foreach (DataRow row in tblNUMBER1.Select("tablename = ''", "VIEWIDX"))
			{
				row["VIEWIDX"] = viewIdx++;
			}

		}
	}
}
