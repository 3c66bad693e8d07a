/*
 * Implements the Hotei-specific editing commands of the main form. RowEdit moves, copies, inserts
 * and deletes screen rows in views where each row on screen is a group of columns inside one
 * DataRow, so every operation rewrites column values instead of moving DataRows. F8 cycles a
 * view's combo box, and cut, copy and paste are sent as window messages to an embedded editor.
 * SetMyNumberKey assigns or clears ID columns across several tables and shares newMynumberIDList
 * and issuedMynumberIDList with its two helpers. All work goes through the shared _dataManager,
 * and the print-caution overrides decide when a caution is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Hand.Fendevio;
using Hand.Fendevio.MahoujinCipher;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;	// SchemaCheck

namespace Hand.Fendevio.Hotei37 {
	/// <summary>
	/// FormMainHotei の概要の説明です。
	/// </summary>
	public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase {

		#region イベント処理
		/// <summary>
		/// Turns off the pre-calculation check flag on the first matching child type, runs the edit
		/// with _dataManager events off, and restores both in finally. The if/else chain means at
		/// most one child type is flagged. Views not named in the switch go to base.RowEdit.
		/// </summary>
		protected override void RowEdit(FormMDIBase mdi_, DBEditType type_) {
			// データ処理開始
			// ゴム印の計算前照合フラグをFalseする
			if (mdi_ is Table_GOTRAN_0) (mdi_ as Table_GOTRAN_0).SetIsNoChangeBeforeCalc(false);
			// 給料・歳費の計算前照合フラグをFalseする
			else if (mdi_ is Table_SIYORY_0) (mdi_ as Table_SIYORY_0).SetIsNoChangeBeforeCalc(false);
			else if (mdi_ is Table_SIYORY_1) (mdi_ as Table_SIYORY_1).SetIsNoChangeBeforeCalc(false);
			// 家賃・共益費の計算前照合フラグをFalseする
			else if (mdi_ is Table_YZRIUK_0) (mdi_ as Table_YZRIUK_0).SetIsNoChangeBeforeCalc(false);
			else if (mdi_ is Table_YZRIUK_1) (mdi_ as Table_YZRIUK_1).SetIsNoChangeBeforeCalc(false);
			// 私費(家族手当)の計算前照合フラグをFalseする
			else if (mdi_ is Table_ASSENN_0) (mdi_ as Table_ASSENN_0).SetIsNoChangeBeforeCalc(false);
			else if (mdi_ is Table_ASSENN_1) (mdi_ as Table_ASSENN_1).SetIsNoChangeBeforeCalc(false);
			// 厚生事業の計算前照合フラグをFalseする
			else if (mdi_ is Table_KSYAIN) (mdi_ as Table_KSYAIN).SetIsNoChangeBeforeCalc(false);
			// 退職載せ替えの計算前照合フラグをFalseする
			else if (mdi_ is Table_TAISYK_2) (mdi_ as Table_TAISYK_2).SetIsNoChangeBeforeCalc(false);
			else if (mdi_ is Table_TAISYK_3) (mdi_ as Table_TAISYK_3).SetIsNoChangeBeforeCalc(false);
			// データ処理終了
			try {
				// Events stay suppressed while columns are rewritten one at a time; it is set back
				// to true in the finally, so an early return or an exception still restores it.
				_dataManager.InvokeEvent = false;
				DataRow row;				// アクティブ行
				DataRow rowbk;				// アクティブ行(バックアップ)
				string fieldno;				// アクティブフィールド番号
				int rowidx;					// アクティブ行インデックス
				// rowfieldno and rowfieldnoMove are paired by index: element i of one row's field
				// numbers is swapped or copied with element i of the other. The loops depend on
				// both arrays being laid out the same way.
				string[] rowfieldno;		// アクティブ行のフィールド番号群
				string[] rowfieldnoMove;	// アクティブ行のフィールド番号群

				switch (mdi_.Name) {
					#region 納付書詳細
					case "NHOSYU_NOFU":
						switch (type_) {
							case DBEditType.ROW_UP :
							case DBEditType.ROW_DOWN :
								row = mdi_.GetActiveRow();												// アクティブ行
								fieldno = mdi_.GetActiveFldNo();										// アクティブフィールド番号
								// The screen row to move is the one that holds the focused field,
								// so rowidx comes from the active field number and not from a grid
								// row.
								rowidx = HoteiUtility.GetRowIndex(mdi_, fieldno);						// アクティブ行インデックス
								rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, rowidx);					// アクティブ行の列番号群
								// ROW_UP pairs with the screen row above (rowidx - 1) and ROW_DOWN
								// with the one below. For example, rowidx 2 pairs with 1 going up
								// and with 3 going down.
								rowfieldnoMove = HoteiUtility.GetRowFieldNo(mdi_, (type_ == DBEditType.ROW_UP) ? rowidx - 1 : rowidx + 1);	// 入れ替え先行の列番号群

								// rowbk is a detached row from NewRow holding a copy of the values
								// before the swap. The loop writes into row, so reading the
								// partner column from row itself would return a value that was
								// already overwritten.
								rowbk = _dataManager.T.Tables["NHOSYU1"].NewRow();
								rowbk.ItemArray = row.ItemArray;

								row.BeginEdit();
								for (int i = 0; i < rowfieldnoMove.Length; i++) {
									string col = Utility.GetColumnName(rowfieldno[i]);
									string colMove = Utility.GetColumnName(rowfieldnoMove[i]);

									// Each value column is swapped together with its "A_"
									// companion column, so the pair always moves as one unit.
									row[col] = rowbk[colMove];
									row["A_" + col] = rowbk["A_" + colMove];
									row[colMove] = rowbk[col];
									row["A_" + colMove] = rowbk["A_" + col];
								}
								row.EndEdit();
								// Events are off, so the calculation is forced here. The views are
								// then redrawn and marked changed before the caret is moved.
								_dataManager.ForcedInvokeCalculate("NHOSYU");
								this.RedrawMDIChildren();
								mdi_.StateChange();

								// The focus follows the moved data into the partner row in the
								// direction of the move.
								mdi_.MoveFieldNo(HoteiUtility.GetMoveFieldNo(mdi_, fieldno, (type_ == DBEditType.ROW_UP)));

								break;
						}
						break;
					#endregion NHOSYU_NOFU

					#region 法送中詳細
					// Same swap as the NHOSYU_NOFU case, but the backup row comes from HOUSYU1 and
					// HOUSYU is recalculated.
					case "HOUSYU_TYOSYO":
						switch (type_) {
							case DBEditType.ROW_UP :
							case DBEditType.ROW_DOWN :
								row = mdi_.GetActiveRow();												// アクティブ行
								fieldno = mdi_.GetActiveFldNo();										// アクティブフィールド番号
								rowidx = HoteiUtility.GetRowIndex(mdi_, fieldno);						// アクティブ行インデックス
								rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, rowidx);					// アクティブ行の列番号群
								rowfieldnoMove = HoteiUtility.GetRowFieldNo(mdi_, (type_ == DBEditType.ROW_UP) ? rowidx - 1 : rowidx + 1);	// 入れ替え先行の列番号群

								rowbk = _dataManager.T.Tables["HOUSYU1"].NewRow();
								rowbk.ItemArray = row.ItemArray;

								row.BeginEdit();
								for (int i = 0; i < rowfieldnoMove.Length; i++) {
									string col = Utility.GetColumnName(rowfieldno[i]);
									string colMove = Utility.GetColumnName(rowfieldnoMove[i]);

									row[col] = rowbk[colMove];
									row["A_" + col] = rowbk["A_" + colMove];
									row[colMove] = rowbk[col];
									row["A_" + colMove] = rowbk["A_" + col];
								}
								row.EndEdit();
								_dataManager.ForcedInvokeCalculate("HOUSYU");
								this.RedrawMDIChildren();
								mdi_.StateChange();

								mdi_.MoveFieldNo(HoteiUtility.GetMoveFieldNo(mdi_, fieldno, (type_ == DBEditType.ROW_UP)));

								break;
						}
						break;
					#endregion HOUSYU_TYOSYO

					#region 個別の年調
					case "KOBETU_NENTYO":
						// The selected tab's key is parsed case-insensitively into KobetuTabKey. A
						// key outside the enum throws, the outer catch absorbs it, and no column
						// is changed.
						switch ((Table_KOBETU.KobetuTabKey)Enum.Parse(typeof(Table_KOBETU.KobetuTabKey), ((Table_KOBETU)mdi_).ultraTabControl1.SelectedTab.Key, true)) {
							// 所得控除
							case Table_KOBETU.KobetuTabKey.給料_手当等 :
								// On this tab only ROW_ADD does anything: it copies the screen row
								// above into the active screen row.
								if (type_ == DBEditType.ROW_ADD) {
									row = mdi_.GetActiveRow();													// アクティブ行
									fieldno = mdi_.GetActiveFldNo();											// アクティブフィールド番号
									rowidx = HoteiUtility.GetRowIndex(mdi_, fieldno);							// アクティブ行インデックス
									rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, rowidx);						// アクティブ行の列番号群
									rowfieldnoMove = HoteiUtility.GetRowFieldNo(mdi_, rowidx - 1);				// 上の行の列番号群
									// A fresh NewRow holds column defaults. Any active column that
									// differs from its default means the row already has data, so
									// HOTEI013 is shown once (break). Any answer other than "OK"
									// returns before anything is written.
									rowbk = _dataManager.T.Tables["KOBETU1"].NewRow();
									for (int i = 0; i < rowfieldno.Length; i++) {
										if (row[Utility.GetColumnName(rowfieldno[i])].ToString() != rowbk[Utility.GetColumnName(rowfieldno[i])].ToString()) {
											if (_dataManager.MessageManKobetu.MessageShow("HOTEI013") != "OK") return;
											break;
										}
									}

									row.BeginEdit();
									for (int i = 0; i < rowfieldnoMove.Length; i++) {
										string col = Utility.GetColumnName(rowfieldno[i]);
										string colMove = Utility.GetColumnName(rowfieldnoMove[i]);

										// Copies from the row above into the active row, including
										// the "A_" companions. The row above is left unchanged.
										row[col] = row[colMove];
										row["A_" + col] = row["A_" + colMove];
									}
									row.EndEdit();
									_dataManager.ForcedInvokeCalculate("KOBETU");
									
									((Table_KOBETU)mdi_).InputKafuCheck();	// 適宜過不足チェック実施
									this.RedrawMDIChildren();
									mdi_.StateChange();
								}

								break;
							// 扶養控除
							case Table_KOBETU.KobetuTabKey.扶養控除等:
							case Table_KOBETU.KobetuTabKey.扶養控除等_年分8:
								row = mdi_.GetActiveRow();												// アクティブ行
								fieldno = mdi_.GetActiveFldNo();										// アクティブフィールド番号
								rowidx = HoteiUtility.GetRowIndex(mdi_, fieldno);						// アクティブ行インデックス
								// Index of the last screen row. For example, five screen rows give
								// 4.
								int rowindxBottom = HoteiUtility.GetRowCount(mdi_) - 1;					// 最終行インデックス
								rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, rowidx);					// アクティブ行の列番号群

								// 配偶者区分組み替え
								rowbk = _dataManager.T.Tables["KOBETU2"].NewRow();
								// The KOBETU8 row with the same VIEWIDX holds the spouse marker
								// C1950. [0] requires a match, and an empty result throws into the
								// outer catch.
								DB.KOBETU8Row kobetu8_row = _dataManager.T.Tables["KOBETU8"].Select(string.Format("VIEWIDX = '{0}'", row["VIEWIDX"]))[0] as DB.KOBETU8Row;
								// The spouse marker before the edit, kept so ShowMessageKOBETU8
								// can compare it with the new value after a delete.
								string orgHaigu = kobetu8_row.C1950;
								// C1920 stores a field number. It is converted to a column name so
								// it can be compared with col and colMove in the loops.
								string orgC1920 = Utility.GetColumnName(row["C1920"].ToString());

								// 上下ボタン押下時
								switch (type_) {
									case DBEditType.ROW_UP:
									case DBEditType.ROW_DOWN:
										rowfieldnoMove = HoteiUtility.GetRowFieldNo(mdi_, (type_ == DBEditType.ROW_UP) ? rowidx - 1 : rowidx + 1);	// 入れ替え先行の列番号群

										// Only up and down fill rowbk with current values. Insert
										// and delete leave it as fresh defaults and use it as
										// blank values.
										rowbk.ItemArray = row.ItemArray;

										row.BeginEdit();
										for (int i = 0; i < rowfieldnoMove.Length; i++) {
											string col = Utility.GetColumnName(rowfieldno[i]);
											string colMove = Utility.GetColumnName(rowfieldnoMove[i]);

											row[col] = rowbk[colMove];
											row["A_" + col] = rowbk["A_" + colMove];
											row[colMove] = rowbk[col];
											row["A_" + colMove] = rowbk["A_" + col];
											
											// 配偶者区分の組み替え
											if(orgC1920 == col) {	// 上ボタンならcolMove,下ボタンならcolへ変更
												// C1920 points at a column. When that column's value
												// moves to the partner row, the pointer moves to the
												// matching field number, so it stays on the same
												// data.
												row["C1920"] = rowfieldnoMove[i];
											} else if(orgC1920 == colMove) {
												row["C1920"] = rowfieldno[i];
											}
										}
										row.EndEdit();
										// 配偶者区分の組み替え
										if (kobetu8_row.C1950 == rowfieldno[0]) {	// 上ボタンならrowfieldnoMove,下ボタンならrowfieldnoへ変更
											kobetu8_row.BeginEdit();
											kobetu8_row.C1950 = rowfieldnoMove[0];
											kobetu8_row.EndEdit();
										} else if(kobetu8_row.C1950 == rowfieldnoMove[0]) {
											kobetu8_row.BeginEdit();
											kobetu8_row.C1950 = rowfieldno[0];
											kobetu8_row.EndEdit();
										}
										break;

									// ROW_ADD changes no column here, but it still reaches the
									// recalculation and redraw below.
									case DBEditType.ROW_ADD:
										break;

									// 行挿入ボタン押下時
									case DBEditType.ROW_INSERT:
										// Insert needs the last screen row to be empty, judged
										// against rowbk's defaults. If it holds data, HOTEI014 is
										// shown and the method returns without recalculating.
										rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, rowindxBottom);		// 最終行の列番号群
										for (int i = 0; i < rowfieldno.Length; i++) {
											if (row[Utility.GetColumnName(rowfieldno[i])].ToString() != rowbk[Utility.GetColumnName(rowfieldno[i])].ToString()) {
												_dataManager.MessageManKobetu.MessageShow("HOTEI014");
												return;
											}
										}
										row.BeginEdit();
										
										// Walks upward from the bottom, and each row r takes the
										// values of r - 1, so every source is read before it is
										// overwritten. For example, inserting at 2 of rows 0 to 4
										// gives 4←3, 3←2, and row 2 is blanked from rowbk.
										for (int r = rowindxBottom; r >= rowidx; r--) {
											// 最終行組み替え
											if (r == rowidx) {
												rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, r);
												for (int i = 0; i < rowfieldno.Length; i++) {
													string col = Utility.GetColumnName(rowfieldno[i]);

													row[col] = rowbk[col];
													row["A_" + col] = rowbk["A_" + col];
												}
											}
											// 以外の行組み替え
											else {
												rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, r);
												rowfieldnoMove = HoteiUtility.GetRowFieldNo(mdi_, r - 1);				// 入れ替え先行の列番号群

												for (int i = 0; i < rowfieldnoMove.Length; i++) {
													string col = Utility.GetColumnName(rowfieldno[i]);
													string colMove = Utility.GetColumnName(rowfieldnoMove[i]);

													row[col] = row[colMove];
													row["A_" + col] = row["A_" + colMove];
													// 配偶者区分組み替え
													if(orgC1920 == colMove) {	// rには組み替え前の行に組み替わるので
														row["C1920"] = rowfieldno[i];
													}
												}
												// 配偶者区分組み替え
												if (kobetu8_row.C1950 == rowfieldnoMove[0]) {	// orgなのでゼロ列のみチェックする
													kobetu8_row.BeginEdit();
													kobetu8_row.C1950 = rowfieldno[0];
													kobetu8_row.EndEdit();
												}
											}
										}
										row.EndEdit();
										break;

									// The KOBETU2 row's pre-calculation values are saved before
									// anything changes. Spouse pointers that reference the deleted
									// row are cleared first, so the shift below cannot carry them
									// onto another person.
									case DBEditType.ROW_DELETE_FORCE:
										// 配偶者区分保持
										DB.KOBETU2Row kobetu2_row = _dataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = '{0}'", row["VIEWIDX"]))[0] as DB.KOBETU2Row;
										// 計算前の値を保持
										((Table_KOBETU)mdi_).BackupBeforeCalcValue(kobetu2_row);
										// 配偶者区分クリア
										string 所得者_配偶者=HoteiUtility.GetRowFieldNo(mdi_, rowidx)[0];
										// C1920 is cleared only when it equals the first field
										// number of the deleted screen row.
										if(row["C1920"].ToString() == 所得者_配偶者) {
											row["C1920"] = string.Empty;
										}
										if (kobetu8_row.C1950 == 所得者_配偶者) {
											kobetu8_row.BeginEdit();
											kobetu8_row.C1950 = "";
											kobetu8_row.EndEdit();
										}
										row.BeginEdit();
										// Walks downward, and each row r takes the values of r +
										// 1. The bottom row is then reset from rowbk. For example,
										// deleting 1 of rows 0 to 4 gives 1←2, 2←3, 3←4, and row 4
										// is blanked.
										for (int r = rowidx; r <= rowindxBottom; r++) {
											// 最終行組み替え
											if (r == rowindxBottom) {
												rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, r);
												for (int i = 0; i < rowfieldno.Length; i++) {
													string col = Utility.GetColumnName(rowfieldno[i]);

													row[col] = rowbk[col];
													row["A_" + col] = rowbk["A_" + col];
												}
											}
											// 以外の行組み替え
											else {
												rowfieldno = HoteiUtility.GetRowFieldNo(mdi_, r);
												rowfieldnoMove = HoteiUtility.GetRowFieldNo(mdi_, r + 1);				// 入れ替え先行の列番号群

												for (int i = 0; i < rowfieldnoMove.Length; i++) {
													string col = Utility.GetColumnName(rowfieldno[i]);
													string colMove = Utility.GetColumnName(rowfieldnoMove[i]);

													row[col] = row[colMove];
													row["A_" + col] = row["A_" + colMove];

													// 配偶者区分組み替え
													if(orgC1920 == colMove) {
														row["C1920"] = rowfieldno[i];
													}
												}
												// 配偶者区分組み替え
												if (kobetu8_row.C1950 == rowfieldnoMove[0]) {	// orgなのでゼロ列のみチェックする
													kobetu8_row.BeginEdit();
													kobetu8_row.C1950 = rowfieldno[0];
													kobetu8_row.EndEdit();
												}
											}
										}
										row.EndEdit();
										break;
								}
									
								// Runs for every type that reaches here, including ROW_ADD.
								_dataManager.ForcedInvokeCalculate("KOBETU");
								this.RedrawMDIChildren();
								mdi_.StateChange();

								// 配偶者区分チェック処理
								if (type_ == DBEditType.ROW_DELETE_FORCE) {
									((Table_KOBETU)mdi_).ShowMessageKOBETU8(kobetu8_row, orgHaigu, true);
								}

								// Only up and down move the caret, and here the current mdi_.Row
								// is passed along.
								if (type_ == DBEditType.ROW_UP || type_ == DBEditType.ROW_DOWN) mdi_.MoveFieldNo(HoteiUtility.GetMoveFieldNo(mdi_, fieldno, (type_ == DBEditType.ROW_UP)), mdi_.Row);
								
								break;
						}
						break;
					#endregion KOBETU_NENTYO

					default:
						base.RowEdit(mdi_, type_);
						break;
				}
			} catch {
			} finally {
				// Events are turned back on even after a return or an exception, and only then is
				// the child's check flag restored.
				_dataManager.InvokeEvent = true;
				// ゴム印の計算前照合フラグを復帰する
				if (mdi_ is Table_GOTRAN_0) (mdi_ as Table_GOTRAN_0).SetIsNoChangeBeforeCalc(true);
				// 給料・歳費の計算前照合フラグを復帰する
				else if (mdi_ is Table_SIYORY_0) (mdi_ as Table_SIYORY_0).SetIsNoChangeBeforeCalc(true);
				else if (mdi_ is Table_SIYORY_1) (mdi_ as Table_SIYORY_1).SetIsNoChangeBeforeCalc(true);
				// 家賃・共益費の計算前照合フラグを復帰する
				else if (mdi_ is Table_YZRIUK_0) (mdi_ as Table_YZRIUK_0).SetIsNoChangeBeforeCalc(true);
				else if (mdi_ is Table_YZRIUK_1) (mdi_ as Table_YZRIUK_1).SetIsNoChangeBeforeCalc(true);
				// 私費(家族手当)の計算前照合フラグを復帰する
				else if (mdi_ is Table_ASSENN_0) (mdi_ as Table_ASSENN_0).SetIsNoChangeBeforeCalc(true);
				else if (mdi_ is Table_ASSENN_1) (mdi_ as Table_ASSENN_1).SetIsNoChangeBeforeCalc(true);
				// 厚生事業の計算前照合フラグを復帰する
				else if (mdi_ is Table_KSYAIN) (mdi_ as Table_KSYAIN).SetIsNoChangeBeforeCalc(true);
				// 退職載せ替えの計算前照合フラグを復帰する
				else if (mdi_ is Table_TAISYK_2) (mdi_ as Table_TAISYK_2).SetIsNoChangeBeforeCalc(true);
				else if (mdi_ is Table_TAISYK_3) (mdi_ as Table_TAISYK_3).SetIsNoChangeBeforeCalc(true);
			}
		}
		#endregion イベント処理

		#region キーイベント処理
		/// <summary>
		/// The base handling runs first. Then, if the active child is one of the three named views,
		/// its combo box is cycled, with Shift going backwards.
		/// </summary>
		public override void ExecuteF8(bool isShift_) {
			base.ExecuteF8(isShift_);
			try {
				if (this.ActiveMdiChild is FormMDIBase) {
					FormMDIBase mdi = (FormMDIBase)this.ActiveMdiChild;

					switch (mdi.Name) {
						#region 個別の年調
						case "KOBETU_NENTYO":
							this.ChangeComboBoxSelectIndex(isShift_, (mdi as Table_KOBETU).toolBarDataSelect31.comboBoxKobetu);
							break;
						#endregion KOBETU_NENTYO

						#region 個別明細書(年調月別)
						case "KMESAI_NENTYO":
							// X_NENBUN of 7 or less selects the Table_KMESAI layout and anything
							// higher selects Table_KMESAI_1. A child of the other type makes the
							// as-cast null, and the exception is absorbed by the catch.
							if (_dataManager["X_NENBUN"].I <= 7) {
								this.ChangeComboBoxSelectIndex(isShift_, (mdi as Table_KMESAI).toolBarDataSelect41.comboBoxSyoriTuki);
							} else {
								this.ChangeComboBoxSelectIndex(isShift_, (mdi as Table_KMESAI_1).toolBarDataSelect41.comboBoxSyoriTuki);
							}
							break;
						#endregion KMESAI_NENTYO

						#region 退職明細書
						case "TMESAI_NENTYO":
							this.ChangeComboBoxSelectIndex(isShift_, (mdi as Table_TMESAI).toolBarDataSelect41.comboBoxSyoriTuki);
							break;
						#endregion TMESAI_NENTYO
					}
				}
			} catch {
			}
		}
		
		/// <summary>
		/// Acts only while the combo box has focus, and wraps at both ends. With 3 items, index 2
		/// moves forward to 0, and index 0 with Shift moves to 2.
		/// </summary>
		private void ChangeComboBoxSelectIndex(bool isShift_, DialogComboBox combo_) {
			if (combo_.Focused) {
				if (isShift_) {
					if (combo_.SelectedIndex > 0) {
						combo_.SelectedIndex--;
					} else {
						combo_.SelectedIndex = combo_.Items.Count - 1;
					}
				} else {
					if (combo_.SelectedIndex == combo_.Items.Count - 1) {
						combo_.SelectedIndex = 0;
					} else {
						combo_.SelectedIndex++;
					}
				}

				// Focus is set again after the index changes.
				combo_.Focus();
			}
		}
		#endregion キーイベント処理

		#region セルコピー処理
        /// <summary>
        /// セルコピー
        /// </summary>
        /// <param name="mdi"></param>
        protected override void CellCopy(FormMDIBase mdi_) {
            try {
                if ((mdi_ is Table_GOTRAN_0) && ((mdi_ as Table_GOTRAN_0).GOTRAN1 != null)) {
                    // For a GOTRAN view with GOTRAN1 present, the message goes to the handle of
                    // that row's editor control, so the embedded editor does the clipboard work
                    // itself. Every other case uses the base grid copy.
                    IntPtr hWnd = ((mdi_ as Table_GOTRAN_0).GOTRAN1.Row.Editor as System.Windows.Forms.Control).Handle;
                    SendMessage(hWnd, 0x0301, IntPtr.Zero, IntPtr.Zero);	// WM_COPY
                } else {
                    base.CellCopy(mdi_);
                }
            } catch {
            }
        }

        /// <summary>
        /// セル(群)貼り付け
        /// </summary>
        /// <param name="mdi"></param>
        protected override void CellPaste(FormMDIBase mdi_) {
            try {
                if ((mdi_ is Table_GOTRAN_0) && ((mdi_ as Table_GOTRAN_0).GOTRAN1 != null)) {
                    // Same redirection as CellCopy, sending the paste message to the GOTRAN1
                    // editor.
                    IntPtr hWnd = ((mdi_ as Table_GOTRAN_0).GOTRAN1.Row.Editor as System.Windows.Forms.Control).Handle;
                    SendMessage(hWnd, 0x0302, IntPtr.Zero, IntPtr.Zero);	// WM_PASTE
                } else {
                    base.CellPaste(mdi_);
                }
            } catch {
            }
        }

        /// <summary>
        /// セル(群)切り取り
        /// </summary>
        /// <param name="mdi"></param>
        protected override void CellCut(FormMDIBase mdi_) {
            try {
                if ((mdi_ is Table_GOTRAN_0) && ((mdi_ as Table_GOTRAN_0).GOTRAN1 != null)) {
                    // Same redirection as CellCopy, sending the cut message to the GOTRAN1 editor.
                    IntPtr hWnd = ((mdi_ as Table_GOTRAN_0).GOTRAN1.Row.Editor as System.Windows.Forms.Control).Handle;
                    SendMessage(hWnd, 0x0300, IntPtr.Zero, IntPtr.Zero);	// WM_CUT
                } else {
                    base.CellCut(mdi_);
                }
            } catch {
            }
        }
		#endregion セルコピー処理

		#region ツールチップ移送
		/// <summary>
		/// ツールチップの使用フラグ設定
		/// </summary>
		protected override void SetTooltipEnabled() {
			// The base settings are applied first. The schema-error control then follows the same
			// configured tooltip flag.
			base.SetTooltipEnabled();

			// スキーマチェックツールチップ設定
            ucSchemaError.SetTooltipEnable(this.configManager.Setting.IsTooltipShow);
		}
		#endregion ツールチップ移送

		#region 子フォーム操作
		/// <summary>
		/// アクティブ子フォームを指定された型へキャースト
		/// </summary>
		/// <returns></returns>
		public FormMDIBaseHotei GetActiveMidChild() {
			// Returns null when the active child is not a FormMDIBaseHotei.
			return this.ActiveMdiChild as FormMDIBaseHotei;
		}
		#endregion 子フォーム操作

		#region ユーザーパスワード管理
		protected override int GetPasswordDialogHelpPage(string name_) {
			return HoteiHelp.GetHelpPage(name_, 0, 1);
		}
		#endregion ユーザーパスワード管理

		#region マイナンバー関連処理
		#region マイナンバー暗号化

		/// <summary>
		/// With both flags false, newMynumberIDList is emptied and issuedMynumberIDList is rebuilt
		/// from NUMBER1's mynumber_id values. isClear_ chooses clear or assign. isAllClear_ widens
		/// clearing to every ID and related column, and it alone triggers the KOBETU7 wipe.
		/// </summary>
		protected override void SetMyNumberKey(bool isClear_, bool isAllClear_) {
			if (!isClear_ && !isAllClear_) {
				newMynumberIDList.Clear();
				issuedMynumberIDList.Clear();
				if (_dataManager.CipherD.T.Tables["NUMBER1"] != null) {
					foreach (DataRow numberRow in _dataManager.CipherD.T.Tables["NUMBER1"].Rows) {
						issuedMynumberIDList.Add(numberRow["mynumber_id"].ToString());
					}
				}
			}
			// A read-only data set stops here, after the lists are rebuilt and before any column
			// is written.
			if (_dataManager.IsReadOnly) return;

			if (isClear_) {
				// 代理人ID
				if (_dataManager["KKIHON_T_3_1_1"].S != "") {
					// An agent ID is cleared only if it was generated in this session and NUMBER1
					// is missing or does not hold it.
					if (newMynumberIDList.Contains(_dataManager["KKIHON_T_3_1_1"].S)) {
						if (_dataManager.CipherD.T.Tables["NUMBER1"] == null || _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + _dataManager["KKIHON_T_3_1_1"].S + "'").Length == 0) {
							_dataManager["KKIHON_T_3_1_1"].SS = "";
						}
					}
					// A full clear wipes all five KKIHON_T_3_1 fields whenever the agent ID is
					// non-empty.
					if (isAllClear_) {
						_dataManager["KKIHON_T_3_1_1"].SS = "";
						_dataManager["KKIHON_T_3_1_2"].SS = "";
						_dataManager["KKIHON_T_3_1_3"].SS = "";
						_dataManager["KKIHON_T_3_1_4"].SS = "";
						_dataManager["KKIHON_T_3_1_5"].SS = "";
					}
				}
			} else {
				// 代理人ID
				if (_dataManager["KKIHON_T_3_1_1"].S == "" && _dataManager["X_TYOSYUGIMUSYANM"].S != "") {
					string newID;
					bool hasSameID;
					// A new UUID is drawn until it matches nothing in either list.
					do {
						newID = CipherUtility.UuidCreate();
						hasSameID = newMynumberIDList.Contains(newID) || issuedMynumberIDList.Contains(newID);
					} while (hasSameID);
					_dataManager["KKIHON_T_3_1_1"].SS = newID;
					newMynumberIDList.Add(newID);
				}
			}

			// 給与の支払を受ける者の氏名
			for (int i = 0; i < _dataManager.T.Tables["KSYAIN1"].Rows.Count; i++) {
				if (isClear_) {
					// Each table passes its own ID, cloud, correction, correction-cloud,
					// correction-source and input column names to the helpers.
					ClearMyNumberKeySub(_dataManager.T.Tables["KSYAIN1"].Rows[i], "C34", "C35", "C36", "C37", "C38", "C14", isAllClear_);
				} else {
					SetMyNumberKeySub(_dataManager.T.Tables["KSYAIN1"].Rows[i], "C34", "C36", "C14");
				}
			}

			// 個別のメインビュー
			DataRow[] tableRows;
			for (int i = 0; i < _dataManager.T.Tables["KSYAIN1"].Rows.Count; i++) {
				// Employees with a blank C14 are skipped. The KOBETU2 row is found by matching the
				// employee's C1 against VIEWIDX.
				if (_dataManager.T.Tables["KSYAIN1"].Rows[i]["C14"].ToString() == "") continue;
				tableRows = _dataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + _dataManager.T.Tables["KSYAIN1"].Rows[i]["C1"].ToString());
				if (tableRows.Length == 0) continue;

				// 所得者一名目以外
				for (int row = 1; row < 12; row++) {
					int kzokiC;				// 入力欄の列番号
					int honnin_kojoC;		// マイナンバーIDの列番号
					int ikeikojoC;			// クラウドIDの列番号
					int ifjtkojoC;			// 訂正IDの列番号
					int jlkeikojoC;			// 訂正クラウドIDの列番号
					int jlfjtkojoC;			// 訂正元の列番号
					kzokiC = 401 + 20 * row;
					honnin_kojoC = 1482 + 20 * row;
					ikeikojoC = (row == 1) ? 1505 : 1504 + 20 * row;
					ifjtkojoC = (row == 1) ? 1506 : 1505 + 20 * row;
					jlkeikojoC = (row == 1) ? 1507 : 1506 + 20 * row;
					jlfjtkojoC = 1488 + 20 * row;
					if (isClear_) {
						ClearMyNumberKeySub(
							tableRows[0], 
							"C" + honnin_kojoC.ToString(),
							"C" + ikeikojoC.ToString(),
							"C" + ifjtkojoC.ToString(),
							"C" + jlkeikojoC.ToString(),
							"C" + jlfjtkojoC.ToString(),
							"C" + kzokiC.ToString(),
							isAllClear_);
					} else {
						SetMyNumberKeySub(
							tableRows[0], 
							"C" + honnin_kojoC.ToString(),
							"C" + ifjtkojoC.ToString(),
							"C" + kzokiC.ToString());
					}
				}

				// 配偶者の氏名
				DataRow[] tableRows8;
				tableRows8 = _dataManager.T.Tables["KOBETU8"].Select("VIEWIDX = " + tableRows[0]["VIEWIDX"].ToString());
				if (tableRows8.Length != 0) {
					// 個別のC1950には扶養控除申告書の並び順が設定される
					DB.KOBETU8Row dr = (DB.KOBETU8Row)tableRows8[0];
					// C1950 holds a field name, and only these four values are handled. Any other
					// value, including empty, changes nothing.
					switch (dr.C1950) {
						case "KOBETU_D_2_C1742":	// 扶養申告書1枚目
						case "KOBETU_D_2_C1772":	// 扶養申告書2枚目
						case "KOBETU_D_2_C1802":	// 扶養申告書3枚目
						case "KOBETU_D_2_C1832":	// 扶養申告書4枚目
							// 扶養1～4枚目は処理を統合
							// 扶養申告書1枚目（C1742～）
							// 扶養申告書2枚目（C1772～）
							// 扶養申告書3枚目（C1802～）
							// 扶養申告書4枚目（C1832～）

							int hgsaki = (int.Parse(dr.C1950.Split('_')[3].Substring(1)) - 1742) / 30;
							string col_list = string.Format("C{0}", 1742 + (30 * hgsaki));		// 配偶者リストメイン
							string col_cloud = string.Format("C{0}", 1742 + 20 + (30 * hgsaki));	// 配偶者マイナンバーID
							if (isClear_) {
								// Empty column names are passed for columns this block has none
								// of, and ClearMyNumberKeySub skips names that are empty.
								ClearMyNumberKeySub(tableRows[0], col_cloud, "", "", "", "", col_list, isAllClear_);
							} else {
								SetMyNumberKeySub(tableRows[0], col_cloud, "", col_list);
							}
							break;
						default:
							break;
					}
				}

				// 提出者の氏名
				if (tableRows[0]["C1902"].ToString() != "") {
					// Clearing only needs C1902 to be non-empty. Assigning also requires C1900 to
					// be "1".
					if (isClear_) {
						ClearMyNumberKeySub(tableRows[0], "C1916", "C1921", "C1917", "C1922", "C1918", "C1902", isAllClear_);
					} else {
						if (tableRows[0]["C1900"].ToString() == "1") {
							SetMyNumberKeySub(tableRows[0], "C1916", "C1917", "C1902");
						}
					}
				}
			}

			// 年末調整関係情報
			if (isAllClear_) {
				// Clears C1346 to C1378 in steps of 4 and C1419 to C1427, then C1380 to C1402 in
				// steps of 2 and C1428 to C1439.
				foreach (DataRow row in _dataManager.T.Tables["KOBETU7"].Rows) {
					row.BeginEdit();
					for (int idx = 0; idx < 9; idx++) {
						row[string.Format("C{0}", 1346 + (4 * idx))] = "";
						row[string.Format("C{0}", 1419 + (idx))] = "";
					}
					for (int idx = 0; idx < 12; idx++) {
						row[string.Format("C{0}", 1380 + (2 * idx))] = "";
						row[string.Format("C{0}", 1428 + (idx))] = "";
					}
					row.EndEdit();
				}
			}

			// 一般退職給与
			for (int i = 0; i < _dataManager.T.Tables["TAISYK1"].Rows.Count; i++) {
				// The remaining tables follow the same clear-or-assign pattern, each with its own
				// column set.
				if (isClear_) {
					ClearMyNumberKeySub(_dataManager.T.Tables["TAISYK1"].Rows[i], "C102", "C103", "C181", "C182", "C185", "C19", isAllClear_);
				} else {
					SetMyNumberKeySub(_dataManager.T.Tables["TAISYK1"].Rows[i], "C102", "C181", "C19");
				}
			}
			// 受給
			for (int i = 0; i < _dataManager.T.Tables["KJUKYU1"].Rows.Count; i++) {
				if (isClear_) {
					ClearMyNumberKeySub(_dataManager.T.Tables["KJUKYU1"].Rows[i], "C21", "C22", "C23", "C24", "C25", "C15", isAllClear_);
				} else {
					SetMyNumberKeySub(_dataManager.T.Tables["KJUKYU1"].Rows[i], "C21", "C23", "C15");
				}
			}
			// 譲渡
			for (int i = 0; i < _dataManager.T.Tables["KFUDOU1"].Rows.Count; i++) {
				if (isClear_) {
					ClearMyNumberKeySub(_dataManager.T.Tables["KFUDOU1"].Rows[i], "C17", "C18", "C19", "C20", "C21", "C16", isAllClear_);
				} else {
					SetMyNumberKeySub(_dataManager.T.Tables["KFUDOU1"].Rows[i], "C17", "C19", "C16");
				}
			}
			// 役員支給
			for (int i = 0; i < _dataManager.T.Tables["HIKYJU1"].Rows.Count; i++) {
				if (isClear_) {
					ClearMyNumberKeySub(_dataManager.T.Tables["HIKYJU1"].Rows[i], "C85", "C86", "C185", "C186", "C189", "C15", isAllClear_);
				} else {
					SetMyNumberKeySub(_dataManager.T.Tables["HIKYJU1"].Rows[i], "C85", "C185", "C15");
				}
			}
			// 役員譲渡
			for (int i = 0; i < _dataManager.T.Tables["HIFUDO1"].Rows.Count; i++) {
				if (isClear_) {
					ClearMyNumberKeySub(_dataManager.T.Tables["HIFUDO1"].Rows[i], "C76", "C77", "C176", "C177", "C178", "C15", isAllClear_);
				} else {
					SetMyNumberKeySub(_dataManager.T.Tables["HIFUDO1"].Rows[i], "C76", "C176", "C15");
				}
			}
			// 配当等
			for (int i = 0; i < _dataManager.T.Tables["HAITOU1"].Rows.Count; i++) {
				if (isClear_) {
					ClearMyNumberKeySub(_dataManager.T.Tables["HAITOU1"].Rows[i], "C47", "C48", "C149", "C150", "C153", "C15", isAllClear_);
				} else {
					SetMyNumberKeySub(_dataManager.T.Tables["HAITOU1"].Rows[i], "C47", "C149", "C15");
				}
			}
			// The base is called last, after every table handled here has been updated.
			base.SetMyNumberKey(isClear_, isAllClear_);
		}

		// マイナンバーIDが未設定で入力欄に値がある時に、重複しない新しいマイナンバーIDを設定する
		private void SetMyNumberKeySub(
			DataRow row_,		// ロウ
			string column_,		// マイナンバーIDの列名
			string columnTeisei_,	// マイナンバー訂正IDの列名
			string columnName_	// 入力欄のマイナンバーの列名
		) {
			try {
				// Assigns only when the ID column is empty and the input column has a value. The
				// ID is added to newMynumberIDList so later calls in the same pass avoid it and a
				// later clear can recognise it as new.
				if (row_[column_].ToString() == "" && row_[columnName_].ToString() != "") {
					// 新しいIDを取得する
					string newID;
					bool hasSameID;
					do {
						newID = CipherUtility.UuidCreate();
						hasSameID = newMynumberIDList.Contains(newID) || issuedMynumberIDList.Contains(newID);
					} while (hasSameID);
					row_.BeginEdit();
					row_[column_] = newID;
					row_.EndEdit();
					newMynumberIDList.Add(newID);
				}
			} catch {
			}
		}

		// 基幹データベースと暗合化データベースを照合して、同じIDの時にマイナンバーIDを空白とする
		private void ClearMyNumberKeySub(
			DataRow row_,		// ロウ
			string column_,		// マイナンバーIDの列名
			string columnCloud_,	// クラウドIDの列名
			string columnTeisei_,	// マイナンバー訂正IDの列名
			string columnTeiseiCloud_,	// マイナンバー訂正クラウドIDの列名
			string columnTeiseiSrc_,	// マイナンバー訂正元の列名
			string columnName_,	// 入力欄のマイナンバーの列名
			bool isAllClear_	// クラウドIDも初期化する場合にはtrue
		) {
			try {
				// Rows with an empty ID are left untouched, even when isAllClear_ is true.
				if (row_[column_].ToString() != "") {
					if (newMynumberIDList.Contains(row_[column_].ToString())) {
						// A new ID is cleared when NUMBER1 is absent or has no row with that
						// mynumber_id.
						if (_dataManager.CipherD.T.Tables["NUMBER1"] == null || _dataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + row_[column_].ToString() + "'").Length == 0) {
							row_.BeginEdit();
							row_[column_] = "";
							row_.EndEdit();
						}
					}
					// A full clear empties the ID and every non-empty related column name,
					// whatever the ID's origin.
					if (isAllClear_) {
						row_.BeginEdit();
						row_[column_] = "";
						if (!String.IsNullOrEmpty(columnCloud_)) {
							row_[columnCloud_] = "";
						}
						if (!String.IsNullOrEmpty(columnTeisei_)) {
							row_[columnTeisei_] = "";
						}
						if (!String.IsNullOrEmpty(columnTeiseiCloud_)) {
							row_[columnTeiseiCloud_] = "";
						}
						if (!String.IsNullOrEmpty(columnTeiseiSrc_)) {
							row_[columnTeiseiSrc_] = "";
						}
						row_.EndEdit();
					}
				}
			} catch {
			}
		}
		#endregion マイナンバー暗号化
		#endregion マイナンバー関連処理

		#region 印刷
		/// <summary>
		/// With only an id, the caution is always shown.
		/// </summary>
		public override bool MessageShowCautionJyoken(string id_) {
			return true;
		}

		public override bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreview_) {
			// Previews always show the caution. Otherwise only the five GHOTEI ids suppress it.
			if (IsPreview_) {
				return true;
			}
			else {
				switch (id_) {
					// 退職による中途退職者
					case ("GHOTEI"):
					case ("GHOTEI_1"):
					case ("GHOTEI_2"):
					case ("GHOTEI_3"):
					case ("GHOTEI_4"):
						return false;
					default:
						return true;
				}
			}
		}
		#endregion 印刷
	}
}
