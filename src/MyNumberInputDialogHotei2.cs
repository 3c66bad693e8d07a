/*
 * Runs the number-entry grids of a dialog. It keeps a person's number and deletion day the same
 * across the eight grids, checks an entered number against other people and against a NUMBER1
 * table, and blanks or restores ID values in the dataset tables. activeGrid is set to
 * mynumberGrid3 when the form is shown. The key handler, the navigation buttons and the input
 * checks all act on activeGrid. Rows for one person share the Key cell, while srcVIEWIDX and
 * mynumColumn tell apart the places where that person appears. The navigation handlers validate
 * activeGrid's input first and then call EnableControl to refresh the First/Prev/Next/Last buttons
 * for the selected tab.
 */
using System;
using System.Windows.Forms;

using System.Data;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei37
{
	public partial class MyNumberInputDialogHotei2 : FormMyNumberBase
	{
		/// <summary>
		/// Reconciles a number just entered in activeGridRow_ with the other rows in rows_ and,
		/// when D.CipherD.T holds a NUMBER1 table, with that table. It returns false when a prompt
		/// is refused or no further step applies. The 社員情報 branch and the other branch run the same
		/// steps; tablename only feeds the NUMBER1 filter and ExecuteUnityNumberId. Any answer
		/// other than "OK" or "Yes" counts as a refusal.
		/// </summary>
		private bool UnityNumberIdKobetu(UltraGridRow activeGridRow_, string number_, string oldNumber_, RowsCollection rows_, string gridName_)
		{
			// Starts true and is lowered only on refusal or no-op paths, so an accepted HOTEI084
			// merge, which never sets it, returns true.
			bool flag = true;

			// Switched on for the prompts shown below; the normal exit at the end switches it off
			// again.
			messageManagerKobetu.IsDetailMessageDisp = true;

			//一致する番号を取得
			DataRow[] dr;
			// An empty table name ends the path for people not in NUMBER1 with false, before any
			// master or duplicate search.
			string tablename = GetTableName(gridName_);

			//社員情報の場合
			if (tablename == "社員情報")
			{
				// Without a NUMBER1 table only grid rows are compared: first the same person's
				// other appearances, then other people holding the same number.
				if (D.CipherD.T.Tables.IndexOf("NUMBER1") == -1)
				{
					// Propagation is asked only when an existing number changes; a first entry
					// (oldNumber_ empty) goes straight to the duplicate scan.
					if (number_ != oldNumber_ && oldNumber_ != string.Empty)
					{
						foreach (UltraGridRow otherGridRow in rows_)
						{
							// Same Key with a different srcVIEWIDX or mynumColumn means the same
							// person shown in another place, not the active row itself.
							if ((activeGridRow_.Cells["Key"].Text == otherGridRow.Cells["Key"].Text) && 
								((activeGridRow_.Cells["srcVIEWIDX"].Text != otherGridRow.Cells["srcVIEWIDX"].Text) || (activeGridRow_.Cells["mynumColumn"].Text != otherGridRow.Cells["mynumColumn"].Text)))
							{
								// One confirmation naming the first such row's shimei covers all
								// of that person's rows; the break below ends the search so the
								// prompt appears only once.
								if (messageManagerKobetu.MessageShow("HOTEI086", new string[]{otherGridRow.Cells["shimei"].Text}) == "OK")
								{
									//他の表も更新する
									foreach (UltraGridRow ugr in rows_)
									{
										if (activeGridRow_.Cells["Key"].Text == ugr.Cells["Key"].Text)
										{
											// Every row of the person, the active row included,
											// gets the new number and is re-checked by
											// IsNumberErrKobetu.
											ugr.Cells["Number"].Value = number_;
											activeGrid.IsNumberErrKobetu(ugr);
										}
									}
								}
								else
								{
									// On refusal the old number goes back into the active row and
									// the method returns false at once, so the duplicate scan
									// never runs.
									activeGridRow_.Cells["Number"].Value = oldNumber_;
									flag = false;
									messageManagerKobetu.IsDetailMessageDisp = false;
									return flag;
								}
								break;
							}
						}
					}
					// Looks for a different person already holding number_. The flag = false at
					// the end of the loop body runs on every pass that does not break. With three
					// rows and no match, flag therefore ends false, and only a break after a
					// prompt keeps that prompt's answer. With rows_ empty, flag stays true.
					for (int i = 0; i < rows_.Count; i++)
					{
						// The empty check stops a cleared number from matching other blank rows.
						if (number_ != string.Empty && number_ == rows_[i].GetCellValue("Number").ToString())
						{
							// Rows with the same key belong to the same person and were just
							// updated, so they are not treated as duplicates.
							if (activeGridRow_.Cells["key"].Text != rows_[i].GetCellValue("key").ToString())
							{
								if (messageManagerKobetu.MessageShow("HOTEI085",
									new string[] { rows_[i].GetCellValue("shimei").ToString(), rows_[i].GetCellValue("No").ToString() }) == "Yes")
								{
									// Merges with another grid row: that row is the second
									// argument, no master row is passed, and the last argument is
									// true.
									ExecuteUnityNumberId(activeGridRow_, rows_[i], null, tablename, true);
									flag = true;
								}
								else
								{
									flag = false;
								}

								break;
							}
						}
						flag = false;
					}
				}
				else
				{
					// With NUMBER1 present, the person's Key is first looked up in mynumber_id to
					// see whether the person is already in the master.
					dr = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", activeGridRow_.Cells["Key"].Text));
					//マスターに登録がある場合
					if (dr.Length != 0)
					{
						// A person found in the master with a changed number gets an overwrite
						// prompt naming the master's name; an unchanged number returns false with
						// no prompt.
						if (number_ != oldNumber_)
						{
							//マイナンバーを上書きするかの確認
							if (messageManagerKobetu.MessageShow("HOTEI086", new string[] { dr[0]["name"].ToString() }) == "OK")
							{
								//他の表も更新する
								foreach (UltraGridRow ugr in rows_)
								{
									if (activeGridRow_.Cells["Key"].Text == ugr.Cells["Key"].Text)
									{
										ugr.Cells["Number"].Value = number_;
										activeGrid.IsNumberErrKobetu(ugr);
									}
								}
							}
							else
							{
								// On refusal the active row gets its old number back, and the
								// method carries on to the common exit with false.
								activeGridRow_.Cells["Number"].Value = oldNumber_;
								flag = false;
							}
						}
						else
						{
							flag = false;
						}
					}
					else
					{
						//マスターに登録がない場合
						if (number_ == string.Empty || tablename == string.Empty)
						{
							//何もしない
							flag = false;
						}
						else
						{
							//マイナンバーが変更になったら他の画面にも表示
							if (number_ != oldNumber_ && oldNumber_ != string.Empty)
							{
								// This is the same propagation prompt as on the path without
								// NUMBER1, here for a person who is not in the master and whose
								// existing number changes.
								foreach (UltraGridRow otherGridRow in rows_)
								{
									if ((activeGridRow_.Cells["Key"].Text == otherGridRow.Cells["Key"].Text) && 
										((activeGridRow_.Cells["srcVIEWIDX"].Text != otherGridRow.Cells["srcVIEWIDX"].Text) || (activeGridRow_.Cells["mynumColumn"].Text != otherGridRow.Cells["mynumColumn"].Text)))
									{
										if (messageManagerKobetu.MessageShow("HOTEI086", new string[]{otherGridRow.Cells["shimei"].Text}) == "OK")
										{
											//他の表も更新する
											foreach (UltraGridRow ugr in rows_)
											{
												if (activeGridRow_.Cells["Key"].Text == ugr.Cells["Key"].Text)
												{
													ugr.Cells["Number"].Value = number_;
													activeGrid.IsNumberErrKobetu(ugr);
												}
											}
										}
										else
										{
											activeGridRow_.Cells["Number"].Value = oldNumber_;
											// On refusal the old number is restored and the method
											// returns here, which skips both the master search and
											// the grid duplicate search.
											return flag;
										}
										break;
									}
								}
							}
							//一致する番号を取得
							dr = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber = '{0}' AND tablename = '{1}'", number_, tablename), "VIEWIDX");
							//一致する番号があり
							if (dr.Length != 0)
							{
								//取得した氏名にしますか？
								if (messageManagerKobetu.MessageShow("HOTEI084",
									new string[] { dr[0]["name"].ToString(), tablename, dr[0]["number"].ToString() }) == "Yes")
								{
									// Merges with the first NUMBER1 row matching this number and
									// tablename, ordered by VIEWIDX. No grid row is passed, the
									// last argument is false, and an accepted merge leaves flag
									// true.
									ExecuteUnityNumberId(activeGridRow_, null, dr[0], tablename, false);
								}
								else
								{
									flag = false;
								}
							}
							//一致する番号がない
							else
							{
								//他の画面に同じ番号の人がいないか・・・
								for (int i = 0; i < rows_.Count; i++)
								{
									// No empty check is needed because this branch is reached only
									// with a non-empty number_; flag ends false unless a prompt
									// breaks the loop.
									if (number_ == rows_[i].GetCellValue("Number").ToString())
									{
										if (activeGridRow_.Cells["key"].Text != rows_[i].GetCellValue("key").ToString())
										{
											if (messageManagerKobetu.MessageShow("HOTEI085",
												new string[]{ rows_[i].GetCellValue("shimei").ToString() , rows_[i].GetCellValue("No").ToString() })=="Yes")
											{
												ExecuteUnityNumberId(activeGridRow_, rows_[i], null, tablename, true);
												flag = true;
                  }
											else
											{
												flag = false;
											}

											break;
										}
									}
									flag = false;
								}
							}
						}
					}
				}
			}
			else
			{
				// Repeats the 社員情報 steps above, passing this grid's table name on to the NUMBER1
				// filter and ExecuteUnityNumberId.
				if (D.CipherD.T.Tables.IndexOf("NUMBER1") == -1)
				{
					if (number_ != oldNumber_ && oldNumber_ != string.Empty)
					{
						foreach (UltraGridRow otherGridRow in rows_)
						{
							if ((activeGridRow_.Cells["Key"].Text == otherGridRow.Cells["Key"].Text) && 
								((activeGridRow_.Cells["srcVIEWIDX"].Text != otherGridRow.Cells["srcVIEWIDX"].Text) || (activeGridRow_.Cells["mynumColumn"].Text != otherGridRow.Cells["mynumColumn"].Text)))
							{
								if (messageManagerKobetu.MessageShow("HOTEI086", new string[]{otherGridRow.Cells["shimei"].Text}) == "OK")
								{
									//他の表も更新する
									foreach (UltraGridRow ugr in rows_)
									{
										if (activeGridRow_.Cells["Key"].Text == ugr.Cells["Key"].Text)
										{
											ugr.Cells["Number"].Value = number_;
											activeGrid.IsNumberErrKobetu(ugr);
										}
									}
								}
								else
								{
									activeGridRow_.Cells["Number"].Value = oldNumber_;
									flag = false;
									messageManagerKobetu.IsDetailMessageDisp = false;
									return flag;
								}
								break;
							}
						}
					}
					for (int i = 0; i < rows_.Count; i++)
					{
						if (number_ != string.Empty && number_ == rows_[i].GetCellValue("Number").ToString())
						{
							if (activeGridRow_.Cells["key"].Text != rows_[i].GetCellValue("key").ToString())
							{
								if (messageManagerKobetu.MessageShow("HOTEI085",
									new string[] { rows_[i].GetCellValue("shimei").ToString(), rows_[i].GetCellValue("No").ToString() }) == "Yes")
								{
									ExecuteUnityNumberId(activeGridRow_, rows_[i], null, tablename, true);
									flag = true;
								}
								else
								{
									flag = false;
								}

								break;
							}
						}
						flag = false;
					}
				}
				else
				{
					// Same master lookup by mynumber_id as in the 社員情報 branch.
					dr = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", activeGridRow_.Cells["Key"].Text));
					//マスターに登録がある場合
					if (dr.Length != 0)
					{
						if (number_ != oldNumber_)
						{
							//マイナンバーを上書きするかの確認
							if (messageManagerKobetu.MessageShow("HOTEI086", new string[] { dr[0]["name"].ToString() }) == "OK")
							{
								//他の表も更新する
								foreach (UltraGridRow ugr in rows_)
								{
									if (activeGridRow_.Cells["Key"].Text == ugr.Cells["Key"].Text)
									{
										ugr.Cells["Number"].Value = number_;
										activeGrid.IsNumberErrKobetu(ugr);
									}
								}
							}
							else
							{
								activeGridRow_.Cells["Number"].Value = oldNumber_;
								flag = false;
							}
						}
						else
						{
							flag = false;
						}
					}
					else
					{
						//マスターに登録がない場合
						if (number_ == string.Empty || tablename == string.Empty)
						{
							//何もしない
							flag = false;
						}
						else
						{
							//マイナンバーが変更になったら他の画面にも表示
							if (number_ != oldNumber_ && oldNumber_ != string.Empty)
							{
								foreach (UltraGridRow otherGridRow in rows_)
								{
									if ((activeGridRow_.Cells["Key"].Text == otherGridRow.Cells["Key"].Text) && 
										((activeGridRow_.Cells["srcVIEWIDX"].Text != otherGridRow.Cells["srcVIEWIDX"].Text) || (activeGridRow_.Cells["mynumColumn"].Text != otherGridRow.Cells["mynumColumn"].Text)))
									{
										if (messageManagerKobetu.MessageShow("HOTEI086", new string[]{otherGridRow.Cells["shimei"].Text}) == "OK")
										{
											//他の表も更新する
											foreach (UltraGridRow ugr in rows_)
											{
												if (activeGridRow_.Cells["Key"].Text == ugr.Cells["Key"].Text)
												{
													ugr.Cells["Number"].Value = number_;
													activeGrid.IsNumberErrKobetu(ugr);
												}
											}
										}
										else
										{
											activeGridRow_.Cells["Number"].Value = oldNumber_;
											return flag;
										}
										break;
									}
								}
							}
							//一致する番号を取得
							dr = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber = '{0}' AND tablename = '{1}'", number_, tablename), "VIEWIDX");
							//一致する番号があり
							if (dr.Length != 0)
							{
								//取得した氏名にしますか？
								if (messageManagerKobetu.MessageShow("HOTEI084",
									new string[] { dr[0]["name"].ToString(), tablename, dr[0]["number"].ToString() }) == "Yes")
								{
									// Same master merge as above, with this grid's table name.
									ExecuteUnityNumberId(activeGridRow_, null, dr[0], tablename, false);
								}
								else
								{
									flag = false;
								}
							}
							//一致する番号がない
							else
							{
								//他の画面に同じ番号の人がいないか・・・
								for (int i = 0; i < rows_.Count; i++)
								{
									if (number_ == rows_[i].GetCellValue("Number").ToString())
									{
										if (activeGridRow_.Cells["key"].Text != rows_[i].GetCellValue("key").ToString())
										{
											if (messageManagerKobetu.MessageShow("HOTEI085",
												new string[]{ rows_[i].GetCellValue("shimei").ToString() , rows_[i].GetCellValue("No").ToString() })=="Yes")
											{
												ExecuteUnityNumberId(activeGridRow_, rows_[i], null, tablename, true);
												flag = true;
                  }
											else
											{
												flag = false;
											}

											break;
										}
									}
									flag = false;
								}
							}
						}
					}
				}

			}

			// Normal exit: the detail display is switched off before flag is returned.
			messageManagerKobetu.IsDetailMessageDisp = false;
			return flag;
		}

		/// <summary>
		/// Spreads a deletion day. When a row of the same person (same Key) shows a DeleteDay
		/// different from the active row's, HOTEI087 names that row and every same-Key row gets
		/// deleteDay_. The prompt's result is not checked, so the change cannot be refused here.
		/// </summary>
		private void UnityDeleteDayKobetu(UltraGridRow activeGridRow_, string deleteDay_, RowsCollection rows_)
		{
			foreach (UltraGridRow otherGridRow in rows_)
			{
				if (activeGridRow_.Cells["Key"].Text == otherGridRow.Cells["Key"].Text)
				{
					if (activeGridRow_.Cells["DeleteDay"].Text != otherGridRow.Cells["DeleteDay"].Text)
					{
						messageManagerKobetu.MessageShow("HOTEI087", new string[]{otherGridRow.Cells["Shimei"].Text});
						foreach (UltraGridRow ugr in rows_)
						{
							if (activeGridRow_.Cells["Key"].Text == ugr.Cells["Key"].Text)
							{
								// deleteDay_ is written as the cell Value, while the comparison
								// above reads the displayed Text.
								ugr.Cells["DeleteDay"].Value = deleteDay_;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// On first display mynumberGrid3 gets focus and becomes activeGrid, the grid that key
		/// handling, navigation and EnableControl use. Any exception is swallowed.
		/// </summary>
		private void MyNumberInputDialogHotei2_Shown(object sender, System.EventArgs e)
		{
			try
			{
				this.mynumberGrid3.SetFocus();
				activeGrid = this.mynumberGrid3;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Saving needs at least one entered number; with none, M147 is shown instead.
		/// </summary>
		private void buttonSave_Click(object sender, EventArgs e)
		{
			if (this.CheckMynumberInput())
			{
				if (this.Save())
				{
					// Cleared only when Save reports success, so a failed save keeps the list for
					// the next attempt.
					newTeiseiMynumberIDList.Clear();
				}
			}
			else
			{
				this.MessageMan.MessageShow("M147");
			}

		}
		/// <summary>
		/// Returns true at the first row with a non-empty Number in any of the eight grids; the
		/// array order only decides where the search stops. If every grid is empty or has no rows,
		/// the result is false.
		/// </summary>
		protected override bool CheckMynumberInput()
		{
			foreach (MynumberGrid mynumberGrid in new MynumberGrid[] { mynumberGrid3 ,  mynumberGrid1 , mynumberGrid4, mynumberGrid5, mynumberGrid6, mynumberGrid7, mynumberGrid8, mynumberGrid2 })
			{
				foreach (UltraGridRow ugr in mynumberGrid.Rows)
				{
					//マイナンバーが一件でも入力されていれば
					if (ugr.Cells["Number"].Value.ToString() != string.Empty)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// For rows whose number is still empty and whose Key is in newMynumberIDList, blanks the
		/// ID stored for that person. mynumberGrid3 does this through D[mynumFno].SS; the other
		/// grids blank the mynumColumn column of a table row. That row is found by the column's
		/// value equalling Key, and only the first match is changed.
		/// </summary>
		protected override void ClearNotEnteredIDFromLambda()
		{
			foreach (UltraDataRow ugr in mynumberGrid3.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() == string.Empty)
				{
					//新規登録した人が対象
					if (newMynumberIDList.Contains(ugr.GetCellValue("Key").ToString()))
					{
						D[ugr.GetCellValue("mynumFno").ToString()].SS = "";
					}
				}
			}
			// mynumberGrid1 rows with an empty SubKey are stored in KSYAIN1, the others in
			// KOBETU2. KOBETU2 is used only if it has the named column, since DataTable.Select on
			// a missing column throws.
			foreach (UltraDataRow ugr in mynumberGrid1.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() == string.Empty)
				{
					//新規登録した人が対象
					if (newMynumberIDList.Contains(ugr.GetCellValue("Key").ToString()))
					{
						if (ugr.GetCellValue("SubKey").ToString() == "")
						{
							// The filter takes the form "column = 'Key'", with the column name
							// read from the row's mynumColumn value.
							DataRow[] dr = D.T.Tables["KSYAIN1"].Select(string.Format("{0} = '{1}'", ugr.GetCellValue("mynumColumn"), ugr.GetCellValue("Key")));
							//該当行がある
							if (dr.Length != 0)
							{
								//空白をセット
								dr[0].BeginEdit();
								// The blank is written between BeginEdit and EndEdit, so it is
								// committed as one row edit.
								dr[0][ugr.GetCellValue("mynumColumn").ToString()] = "";
								dr[0].EndEdit();
							}
						}
						else
						{
							// テーブル内にカラムがあれば
							if (D.T.Tables["KOBETU2"].Columns.Contains(ugr.GetCellValue("mynumColumn").ToString()) == true)
							{
								DataRow[] dr = D.T.Tables["KOBETU2"].Select(string.Format("{0} = '{1}'", ugr.GetCellValue("mynumColumn"), ugr.GetCellValue("Key")));
								//該当行がある
								if (dr.Length != 0)
								{
									//空白をセット
									dr[0].BeginEdit();
									dr[0][ugr.GetCellValue("mynumColumn").ToString()] = "";
									dr[0].EndEdit();
								}
							}
						}
					}
				}
			}
			// Each remaining grid has its own table (mynumberGrid4 TAISYK1, 5 KJUKYU1, 6 KFUDOU1,
			// 7 HIKYJU1, 8 HIFUDO1, 2 HAITOU1), with the same lookup and blanking as KSYAIN1.
			foreach (UltraDataRow ugr in mynumberGrid4.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() == string.Empty)
				{
					//新規登録した人が対象
					if (newMynumberIDList.Contains(ugr.GetCellValue("Key").ToString()))
					{
						DataRow[] dr = D.T.Tables["TAISYK1"].Select(string.Format("{0} = '{1}'", ugr.GetCellValue("mynumColumn"), ugr.GetCellValue("Key")));
						//該当行がある
						if (dr.Length != 0)
						{
							//空白をセット
							dr[0].BeginEdit();
							dr[0][ugr.GetCellValue("mynumColumn").ToString()] = "";
							dr[0].EndEdit();
						}
					}
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid5.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() == string.Empty)
				{
					//新規登録した人が対象
					if (newMynumberIDList.Contains(ugr.GetCellValue("Key").ToString()))
					{
						DataRow[] dr = D.T.Tables["KJUKYU1"].Select(string.Format("{0} = '{1}'", ugr.GetCellValue("mynumColumn"), ugr.GetCellValue("Key")));
						//該当行がある
						if (dr.Length != 0)
						{
							//空白をセット
							dr[0].BeginEdit();
							dr[0][ugr.GetCellValue("mynumColumn").ToString()] = "";
							dr[0].EndEdit();
						}
					}
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid6.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() == string.Empty)
				{
					//新規登録した人が対象
					if (newMynumberIDList.Contains(ugr.GetCellValue("Key").ToString()))
					{
						DataRow[] dr = D.T.Tables["KFUDOU1"].Select(string.Format("{0} = '{1}'", ugr.GetCellValue("mynumColumn"), ugr.GetCellValue("Key")));
						//該当行がある
						if (dr.Length != 0)
						{
							//空白をセット
							dr[0].BeginEdit();
							dr[0][ugr.GetCellValue("mynumColumn").ToString()] = "";
							dr[0].EndEdit();
						}
					}
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid7.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() == string.Empty)
				{
					//新規登録した人が対象
					if (newMynumberIDList.Contains(ugr.GetCellValue("Key").ToString()))
					{
						DataRow[] dr = D.T.Tables["HIKYJU1"].Select(string.Format("{0} = '{1}'", ugr.GetCellValue("mynumColumn"), ugr.GetCellValue("Key")));
						//該当行がある
						if (dr.Length != 0)
						{
							//空白をセット
							dr[0].BeginEdit();
							dr[0][ugr.GetCellValue("mynumColumn").ToString()] = "";
							dr[0].EndEdit();
						}
					}
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid8.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() == string.Empty)
				{
					//新規登録した人が対象
					if (newMynumberIDList.Contains(ugr.GetCellValue("Key").ToString()))
					{
						DataRow[] dr = D.T.Tables["HIFUDO1"].Select(string.Format("{0} = '{1}'", ugr.GetCellValue("mynumColumn"), ugr.GetCellValue("Key")));
						//該当行がある
						if (dr.Length != 0)
						{
							//空白をセット
							dr[0].BeginEdit();
							dr[0][ugr.GetCellValue("mynumColumn").ToString()] = "";
							dr[0].EndEdit();
						}
					}
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid2.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() == string.Empty)
				{
					//新規登録した人が対象
					if (newMynumberIDList.Contains(ugr.GetCellValue("Key").ToString()))
					{
						DataRow[] dr = D.T.Tables["HAITOU1"].Select(string.Format("{0} = '{1}'", ugr.GetCellValue("mynumColumn"), ugr.GetCellValue("Key")));
						//該当行がある
						if (dr.Length != 0)
						{
							//空白をセット
							dr[0].BeginEdit();
							dr[0][ugr.GetCellValue("mynumColumn").ToString()] = "";
							dr[0].EndEdit();
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes the person's Key back into the places ClearNotEnteredIDFromLambda blanks, for
		/// every row whose number is empty, without the newMynumberIDList filter. Because the
		/// column may now be blank, table rows are found by VIEWIDX equal to the grid row's
		/// srcVIEWIDX instead of by the ID.
		/// </summary>
		protected override void ResetNotEnteredIDFromLambda()
		{
			foreach (UltraDataRow ugr in mynumberGrid3.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() != string.Empty)
				{
					continue;
				}
				// mynumberGrid3 restores through D[mynumFno].SS, the same path the clearing step
				// uses.
				D[ugr.GetCellValue("mynumFno").ToString()].SS = ugr.GetCellValue("Key").ToString();
			}
			foreach (UltraDataRow ugr in mynumberGrid1.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() != string.Empty)
				{
					continue;
				}
				if (ugr.GetCellValue("SubKey").ToString() == "")
				{
					// srcVIEWIDX is inserted without quotes, so a value of 12 gives the filter
					// "VIEWIDX = 12".
					DataRow[] dr = D.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", ugr.GetCellValue("srcVIEWIDX")));
					//該当行がある
					if (dr.Length != 0)
					{
						//IDを戻す
						dr[0].BeginEdit();
						dr[0][ugr.GetCellValue("mynumColumn").ToString()] = ugr.GetCellValue("Key").ToString();
						dr[0].EndEdit();
					}
				}
				else
				{
					// テーブル内にカラムがあれば
					if (D.T.Tables["KOBETU2"].Columns.Contains(ugr.GetCellValue("mynumColumn").ToString()) == true)
					{
						DataRow[] dr = D.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", ugr.GetCellValue("srcVIEWIDX")));
						//該当行がある
						if (dr.Length != 0)
						{
							//IDを戻す
							dr[0].BeginEdit();
							dr[0][ugr.GetCellValue("mynumColumn").ToString()] = ugr.GetCellValue("Key").ToString();
							dr[0].EndEdit();
						}
					}
				}
			}
			// The remaining grids use the same table mapping as ClearNotEnteredIDFromLambda.
			foreach (UltraDataRow ugr in mynumberGrid4.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() != string.Empty)
				{
					continue;
				}

				DataRow[] dr = D.T.Tables["TAISYK1"].Select(string.Format("VIEWIDX = {0}", ugr.GetCellValue("srcVIEWIDX")));
				//該当行がある
				if (dr.Length != 0)
				{
					//IDを戻す
					dr[0].BeginEdit();
					dr[0][ugr.GetCellValue("mynumColumn").ToString()] = ugr.GetCellValue("Key").ToString();
					dr[0].EndEdit();
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid5.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() != string.Empty)
				{
					continue;
				}
				DataRow[] dr = D.T.Tables["KJUKYU1"].Select(string.Format("VIEWIDX = {0}", ugr.GetCellValue("srcVIEWIDX")));
				//該当行がある
				if (dr.Length != 0)
				{
					//IDを戻す
					dr[0].BeginEdit();
					dr[0][ugr.GetCellValue("mynumColumn").ToString()] = ugr.GetCellValue("Key").ToString();
					dr[0].EndEdit();
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid6.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() != string.Empty)
				{
					continue;
				}
				DataRow[] dr = D.T.Tables["KFUDOU1"].Select(string.Format("VIEWIDX = {0}", ugr.GetCellValue("srcVIEWIDX")));
				//該当行がある
				if (dr.Length != 0)
				{
					//IDを戻す
					dr[0].BeginEdit();
					dr[0][ugr.GetCellValue("mynumColumn").ToString()] = ugr.GetCellValue("Key").ToString();
					dr[0].EndEdit();
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid7.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() != string.Empty)
				{
					continue;
				}
				DataRow[] dr = D.T.Tables["HIKYJU1"].Select(string.Format("VIEWIDX = {0}", ugr.GetCellValue("srcVIEWIDX")));
				//該当行がある
				if (dr.Length != 0)
				{
					//IDを戻す
					dr[0].BeginEdit();
					dr[0][ugr.GetCellValue("mynumColumn").ToString()] = ugr.GetCellValue("Key").ToString();
					dr[0].EndEdit();
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid8.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() != string.Empty)
				{
					continue;
				}
				DataRow[] dr = D.T.Tables["HIFUDO1"].Select(string.Format("VIEWIDX = {0}", ugr.GetCellValue("srcVIEWIDX")));
				//該当行がある
				if (dr.Length != 0)
				{
					//IDを戻す
					dr[0].BeginEdit();
					dr[0][ugr.GetCellValue("mynumColumn").ToString()] = ugr.GetCellValue("Key").ToString();
					dr[0].EndEdit();
				}
			}
			foreach (UltraDataRow ugr in mynumberGrid2.Uds.Rows)
			{
				//マイナンバーが未入力
				if (ugr.GetCellValue("Number").ToString() != string.Empty)
				{
					continue;
				}
				DataRow[] dr = D.T.Tables["HAITOU1"].Select(string.Format("VIEWIDX = {0}", ugr.GetCellValue("srcVIEWIDX")));
				//該当行がある
				if (dr.Length != 0)
				{
					//IDを戻す
					dr[0].BeginEdit();
					dr[0][ugr.GetCellValue("mynumColumn").ToString()] = ugr.GetCellValue("Key").ToString();
					dr[0].EndEdit();
				}
			}
		}

		/// <summary>
		/// Refreshes button states for the selected tab. Search and the input checkbox are enabled
		/// first, and CSV only when the data is not read-only. The tab text then decides the
		/// navigation buttons. Any exception is swallowed, leaving whatever states were already
		/// set.
		/// </summary>
		private void EnableControl()
		{
			try
			{
				buttonKensaku.Enabled = true;
				checkBoxInput.Enabled = true;
				buttonCSV.Enabled = !this.dataManager.CipherD.IsReadOnly;

				int cnt = 0;
				// Tabs are matched by their caption text; a caption with no case leaves the
				// navigation buttons unchanged.
				switch (this.tabControl1.SelectedTab.Text)
				{
					// The 基本情報 tab has no rows to move through, so navigation and search are both
					// disabled.
					case "基本情報":
						this.buttonFirst.Enabled = false;
						this.buttonPrev.Enabled = false;
						this.buttonNext.Enabled = false;
						this.buttonLast.Enabled = false;
						this.buttonKensaku.Enabled = false;
						break;
					case "社員情報":
						if (this.dataGridView1.Rows.Count == 0)
						{
							this.buttonFirst.Enabled = false;
							this.buttonPrev.Enabled = false;
							this.buttonNext.Enabled = false;
							this.buttonLast.Enabled = false;
						}
						else
						{
							// Uses dataGridView1's current row: with 5 rows and current index 4,
							// First/Prev are on and Next/Last off; at index 0 it is the reverse.
							this.buttonFirst.Enabled = this.dataGridView1.CurrentRow.Index > 0;
							this.buttonPrev.Enabled = this.dataGridView1.CurrentRow.Index > 0;
							this.buttonNext.Enabled = this.dataGridView1.Rows.Count - 1 > this.dataGridView1.CurrentRow.Index;
							this.buttonLast.Enabled = this.dataGridView1.Rows.Count - 1 > this.dataGridView1.CurrentRow.Index;
						}
						break;
					case "退職所得":
					case "報酬料金等":
					case "不動産":
					case "非居住者（給与等）":
					case "非居住者（使用料）":
					case "配当等":
						if (this.D.CipherD.IsReadOnly)
						{
							this.buttonFirst.Enabled = false;
							this.buttonPrev.Enabled = false;
							this.buttonNext.Enabled = false;
							this.buttonLast.Enabled = false;
						}
						else
						{
							// Each button shows whether activeGrid could move that way; the count
							// returned by TryMoveRow is not used.
							this.buttonFirst.Enabled = activeGrid.TryMoveRow(MynumberGrid.MoveType.First, out cnt);
							this.buttonPrev.Enabled = activeGrid.TryMoveRow(MynumberGrid.MoveType.Prev, out cnt);
							this.buttonNext.Enabled = activeGrid.TryMoveRow(MynumberGrid.MoveType.Next, out cnt);
							this.buttonLast.Enabled = activeGrid.TryMoveRow(MynumberGrid.MoveType.Last, out cnt);
						}
						break;
					default:
						break;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Intercepts shortcut keys. flag means the key needs valid input to proceed, and flag2
		/// means this method claims the key. A claimed key with flag false is consumed, returning
		/// true without reaching the base; any other key goes to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool flag = false;
			bool flag2 = false;
			// keyData is split into key code and modifiers, so Alt+S becomes keys S and keys2 Alt;
			// combined modifiers such as Ctrl+Alt match no case.
			Keys keys = keyData & Keys.KeyCode;
			Keys keys2 = keyData & Keys.Modifiers;
			try
			{
				switch (keys2)
				{
					case Keys.Alt:
						switch (keys)
						{
							case Keys.C:
							case Keys.P:
								flag = true;
								flag2 = true;
								break;
							// Alt+S proceeds only while Save is enabled; when Save is disabled,
							// flag false with flag2 true swallows the key.
							case Keys.S:
								flag = this.buttonSave.Enabled;
								flag2 = true;
								break;
						}
						break;
					case Keys.Control:
						Keys keys3 = keys;
						switch (keys3)
						{
							case Keys.I:
								flag = true;
								flag2 = true;
								break;
							default:
								break;
						}
						break;
					case Keys.Shift:
						Keys keys4 = keys;
						if (keys4 != Keys.Tab)
						{
							break;
						}
						// Shift+Tab out of mynumberGrid1 while it has focus moves focus to the tab
						// control; flag stays false, so the key is consumed.
						if ((this.activeGrid == this.mynumberGrid1 && this.activeGrid.ContainsFocus))
						{
							this.tabControl1.Focus();
							flag2 = true;
						}
						break;
					// F1 pressed alone is claimed and must pass input validation.
					case Keys.None:
						Keys keys5 = keys;
						if (keys5 != Keys.F1)
						{
							break;
						}
						else
						{
							flag = true;
							flag2 = true;
						}
						break;
					default:
						break;
				}
				if ((flag && this.activeGrid.CheckInputData() == false))
				{
					flag = false;
				}
			}
			catch
			{
			}
			// If anything above throws, the flags keep the values they had at that point.
			return ((flag2 && !flag) || base.ProcessCmdKey(ref msg, keyData));
		}
		/// <summary>
		/// Validates activeGrid's input before moving. On 社員情報 it moves dataGridView1 to row 0, and
		/// on the six grid tabs activeGrid moves to its first row. EnableControl runs afterwards
		/// even if the move throws, so the buttons match the new position.
		/// </summary>
		private void buttonFirst_Click(object sender, EventArgs e)
		{
			if (!activeGrid.CheckInputData())
			{
				return;
			}

			try
			{
				switch (this.tabControl1.SelectedTab.Text)
				{
					case "社員情報":
						if (this.dataGridView1.CurrentRow.Index > 0)
						{
							// Making the first cell of row 0 current moves dataGridView1's current
							// row there.
							this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[0];
						}
						break;
					case "退職所得":
					case "報酬料金等":
					case "不動産":
					case "非居住者（給与等）":
					case "非居住者（使用料）":
					case "配当等":
						// The tab cases are the same six as in EnableControl; a tab added there
						// needs adding here too.
						activeGrid.MoveRow(MynumberGrid.MoveType.First);
						break;
					default:
						break;
				}
			}
			catch
			{
			}
			EnableControl();
		}
	}
}
