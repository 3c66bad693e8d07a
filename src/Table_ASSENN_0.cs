/*
 * Shows table ASSENN1 in the grid and a detail row list with a toolbar, and links each row's C1 to
 * a row of table KFUDOU1 through laComboBox1 for field ASSENN_D_1_C15. FormMDIBase_BeforeCalculate
 * turns the combo position into a C1 value, and AfterComboBoxLoadCell turns C1 back into a combo
 * position, both over KFUDOU1 sorted by VIEWIDX. At most one search form is open at a time:
 * _formKFUDOUSearch is set when it opens, cleared when it closes, and the form is closed when this
 * screen deactivates.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hotei37 {
	public partial class Table_ASSENN_0 : FormMDIBaseHotei, IHoteiGamen3 {

        /// <summary>
        /// ツールバーのインスタンス
        /// </summary>
        public ToolBarDataSelect7 ToolBarDataSelect {
            get {
                // Returns the designer-created toolbar, so callers get the same instance that
                // InitializeASSENN configured.
                return toolBarDataSelect71;
            }
        }

        /// <summary>
        /// 拡張検索画面が開いているかどうか。nullならば開いていない。
        /// </summary>
        private FormKFUDOUSearch _formKFUDOUSearch = null;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_ASSENN_0() {
			// Only builds the controls; D is not set and neither the grid nor the toolbar is
			// initialized.
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_ASSENN_0(DataManager dataManager_) {
			// InitializeComponent runs first so that toolBarDataSelect71 and the other controls
			// exist before they are set up and wired below.
			InitializeComponent();
            this.D = dataManager_;
            InitializeHoteiGrid("ASSENN1", "VIEWIDX", true, MDIType.Normal);
            InitializeASSENN(toolBarDataSelect71, TeisyutuSettei, this);
            // The toolbar's buttonKJUKYU button opens the KFUDOU screen through
            // buttonKFUDOU_Click.
            toolBarDataSelect71.buttonKJUKYU.Click += new EventHandler(buttonKFUDOU_Click);
            // Entering a grid cell can set the combo's IsNoChangeBeforeCalc flag, as done in
            // dataGridView1_CellEnter.
            dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
		}

        /// <summary>
        /// 選択画面共通部初期化
        /// </summary>
        /// <param name="toolbar_">Toolbarのインスタンス</param>
        /// <param name="settei_">提出用初期化設定画面</param>
        /// <param name="mdi_">MDIクラスのインスタンス</param>
        public static void InitializeASSENN(ToolBarDataSelect7 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_) {
            // Static, so any form with a ToolBarDataSelect7 and a TeisyutuKubunSettei can apply
            // the same setup.
            toolbar_.Initialize(mdi_);
            toolbar_.buttonAcceptance.Text = "検索" + Environment.NewLine + "(Ctrl+P)";
            toolbar_.buttonKJUKYU.Visible = true;
            // 左端にずれているのでX位置を15ずらす
            toolbar_.buttonKJUKYU.Location = new System.Drawing.Point(toolbar_.buttonKJUKYU.Location.X + 15, toolbar_.buttonKJUKYU.Location.Y);
            // Maps the submission settings to this table's columns. C16 is also the column that
            // SetDefaultValue sets to 1, and C11 and C15 are shown by SettingColumn.
            settei_.TeisyutuKubun = "C16";
            settei_.JyukyusyaNo = "C11";
            settei_.Simei = "C15";
            settei_.Kingaku = "C61";

        }

        /// <summary>
        /// 不動産収入一覧のクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonKFUDOU_Click(object sender, EventArgs e) {
            
            // Calls LeaveCell on any active editor before another MDI screen is shown.
            if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
            ((FormMain)MdiParent).MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
        }

        /// <summary>
        /// 拡張検索画面の表示（検索画面から）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecuteAcceptance(object sender, System.EventArgs e) {
            try {
                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();
                // Reuses the open search form: the field stays non-null until _form_FormClosed
                // clears it, so repeated searches only activate the existing window. Any exception
                // in this method is swallowed.
                if (_formKFUDOUSearch == null) {
                    FormKFUDOUSearch _form = new FormKFUDOUSearch(this); //子フォームのインスタンスを作成
                    _form.FormClosed += new FormClosedEventHandler(_form_FormClosed);
                    _form.TopMost = false;
                    // Makes the search form owned by this form, so it stays above it and closes
                    // with it.
                    this.AddOwnedForm(_form);
                    _formKFUDOUSearch = _form;
                    _form.Show(); //子フォームを表示する
                }
                else {
                    _formKFUDOUSearch.Activate(); // 既に画面が開いている場合は、その画面にフォーカスを移す。
                }
            }
            catch { }
        }

        /// <summary>
        /// 拡張検索画面が閉じられたら
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _form_FormClosed(object sender, FormClosedEventArgs e) {
            // Clearing the field lets the next ToolBarExecuteAcceptance create a fresh search
            // form.
            _formKFUDOUSearch = null;
        }


        /// <summary>
        /// 画面が非アクティブになったら、拡張検索画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_ASSENN_0_Deactivate(object sender, EventArgs e) {
            if (_formKFUDOUSearch != null) { // 拡張検索画面が開かれていたら
                // Close raises FormClosed, which resets _formKFUDOUSearch to null.
                _formKFUDOUSearch.Close(); 
            }
        }

        /// <summary>
		/// 新規行のデフォルト値を設定する
		/// </summary>
		public override void SetDefaultValue() {
			base.SetDefaultValue();
			
			try {
                // Events are off while C16 is written so the assignment raises no data events.
                // They are re-enabled below even if the write throws, for example on an empty
                // table where Rows.Count - 1 is -1.
                D.InvokeEvent = false;
                // 提出区分
                D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count - 1]["C16"] = 1;
			}
			catch {
			}
            D.InvokeEvent = true;
		}
        		
		/// <summary>
        /// 画面再表示（明細行の行数、内容を明細行選択画面のテーブルの情報から再描画） 
        /// </summary>
		public override void DBReDraw() {
            // Redraws the grid first, then rebuilds the detail list.
            GridRedraw(false);
            SelectDataReDraw();
		}

        /// <summary>
        /// 明細行選択画面のテーブルの情報から再描画
        /// </summary>
        public override void SelectDataReDraw() {
            D.CreateInitDBRows(TableName, 1);
            // The filter reads "<Column1 name> = <Index>", so with Index 2 only rows whose Column1
            // value is 2 are listed, in SortColumn order.
            rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
        }

       /// <summary>
		/// 各画面ごとに、各列の情報を設定する
		/// </summary>
		protected override void SettingColumn() {
            base.SettingColumn();
            // Column1 holds the key used by SelectDataReDraw, so it is hidden.
            Column1.IsVisible = false;
            Column2.ColumnName = "C11";
            Column3.ColumnName = "C15";
           
            // 氏名
            Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
		}

        /// <summary>
        /// コンボボックスが初期化中（ロード中）に、Calc イベントが実行されないように、
        /// 計算前イベント内で、初期化（ロード）中かどうか判定した後に、（この関数で） 
        /// Cellに初期化（ロード）中をセットした。この関数を抜けたイベント内で、
        /// 初期化（ロード）中かどうかをチェックし、初期化（ロード）中でなければ、
        /// 計算する。
        /// </summary>
        /// <param name="isNoChangeBeforeCalc_"></param>
        public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_) {
            this.laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
        }

		/// <summary>
        /// laCalc計算前。画面独自のチェック処理を行う
		/// </summary>
		/// <param name="e"></param>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
            base.FormMDIBase_BeforeCalculate(e);

            // Events are suppressed for the whole calculation and restored at the end, after any
            // swallowed exception.
            D.InvokeEvent = false;

            try {
                switch (e.FNo) {
                    // 不動産所得者
                    case "ASSENN_D_1_C15":
                        // Stays 0 when the combo index is 0 or -1, so choosing the first entry or
                        // nothing sets C1 to 0.
                        int saveRenNo = 0;
                        int thisRenNo = (int)GetActiveRow()["C1"];

                        if (laComboBox1.SelectedIndex > 0) {
                            DataRow[] rows = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
                            DataRow thisRow = this.GetActiveRow();
                            // Combo index n maps to KFUDOU1 row n-1 in VIEWIDX order; for example,
                            // index 2 selects the second row, and that row's C1 is stored.
                            DataRow targetRow = rows[laComboBox1.SelectedIndex - 1];

                            saveRenNo = (int)targetRow["C1"];
                            if (thisRenNo == saveRenNo) break; // 前のコンボボックスの状態の時は再計算をしない。
                        }

                        if (thisRenNo != saveRenNo) {
                            // Events are re-enabled only when e.Handled is true, so only then does
                            // the C1 write raise events and the screen is redrawn.
                            if (e.Handled) D.InvokeEvent = true;
                            GetActiveRow()["C1"] = saveRenNo;
                            if (e.Handled) {
                                // Redraws every MDI child when the grandparent is a FormMainBase,
                                // otherwise only this form.
                                if (Parent.Parent is FormMainBase) (Parent.Parent as FormMainBase).RedrawMDIChildren();
                                else ReDraw();
                            }
                        }
                        break;
                   
                }
            }
            catch {
                
            }
            D.InvokeEvent = true;
        }

        /// <summary>
        /// コンボボックスのロード後に呼ばれるイベント
        /// </summary>
        public override void AfterComboBoxLoadCell() {
            base.AfterComboBoxLoadCell();

            try {
                string fNo = this.laComboBox1.GetFldNo();

                switch (fNo) {
                    // 不動産所得者
                    case "ASSENN_D_1_C15":
                        if (!(Row is Rows)) break;
                        // Uses the same VIEWIDX ordering as FormMDIBase_BeforeCalculate so that
                        // combo positions line up with the same KFUDOU1 rows.
                        DataRow[] rows = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
                        // 条件を指定していないので、全件選択になる。
                        int rowsCount = rows.Length;
                        int renNo = (int)GetActiveRow()["C1"];

                        // Looks for the KFUDOU1 row whose C1 equals the active row's C1 and whose
                        // C16 text matches the combo text. A match at i = 0 selects index 1,
                        // keeping the one-position offset; with no match the selection is left
                        // unchanged.
                        for (int i = 0; i < rowsCount; ++i) {
                            if ((int)rows[i]["C1"] == renNo &&
                                laComboBox1.Text == rows[i]["C16"].ToString()) {
                                    laComboBox1.SelectedIndex = (i + 1);
                                    break;
                            }
                        }
                        break;
                }
            }
            catch {
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e) {
            // Only when CanCellEnter is true is the combo flagged, so that its next
            // before-calculate step does not change the value.
            if (CanCellEnter) this.laComboBox1.IsNoChangeBeforeCalc = true;
        }
        
	}
}
