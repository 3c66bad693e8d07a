/*
 * Moves MyNumber data between the dialog's grids, the NUMBER1 table of the cipher data set, and
 * CSV files. For export, SaveSub first writes grid rows into NUMBER1 and renumbers VIEWIDX, then
 * ExportCSV receives the whole cipher data set; this runs inside a DialogProgress1 worker that
 * holds _Lock. For import, the code checks the folder and file, then parses the CSV once into a
 * check table whose findings GetErrMsg turns into text. After the user agrees, the NUMBER1 rows
 * are cleared and renumbered, and the file is read again into NUMBER1. The viewIndex and
 * viewIndexHoshi fields carry the running VIEWIDX counter between these steps and are copied into
 * the cipher data before each export.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCipher;
using Hand.Fendevio.Lambda.MyNumberInput;
using System.Data;
using Infragistics.Win.UltraWinDataSource;
using Hand.Fendevio.MahoujinShared37;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic.FileIO;
using System.IO;
using System.Threading;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 支払調書マイナンバー入力ダイアログ
    /// </summary>
    public partial class MyNumberInputDialogHotei2 : FormMyNumberBase
    {

        /// <summary>
        /// Returns the caption of the selected tab; SelectedTab is null when no tab is selected,
        /// and the call then throws.
        /// </summary>
        public string GetActiveTabpage()
        {
            return this.tabControl1.SelectedTab.Text;
        }

		/// <summary>
		/// enum値に対応する表示画面gridを取得
		/// </summary>
		private MynumberGrid GetGrid(CSVTyohyo csvTyohyo_)
		{
			// Stays null for any enum value without a case below. The mapping is not in numeric
			// order: 配当等 maps to mynumberGrid2, and mynumberGrid3 is filled separately by
			// KihonInit.
			MynumberGrid grid = null;
			try
			{
				switch (csvTyohyo_)
				{
					case CSVTyohyo.社員情報:
						grid = this.mynumberGrid1;
						break;
					case CSVTyohyo.退職所得:
						grid = this.mynumberGrid4;
						break;
					case CSVTyohyo.報酬料金等:
						grid = this.mynumberGrid5;
						break;
					case CSVTyohyo.不動産:
						grid = this.mynumberGrid6;
						break;
					case CSVTyohyo.非居住者_給与等:
						grid = this.mynumberGrid7;
						break;
					case CSVTyohyo.非居住者_使用料:
						grid = this.mynumberGrid8;
						break;
					case CSVTyohyo.配当等:
						grid = this.mynumberGrid2;
						break;
				}
			}
			catch
			{
			}
			return grid;
		}

		/// <summary>
		/// enum値に対応する保存用テーブル名を取得
		/// </summary>
		private string GetTableName(CSVTyohyo csvTyohyo_)
		{
			// The two non-resident values map to names with full-width parentheses, the same
			// strings OutPutExecute passes to SaveSub; every other value uses its enum name
			// unchanged, e.g. 退職所得 stays 退職所得.
			switch (csvTyohyo_)
			{
				case CSVTyohyo.非居住者_給与等:
					return "非居住者（給与等）";
				case CSVTyohyo.非居住者_使用料:
					return "非居住者（使用料）";
				default:
					return csvTyohyo_.ToString();
			}
		}

		/// <summary>
		/// CSV出力処理
		/// </summary>
		/// <param name="isCSV_">常にtrue</param>
		/// <param name="fileName_">CSVファイル名</param>
		/// <param name="csvTyohyo_">帳票名</param>
		public void OutPutExecute(bool isCSV_, string fileName_, CSVTyohyo csvTyohyo_)
		{
			// Set inside the worker delegate and read only after ShowDialog returns, so the
			// completion message appears only when the export returned 0.
			bool isOutPut = false;
			try
			{
				using (DialogProgress1 dialog = new DialogProgress1())
				{
					dialog.Text = "CSVファイルへ出力中";
					dialog.SetCopySize("");
					dialog.SetCancelButtonVisible(false);
					// The worker body holds _Lock, the same object the import worker locks, so an
					// export and an import rewrite of NUMBER1 do not run at the same time.
					dialog.Worker = new ParameterizedThreadStart
					(
						delegate(object args)
						{
							lock (this._Lock)
							{
								try
								{
									// 2回目CSV出力時、前回記録を消さないとエラー落ちする
									dialog.SetCompletedMessage("");

									// The switch below has a case for every type GetGrid maps,
									// each writing that grid's rows into NUMBER1 under the table
									// name GetTableName would give.
									MynumberGrid grid = this.GetGrid(csvTyohyo_);										
									string errMsg = "";
									string wrkFileName = "";

									// 出力用レコード作成（社員）
									switch (csvTyohyo_)
									{
										case CSVTyohyo.社員情報:
											// Passing this.viewIndex by ref advances the shared
											// counter by one per written row, or two when a
											// correction copy is added; the advanced value is what
											// gets copied into the cipher data below.
											this.SaveSub(grid, "社員情報", ref this.viewIndex);
											break;
										case CSVTyohyo.退職所得:
											this.SaveSub(grid, "退職所得", ref this.viewIndex);
											break;
										case CSVTyohyo.報酬料金等:
											this.SaveSub(grid, "報酬料金等", ref this.viewIndex);
											break;
										case CSVTyohyo.不動産:
											this.SaveSub(grid, "不動産", ref this.viewIndex);
											break;
										case CSVTyohyo.非居住者_給与等:
											this.SaveSub(grid, "非居住者（給与等）", ref this.viewIndex);
											break;
										case CSVTyohyo.非居住者_使用料:
											this.SaveSub(grid, "非居住者（使用料）", ref this.viewIndex);
											break;
										case CSVTyohyo.配当等:
											this.SaveSub(grid, "配当等", ref this.viewIndex);
											break;
									}

									// CSV出力本体処理
									base.D.CipherD.MyNumberGrid_ViewIndexHoshi = this.viewIndexHoshi;
									// The VIEWIDX counters are copied into the cipher data set
									// before exporting, because ExportCSV receives base.D.CipherD
									// and not the grid or these fields.
									base.D.CipherD.MyNumberGrid_ViewIndex = this.viewIndex;
									// -1 means nothing was exported: it is kept when isCSV_ is
									// false and passes through the switch with no message.
									int deCode = -1;
									if ( isCSV_ == true )
									{
										// 02/02/2017 CSV出力改修
										// Ns_Parameter.csvTypeが０の時は従来処理
										// Ns_Parameter.csvTypeが１の時はUnicodeで出力
										if ( Ns_Parameter.csvType == 1 )
										{
											// Ns_Parameter.csvType only chooses which writer runs;
											// both get the same arguments, including the VIEWIDX
											// column name.
											deCode = ExportCSV.AllExportExecuteUnicode(fileName_, base.D.CipherD, 1, "VIEWIDX", true);
										}
										else
										{
											deCode = ExportCSV.AllExportExecute(fileName_, base.D.CipherD, 1, "VIEWIDX", true);
										}
									}
									// 0 is success; 130, -2 and 301 share the failure text, 410
									// gets the interruption text, and any other code reports an
									// unknown error.
									switch (deCode)
									{
										case -1:
											break;
										case 0:
											isOutPut = true;
											break;
										case 130:
										case -2:
										case 301:
											errMsg = String.Format("CSVファイルの出力に失敗しました。");
											break;
                                        case 410:
                                            errMsg = String.Format("CSVファイルの出力が中断されました。");
                                            break;
                                        default:
											errMsg = String.Format("不明なエラーです。");
											break;
									}
									// A box is shown only when a message was set, so -1 and 0 show
									// nothing here.
									if (errMsg != "") MessageBox.Show(errMsg, "魔法陣", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
								catch
								{
								}
								finally
								{
									// 閉じる
									dialog.SetCompletedMessage("出力完了");
									// Runs even when the body throws, so the dialog always reaches
									// its completed state with the close button available.
									dialog.OpenCompletedButton();
								}
							}
						}
					);
					dialog.ShowDialog();
				}

				if (isOutPut)
				{
					// Detail display is switched on only for this message; HOTEI047 gets the bare
					// file name and its directory as two separate arguments.
					this.messageManagerKobetu.IsDetailMessageDisp = true;
					this.messageManagerKobetu.MessageShow("HOTEI047", new string[]{Path.GetFileName(fileName_), Path.GetDirectoryName(fileName_)});
					this.messageManagerKobetu.IsDetailMessageDisp = false;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// CSV出力処理（印刷管理用）
		/// </summary>
		/// <param name="isCSV_">常にtrue</param>
		/// <param name="dic_">帳票名とCSVファイル名の辞書情報</param>
		/// <param name="dir_">保存先ディレクトリ</param>
		/// <returns>キャンセルしたらTrueを返す。印刷管理専用</returns>
		public bool OutPutExecute(bool isCSV_, Dictionary<string, CSVTyohyo> dic_, string dir_, bool IsEmptyNumber_)
		{
			// Collects the bare file name of each export that returned 0; it feeds both the final
			// HOTEI047 message and the deletion after an interruption.
			List<string> list = new List<string>();
			// Becomes the marker Cancel024 only on the interruption path, which turns the return
			// value false.
			string dummyCancel = "";
			try
			{
				using (DialogProgress1 dialog = new DialogProgress1())
				{
					dialog.Text = "CSVファイルへ出力中";
					dialog.SetCopySize("");
					dialog.SetCancelButtonVisible(false);
					dialog.Worker = new ParameterizedThreadStart
					(
						delegate(object args)
						{
							lock (this._Lock)
							{
								try
								{
									// 2回目CSV出力時、前回記録を消さないとエラー落ちする
									dialog.SetCompletedMessage("");
									// The cancel button is hidden before the dialog opens and
									// shown once the worker starts, so cancelling is only offered
									// while files are being written.
									dialog.SetCancelButtonVisible(true);

									bool isError = false;
									MynumberGrid grid;
									string errMsg = "";
									string wrkFileName = "";

									int i = 0;
									foreach (KeyValuePair<string, CSVTyohyo> pair in dic_)
									{
										wrkFileName = pair.Key;

										dialog.SetMessage1(String.Format(@"  {0}", System.IO.Path.GetFileName(wrkFileName)));
										// i counts finished files: with 4 entries the bar is set
										// to 0, 25, 50 and 75 before each file, integer division
										// dropping fractions.
										dialog.SetPosition(Convert.ToInt32(100 * i / dic_.Count));
										// DoEvents lets a pending cancel click be processed before
										// _CancelFlag is read.
										Application.DoEvents();

										// Cancel is checked only between files. Returning here
										// skips the remaining entries and the deletion step, while
										// the finally block still marks the dialog complete;
										// dummyCancel stays empty, so the method returns true.
										if (dialog._CancelFlag)
										{
											MessageBox.Show("CSVファイルの出力をキャンセルしました。", "魔法陣", MessageBoxButtons.OK, MessageBoxIcon.Information);
											return;
										}

										grid = this.GetGrid(pair.Value);
										// Grid rows are written back first only when
										// IsEmptyNumber_ is set. A local copy of the counter is
										// passed, so this.viewIndex is not advanced and every file
										// starts numbering from the same value.
										if ( IsEmptyNumber_ )
										{
											int viewIndex = this.viewIndex;
											this.SaveSub(grid, this.GetTableName(pair.Value), ref viewIndex);
										}
										
										//　出力/
										base.D.CipherD.MyNumberGrid_ViewIndexHoshi = this.viewIndexHoshi;
										// Copied again for each file; this.viewIndex does not
										// change inside the loop, so every export sees the same
										// counters.
										base.D.CipherD.MyNumberGrid_ViewIndex = this.viewIndex;
										int deCode = -1;
										if ( isCSV_ == true )
										{
											// 02/02/2017 CSV出力改修
											// Ns_Parameter.csvTypeが０の時は従来処理
											// Ns_Parameter.csvTypeが１の時はUnicodeで出力
											if ( Ns_Parameter.csvType == 1 )
											{
												deCode = ExportCSV.AllExportExecuteUnicode(wrkFileName, base.D.CipherD, 1, "VIEWIDX", true);
											}
											else
											{
												deCode = ExportCSV.AllExportExecute(wrkFileName, base.D.CipherD, 1, "VIEWIDX", true);
											}
										}
										
										// Unlike the single-file version, success records the file
										// name in list instead of setting a flag.
										switch (deCode)
										{
											case -1:
												break;
											case 0:
												list.Add(System.IO.Path.GetFileName(wrkFileName));
												break;
                                            case 410:
                                                errMsg = String.Format("CSVファイルの出力が中断されました。");
                                                break;
                                            case 130:
											case -2:
											case 301:
												errMsg = String.Format("CSVファイルの出力に失敗しました。");
												break;
											default:
												errMsg = String.Format("不明なエラーです。");
												break;
										}
										// Code 410 gets no box here and is handled after the loop.
										// errMsg is not cleared between files, so it still holds
										// the last error text set by any earlier file.
										if (deCode != -1 && deCode != 0 && deCode != 410) MessageBox.Show(errMsg + Environment.NewLine + System.IO.Path.GetFileName(wrkFileName), "魔法陣", MessageBoxButtons.OK, MessageBoxIcon.Error);

										++i;
									}

                                    // True when the last error text set during the loop was the
                                    // 410 one, even if files after it succeeded.
                                    if (string.CompareOrdinal(errMsg, "CSVファイルの出力が中断されました。") == 0)
                                    {
                                        // Makes the method return false to the print-management
                                        // caller.
                                        dummyCancel = "Cancel024";
                                        try
                                        {
                                            // Deletes every file exported successfully in this
                                            // run, each looked up under dir_, along with a
                                            // companion file named after it with _画面表示用 and the
                                            // .HYOUJI extension; e.g. a.csv also removes
                                            // a_画面表示用.HYOUJI.
                                            for (int j = 0; j < list.Count; j++)
                                            {
                                                string delTarget = Path.Combine(dir_, list[j]);
                                                string delSrcHyouji = Path.Combine(dir_, Path.GetFileNameWithoutExtension(list[j]) + "_画面表示用.HYOUJI");
                                                if (File.Exists(delTarget))
                                                {
                                                    File.Delete(delTarget);
                                                }
                                                if (File.Exists(delSrcHyouji))
                                                {
                                                    File.Delete(delSrcHyouji);
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
								}
								catch
								{
								}
								finally
								{
									// 閉じる
									dialog.SetCompletedMessage("出力完了");
									dialog.OpenCompletedButton();
								}
							}
						}
					);
					dialog.ShowDialog();
				}

				// The summary lists all successful names joined by comma and space, with dir_ as
				// the directory. It is shown even after an interruption, because the deletion does
				// not clear list.
				if (list.Count > 0)
				{
					this.messageManagerKobetu.IsDetailMessageDisp = true;
					this.messageManagerKobetu.MessageShow("HOTEI047", new string[]{String.Join(", ", list.ToArray()), dir_});
					this.messageManagerKobetu.IsDetailMessageDisp = false;
				}
			}
			catch
			{
			}
			return (dummyCancel != "Cancel024"); //印刷管理検査続行判定用
		}

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <param name="grid_">グリッド</param>
        private void SaveSub(MynumberGrid grid_, string name_, ref int viewIndex_)
        {
            try
            {
                DateTime x;
                // bufferDs starts with every NUMBER1 row already tagged name_, ordered by VIEWIDX.
                // Rows matched to a grid row are removed from it, and whatever remains at the end
                // is renumbered after the grid rows, so unmatched rows are kept, not deleted.
                List<DataRow> bufferDs = new List<DataRow>();
                bufferDs.AddRange(base.D.CipherD.T.Tables["NUMBER1"].Select("tablename = '" + name_ + "'", "VIEWIDX"));
                // A Gregorian ja-JP culture, used only to confirm that the delete date text built
                // below parses back as a date.
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("ja-JP", false);
                culture.DateTimeFormat.Calendar = new System.Globalization.GregorianCalendar();
                for (int i = 0; i < grid_.Uds.Rows.Count; i++)
                {
                    // Grid rows with an empty Number are skipped entirely and use up no VIEWIDX
                    // value.
                    if (grid_.Uds.Rows[i].GetCellValue("Number").ToString() != "")
                    {
                        // Looks up by mynumber_id alone, not by tablename; the first match is
                        // reused. Otherwise a new row is created, and it is added to the table
                        // only after EndEdit below.
                        DataRow[] r = base.D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + grid_.Uds.Rows[i].GetCellValue("Key").ToString() + "'", "");
                        DataRow row;
                        if (r.Length == 0)
                        {
                            row = base.D.CipherD.T.Tables["NUMBER1"].NewRow();
                        }
                        else
                        {
                            row = r[0];
                            bufferDs.Remove(row);
                        }
                        row.BeginEdit();
                        // VIEWIDX is stored as text.
                        row["VIEWIDX"] = viewIndex_.ToString();
                        row["data_id"] = base.D["X_DataID"].S;
                        row["mynumber_id"] = grid_.Uds.Rows[i].GetCellValue("Key").ToString();
                        row["parent_id"] = grid_.Uds.Rows[i].GetCellValue("SubKey").ToString();
                        row["name"] = grid_.Uds.Rows[i].GetCellValue("shimei").ToString();
                        row["mynumber"] = grid_.Uds.Rows[i].GetCellValue("Number").ToString();
                        row["tablename"] = name_;
                        string wrkDDay;
                        if (grid_.Uds.Rows[i]["DeleteDay"] != System.DBNull.Value)
                        {
                            // Formats the cell's date as a four-digit year and two-digit month and
                            // day, each followed by 年, 月 or 日; e.g. month 3 becomes 03. Text that
                            // does not parse back is stored as empty.
                            wrkDDay = String.Format("{0:D4}年{1:D2}月{2:D2}日", Convert.ToDateTime(grid_.Uds.Rows[i]["DeleteDay"]).Year, Convert.ToDateTime(grid_.Uds.Rows[i]["DeleteDay"]).Month, Convert.ToDateTime(grid_.Uds.Rows[i]["DeleteDay"]).Day);
                            if (DateTime.TryParse(wrkDDay, culture, System.Globalization.DateTimeStyles.None, out x))
                            {
                                row["delete_date"] = wrkDDay;
                            }
                            else
                            {
                                row["delete_date"] = "";
                            }
                        }
                        else
                        {
                            row["delete_date"] = "";
                        }
                        row["bikou"] = grid_.Uds.Rows[i].GetCellValue("Bikou").ToString();

                        // Extra columns depend on the table name: 社員情報 rows get furigana,
                        // relationship, retirement date and memo; 報酬料金等 and 不動産 also get furigana;
                        // 退職所得 gets a retirement date; the other three get only number.
                        switch (name_)
                        {
                            case "社員情報":
                                row["number"] = grid_.Uds.Rows[i].GetCellValue("No").ToString();
                                row["namekana"] = grid_.Uds.Rows[i].GetCellValue("furigana").ToString();
                                // A row with no parent_id is the person themselves and gets 本人;
                                // any other row takes the grid's relationship text.
                                row["zokugara"] = (row["parent_id"].ToString() == "") ? "本人" : grid_.Uds.Rows[i].GetCellValue("zokugara").ToString();
                                // 本人の場合は退職日を持たせる
                                if (row["parent_id"].ToString() == "")
                                {
                                    // KSYAIN1 is searched by C34 equal to this key, and only the
                                    // first match is used; with no match, taishoku_date keeps
                                    // whatever the row already held.
                                    DataRow[] r2 = base.D.T.Tables["KSYAIN1"].Select("C34 = '" + row["mynumber_id"].ToString() + "'");
                                    if (r2.Length != 0)
                                    {
                                        string wrkString = String.Format("{0}{1:D2}年{2:D2}月{3:D2}日", r2[0]["C33"], r2[0]["C28"], r2[0]["C29"], r2[0]["C30"]);
                                        // When the formatted text equals 00年00月00日, an empty
                                        // string is stored instead.
                                        row["taishoku_date"] = (wrkString == "00年00月00日") ? "" : wrkString;
                                    }
                                }
                                // 従属者申告書から登録したレコードに備考欄コメント入力
                                if (grid_.Uds.Rows[i].GetCellValue("ViewIndex").ToString() == this.viewIndexOfDependentsInColumnD)
                                {
                                    // A memo is written only when the row's memo is empty, so an
                                    // existing memo is never overwritten; the rows affected are
                                    // those whose ViewIndex cell equals one of the two dependent
                                    // markers.
                                    if (string.IsNullOrEmpty(row["memo"].ToString()))
                                    {
                                        row["memo"] = "所得金額調整控除申告書で登録";
                                    }
                                }
                                else if (grid_.Uds.Rows[i].GetCellValue("ViewIndex").ToString() == this.viewIndexOfDependentsInRetirementAllowance)
                                {
                                    if (string.IsNullOrEmpty(row["memo"].ToString()))
                                    {
                                        row["memo"] = "退職手当あり(住民税のみ控除対象)";
                                    }
                                }
                                break;
                            case "報酬料金等":
                                row["number"] = grid_.Uds.Rows[i].GetCellValue("No").ToString();
                                row["namekana"] = grid_.Uds.Rows[i].GetCellValue("furigana").ToString();
                                break;
                            case "退職所得":
                                row["number"] = grid_.Uds.Rows[i].GetCellValue("No").ToString();
                                // Same retirement date rule as for 社員情報, taken from the first
                                // TAISYK1 row whose C102 equals the key.
                                DataRow[] r3 = base.D.T.Tables["TAISYK1"].Select("C102 = '" + row["mynumber_id"].ToString() + "'");
                                if (r3.Length != 0)
                                {
                                    string wrkString = String.Format("{0}{1:D2}年{2:D2}月{3:D2}日", r3[0]["C68"], r3[0]["C69"], r3[0]["C70"], r3[0]["C71"]);
                                    row["taishoku_date"] = (wrkString == "00年00月00日") ? "" : wrkString;
                                }
                                break;
                            case "不動産":
                                row["number"] = grid_.Uds.Rows[i].GetCellValue("No").ToString();
                                row["namekana"] = grid_.Uds.Rows[i].GetCellValue("furigana").ToString();
                                break;
                            case "非居住者（給与等）":
                                row["number"] = grid_.Uds.Rows[i].GetCellValue("No").ToString();
                                break;
                            case "非居住者（使用料）":
                                row["number"] = grid_.Uds.Rows[i].GetCellValue("No").ToString();
                                break;
                            case "配当等":
                                row["number"] = grid_.Uds.Rows[i].GetCellValue("No").ToString();
                                break;
                        }
                        row.EndEdit();
                        // New rows join the table only now, after all columns are set; existing
                        // rows were edited in place.
                        if ( r.Length == 0 ) base.D.CipherD.T.Tables["NUMBER1"].Rows.Add(row);
                        // The counter advances once per written row, e.g. from 5 to 6, so any
                        // correction copy gets the next value.
                        ++viewIndex_;

                        // 訂正あり
                        if (grid_.Uds.Rows[i].GetCellValue("teiseiNumber").ToString() != ""
                            && grid_.Uds.Rows[i].GetCellValue("teiseiSrcKey").ToString() == grid_.Uds.Rows[i].GetCellValue("Key").ToString()
                            && grid_.Uds.Rows[i].GetCellValue("teiseiKey").ToString() != grid_.Uds.Rows[i].GetCellValue("Key").ToString()
                        )
                        {
                            // A correction copy is written only when the grid row has a correction
                            // number, the row is its own correction source (teiseiSrcKey equals
                            // Key), and teiseiKey differs from Key; the copy is found or created
                            // by teiseiKey.
                            DataRow[] r2 = base.D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + grid_.Uds.Rows[i].GetCellValue("teiseiKey").ToString() + "'", "");
                            DataRow row2;
                            if (r2.Length == 0)
                            {
                                row2 = base.D.CipherD.T.Tables["NUMBER1"].NewRow();
                            }
                            else
                            {
                                row2 = r2[0];
                                bufferDs.Remove(row2);
                            }
                            row2.BeginEdit();
                            // Starts as a copy of every column of the row just written, then
                            // VIEWIDX, id, parent and number are overridden; on an existing row
                            // this replaces all its earlier values.
                            row2.ItemArray = row.ItemArray;
                            row2["VIEWIDX"] = viewIndex_.ToString();
                            // 訂正用ID
                            row2["mynumber_id"] = grid_.Uds.Rows[i].GetCellValue("teiseiKey").ToString();
                            // 訂正対象ID
                            row2["parent_id_invalid"] = grid_.Uds.Rows[i].GetCellValue("teiseiSrcKey").ToString();
                            // 訂正用NO
                            row2["mynumber"] = grid_.Uds.Rows[i].GetCellValue("teiseiNumber").ToString();
                            // The memo carries the year taken from X_NENBUN.
                            row2["memo"] = String.Format("無効分（{0}年分）", base.D["X_NENBUN"].I);
                            row2.EndEdit();
                            if (r2.Length == 0) base.D.CipherD.T.Tables["NUMBER1"].Rows.Add(row2);
                            // A row with a correction therefore uses two consecutive values, e.g.
                            // 5 for the row and 6 for its copy.
                            ++viewIndex_;
                        }
                    }
                }
                // Each leftover row, in its earlier VIEWIDX order, is looked up again by
                // mynumber_id, and the first match gets the next free value; e.g. with the counter
                // at 7, two leftovers get 7 and 8.
                foreach (DataRow dr in bufferDs)
                {
                    DataRow[] r = base.D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + dr["mynumber_id"].ToString() + "'", "VIEWIDX");
                    if (r.Length != 0)
                    {
                        r[0].BeginEdit();
                        r[0]["VIEWIDX"] = viewIndex_.ToString();
                        r[0].EndEdit();
                        ++viewIndex_;
                    }
                }
            }
            catch
            {
                // Errors go back to the caller; the export workers' catch blocks then end that run
                // with no error box.
                throw;
            }
        }


        /// <summary>
        /// Built in the first import pass from NUMBER1 by T026_Hantei_Joukou.GetHanteiJoukou with
        /// an added adjust_shimei column. It is filled row by row while the CSV is read, and the
        /// second pass takes it as input again.
        /// </summary>
        private DataTable dtT026 = null;

        /// <summary>
        /// CSVファイル読込（マイナンバー）
        /// </summary>
        /// <param name="isCSV_">常にtrue</param>
        /// <param name="fileName_">CSVファイル名</param>
        /// <param name="csvTyohyo_">帳票種別</param>
        public void InPutExecute(bool isCSV_, string fileName_, CSVTyohyo csvTyohyo_)
        {
            // Assigned inside the first worker and used again after both dialogs for the refresh
            // steps.
            MynumberGrid grid = null;

            // ディレクトリ確認
            FileSystemError err = FSManager.FolderCheck(Path.GetDirectoryName(fileName_));
            // Set only when the second pass completes; it decides whether the data is marked
            // modified and HOTEI048 is shown.
            bool isInPut = false;
            // Any of these four folder errors stops the import before the file is opened; the
            // earlier detail-display flag is restored afterwards.
            if ((err & (FileSystemError.NOT_EXIST | FileSystemError.NOT_WRITABLE | FileSystemError.INVALID_PATH | FileSystemError.OTHER_ERROR)) != 0)
            {
                bool flag = this.messageManagerKobetu.IsDetailMessageDisp;
                this.messageManagerKobetu.IsDetailMessageDisp = true;
                this.messageManagerKobetu.MessageShow("HOTEI039", new string[] { fileName_, FSManager.GetFileSystemErrorString(err) });
                this.messageManagerKobetu.IsDetailMessageDisp = flag;
                return;
            }

            // A missing file is reported with the same HOTEI039 message as a folder error, with
            // fixed reason text.
            if ( !File.Exists(fileName_) ) {
            	bool flag = this.messageManagerKobetu.IsDetailMessageDisp;
                this.messageManagerKobetu.IsDetailMessageDisp = true;
                this.messageManagerKobetu.MessageShow("HOTEI039", new string[] { fileName_, "ファイルが存在しません" });
                this.messageManagerKobetu.IsDetailMessageDisp = flag;
                return;
            }

            FileInfo info = new FileInfo(fileName_);
            // A zero-length file skips both passes and is reported with HOTEI040.
            if ( info.Length > 0 ) {
	            // CSVファイル読込
	            try
	            {
	                // Opened once with shared read access and closed in the finally below; both
	                // passes hand this same stream to ReadMyNumberDataCSV.
	                FileStream inputFileStream = new FileStream(fileName_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
	                // Check table with one row per CSV record: viewIndex is the record's position,
	                // adjust_shimei is the name without spaces, and errType stays 0 until
	                // SetCSVTable sets a code from 1 to 6.
	                DataTable csvTable = new DataTable();
	                csvTable.Columns.Add("viewIndex", typeof(int));
	                csvTable.Columns.Add("shimei", typeof(string));
	                csvTable.Columns.Add("myNumber", typeof(string));
	                csvTable.Columns.Add("adjust_shimei", typeof(string));
	                csvTable.Columns.Add("errType", typeof(int));
	
	                try
	                {
	                    // 社員CSVファイル情報取り込み
	                    using (DialogProgress1 dialog = new DialogProgress1())
	                    {
	                        dialog.Text = "CSVファイルの検査中";
	                        dialog.SetFileName(Path.GetFileName(fileName_));
	                        dialog.SetCopySize("");
	                        dialog.SetCancelButtonVisible(true);
	                        dialog.Worker = new ParameterizedThreadStart
	                        (
	                            delegate(object args)
	                            {
	                                // The dialog passes itself as the worker argument and is used
	                                // for progress and cancel.
	                                DialogProgress1 dialog1 = (DialogProgress1)args;
	                                grid = this.GetGrid(csvTyohyo_);
	                                int rowCnt = 2;
	
	                                // csv項目数とテーブル項目数(@Delimited3Reader)を一致させる
	                                string[] colName = base.D.CipherD.T.Tables["NUMBER1"].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
	                                string[] filterCol = new string[] { "mynumber_id", "parent_id", "tablename" };
	                                string[] filteredColName = colName.Except(filterCol).ToArray();
	
	                                // 2020.05.12 新所定様式に対応
	                                this.dtT026 = T026_Hantei_Joukou.GetHanteiJoukou(base.D.CipherD.T, "NUMBER1", "mynumber_id", "tablename", "VIEWIDX", filteredColName);
	                                this.dtT026.Columns.Add("adjust_shimei", typeof(string));
	
	                                string lastVal = "";
	                                try
	                                {
	                                    foreach (string[] recode in grid.ReadMyNumberDataCSV(
	                                                                    inputFileStream, fileName_, rowCnt
	                                                                    , filteredColName
	                                                                    , this.dtT026))
	                                    {
	                                        // Expects ReadMyNumberDataCSV to have appended one
	                                        // dtT026 row for each record before yielding it.
	                                        DataRow row = this.dtT026.Rows[rowCnt - 2];
	                                        // Half-width and full-width spaces are removed, so
	                                        // names compare equal however they were spaced.
	                                        row["adjust_shimei"] = row["name"].ToString().Replace(" ", "").Replace("　", "");
	                                        csvTable.Rows.Add(rowCnt - 1, row["name"], row["mynumber"], row["adjust_shimei"], 0);
	                                
	                                        // 2020.05.12 新所定様式に対応 項目の順番が変更された
	                                        lastVal = row["mynumber"].ToString();
	                                        long dummy = 0;
	                                        if (long.TryParse(lastVal, out dummy))
	                                        {
	                                        }
	                                        else
	                                        {
                                                if (dummy != 0)
                                                {
	                                                bool flag = this.messageManagerKobetu.IsDetailMessageDisp;
	                                                this.messageManagerKobetu.IsDetailMessageDisp = true;
                                                    this.messageManagerKobetu.MessageShow("HOTEI041", new string[] { "Err1-1: ", Environment.NewLine + "マイナンバーに、文字が入力されています。" + Environment.NewLine + fileName_ + "(" + rowCnt.ToString() + "行目)", lastVal });
                                                    this.messageManagerKobetu.IsDetailMessageDisp = flag;
                                                }
                                                else
                                                {
                                                    lastVal = "0";
                                                }
	                                        }
	
	                                        long csvInt = 0;
	                                        if (rowCnt % 100 == 0)
	                                        {
	                                            if ((long)rowCnt * 100 / info.Length <= 100)
	                                            {
	                                                csvInt = (long)rowCnt * 100 / info.Length;
	                                            }
	                                            else
	                                            {
	                                                csvInt = 100;
	                                            }
	                                        }
	                                        dialog1.SetPosition((int)csvInt);
	                                        Application.DoEvents();
	                                        // A cancel returns from the worker before SetCSVTable
	                                        // runs.
	                                        if (dialog1._CancelFlag)
	                                        {
	                                            args = DialogResult.Cancel;
	                                            return;
	                                        }
	                                        rowCnt++;
	                                    }
	                                    // The records are in csvTable already; with an empty parser
	                                    // SetCSVTable only checks them.
	                                    this.SetCSVTable(csvTable, new TextFieldParser(new StringReader("")), grid, csvTyohyo_ == CSVTyohyo.社員情報 || csvTyohyo_ == CSVTyohyo.退職所得, dialog1);
	                                    args = DialogResult.OK;
	                                }
	                                catch
	                                {
	                                    throw;
	                                }
	                                return;
	                            }
	
	                        );
	                        // The method goes on only when the first dialog returns OK; otherwise
	                        // it returns without touching NUMBER1.
	                        if (dialog.ShowDialog() == DialogResult.OK)
	                        {
	                            // ここでcsvファイル検査
	                            string errMsg = this.GetErrMsg(csvTable);
	                            if (errMsg != "")
	                            {
	                                this.messageManagerKobetu.IsDetailMessageDisp = true;
	                                if (this.messageManagerKobetu.MessageShow("HOTEI050", new string[] { errMsg }) != "Yes")
	                                {
	                                    return;
	                                }
	                                this.messageManagerKobetu.IsDetailMessageDisp = false;
	                            }
	                        }
	                        else
	                        {
	                            return;
	                        }
	                    }
	                    using (DialogProgress1 dialog2 = new DialogProgress1())
	                    {
	                        dialog2.Text = "CSVファイルの読込中";
	                        dialog2.SetFileName(Path.GetFileName(fileName_));
	                        dialog2.SetCopySize("");
	                        dialog2.SetCancelButtonVisible(true);
	                        dialog2.Worker = new ParameterizedThreadStart
	                        (
	                            delegate(object args)
	                            {
	                                // Held for the whole rewrite of NUMBER1; the export workers
	                                // lock the same object.
	                                lock (this._Lock)
	                                {
	                                    try
	                                    {
	                                        // CSV出力データのリフレッシュ
	                                        this.viewIndex = 0;
	                                        // Every non-deleted 社員情報 row is blanked and renumbered
	                                        // from 0; BeginLoadData suspends notifications, index
	                                        // upkeep and constraints until EndLoadData.
	                                        base.D.CipherD.T.Tables["NUMBER1"].BeginLoadData();
	                                        foreach (DataRow row in base.D.CipherD.T.Tables["NUMBER1"].Select("tablename = '社員情報'"))
	                                        {
	                                            if (row.RowState != DataRowState.Deleted)
	                                            {
	                                                row["name"] = "";
	                                                row["namekana"] = "";
	                                                row["number"] = "";
	                                                row["mynumber"] = "";
	                                                row["memo"] = "";
	                                                row["delete_date"] = "";
	                                                row["bikou"] = "";
	                                                row["zokugara"] = "";
	                                                row["taishoku_date"] = "";
	                                                row["VIEWIDX"] = this.viewIndex.ToString();
	                                                this.viewIndex = this.viewIndex + 1;
	                                            }
	                                        }
	                                        // 退職所得 rows continue from viewIndexHoshi plus the 社員情報
	                                        // count; e.g. 3 社員情報 rows and viewIndexHoshi 10 give 0
	                                        // to 2, then 13 onward.
	                                        this.viewIndex = this.viewIndexHoshi + this.viewIndex;
	                                        foreach (DataRow row2 in base.D.CipherD.T.Tables["NUMBER1"].Select("tablename = '退職所得'"))
	                                        {
	                                            if (row2.RowState != DataRowState.Deleted)
	                                            {
	                                                row2["name"] = "";
	                                                row2["namekana"] = "";
	                                                row2["number"] = "";
	                                                row2["mynumber"] = "";
	                                                row2["memo"] = "";
	                                                row2["delete_date"] = "";
	                                                row2["bikou"] = "";
	                                                row2["zokugara"] = "";
	                                                row2["taishoku_date"] = "";
	                                                row2["VIEWIDX"] = this.viewIndex.ToString();
	                                                this.viewIndex = this.viewIndex + 1;
	                                            }
	                                        }
	                                        base.D.CipherD.T.Tables["NUMBER1"].EndLoadData();
	                                        // The counter then moves on by the number of 退職所得 rows
	                                        // a second time; with 2 such rows in the example above
	                                        // it goes from 15 to 17.
	                                        this.viewIndex = this.viewIndex + base.D.CipherD.T.Tables["NUMBER1"].Select("tablename = '退職所得'").Length;
	                                        try
	                                        {
	                                            // This call reads the file into NUMBER1 with the
	                                            // full column list, unlike the first pass, which
	                                            // left out the three key columns; it reports
	                                            // progress through dialog2.
	                                            grid.ReadMyNumberDataCSV(inputFileStream, fileName_, 2
	                                                , base.D.CipherD.T.Tables["NUMBER1"].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray()
	                                                , this.dtT026
	                                                , (DialogProgress1)dialog2);
	                                        }
	                                        catch
	                                        {
	                                            throw;
	                                        }
	                                        // Every keyed row of every form grid then gets a fresh
	                                        // VIEWIDX, counting up from viewIndexHoshi in grid
	                                        // order. A key with no NUMBER1 row gets a new row that
	                                        // carries only VIEWIDX.
	                                        this.viewIndex = this.viewIndexHoshi;
	                                        base.D.CipherD.T.Tables["NUMBER1"].BeginLoadData();
	                                        foreach (MynumberGrid grid2 in this.GetFormGrids())
	                                        {
	                                            foreach (UltraGridRow row3 in grid2.Rows.All)
	                                            {
	                                                if (row3.Cells["Key"].Value.ToString() != "")
	                                                {
	                                                    DataRow[] r = base.D.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + row3.Cells["Key"].Value.ToString() + "'", "");
	                                                    DataRow row5;
	                                                    if (r.Length == 0)
	                                                    {
	                                                        row5 = base.D.CipherD.T.Tables["NUMBER1"].NewRow();
	                                                    }
	                                                    else
	                                                    {
	                                                        row5 = r[0];
	                                                    }
	                                                    row5["VIEWIDX"] = this.viewIndex.ToString();
	                                                    if ( r.Length == 0 ) base.D.CipherD.T.Tables["NUMBER1"].Rows.Add(row5);
	                                                    this.viewIndex++;
	                                                }
	                                            }
	                                        }
	                                        base.D.CipherD.T.Tables["NUMBER1"].EndLoadData();
	                                        isInPut = true;
	                                    }
	                                    catch
	                                    {
	                                        throw;
	                                    }
	                                    finally
	                                    {
	                                        // Cleared even on failure, and set back to true below
	                                        // only when the rewrite completed.
	                                        base.D.CipherD.Modified = false;
	                                    }
	                                }
	                            }
	                        );
	                        dialog2.ShowDialog();
	                    }
	                }
	                catch (Exception ex)
	                {
	                    // Errors from either pass are reported here as Err2; the finally below
	                    // still closes the stream.
	                    this.messageManagerKobetu.MessageShow("HOTEI041", new string[] { "Err2: ", ex.Message });
	                }
	                finally
	                {
	                    inputFileStream.Close();
	                }
	            }
	            catch (Exception ex2)
	            {
	                // Err3 covers failures outside the dialog passes, such as opening the stream
	                // or building the check table.
	                this.messageManagerKobetu.MessageShow("HOTEI041", new string[] { "Err3: ", ex2.Message });
	            }
            } else {
                this.messageManagerKobetu.MessageShow("HOTEI040", new string[] { fileName_, "ファイルが空（から）です。ファイルの内容を確認してください。" });
                return;
            }

            // 変更有無の判定
            grid.RefreshKubunBikou();
            // These refresh steps run after both dialogs, including when a pass failed and its
            // error was shown, but not after the early returns above.
            this.SetIsCorrected(grid);
            grid.Refresh();

            if (isInPut)
            {
                // Modified is set only after a completed second pass, which overrides the false
                // set in the worker's finally.
                base.D.CipherD.Modified = true;
                this.messageManagerKobetu.IsDetailMessageDisp = true;
                this.messageManagerKobetu.MessageShow("HOTEI048", new string[]{System.IO.Path.GetFileName(fileName_), System.IO.Path.GetDirectoryName(fileName_)});
                this.messageManagerKobetu.IsDetailMessageDisp = false;
            }
        }

        /// <summary>
        /// 【画面表示：社員情報】
        /// </summary>
        private void KihonInit()
        {
            mynumberGrid3.SuspendLayout();

            try
            {
                // Rebuilds mynumberGrid3 with at most one row, for the party named in
                // X_TYOSYUGIMUSYANM; an empty name leaves the grid empty.
                this.mynumberGrid3.Uds.Rows.Clear();
                if (base.D["X_TYOSYUGIMUSYANM"].S != "")
                {
                    UltraDataRow row = this.mynumberGrid3.Uds.Rows.Add();
                    DataRow r = null;
                    string condition = "mynumber_id = '" + base.D["KKIHON_T_3_1_1"].S + "'";
                    // NUMBER1 is searched only when it exists and the key is non-empty; SetGridSub
                    // receives the first match, or null when there is none.
                    if (base.IsNUMBER1Table && base.D["KKIHON_T_3_1_1"].S != "" && base.D.CipherD.T.Tables["NUMBER1"].Select(condition, "").Length != 0)
                    {
                        r = base.D.CipherD.T.Tables["NUMBER1"].Select(condition, "")[0];
                    }
                    SetGridSub(row, r, base.D["KKIHON_T_3_1_1"].S);
                    row["No"] = base.D["X_Number"].S;
                    row["shimei"] = base.D["X_TYOSYUGIMUSYANM"].S;
                    row["mynumFno"] = "KKIHON_T_3_1_1";
                    // The correction keys come from KKIHON_T_3_1_3 and KKIHON_T_3_1_5.
                    // teiseiNumber defaults to empty and is filled from the NUMBER1 row found by
                    // teiseiKey.
                    row["teiseiKey"] = base.D["KKIHON_T_3_1_3"].S;
                    row["teiseiSrcKey"] = base.D["KKIHON_T_3_1_5"].S;
                    row["teiseiNumber"] = "";

                    // 訂正用NOは訂正用IDを元にNUMBER1のデータを取得する
                    if (base.IsNUMBER1Table && base.D["KKIHON_T_3_1_3"].S != "")
                    {
                        DataRow[] r2 = base.D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", base.D["KKIHON_T_3_1_3"].S));
                        if (r2.Length != 0)
                        {
                            row["teiseiNumber"] = r2[0]["mynumber"];
                        }
                    }
                }

                // The name column is always shown grey with black text.
                this.mynumberGrid3.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.BackColor = Color.LightGray;
                this.mynumberGrid3.DisplayLayout.Bands[0].Columns["shimei"].CellAppearance.ForeColor = Color.Black;
            }
            catch
            {
            }
            // Runs even if filling failed, so the kubun and corrected state always match the
            // grid's current content.
            this.mynumberGrid3.SetKubun();
            this.SetIsCorrected(this.mynumberGrid3);
            mynumberGrid3.ResumeLayout();
        }

        /// <summary>
        /// 【画面表示：社員情報】行アクティブイベント
        /// </summary>
        private void mynumberGrid3_AfterRowActivate(object sender, EventArgs e)
        {
            // Labels are reset to Colon first, so they show only Colon when there is no active row
            // or an error occurs.
            this.labelNo.Text = Colon;
            this.labelMei.Text = Colon;
            try
            {
                if (this.mynumberGrid3.ActiveRow != null)
                {
                    this.labelNo.Text = Colon + base.D["X_Number"].S;
                    this.labelMei.Text = Colon + base.D["X_TYOSYUGIMUSYANM"].S;

                    // The invalidation button is enabled only for a row that is its own correction
                    // source: teiseiSrcKey non-empty and equal to Key. The casts throw if a cell
                    // holds a non-string value, which leaves the button unchanged.
                    this.buttonInvalidKKIHON.Enabled = ((string)this.mynumberGrid3.ActiveRow.Cells["teiseiSrcKey"].Value != "" && (string)this.mynumberGrid3.ActiveRow.Cells["Key"].Value == (string)this.mynumberGrid3.ActiveRow.Cells["teiseiSrcKey"].Value);
                }
            }
            catch
            {
            }
            // Called in every case, after the try block.
            this.EnableControl();
        }

		/// <summary>
		/// CSVの内容に対して、以下の検査をかける
		/// ・入力した氏名が社員情報面に存在しない時エラー
		/// ・CSV内で入力した氏名が重複の場合エラー
		/// ・社員（配偶者を除く）、従属者、報酬（本人部分、支払先のみ）、不動産（本人+共有者）
		/// 　[個人のみ]の場合12桁以外の番号入力はエラー。それ以外の場合12桁か法人13桁以外はエラー
		/// </summary>
		private string GetErrMsg(DataTable table_)
		{
			// An empty result means no findings. Sections follow errType order 1 to 6; each holds
			// its heading, an explanation and the distinct names in viewIndex order, with a blank
			// line between sections.
			string msg = "";

			// 【読込対象者の不在】
			DataRow[] rows = table_.Select("errType = '1'", "viewIndex");
			if (rows.Length != 0)
			{
				msg += "【読込対象者の不在】" + Environment.NewLine +
					"　　魔法陣に登録されていない者のマイナンバーデータが入力されています。" + Environment.NewLine;
				msg = this.AdjustErrMsg(rows, msg);
			}
			// 【CSVファイル内のレコード重複】
			rows = table_.Select("errType = '2'", "viewIndex");
			if (rows.Length != 0)
			{
				if (msg != "") msg += Environment.NewLine;

				msg += "【CSVファイル内のレコード重複】" + Environment.NewLine +
					"　　CSVファイルにおいて、同一の者（氏名が同じ者）に対し複数の番号が登録されています。" + Environment.NewLine;
				msg = this.AdjustErrMsg(rows, msg);
			}
			// 【魔法陣内のレコード重複】
			rows = table_.Select("errType = '3'", "viewIndex");
			if (rows.Length != 0)
			{
				if (msg != "") msg += Environment.NewLine;

				msg += "【魔法陣内のレコード重複】" + Environment.NewLine +
					"　　魔法陣データに、同一の者（氏名が同じ者）が複数登録されています。" + Environment.NewLine;
				msg = this.AdjustErrMsg(rows, msg);
			}
			// 【番号エラー（未入力や桁数不正）】個人セットに12桁以外の番号が設定されていないか
			rows = table_.Select("errType = '4'", "viewIndex");
			// Codes 4 and 5 differ only in the digit rule: 12 for individual-only types, 12 or 13
			// otherwise.
			if (rows.Length != 0)
			{
				if (msg != "") msg += Environment.NewLine;

				msg += "【番号エラー（未入力や桁数不正）】" + Environment.NewLine +
					"　　個人番号欄が未入力か、12桁以外の数値が入力されています。" + Environment.NewLine;
				msg = this.AdjustErrMsg(rows, msg);
			}
			// 【番号エラー（未入力や桁数不正）】法人セットに12桁か法人13桁以外の番号が設定されていないか
			rows = table_.Select("errType = '5'", "viewIndex");
			if (rows.Length != 0)
			{
				if (msg != "") msg += Environment.NewLine;

				msg += "【番号エラー（未入力や桁数不正）】" + Environment.NewLine +
					"　　個人（法人）番号欄が未入力か、12桁又は13桁以外の数値が入力されています。" + Environment.NewLine;
				msg = this.AdjustErrMsg(rows, msg);
			}
			// 【データ型変換エラー】マイナンバーに文字が設定されていないか
			rows = table_.Select("errType = '6'", "viewIndex");
			if (rows.Length != 0)
			{
				if (msg != "") msg += Environment.NewLine;

				msg += "【データ型変換エラー】" + Environment.NewLine +
					"　　個人（法人）番号に、文字が入力されています。" + Environment.NewLine;
				msg = this.AdjustErrMsg(rows, msg);
			}
			return msg;
		}

		/// <summary>
		/// メッセージの微調整
		/// </summary>
		private string AdjustErrMsg(DataRow[] rows_, string msg_)
		{
			string msg = msg_;
			try
			{
				// A name found in several rows is listed once, at its first position; e.g. rows A,
				// B, A add A then B.
				List<string> targets = new List<string>();
				for (int i = 0; i < rows_.Length; i++)
				{
					string shimei = rows_[i]["shimei"].ToString();
					if (targets.Contains(shimei))
					{
					}
					else
					{
						msg += "　　　氏名：" + shimei + Environment.NewLine;
						targets.Add(shimei);
					}
				}
			}
			catch
			{
			}
			return msg;
		}

		/// <summary>
		/// CSVファイルの検査
		/// </summary>
		private void SetCSVTable(DataTable table_, TextFieldParser parser_, MynumberGrid grid_, bool isKojinOnly_, DialogProgress1 progress_)
		{
			try
			{
				// i counts records read by the parser, so the first record (index 0) is treated as
				// the header and skipped; later records get viewIndex i.
				int i = -1;
				string shimei = "";
				string number = "";
				while (!parser_.EndOfData)
				{
					string[] recode = parser_.ReadFields();

					try
					{
						++i;
						if (i == 0) // ヘッダー情報は使わないのでセットしない
						{
							continue;
						}

						shimei = "";
						shimei = recode[0].ToString();
						// \t\r\nを削除
						shimei = shimei.Replace("\t", "");
						shimei = shimei.Replace("\r", "").Replace("\n", "");

						try
						{
							// number is reset before field 1 is read, so a record with a single
							// field gets an empty number instead of the previous record's.
							number = "";
							number = recode[1].ToString();
							// \t\r\nを削除して、空白削除
							number = number.Replace("\t", "");
							number = number.Replace("\r", "").Replace("\n", "");
							// Half-width and full-width spaces are removed from the number but not
							// from shimei; only adjust_shimei drops them from the name.
							number = number.Replace(" ", "").Replace("　", "");
						}
						catch
						{
						}

						// ２行目以降のCSVファイルの作成
						DataRow row = table_.NewRow();
						row.BeginEdit();
						row["viewIndex"] = i;
						row["shimei"] = shimei;
						row["myNumber"] = number;
						// 末尾スペースは別名名寄せ機能（と同等機能）で除くので除去をする
						row["adjust_shimei"] = shimei.Replace(" ", "").Replace("　", "");
						row["errType"] = "0";
						row.EndEdit();
						table_.Rows.Add(row);
					}
					catch
					{
					}
				}

				// ここで【読込対象者の不在】と【魔法陣内のレコード重複】の確認を行う
                progress_.SetPosition(25);
				bool isFind = false;
				// A CSV name found once among the grid's names passes; a second match sets 3 and
				// stops the scan, and no match sets 1.
				for (int j = 0; j < table_.Rows.Count; j++)
				{
					isFind = false;
					shimei = table_.Rows[j]["adjust_shimei"].ToString();
					for (int k = 0; k < grid_.Uds.Rows.Count; k++)
					{
						// Grid names are compared with their spaces removed, the same way
						// adjust_shimei was built.
						if (shimei == ((UltraGridRow)grid_.Rows[k]).GetCellValue("shimei").ToString().Replace(" ", "").Replace("　", ""))
						{
							if (isFind)
							{
								table_.Rows[j]["errType"] = "3";
								break;
							}
							else
							{
								isFind = true;
							}
						}
					}
					if (!isFind)
					{
						table_.Rows[j]["errType"] = "1";
					}
				}

				// ここで【入力氏名重複】の確認を行う
                progress_.SetPosition(50);
				// Sorting by adjust_shimei puts equal names next to each other. Each row equal to
				// its previous or next row becomes 2 unless it is already 1; e.g. names A, A, B
				// turn both A rows into 2, overwriting a 3 set above.
				DataRow[] rows = table_.Select("", "adjust_shimei");
				for (int j = 0; j < rows.Length; j++)
				{
					if (j - 1 < 0)
					{
	
					}
					else if (rows[j]["adjust_shimei"].ToString() == rows[j - 1]["adjust_shimei"].ToString())
					{
						// すでに【読込対象者の不在】が設定されていたら、しない
						if (rows[j]["errType"].ToString() != "1")
						{
							rows[j]["errType"] = "2";
						}
					}

					if (j + 1 < rows.Length)
					{
						if (rows[j]["adjust_shimei"].ToString() == rows[j + 1]["adjust_shimei"].ToString())
						{
							// すでに【読込対象者の不在】が設定されていたら、しない
							if (rows[j]["errType"].ToString() != "1")
							{
								rows[j]["errType"] = "2";
							}
						}
					}
				}

				// ここで【番号エラー（未入力や桁数不正）】の確認を行う
                progress_.SetPosition(75);
				for (int j = 0; j < table_.Rows.Count; j++)
				{
					string myNumber = table_.Rows[j]["myNumber"].ToString();
					// Only rows still at 0 are checked; a length failure skips the numeric test,
					// so each row ends with at most one code.
					if (table_.Rows[j]["errType"].ToString() == "0") // エラーが有る場合はやらない
					{
						// A 12-character value containing a letter passes the length rule and then
						// gets 6 from the numeric test.
						if (isKojinOnly_)
						{
							if (myNumber.Length != 12)
							{
								table_.Rows[j]["errType"] = "4";
								continue;
							}
						}
						else
						{
							if (myNumber.Length == 12 || myNumber.Length == 13)
							{
							}
							else
							{
								table_.Rows[j]["errType"] = "5";
								continue;
							}
						}

						if (!MynumberGrid.IsNumeric(myNumber))
						{
							table_.Rows[j]["errType"] = "6";
						}
					}
				}
                // The bar moves to 25, 50, 75 and 100 as the parsing and the three checks finish.
                progress_.SetPosition(100);
			}
			catch
			{
				throw;
			}
		}
    }
}
