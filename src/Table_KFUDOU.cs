/*
 * Keeps an editable grid of records, each numbered by C1 and ordered by VIEWIDX, in the table set
 * up by InitializeHoteiGrid. A detail list shows the selected record. The table never stays empty:
 * construction and deletion add a row when none remain, and Add appends one. Changes to C16 are
 * copied into the SIYORY1, YZRIUK1 and ASSENN1 rows that point at the record. Deleting the record
 * deletes or clears those rows. While bulk changes run, D.InvokeEvent is off, and it is turned
 * back on after each try so that a swallowed exception does not leave it off. A single modeless
 * search window filters the grid, and the bulk-deletion range FirstIndex..LastIndex goes back to
 * every row when the filter is cleared.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37 {
	/// <summary>
	/// 不動産の記録
	/// </summary>
	public class Table_KFUDOU :FormMDIBaseHotei, IHoteiGamen5 {
		/// <summary>一括削除候補の開始番号</summary>
		private int _firstIndex;
		/// <summary>一括削除候補の終了番号</summary>
		private int _lastIndex;
		/// <summary>
		/// Returns the toolbar created in InitializeComponent; the DataManager constructor
		/// initializes it with this form.
		/// </summary>
		public ToolBarDataSelect9 ToolBarDataSelect {
			get { return toolBarDataSelect91 ; }
		}
		/// <summary> 一括削除候補枠固定範囲の開始番号 </summary>
		public int FirstIndex {
			// Other forms may narrow this range; the DataManager constructor and
			// EnabledButtonRefine(false) set it back to start at 0.
			get { return this._firstIndex; }
			set { this._firstIndex = value; }
		}
		/// <summary>一括削除候補枠固定範囲の終了番号</summary>
		public int LastIndex {
			get { return this._lastIndex; }
			set { this._lastIndex = value; }
		}
		/// <summary>不動産の記録 絞込検索画面</summary>
		private FormKFUDOUSearch _formKFUDOUSearch = null;
		/// <summary>
		/// Builds only the controls and assigns no DataManager, so members that read D need the
		/// other constructor.
		/// </summary>
		public Table_KFUDOU() {
			InitializeComponent();
		}
		/// <summary>
		/// 不動産の記録
		/// </summary>
		/// <param name="dataManager_"></param>
		public Table_KFUDOU(DataManager dataManager_) {
			InitializeComponent();
			// D is assigned first because CreateNewData and the range setup below read tables
			// through it.
			D = dataManager_;
			this.InitializeHoteiGrid("KFUDOU1", "VIEWIDX", false, FormMDIBaseHotei.MDIType.Normal);
			this.toolBarDataSelect91.Initialize(this);
			// Adds a first row only when the table is empty, so the screen never starts without a
			// record; with any rows present it does nothing.
			this.CreateNewData(1);
			this._firstIndex = 0;
			// The bulk-deletion range starts as every table row: with 5 rows it is 0..4.
			this._lastIndex = D.T.Tables[this.TableName].Rows.Count - 1;
		}
		/// <summary>
		/// 		 逓倍率が変更された時に処理を行います。基本サイズの変更はここで実装します。
		/// </summary>
		public override void DPISizeChange() {
			// The list width is scaled for the current DPI, and the button column is then placed
			// 10 pixels right of the list.
			base.DPISizeChange();
			// 基本サイズの変更
			rowList1.Width = Utility.AdjustDPI(this.Handle, 690);
			// リサイズ
			Button x = this.buttonAdd;
			Button x1 = this.buttonInsert;
			Button x2 = this.buttonDelete;
			Button x3 = this.buttonBulkDeletion;
			Button x4 = this.buttonUp;
			Button x5 = this.buttonDown;
			Button x6 = this.buttonSort;
			this.buttonSearch.Left = this.buttonSearchCancel.Left = this.rowList1.Right + 10;
			// All seven edit buttons share the cancel-filter button's left edge, so they stay one
			// column beside the list; their vertical positions stay as designed.
			x6.Left = x5.Left = x4.Left = x3.Left = x2.Left = x1.Left = x.Left = this.buttonSearchCancel.Left;
		}
		/// <summary>
		/// 新規データを追加します。
		/// </summary>
		public override void CreateNewData() {
			// Asks for one more row than exists, so exactly one row is appended: 3 rows gives
			// CreateNewData(4), which adds one.
			this.CreateNewData(D.T.Tables[this.TableName].Rows.Count + 1);
		}
		/// <summary>
		/// 件数が満たない場合、新規データを追加します。
		/// </summary>
		/// <param name="count_">件数</param>
		private void CreateNewData(int count_) {
			try {
				// Field-control events are suspended while rows are added; they are switched back
				// on after the try, even if an exception is swallowed.
				D.InvokeEvent = false;
				//未使用番号の最小番号をAddする
				if (D.T.Tables[this.TableName].Rows.Count < count_) {
					DataRow row;
					//201004150000571 表示順だけではなく主キーにもUseMinNoUseMinNo
					int no,viewIdx;
					// Each pass recomputes C1 and VIEWIDX from the table as it now stands, so rows
					// added earlier in the same loop are taken into account.
					for (int ii = D.T.Tables[this.TableName].Rows.Count; ii < count_; ii++) {
						// C1 comes from HoteiUtility.GetUnUsedNo over the rows sorted by C1.
						no = HoteiUtility.GetUnUsedNo(D.T.Tables[this.TableName].Select("","C1"), "C1");
						// VIEWIDX is 1 for an empty table and otherwise the maximum plus 1: with
						// values 1, 2 and 5 the new row gets 6, so it lands last even when there
						// are gaps.
						viewIdx = (D.T.Tables[this.TableName].Rows.Count==0) ? 1 : (int)D.T.Tables[this.TableName].Compute("Max(VIEWIDX)", null) + 1;
						row = D.T.Tables[this.TableName].NewRow();
						///表示順は最大+1
						row.BeginEdit();
						row["VIEWIDX"] = viewIdx; 
						row["C1"] = no;
						row.EndEdit();
						// The row is added only after both keys are set, so the table holds no row
						// without C1 and VIEWIDX.
						D.T.Tables[this.TableName].Rows.Add(row);
					}
				}
			} catch {
			}
			//フィールド制御対象でロードのiエベントを発生
			D.InvokeEvent = true;
		}
		/// <summary>
		/// データの指定レコード位置にあるレコードを表示します
		/// </summary>
		public override void DBReDraw() {
			//グリッドを再描画
			this.GridRedraw(false);
			//選択行を表示する
			this.SelectDataReDraw();
		}
		/// <summary>
		/// データの選択行の内容を表示します
		/// </summary>
		public override void SelectDataReDraw() {
			// Loads the detail list with the rows whose Column1 column equals Index, sorted by
			// SortColumn; Index is placed unquoted in the filter, so it is compared as a number.
			this.rowList1.meisai.DataRows = D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index.ToString(),this.SortColumn);
			// Button states are refreshed on every selection change because Up and Down depend on
			// the current row.
			ChangeButtonEnabled();
		}
		/// <summary>
		/// DataGridの列（列幅、列名、列順、列表示）を設定
		/// </summary>
		protected override void SettingColumn() {
			base.SettingColumn();
			// Column1 is hidden but still drives the detail selection in SelectDataReDraw; the
			// visible columns show C11 and C16.
			Column1.IsVisible = false;
			this.Column2.ColumnName = "C11";
			this.Column3.ColumnName = "C16";
			this.Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
		}
		/// <summary>ボタンの有効無効を切り替える</summary>
		private void ChangeButtonEnabled() {
			try {
				// Read-only data or an active filter (the cancel-filter button is enabled) turns
				// off every edit button.
				if (D.IsReadOnly || buttonSearchCancel.Enabled) {
					buttonAdd.Enabled  = false;
					buttonInsert.Enabled = false;
					buttonDelete.Enabled = false;
					buttonBulkDeletion.Enabled = false;
					buttonUp.Enabled = false;
					buttonDown.Enabled = false;
					buttonSort.Enabled = false;
				} else {
					buttonAdd.Enabled = true;
					buttonInsert.Enabled = true;
					// With no current cell, only Add and Insert are set; Delete, BulkDeletion, Up,
					// Down and Sort keep their previous state.
					if (dataGridView1.CurrentCell != null) {
						  int rowIndex = dataGridView1.CurrentCell.RowIndex;
						// Delete needs more than one grid row, so the last remaining row cannot be
						// deleted here.
						buttonDelete.Enabled = (dataGridView1.Rows.Count > 1);
						//一括削除有効条件→削除が有効かつ納税者の項全部の合計額がゼロ
						buttonBulkDeletion.Enabled = (buttonDelete.Enabled & D["KKIHON_T_1_1_7"].I == 0);
						// Up is off on the first row and Down on the last: with 4 rows, index 3
						// enables only Up.
						buttonUp.Enabled = (rowIndex > 0);
						buttonDown.Enabled = (rowIndex < dataGridView1.Rows.Count-1);
						buttonSort.Enabled = (dataGridView1.Rows.Count > 1);
					}
				}
			} catch {
			}
		}
		/// <summary>
		/// ボタンの新規ボタン click時の処理を実装します。
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e) {
			//参照のみの場合は、表示しない。
			if (this.D.IsReadOnly) return;
			// Steps run in order: commit the edited cell, append a row, force calculation for the
			// first six characters of the table name, redraw the other MDI children, then move to
			// the latest record.
			try {
				//抑止解除ボタン押下時のユーティリティ処理
				HoteiUtility.StartButtonClick(sender as Button);
				//入力中セルの入力を確定する
				if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
				//レコードを一行追加
				this.CreateNewData();
				// フィールド制御の抑止を解除
				D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
				//他の画面を再描画する
				(this.MdiParent as FormMain).RedrawMDIChildren();
				//ツールバー「最新の操作対象業務データのレコード位置に移動」を実行する
				this.ToolBarExecuteLast(sender, e);
			} catch {
			}
			//抑止解除ボタン押下時のユーティリティ処理
			HoteiUtility.EndButtonClick(sender as Button);
			// EndButtonClick and the button refresh run outside the try, so they execute even when
			// a step above throws.
			ChangeButtonEnabled();
		}
		/// <summary>
		/// ボタンの挿入ボタン click時の処理を実装します。
		/// </summary>
		private void buttonInsert_Click(object sender, EventArgs e) {
			//参照のみの場合は、表示しない。
			if (this.D.IsReadOnly) return;
			// Same read-only guard and Start/End bracketing as Add; the insertion itself is
			// ButtonInsert.
			try {
				//抑止解除ボタン押下時のユーティリティ処理
				HoteiUtility.StartButtonClick(sender as Button);
				//ボタン挿入処理
				this.ButtonInsert();
			} catch {
			}
			//抑止解除ボタン押下時のユーティリティ処理
			HoteiUtility.EndButtonClick(sender as Button);
			ChangeButtonEnabled();
		}
		/// <summary>
		/// 削除ボタン clickの時の処理を実装します。
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e) {
			// This handler has no read-only check of its own; ChangeButtonEnabled keeps the Delete
			// button disabled for read-only data.
			try {
				//抑止解除ボタン押下時のユーティリティ処理
				HoteiUtility.StartButtonClick(sender as Button);
				this.ButtonDelete();
			} catch {
			}
			//抑止解除ボタン押下時のユーティリティ処理
			HoteiUtility.EndButtonClick(sender as Button);
			ChangeButtonEnabled();
		}
		/// <summary>
		/// 一括削除ボタン clickの時の処理を実装します。
		/// </summary>
		private void buttonBulkDeletion_Click(object sender, EventArgs e) {
			try {
				//抑止解除ボタン押下時のユーティリティ処理
				HoteiUtility.StartButtonClick(sender as Button);
				//入力中セルの入力を確定する
				if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
				// The dialog is modal and receives this form.
				using (FormKFUDOUDelete dlg = new FormKFUDOUDelete(this)) {
					dlg.ShowDialog(this);
				}
			} catch {
			}
			//抑止解除ボタン押下時のユーティリティ処理
			HoteiUtility.EndButtonClick(sender as Button);
			ChangeButtonEnabled();
		}
		/// <summary>
		/// 削除処理後の処理
		/// </summary>
		public override void AfterButtonDelete() {
			// If the deletion emptied the table, one row is added back so the one-row minimum
			// holds.
			CreateNewData(1);
		}
		/// <summary>
		/// 上へ ボタン clickの時の処理を実装します
		/// </summary>
		private void buttonUp_Click(object sender, EventArgs e) {
			try {
				//抑止解除ボタン押下時のユーティリティ処理
				HoteiUtility.StartButtonClick(sender as Button);
				//上へ移動処理
				ButtonUp();
			} catch {
			}
			//抑止解除ボタン押下時のユーティリティ処理
			HoteiUtility.EndButtonClick(sender as Button);
			ChangeButtonEnabled();
		}
		/// <summary>
		/// 下へ ボタン clickの時の処理を実装します
		/// </summary>
		private void buttonDown_Click(object sender, EventArgs e) {
			try {
				//抑止解除ボタン押下時のユーティリティ処理
				HoteiUtility.StartButtonClick(sender as Button);
				//下へ移動処理
				this.ButtonDown();
			} catch {
			}
			//抑止解除ボタン押下時のユーティリティ処理
			HoteiUtility.EndButtonClick(sender as Button);
			ChangeButtonEnabled();
		}
		/// <summary>
		/// 並べ替えボタン clickの時の処理を実装します
		/// </summary>
		private void buttonSort_Click(object sender, EventArgs e) {
			try {
				//抑止解除ボタン押下時のユーティリティ処理
				HoteiUtility.StartButtonClick(sender as Button);
				//入力中セルの入力を確定する
				if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
				//要素内容変更処理 
				using (FormSort1 dlg = new FormSort1(this, FormSort1.SortID.FUDOU)) {
					// Modal dialog, so the code after it runs only once sorting is finished.
					dlg.ShowDialog();
				}
			} catch {
			}
			//抑止解除ボタン押下時のユーティリティ処理
			HoteiUtility.EndButtonClick(sender as Button);
		}
		/// <summary>
		/// 検索ボタン clickの時の処理を実装します
		/// </summary>
		private void buttonSearch_Click(object sender, EventArgs e) {
			try {
				//入力中セルの入力を確定する
				if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
				// Only one search window exists at a time: the field is cleared in
				// _form_FormClosed, and a later click just activates the open window.
				if (_formKFUDOUSearch == null) {
					FormKFUDOUSearch form = new FormKFUDOUSearch(this);
					form.FormClosed += new FormClosedEventHandler(this._form_FormClosed);
					// Being owned by this form and not topmost, it stays above this form only.
					form.TopMost = false;
					this.AddOwnedForm(form);
					_formKFUDOUSearch = form;
					// Shown modeless, so the grid remains usable while searching.
					form.Show();
				} else {
					_formKFUDOUSearch.Activate();
				}
			} catch {
			}
		}
		/// <summary>
		/// 絞込解除ボタン clickの時の処理を実装します。
		/// </summary>
		private void buttonSearchCancel_Click(object sender, EventArgs e) {
			try {
				//抑止解除ボタン押下時のユーティリティ処理
				HoteiUtility.StartButtonClick(sender as Button);
				//絞込解除ボタンの使用可能を制御する
				this.EnabledButtonRefine(false);
			} catch {
			}
			//抑止解除ボタン押下時のユーティリティ処理
			HoteiUtility.EndButtonClick(sender as Button);
		}
		/// <summary>
		/// 絞込解除ボタンの使用可能を制御する
		/// </summary>
		/// <param name="_enabled">使用可能</param>
		public void EnabledButtonRefine(bool _enabled) {
			//使用不可
			if (!_enabled) {
				//行を検索前の状態に戻す
				for (int ii = 0; ii < this.dataGridView1.Rows.Count; ii++) {
					// Rows hidden by a search are made visible again.
					this.dataGridView1.Rows[ii].Visible = true;
				}
				//一括削除候補の範囲を全範囲にする
				this._firstIndex = 0;
				// The range is reset from the grid row count, not the table: with 7 grid rows it
				// becomes 0..6.
				this._lastIndex = this.dataGridView1.RowCount-1;
			}
			//绞込解除ボタンの使用可能を制御する
			buttonSearchCancel.Enabled = _enabled;
			//絞込解除ボタンの使用可能と連動して、ラベルの表示制御を実装します
			this.labelRefine.Visible = _enabled;
			//ボタン設定
			this.ChangeButtonEnabled();
		}
		/// <summary>
		/// 絞込解除ボタンが使用可能時のプロパティ
		/// </summary>
		public bool IsEnabledButtonResetRefine {
			// True while a filter is active.
			get { return this.buttonSearchCancel.Enabled; }
		}
		/// <summary>
		/// 不動産の記録 絞込検索画面 クローズ時
		/// </summary>
		private void _form_FormClosed(object sender, FormClosedEventArgs e) {
			// Clearing the reference lets the next search click create a new window.
			_formKFUDOUSearch = null;
		}
		/// <summary>
		/// 不動産の記録DeActiv時 絞込検索画面をクローズ時
		/// </summary>
		private void Table_KFUDOU_Deactivate(object sender, EventArgs e) {
			// Close raises FormClosed, whose handler clears _formKFUDOUSearch.
			if (_formKFUDOUSearch != null) _formKFUDOUSearch.Close();
		}
		# region サイズ逓倍
		/// <summary>入力欄のサイズ変更直前のイベント</summary>
		/// <param name="e">イベント変数</param>
		public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e) {
			// Only field C14 gets a custom width: ADDRESS_SIZE times AdjustmentWidth, rounded. If
			// those were 300 and 1.25, the width would be 375. Handled plus return skips the base
			// sizing.
			switch (e.FNo) {
			case "KFUDOU_D_1_C14":	//不動産契約書　所在地
				e.Width = (int)Math.Round((double)(HoteiUtility.ADDRESS_SIZE * ControlsManager.GetInstance().AdjustmentWidth));
				e.Handled = true;
				return;
			default:
				base.FormMDIBase_InputAreaSizeChange(e);
				break;
			}
		}
		#endregion
		#region 連動
		/// <summary>
		/// フィールド分岐で入力確定前の処理を実装します。
		/// </summary>
		/// <param name="e">イベント変数</param>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
			// Base handling runs first, then events are suspended while related tables are
			// updated.
			base.FormMDIBase_BeforeCalculate(e);
			try {
				D.InvokeEvent = false;
				switch (e.FNo) {
				// For the current record's C1, the new C16 value is written into C15 of every
				// SIYORY1, YZRIUK1 and ASSENN1 row whose C1 matches.
				case "KFUDOU_D_1_C16"://不動産の指すもの②支払者の氏名又は名称 cell
					string no = GetActiveRow()["C1"].ToString();
					int tableNo;
					DataRow[] findRows;
					//不動産の使用料等支払調書(SIYORY)
					//不動産等譲受対価支払調書(YZRIUK)
					//不動産等あっせん手数料支払調書(ASSENN)
					foreach (string tableName in new string[]{"SIYORY1", "YZRIUK1", "ASSENN1"}) {
						tableNo = D.T.Tables.IndexOf(tableName);
						findRows = D.T.Tables[tableNo].Select(("C1 = " + no), "");
						if (findRows.Length>0) {
							foreach (DataRow row in findRows) {
								row["C15"] = e.Value;
							}
						}
					}
					//業務データ不動産の現にあっせん事業を行う者
					tableNo = D.T.Tables.IndexOf("SIYORY1");
					// Rows that reference the record through C2 get the value in another column:
					// C82 in SIYORY1 and C92 in YZRIUK1; ASSENN1 has no C2 update.
					findRows = D.T.Tables[tableNo].Select(("C2 = " + no), "");
					if (findRows.Length>0) {
						foreach (DataRow row in findRows) {
							row["C82"] = e.Value;
						}
					}
					tableNo = D.T.Tables.IndexOf("YZRIUK1");
					findRows = D.T.Tables[tableNo].Select(("C2 = " + no), "");
					if (findRows.Length>0) {
						foreach (DataRow row in findRows) {
							row["C92"] = e.Value;
						}
					}
					break;
				}
			} catch {
			}
			// Set back outside the try, so an exception in the updates does not leave events off.
			D.InvokeEvent = true;
		}
		#endregion
		#region 登録されている不動産が使用されているか
		/// <summary>
		/// 削除の前のデータチェック処理（削除DBの時に呼ばれる）。
		/// </summary>
		/// <param name="row_">対象行</param>
		/// <param name="D_">データ管理クラス</param>
		public override void BeforeButtonDelete(DataRow row_, DataManager D_) {
			try {
				D.InvokeEvent = false;
				base.BeforeButtonDelete(row_, D);
				DataRow[] rows;
				//[不動産の使用料等支払調書]("SIYORY1")
				rows = D.T.Tables["SIYORY1"].Select(string.Format("C1 = {0} OR C2 = {1}",row_["C1"],row_["C1"]), "VIEWIDX DESC");
				foreach (DB.SIYORY1Row row in rows) {
					// A row that matches through C1 is deleted. A row that matches only through C2
					// is kept, with C2 set to 0, C82 emptied and C84–C87 zeroed. If both match,
					// the C1 branch wins and the row is deleted.
					if (row.C1 == (int)row_["C1"]) {
						//貸主のＩＤ削除対象
						D.DBRowEdit(row, DBEditType.DELE);
					} else if (row.C2 == (int)row_["C1"]) {
						//不動産の現にあっせんを行う者のＩＤ削除対象
						row.BeginEdit();
						row.C2 = 0;
						row.C82 = "";
						row.C84 = 0;
						row.C85 = 0;
						row.C86 = 0;
						row.C87 = 0;
						row.EndEdit();
					}
				}
				//[不動産等譲受対価支払調書]("YZRIUK1")
				rows = D.T.Tables["YZRIUK1"].Select(string.Format("C1 = {0} OR C2 = {1}",row_["C1"],row_["C1"]), "VIEWIDX DESC");
				// YZRIUK1 follows the same rule, clearing C92 and C94–C97 for C2 references.
				foreach (DB.YZRIUK1Row row in rows) {
					if (row.C1 == (int)row_["C1"]) {
						//譲渡者のＩＤ削除対象
						D.DBRowEdit(row, DBEditType.DELE);
					} else if (row.C2 == (int)row_["C1"]) {
						//不動産の現にあっせんを行う者のＩＤ削除対象
						row.BeginEdit();
						row.C2 = 0;
						row.C92 = "";
						row.C94 = 0;
						row.C95 = 0;
						row.C96 = 0;
						row.C97 = 0;
						row.EndEdit();
					}
				}
				//[不動産等あっせん手数料支払調書]("ASSENN1")
				rows = D.T.Tables["ASSENN1"].Select(string.Format("C1 = {0}",row_["C1"]), "VIEWIDX DESC");
				foreach (DB.ASSENN1Row row in rows) {
					if (row.C1 == (int)row_["C1"]) {
						//あっせん者のＩＤ削除対象
						D.DBRowEdit(row, DBEditType.DELE);
					}
				}
			} catch {
			}
			// Events are switched back on even when an exception in the updates was swallowed.
			D.InvokeEvent = true;
		}
		#endregion
		#region ツールバーデータ選択
		/// <summary>「不動産の使用料等支払調書」へジャンプ</summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント変数</param>
		public override void ToolBarExecuteSIYORY(object sender, EventArgs e) {
			//入力中セルの入力を確定する
			if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
			//不動産の使用料等支払調書 帳票選択画面を開く
			(this.MdiParent as FormMain).MDIFormShow("SIYORY", "TYOSYO", "不動産の使用料等の支払調書");
		}
		/// <summary>「不動産等の譲受けの対価の支払調書」へジャンプ</summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント変数</param>
		public override void ToolBarExecuteYZRIUK(object sender, EventArgs e) {
			//入力中セルの入力を確定する
			if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
			//不動産等の譲受けの対価の支払調書 帳票選択画面を開く
			(this.MdiParent as FormMain).MDIFormShow("YZRIUK", "TYOSYO", "不動産等の譲受けの対価の支払調書");
		}
		/// <summary>「不動産等のあっせん手数料の支払調書」へジャンプ</summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント変数</param>
		public override void ToolBarExecuteASSENN(object sender, EventArgs e) {
			//入力中セルの入力を確定する
			if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
			//不動産等のあっせん手数料の支払調書 帳票選択画面を開く
			(this.MdiParent as FormMain).MDIFormShow("ASSENN", "TYOSYO", "不動産等のあっせん手数料の支払調書");
		}
		#endregion
		/// <summary>Formクローズ時の処理を実装します。</summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント変数</param>
		private void Table_KFUDOU_FormClosed(object sender, FormClosedEventArgs e) {
			//絞込解除を初期化する
			this.EnabledButtonRefine(false);
		}
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private IContainer components = null;
		private ToolBarDataSelect9 toolBarDataSelect91;
		private Button buttonSearch;
		private Button buttonSort;
		private Button buttonDown;
		private Button buttonUp;
		private Button buttonDelete;
		private Button buttonAdd;
		private RowList rowList1;
		private laTextBox laTextBox1;
		private Button buttonSearchCancel;
		/// <summary>
		/// Shown only while a filter is active; EnabledButtonRefine toggles it together with
		/// buttonSearchCancel.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel labelRefine;
		private Button buttonBulkDeletion;
		private Button buttonInsert;
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			// Only the designer container is disposed here; the base call handles the rest of the
			// form.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KFUDOU));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.toolBarDataSelect91 = new ToolBarDataSelect9();
			this.buttonSearch = new Button();
			this.buttonSort = new Button();
			this.buttonDown = new Button();
			this.buttonUp = new Button();
			this.buttonDelete = new Button();
			this.buttonAdd = new Button();
			this.rowList1 = new RowList();
			this.laTextBox1 = new laTextBox();
			this.buttonSearchCancel = new Button();
			this.labelRefine = new Infragistics.Win.Misc.UltraLabel();
			this.buttonBulkDeletion = new Button();
			this.buttonInsert = new Button();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new Point(0, 57);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.buttonSearchCancel);
			this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
			this.splitContainer1.Panel2.Controls.Add(this.rowList1);
			this.splitContainer1.Panel2.Controls.Add(this.buttonSearch);
			this.splitContainer1.Panel2.Controls.Add(this.buttonSort);
			this.splitContainer1.Panel2.Controls.Add(this.buttonDown);
			this.splitContainer1.Panel2.Controls.Add(this.buttonUp);
			this.splitContainer1.Panel2.Controls.Add(this.buttonBulkDeletion);
			this.splitContainer1.Panel2.Controls.Add(this.buttonDelete);
			this.splitContainer1.Panel2.Controls.Add(this.buttonInsert);
			this.splitContainer1.Panel2.Controls.Add(this.buttonAdd);
			this.splitContainer1.Size = new Size(994, 337);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.labelRefine);
			this.panel1.Controls.Add(this.toolBarDataSelect91);
			this.panel1.Size = new Size(994, 57);
			// 
			// toolBarDataSelect91
			// 
			this.toolBarDataSelect91.Dock = DockStyle.Fill;
			this.toolBarDataSelect91.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect91.Location = new Point(0, 0);
			this.toolBarDataSelect91.Name = "toolBarDataSelect91";
			this.toolBarDataSelect91.Size = new Size(994, 57);
			this.toolBarDataSelect91.TabIndex = 0;
			// 
			// buttonSearch
			// 
			this.buttonSearch.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonSearch.Location = new Point(704, 218);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new Size(89, 24);
			this.buttonSearch.TabIndex = 25;
			this.buttonSearch.Text = "検索(&R)";
			this.buttonSearch.UseVisualStyleBackColor = true;
			this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
			// 
			// buttonSort
			// 
			this.buttonSort.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonSort.Location = new Point(704, 188);
			this.buttonSort.Name = "buttonSort";
			this.buttonSort.Size = new Size(89, 24);
			this.buttonSort.TabIndex = 24;
			this.buttonSort.Text = "並べ替え(&L)";
			this.buttonSort.UseVisualStyleBackColor = true;
			this.buttonSort.Click += new EventHandler(this.buttonSort_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonDown.Location = new Point(704, 158);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new Size(89, 24);
			this.buttonDown.TabIndex = 23;
			this.buttonDown.Text = "下へ移動(&B)";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonUp.Location = new Point(704, 128);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new Size(89, 24);
			this.buttonUp.TabIndex = 22;
			this.buttonUp.Text = "上へ移動(&U)";
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonDelete.Location = new Point(704, 68);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new Size(89, 24);
			this.buttonDelete.TabIndex = 20;
			this.buttonDelete.Text = "削除(&D)";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonAdd.Location = new Point(704, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new Size(89, 24);
			this.buttonAdd.TabIndex = 18;
			this.buttonAdd.Text = "新規(&I)";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = Color.White;
			this.rowList1.BackColor = SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 695;
			this.rowList1.GridType = MeisaiType.Normal;
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 695;
			this.rowList1.Location = new Point(3, 3);
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new Size(695, 138);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new Point(229, 102);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new Size(100, 20);
			this.laTextBox1.TabIndex = 27;
			// 
			// buttonSearchCancel
			// 
			this.buttonSearchCancel.Enabled = false;
			this.buttonSearchCancel.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonSearchCancel.Location = new Point(704, 248);
			this.buttonSearchCancel.Name = "buttonSearchCancel";
			this.buttonSearchCancel.Size = new Size(89, 24);
			this.buttonSearchCancel.TabIndex = 28;
			this.buttonSearchCancel.Text = "絞込解除(&C)";
			this.buttonSearchCancel.UseVisualStyleBackColor = true;
			this.buttonSearchCancel.Click += new EventHandler(this.buttonSearchCancel_Click);
			// 
			// labelRefine
			// 
			appearance1.BackColor = Color.White;
			appearance1.BorderColor = Color.Khaki;
			appearance1.FontData.Name = "ＭＳ ゴシック";
			appearance1.FontData.SizeInPoints = 11F;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.labelRefine.Appearance = appearance1;
			this.labelRefine.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
			this.labelRefine.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.labelRefine.Font = new Font("ＭＳ ゴシック", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.labelRefine.Location = new Point(808, 13);
			this.labelRefine.Name = "labelRefine";
			this.labelRefine.Size = new Size(102, 30);
			this.labelRefine.TabIndex = 1;
			this.labelRefine.Text = "絞込表示中";
			this.labelRefine.UseAppStyling = false;
			this.labelRefine.Visible = false;
			// 
			// buttonBulkDeletion
			// 
			this.buttonBulkDeletion.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonBulkDeletion.Location = new Point(704, 98);
			this.buttonBulkDeletion.Name = "buttonBulkDeletion";
			this.buttonBulkDeletion.Size = new Size(89, 24);
			this.buttonBulkDeletion.TabIndex = 21;
			this.buttonBulkDeletion.Text = "一括削除(&X)";
			this.buttonBulkDeletion.UseVisualStyleBackColor = true;
			this.buttonBulkDeletion.Click += new EventHandler(this.buttonBulkDeletion_Click);
			// 
			// buttonInsert
			// 
			this.buttonInsert.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.buttonInsert.Location = new Point(704, 38);
			this.buttonInsert.Name = "buttonInsert";
			this.buttonInsert.Size = new Size(89, 24);
			this.buttonInsert.TabIndex = 19;
			this.buttonInsert.Text = "挿入(&A)";
			this.buttonInsert.UseVisualStyleBackColor = true;
			this.buttonInsert.Click += new EventHandler(this.buttonInsert_Click);
			// 
			// Table_KFUDOU
			// 
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(994, 394);
			this.DefaultFieldNo = "KFUDOU_D_1_C11";
			this.Name = "Table_KFUDOU";
			this.Deactivate += new EventHandler(this.Table_KFUDOU_Deactivate);
			this.FormClosed += new FormClosedEventHandler(this.Table_KFUDOU_FormClosed);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
