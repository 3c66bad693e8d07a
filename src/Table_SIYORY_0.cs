/*
 * An MDI sheet form that shows the records of table "SIYORY1" in a vertical row list, filtered by
 * an index column and ordered by "VIEWIDX". The constructor binds the DataManager, sets up the
 * grid, and runs the shared toolbar and field-map setup. The search button keeps at most one owned
 * search window open at a time. The combo box holds rows of "KFUDOU1" sorted by VIEWIDX, offset by
 * one. Before calculation, the chosen row's "C1" is copied into column C1 or C2 of the active row;
 * after the combo loads a cell, that stored value selects the matching item again.
 */
namespace Hand.Fendevio.Hotei37 {
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Lambda.Controls;

	/// <summary>
	/// 受給者(不動産)等情報シート０
	/// </summary>
	public class Table_SIYORY_0 : FormMDIBaseHotei, IHoteiGamen3 {

		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
		private ToolBarDataSelect7 toolBarDataSelect71;
		/// <summary>
		/// 受給者(不動産)情報
		/// </summary>
		public Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		/// <summary>
		/// 提出者区分ツールバーへのアクセス
		/// </summary>
		public ToolBarDataSelect7 ToolBarDataSelect { get { return this.toolBarDataSelect71; } }

		/// <summary>
		/// The search window currently open; null when none is open. It is cleared by
		/// _form_FormClosed.
		/// </summary>
		private FormKFUDOUSearch _formKFUDOUSearch = null;

		private System.ComponentModel.IContainer components = null;


		#region [ 他 ]

		/// <summary>
		/// 空のコンストラクタ
		/// </summary>
		public Table_SIYORY_0() {
			InitializeComponent();
		}

		/// <summary>
		/// 受給者(不動産)等情報
		/// </summary>
		/// <param name="dataManager_"></param>
		public Table_SIYORY_0( Hand.Fendevio.Lambda.DataManager dataManager_ ) {
			InitializeComponent();
			D = dataManager_;

			InitializeHoteiGrid("SIYORY1","VIEWIDX",true,MDIType.Normal);
			// Must run after InitializeComponent, because toolBarDataSelect71 is created there.
			InitializeSIYORY(toolBarDataSelect71, TeisyutuSettei, this);

			toolBarDataSelect71.buttonKJUKYU.Click += new System.EventHandler(buttonKFUDOU_Click);

			dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
		}
		/// <summary>
		/// Moves buttonKJUKYU 15 px right of where it currently is, so calling this twice on the
		/// same toolbar shifts it twice. It also maps the settei_ roles to fields C16, C11, C15 and
		/// C88.
		/// </summary>
		public static void InitializeSIYORY(ToolBarDataSelect7 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_) {
			toolbar_.Initialize(mdi_);

			toolbar_.buttonAcceptance.Text =  "検索" + Environment.NewLine + "(Ctrl+P)";
			toolbar_.buttonKJUKYU.Visible = true;
			toolbar_.buttonKJUKYU.Location = new Point( toolbar_.buttonKJUKYU.Location.X + 15 , toolbar_.buttonKJUKYU.Location.Y);

			settei_.TeisyutuKubun = "C16";
			settei_.JyukyusyaNo = "C11";
			settei_.Simei = "C15";
			settei_.Kingaku = "C88";
		}

		/// <summary>
		/// 受給者(不動産)情報画面表示
		/// </summary>
		public void buttonKFUDOU_Click(object sender, EventArgs e) {
			// Ends any cell edit in progress before another MDI screen is shown.
			if ( Row.Editor != null ) ( Row.Editor as IInputCompo ).LeaveCell();

			( MdiParent as FormMain ).MDIFormShow( "KFUDOU","KIHON","受給者(不動産)情報");
		}

		#endregion

		/// <summary>
		/// 検索ボタンが押された時の処理
		/// </summary>
		public override void ToolBarExecuteAcceptance( object sender, EventArgs e ) {
			try {
				if ( Row.Editor != null ) ( Row.Editor as IInputCompo ).LeaveCell();

				if ( _formKFUDOUSearch == null ) {
					// 未作成なら新規生成
					FormKFUDOUSearch f = new FormKFUDOUSearch( this );
					// Clearing the field on close makes the next click create a new window rather
					// than activate a closed one.
					f.FormClosed += new FormClosedEventHandler( _form_FormClosed );
					f.TopMost = false;
					AddOwnedForm( f );
					_formKFUDOUSearch = f;
					f.Show();
				}
				else {
					// 作成済みならアクティブ化
					_formKFUDOUSearch.Activate();
				}
			}
			catch { }
		}
		private void _form_FormClosed( object sender, FormClosedEventArgs e ) {
			_formKFUDOUSearch = null;
		}

		/// <summary>
		/// 非アクティブになった時
		/// </summary>
		private void Table_SIYORY_0_Deactivate( object sender , EventArgs e ) {
			// Close raises FormClosed, which resets _formKFUDOUSearch to null.
			if ( _formKFUDOUSearch != null ) _formKFUDOUSearch.Close(); // 情報検索画面を閉じる
		}
		/// <summary>
		/// 挿入行の提出区分を設定
		/// </summary>
		public override void SetDefaultValue() {
			base.SetDefaultValue();
			try {
				D.InvokeEvent = false;// イベント抑止
				// Writes to the last row, the one just inserted; with 3 rows, index 2 gets C16 =
				// 1. Events stay off during the write and are turned back on after the catch, even
				// if the write fails.
				D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count - 1][ "C16" ] = 1;// 添加書面提出区分「提出する」
			}
			catch { }
			D.InvokeEvent = true;

		}
		public override void DBReDraw() {
			GridRedraw( false );
			SelectDataReDraw();
		}

		public override void SelectDataReDraw() {
			// 抽出された行数が0行の時は強制的に新規行データを挿入する
			D.CreateInitDBRows( TableName, 1 );

			// 表示する行を抽出して設定
			rowList1.meisai.DataRows = D.T.Tables[TableName].Select( Column1.ColumnName + " = " + Index, this.SortColumn );

		}

		/// <summary>
		/// 列幅の再設定をする
		/// </summary>
		protected override void SettingColumn() {
			base.SettingColumn();
			// 表示しないがＤＢ的に必要な列を非表示にする
			Column1.IsVisible = false;

			// Binds to the same fields that InitializeSIYORY maps to JyukyusyaNo and Simei.
			Column2.ColumnName = "C11";
			Column3.ColumnName = "C15";
			Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
		}

		public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_) {
			laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
		}
		public override void FormMDIBase_BeforeCalculate( CalcEventArgs e ) {
			base.FormMDIBase_BeforeCalculate( e );
			D.InvokeEvent = false;
			try {
				switch(e.FNo) {
				case "SIYORY_D_1_C15":
				case "SIYORY_D_1_C82":
					{
						// Field C15 targets column C1 and field C82 targets C2. With no item
						// selected (index 0 or less), the target becomes 0.
						string g = e.FNo == "SIYORY_D_1_C15" ? "C1" : "C2";

						int m = 0;
						int s = ( int ) GetActiveRow()[ g ];

						if ( laComboBox1.SelectedIndex > 0) {
							DataRow[] row = D.T.Tables["KFUDOU1"].Select( "" , "VIEWIDX" );
							DataRow d = GetActiveRow();
							// Example: SelectedIndex 3 picks row[2] of KFUDOU1. If its C1 already
							// equals the stored value, break leaves the switch and nothing is
							// written.
							DataRow c = row[ laComboBox1.SelectedIndex - 1 ];
							m = ( int ) c["C1"];
							if ( s == m ) break;
						}

						if ( s != m  ) {
							// When the calculation is handled, events are re-enabled so the write
							// propagates, and a redraw follows. Otherwise the write is silent.
							if ( e.Handled ) D.InvokeEvent = true;
							GetActiveRow()[g] = m;
							if ( e.Handled ) {
								// Redraws every MDI child through the grandparent when it is a
								// FormMainBase; otherwise only this form is redrawn.
								if ( Parent.Parent is FormMainBase ) (Parent.Parent as FormMainBase).RedrawMDIChildren();
								else ReDraw();
							}
						}
						break;
					}
				}
			}
			catch {	}
			// Restored after the catch, so an exception never leaves events off.
			D.InvokeEvent = true;
		}

		public override void AfterComboBoxLoadCell() {
			base.AfterComboBoxLoadCell();
			try {
				string fno = laComboBox1.GetFldNo();
				switch(fno) {
				case "SIYORY_D_1_C15":
				case "SIYORY_D_1_C82":
					if ( !(Row is Rows) ) break;
					string g = fno == "SIYORY_D_1_C15" ? "C1" : "C2";
					DataRow[] row = D.T.Tables["KFUDOU1"].Select( "" , "VIEWIDX" );
					int count = row.Length;
					int s = ( int ) GetActiveRow()[g];
					for ( int i = 0 ; i < count ; i++ ) {
						// Both the row's C1 and its C16 text must match. i + 1 skips combo item 0,
						// mirroring the - 1 in FormMDIBase_BeforeCalculate. With no match, the
						// selection is left as is.
						if ( (int)row[i]["C1"] == s && laComboBox1.Text == row[i]["C16"].ToString() ) {
							laComboBox1.SelectedIndex = i + 1;
							break;
						}
					}
					break;
				}
			}
			catch {	}
		}


		private void dataGridView1_CellEnter( object sender , DataGridViewCellEventArgs e ) {
			// Applies the flag only when the base form allows the cell to be entered.
			if ( this.CanCellEnter ) laComboBox1.IsNoChangeBeforeCalc = true;
		}


		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_SIYORY_0));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.toolBarDataSelect71 = new ToolBarDataSelect7();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.laRadioGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(0, 57);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
			this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
			this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
			this.splitContainer1.Panel2.Controls.Add(this.rowList1);
			this.splitContainer1.Size = new System.Drawing.Size(759, 504);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect71);
			this.panel1.Size = new System.Drawing.Size(759, 57);
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 560;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.縦;
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 560;
			this.rowList1.Location = new System.Drawing.Point(3, 3);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells29"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells30"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells31"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells32"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells33"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells34"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells35"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells36"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells37"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(560, 480);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(160, 214);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(160, 264);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 2;
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(117, 85);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(300, 17);
			this.laRadioGroup1.TabIndex = 7;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.Location = new System.Drawing.Point(3, -2);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "提出する";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.Location = new System.Drawing.Point(113, -2);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(128, 24);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "提出しない";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// toolBarDataSelect71
			// 
			this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect71.Name = "toolBarDataSelect71";
			this.toolBarDataSelect71.Size = new System.Drawing.Size(759, 57);
			this.toolBarDataSelect71.TabIndex = 0;
			// 
			// Table_SIYORY_0
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(759, 561);
			this.DefaultFieldNo = "SIYORY_D_1_C15";
			this.Name = "Table_SIYORY_0";
			this.Deactivate += new System.EventHandler(this.Table_SIYORY_0_Deactivate);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.laRadioGroup1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
