/*
 * Runs a half-year MDI input screen whose two-row grid lists items that a flag can make read-only,
 * with a detail row list below it. UpdateIsInput builds the per-row IsInput flags from two values
 * in the shared data D, colours blocked rows, and moves the cursor off them. The mouse handlers,
 * the Prev/Next toolbar handlers and the CellEnter button logic all read those flags, so a blocked
 * row can never stay current. SelectDataReDraw fills rowList1 with rows whose Column1 equals
 * Index, skipping blocked indexes. FormMDIBase_MovingCell routes keys between a field outside this
 * screen and the rowList1 fields, and FormMDIBase_ChangeFixedCell swaps two label cells for values
 * from the first data row.
 */
namespace Hand.Fendevio.Hotei37
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Lambda.Controls;
	using Hand.Fendevio.Shared;
	using Hand.Fendevio.Hotei37.Properties;

	/// <summary>
	/// Grid screen for table NNOTOK1 that keeps the cursor on enterable rows and puts a data-select
	/// toolbar above the grid.
	/// </summary>
	public class Table_NNOTOK : FormMDIBaseHotei, IHoteiGamen1		//#31635 Add 2010/1/7 現症入力ボタンを入力画面に登載するためIHoteiGamen1を実装  
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// One flag per grid row, index 0 and 1; true means the row's value cell can be entered;
		/// UpdateIsInput rebuilds both flags.
		/// </summary>
		private bool[] isInput = { true, true };

		/// <summary>
		/// Other code loops a fixed two times over this array, so any array assigned here must hold
		/// at least two elements.
		/// </summary>
		public bool[] IsInput
		{
			get { return isInput; }
			set { isInput = value; }
		}

		/// <summary>
		/// Last cell left on an enterable row, starting at (0,0); the click, double-click and
		/// mouse-move handlers snap back here.
		/// </summary>
		private int FormerColumnIndex = 0;
		private int FormerRowIndex = 0;
		/// <summary>
		/// 翌月還付金額の固定セル
		/// </summary>
		private Lambda.Controls.FixedCell refundFixedCell;
		/// <summary>
		/// 本税の固定セル
		/// </summary>
		private Lambda.Controls.FixedCell taxFixedCell;

		//#31635 Add 2010/1/7 現症入力ボタンを入力画面に登載
		private ToolBarDataSelect1 toolBarDataSelect11;
		/// <summary>
		/// Exposes the toolbar so outside code can reach its buttons.
		/// </summary>
		public ToolBarDataSelect1 ToolBarDataSelect
		{
			get { return toolBarDataSelect11; }
		}
		//ここまで#31635
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private laTextBox laTextBox1;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laTextBox laTextBox2;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_NNOTOK()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataManager_"></param>
		public Table_NNOTOK(Lambda.DataManager dataManager_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			D = dataManager_; //共有データベースの初期化

			InitializeHoteiGrid(
				"NNOTOK1"
				, "VIEWIDX"
				, false
				, MDIType.HalfYear);

			//#31635 Add 2010/1/7 現症入力ボタンを入力画面に登載するためIHoteiGamen1を実装
			toolBarDataSelect11.Initialize(this);
			// Hides the other navigation buttons, leaving Prev and Next, whose Enabled state
			// dataGridView1_CellEnter sets.
			toolBarDataSelect11.buttonFirst.Visible = false;
			toolBarDataSelect11.buttonLast.Visible = false;
			toolBarDataSelect11.buttonNew.Visible = false;
			toolBarDataSelect11.buttonList.Visible = false;
			toolBarDataSelect11.buttonAcceptance.Visible = false;		//#33316 Add 2010/5/6 再審査対応
			toolBarDataSelect11.buttonTeisyutu.Visible = false;		//#33316 Add 2010/5/6 再審査対応

			//検索部は参照なので、高さ変更(元に戻す)
			//#33316 Mod 2010/5/6 再審査対応 126⇒116
			this.SplitterDistance = 116;
			//ここまで#31635

			//Def 0000182 Add 2009/12/20 DataGridViewの行を移動できないようにした対応
			//CurrentCellChangedのイベント内でキャンセルしたかったが、CurrentCellを置き換える(?)カーソルの位置を制御しているようで、
			//うまくいかず、代わりにマウスの動きに連動する。
			//今回対象となるのがCellEnterだったので、よく分からなかったら注意すること。
			this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
			// CellLeave records the last valid position before CellEnter or a mouse handler may
			// need it.
			this.dataGridView1.CellLeave += new DataGridViewCellEventHandler(dataGridView1_CellLeave);
			this.dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseClick);
			this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseDoubleClick);
			// MouseMove re-checks the current cell on every move, so a blocked row reached by any
			// means is left on the next mouse motion.
			this.dataGridView1.MouseMove += new MouseEventHandler(dataGridView1_MouseMove);
			//Def 0000182 ここまで
		}


		/// <summary>
		/// 画面表示
		/// </summary>
		public override void DBReDraw()
		{
			//グリッド表示
			this.GridRedraw(false);

			SelectDataReDraw();			//#31635 Add 2010/1/7 現症入力ボタンを入力画面に登載
		}

		//#31635 Add 2010/1/12
		public override void SelectDataReDraw()
		{
			//条件記録管理をメモリに読み込む
			D.CreateInitDBRows(TableName, 2);

			try
			{
				// Index is 1-based, so Index "2" checks IsInput[1]; if Index does not parse or is
				// out of range, the catch ignores it and the select still runs.
				if (!this.IsInput[int.Parse(this.Index) - 1]) return;	//#33316 Add 2010/5/6 再審査対応
			}
			catch
			{
			}

			// Builds a filter such as "<Column1 name> = 2", sorted by SortColumn, and hands the
			// matching rows to rowList1.
			rowList1.meisai.DataRows = D.T.Tables[TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
		}
		//ここまで#31635

		/// <summary>
		/// Load時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Table_NNOTOK_Load(object sender, System.EventArgs e)
		{
			//#33316 Add 2010/3/22 再審査対応
			UpdateIsInput(this.BackColor);

			// Runs after UpdateIsInput so the flags and colours are in place before focus goes to
			// the first rowList1 field.
			MoveFieldNo(this.rowList1, "NNOTOK_D_1_C11", true);
		}

		/// <summary>
		/// 前へボタン押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public override void ToolBarExecutePrev(object sender, System.EventArgs e)
		{
			try
			{
				// Commits the open editor before the row changes; any exception in this method
				// stops the move silently through the empty catch.
				if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();

				if (dataGridView1.Rows.Count > 0)
				{
					// Walks upward from the row above the current one and takes the first
					// enterable row; with flags {true,true} and current row 1, row 0 is chosen.
					int wIndex = dataGridView1.CurrentCell.RowIndex - 1;
					if (wIndex < 0) return;

					//入力可能行探索
					for (int index = wIndex; index >= 0; index--)
					{
						if (this.IsInput[index])
						{
							wIndex = index;
							break;
						}
					}

					// Column 0 holds the row's key as text; it is parsed to int and passed to
					// SelectReDraw.
					SelectReDraw(int.Parse(dataGridView1.Rows[wIndex].Cells[0].Value.ToString()));
				}
			}
			catch { }
		}

		/// <summary>
		/// 次へボタン押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public override void ToolBarExecuteNext(object sender, System.EventArgs e)
		{
			try
			{
				if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();


				if (dataGridView1.Rows.Count > 0)
				{
					int wIndex = dataGridView1.CurrentCell.RowIndex + 1;
					// Stops at the last row; otherwise it scans downward the same way the Prev
					// handler scans upward.
					if (wIndex > dataGridView1.Rows.Count - 1) return;

					//入力可能行探索
					for (int index = wIndex; index < IsInput.Length; index++)
					{
						if (this.IsInput[index])
						{
							wIndex = index;
							break;
						}
					}
					SelectReDraw(int.Parse(dataGridView1.Rows[wIndex].Cells[0].Value.ToString()));
				}
			}
			catch { }
		}

		private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				//Clickした行が非入力可の場合、移動前の行に戻す
				if (!this.IsInput[e.RowIndex])
				{
					// Puts the cursor back on the last enterable cell recorded by CellLeave.
					dataGridView1.CurrentCell = dataGridView1[FormerColumnIndex, FormerRowIndex];
				}
			}
			catch { }
		}

		private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				//Clickした行が非入力可の場合、移動前の行に戻す
				if (!this.IsInput[e.RowIndex])
				{
					dataGridView1.CurrentCell = dataGridView1[FormerColumnIndex, FormerRowIndex];
				}
			}
			catch { }
		}

		private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				//CurrentCellが非入力可の場合、移動前の行に戻す
				if (!this.IsInput[dataGridView1.CurrentCell.RowIndex])
				{
					dataGridView1.CurrentCell = dataGridView1[FormerColumnIndex, FormerRowIndex];
				}
			}
			catch { }
		}

		private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				//入力可の行の場合、退避
				if (this.IsInput[e.RowIndex])
				{
					// Records only enterable positions, so every snap-back target is an enterable
					// row.
					FormerColumnIndex = e.ColumnIndex;
					FormerRowIndex = e.RowIndex;
				}
			}
			catch { }
		}

		private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Prev is enabled only if an enterable row lies above p, and Next only if one lies
				// below; with p=0 and flags {true,false}, both are disabled.
				int p = dataGridView1.CurrentCell.RowIndex;
				bool myPrevButtonEnabled = false;
				bool myNextButtonEnabled = false;

				for (int index = p + 1; index < IsInput.Length; index++)
				{
					if (this.IsInput[index])
					{
						myNextButtonEnabled = true;
						break;
					}
				}
				for (int index = p - 1; index >= 0; index--)
				{
					if (this.IsInput[index])
					{
						myPrevButtonEnabled = true;
						break;
					}
				}

				this.toolBarDataSelect11.buttonPrev.Enabled = myPrevButtonEnabled;
				this.toolBarDataSelect11.buttonNext.Enabled = myNextButtonEnabled;
			}
			catch { }
		}



		//INNOTOK_018：文書データタブ最初表示時のカーソル移動（入力可の項目が存在する最初の項目を選択
		public void InitDataSelect()
		{
			try
			{
				// Column 1 is the value column; if neither row is enterable the current cell stays
				// where it is.
				for (int i = 0; i < 2; i++)
				{
					if (isInput[i])
					{
						dataGridView1.CurrentCell = dataGridView1[1, i];
						break;
					}
				}
			}
			catch { }
		}

		//INNOTOK_019：非入力欄の入力不可、文字表示変更
		public void UpdateIsInput(Color color_)
		{
			try
			{
				// ResumeLayout sits outside the try, so layout resumes even when a step throws.
				dataGridView1.SuspendLayout();

				for (int i = 0; i < 2; i++)
				{
					// Both flags reset to true first, so a row blocked earlier becomes enterable
					// again once its D value is no longer 1.
					IsInput[i] = true;
				}

				// A D value of exactly 1 blocks the matching row; any other value leaves it
				// enterable.
				if (D["KKIHON_T_1_1_6"].I == 1) IsInput[0] = false;
				if (D["KKIHON_T_1_1_18"].I == 1) IsInput[1] = false;

				for (int i = 0; i < 2; i++)
				{
					if (IsInput[i])
					{
						dataGridView1.Rows[i].Cells[1].Style.ForeColor = Color.Black;
						dataGridView1.Rows[i].Cells[1].Style.SelectionBackColor = Color.Navy;		//＃31634 Add 2010/1/5 他グリッドの色に合わせる
						dataGridView1.Rows[i].Cells[1].Style.SelectionForeColor = Color.White;
					}
					else
					{
						// Blocked rows draw text and selection in the given colour, normally the
						// form background, so their content and highlight blend into it.
						dataGridView1.Rows[i].Cells[1].Style.ForeColor = color_;
						dataGridView1.Rows[i].Cells[1].Style.SelectionBackColor = color_;		//＃31634 Add 2010/1/5 他グリッドの色に合わせる
						dataGridView1.Rows[i].Cells[1].Style.SelectionForeColor = color_;
					}
				}
				//検診機関、通知希望のみの場合、カレントセルを先頭の入力可項目に移動させる。
				if (!isInput[dataGridView1.CurrentCell.RowIndex])
					InitDataSelect();
			}
			catch { }

			dataGridView1.ResumeLayout();
		}

		//INNOTOK_020：レスポンダが非入力欄を反応する対応＋グリッドの背景色が上手く表示できない対応
		protected override void ColorChange(Color color_)
		{
			// The base class runs first so that the per-cell styles from UpdateIsInput are the
			// last ones set.
			base.ColorChange(color_);
			UpdateIsInput(color_);
		}

		/// <summary>
		/// MovingCell時
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					//検査診断結果データタブ＋前へボタン対応	
					case "NIPPAN_T_1_1_1":
						// From NIPPAN_T_1_1_1, Tab or Return without Shift, or Down, jumps to the
						// first rowList1 field; Handled keeps the base handler from moving it
						// again.
						if (   ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) 
							|| (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)) 
							|| e_.KeyEventArgs.KeyCode == Keys.Down)			//#31635 Add 2010/1/15 現症入力ボタン押下時、ダウンキー対応
						{
							MoveFieldNo(this.rowList1, "NNOTOK_D_1_C11", true);
							e_.Handled = true;
						}
						break;

					//受診者状況データタブ＋前へボタン対応	
					case "NNOTOK_D_1_C11":
						// Shift+Tab, Shift+Return or Up from the first rowList1 field goes back to
						// NIPPAN_T_1_1_1.
						if (((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
						   || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return))
						   || e_.KeyEventArgs.KeyCode == Keys.Up)			//#31635 Add 2010/1/18 現症入力ボタン押下時、アップキー対応
						{
							MoveFieldNo("NIPPAN_T_1_1_1");
							e_.Handled = true;
						}
						break;

					//文書データタブからの移動（文書データ対応）	
					case "NNOTOK_D_1_C12":
					case "NNOTOK_D_1_C13":
					case "NNOTOK_D_1_C14":
					case "NNOTOK_D_1_C15":
					case "NNOTOK_D_1_C16":
					case "NNOTOK_D_1_C17":
					case "NNOTOK_D_1_C18":
						// Up from any of fields C12 to C18 also returns to NIPPAN_T_1_1_1, while
						// other keys fall through to the base handler.
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							MoveFieldNo("NIPPAN_T_1_1_1");
							e_.Handled = true;
						}
						break;
				}
			}
			catch { }

			//上記、文書データ対応、検査診断結果データタブ＋前へボタン対応
			if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
		}

		/// <summary>
		/// Adds nothing to the base calculation hook.
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);
		}

		/// <summary>
		/// ChangeFixedCell時
		/// </summary>
		/// <param name="_row"></param>
		/// <param name="_fixedCell"></param>
		/// <param name="rowNum_"></param>
		protected override void FormMDIBase_ChangeFixedCell(Lambda.Controls.Rows _row, Lambda.Controls.FixedCell _fixedCell, int rowNum_)
		{
			try
			{
				// Cells are first matched by position and by their label text, then remembered so
				// they still match after their text has been replaced.
				if (_row.Parent.Parent.Name == "rowList1")
				{
					// 翌月還付金額
					if (object.ReferenceEquals(_fixedCell, refundFixedCell) || (_fixedCell.Location.X == 0 && _fixedCell.Location.Y == 13 && _fixedCell.Text == "翌月還付金額"))				//#32318	Add 2010/3/20	画面一部文字変更
					{
						refundFixedCell = _fixedCell;
						// A label cell is replaced only on first match by position and text, or on
						// a later match by reference; the cast to string throws if C89 holds
						// DBNull.
						if (((string)rowList1.meisai.DataRows[0]["C89"]) != string.Empty)
						{
							_fixedCell.Text = (string)rowList1.meisai.DataRows[0]["C89"];
							// BorderOff is set in both branches, so the cell shows no border
							// whether or not it has text.
							_fixedCell.BorderOff = true;
						}
						else
						{
							_fixedCell.Text = string.Empty;
							_fixedCell.BorderOff = true;
						}
					}
					else if (object.ReferenceEquals(_fixedCell, taxFixedCell) || (_fixedCell.Location.X == 12 && _fixedCell.Location.Y == 13 && _fixedCell.Text == "本税"))
					{
						taxFixedCell = _fixedCell;
						if (((string)rowList1.meisai.DataRows[0]["C89"]) != string.Empty)
						{
							// Shows C90 only when C89 is non-empty, formatted with grouping, so
							// 1234567 becomes "1,234,567" and 0 becomes "0".
							_fixedCell.Text = Convert.ToDecimal(rowList1.meisai.DataRows[0]["C90"]).ToString("#,###,###,##0");
							_fixedCell.BorderOff = true;
						}
						else
						{
							_fixedCell.Text = string.Empty;
							_fixedCell.BorderOff = true;
						}
					}

				}
			}
			catch (Exception)
			{

				// Rethrows with the original stack trace, so unlike the other handlers this one
				// lets failures reach the caller.
				throw;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on explicit disposal, then lets the base class
			// dispose the form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_NNOTOK));
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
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
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox2);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(962, 424);
            this.splitContainer1.SplitterDistance = 134;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(962, 57);
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(962, 57);
            this.toolBarDataSelect11.TabIndex = 0;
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
            this.rowList1.FooterWidth = 803;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Table;
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderHeight = 21;
            this.rowList1.HeaderWidth = 803;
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
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells38"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells39"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells40"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells41"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells42"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells43"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells44"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells45"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells46"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells47"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells48"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells49"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells50"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells51"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells52"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells53"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells54"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells55"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells56"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells57"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells58"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells59"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells60"))));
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
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells82"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells83"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells84"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells85"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells86"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells87"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells88"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells89"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells90"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells91"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(803, 391);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(244, 93);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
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
            this.laRadioGroup1.Location = new System.Drawing.Point(213, 325);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(279, 19);
            this.laRadioGroup1.TabIndex = 2;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(31, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "送付不要";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(151, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "送付希望";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(499, 4);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(63, 20);
            this.laTextBox2.TabIndex = 3;
            // 
            // Table_NNOTOK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(962, 481);
            this.Name = "Table_NNOTOK";
            this.Load += new System.EventHandler(this.Table_NNOTOK_Load);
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
