/*
 * Shows a twelve-row monthly table from the data manager `D` and keeps the user on rows whose flag
 * in `isInput` is true. The data-manager constructor builds the controls, hooks the grid events
 * and asks `D` for twelve starting rows. When the form is shown or its colour changes,
 * `UpdateIsInput` reloads the flags and colours the blocked rows out. The toolbar handlers scan
 * the flags to pick a row and pass that row's first-cell value to `SelectReDraw`. The grid
 * handlers send selection back to the last allowed cell, and `SelectDataReDraw` fills `rowList1`
 * from the table rows matching `Index`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	public class Table_NIPPAN : FormMDIBaseHotei, IHoteiGamen1
	{
		#region [private]"メイン用定義"
		/// <summary>
		/// エラー時のForColum
		/// </summary>
		int FormerColumnIndex;
		/// <summary>
		/// エラー時のForRow
		/// </summary>
		int FormerRowIndex = 0;
		/// <summary>
		/// 翌月還付金額の固定セル
		/// </summary>
		private FixedCell refundFixedCell;
		/// <summary>
		/// 本税の固定セル
		/// </summary>
		private FixedCell taxFixedCell;
		/// <summary>
		/// 入力データ判定ブール配列
		/// </summary>
		private bool[] isInput = new bool[]
		{true,true,true,
		 true,true,true,
		 true,true,true,
		 true,true,true};
		#endregion

		#region [public]"Property"
		/// <summary>
		/// 入力データ判定ブール配列
		/// </summary>
		public bool[] IsInput 
		{
			get { return isInput; }
			// The setter replaces the whole array; code below indexes flags 0 to 11 directly, so a
			// replacement is expected to hold twelve flags, one per grid row.
			set { isInput = value; }
		}
		/// <summary>
		/// データセレクトボタンコントロール
		/// </summary>
		public ToolBarDataSelect1 ToolBarDataSelect
		{
			// Exposes the toolbar so callers can reach its buttons.
			get { return this.toolBarDataSelect11; }
		}
		#endregion

		#region[Designer]生成の定義
        private ToolBarDataSelect1 toolBarDataSelect11;
        private RowList rowList1;
        private laTextBox laTextBox1;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laTextBox laTextBox2;

        /// <summary>
        /// Holds designer components; `Dispose` releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		#endregion

		#region[Constructor]
		/// <summary>
		/// Custructor
		/// </summary>
		public Table_NIPPAN()
		{
			// Builds the controls only; `D`, the grid event handlers and the starting rows are set
			// up only by the other constructor.
			InitializeComponent();
		}
		/// <summary>
		/// Custructor
		/// </summary>
		/// <param name="dataManager_">データマネージャー</param>
        public Table_NIPPAN(DataManager dataManager_)
		{
			InitializeComponent();

			// Assigned first because the final step of this constructor calls `D`.
			D = dataManager_;

			InitializeHoteiGrid("NIPPAN1", "VIEWIDX", false, MDIType.Monthly);

			toolBarDataSelect11.Initialize(this);

            // Only the navigation buttons stay visible; `dataGridView1_CellEnter` enables or
            // disables them.
            toolBarDataSelect11.buttonNew.Visible = false;
            toolBarDataSelect11.buttonList.Visible = false;
            toolBarDataSelect11.buttonAcceptance.Visible = false;
            toolBarDataSelect11.buttonTeisyutu.Visible = false;
			
			// Overrides the splitter distance of 134 set in `InitializeComponent`.
			this.SplitterDistance = 100;
			
			// These handlers keep the current cell off rows whose `isInput` flag is false.
			this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
			this.dataGridView1.CellLeave += new DataGridViewCellEventHandler(dataGridView1_CellLeave);
			this.dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseClick); 
			this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellMouseDoubleClick);
			this.dataGridView1.MouseMove +=new MouseEventHandler(dataGridView1_MouseMove);

			// Twelve rows, matching the twelve flags in `isInput`.
			D.CreateInitDBRows(this.TableName, 12);
		}
		#endregion

		#region[FormLoad]
		// フォーム ロード
		private void Table_NIPPAN_Load(object sender, EventArgs e)
		{
			// 最初のフォーカスフィールドへ移動
			MoveFieldNo(rowList1, "NIPPAN_D_1_C11", true);
		}
		#endregion

		#region[public]"DBReDraw　画面の再描画"
		public override void DBReDraw()
		{
			// The grid is redrawn first, then the detail list for the current `Index`.
			GridRedraw(false);
			this.SelectDataReDraw();	// 再描画
		}
		#endregion

		#region[public]"画面の再描画（選択）"
		/// <summary>
		/// 画面の再描画
		/// </summary>
        public override void SelectDataReDraw()
		{
            try
            {
                // `Index` is read as a 1-based row number: "3" checks `isInput[2]`. A blocked row
                // leaves `rowList1` as it was. A non-numeric or out-of-range `Index` throws, the
                // catch ignores it, and the select below still runs.
                if (!this.isInput[int.Parse(Index) - 1]) return;
            }
            catch
            { }

			// With `Index` "3" the filter reads "<Column1 name> = 3", sorted by `SortColumn`.
			rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
		}
		#endregion

		#region[SelectData]"番号カレントトレース　最初"
		/// <summary>
		/// Each of the four navigation handlers first closes any open editor, then picks a row by
		/// scanning `isInput`. It passes that row's first-cell value to `SelectReDraw`. Any
		/// exception, such as a null current cell or a non-numeric value, is ignored and nothing
		/// moves.
		/// </summary>
		public override void ToolBarExecuteFirst(object sender, EventArgs e)
		{
            try
            {
                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();   // Enterで閉じるMemberが入っていたら、それをLeaveする

                if (!(dataGridView1.Rows.Count > 0)) return;

                // If no flag is true, row 0 is still selected.
                int setRow = 0;
                for (int i = 0; i < 12; i++)
                {
                    if (this.isInput[i])
                    {
                        setRow = i;
                        break;
                    }
                }

                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[setRow].Cells[0].Value.ToString()));
            }
            catch
            { }
		}
		#endregion

		#region[SelectData]"番号カレントトレース　前"
		public override void ToolBarExecutePrev(object sender, EventArgs e)
		{
            try
            {
                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();   // Enterで閉じるMemberが入っていたら、それをLeaveする

                if (!(dataGridView1.Rows.Count > 0)) return;

                int setRow = this.dataGridView1.CurrentCell.RowIndex - 1;
                if (setRow < 0) return;

                // Example: on row 4, rows 3, 2, 1 and 0 are tried. If none is allowed, `setRow`
                // keeps 3, its starting value.
                for (int i = setRow; i >= 0; i--)
                {
                    if (this.isInput[i])
                    {
                        setRow = i;
                        break;
                    }
                }

                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[setRow].Cells[0].Value.ToString()));
            }
            catch
            { }
        }
		#endregion

		#region[SelectData]"番号カレントトレース　次"
		public override void ToolBarExecuteNext(object sender, EventArgs e)
		{
            try
            {
                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();   // Enterで閉じるMemberが入っていたら、それをLeaveする

                if (!(dataGridView1.Rows.Count > 0)) return;
                int setRow = this.dataGridView1.CurrentCell.RowIndex + 1;
                // Already on the last row, so there is nothing after it.
                if (setRow > this.dataGridView1.Rows.Count - 1) return;

                // As with Prev, if no later row is allowed, `setRow` keeps current+1.
                for (int i = setRow; i < IsInput.Length; i++)
                {
                    if (this.isInput[i])
                    {
                        setRow = i;
                        break;
                    }
                }

                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[setRow].Cells[0].Value.ToString()));
            }
            catch
            { }
        }
		#endregion

		#region[SelectData]"番号カレントトレース　最後"
		public override void ToolBarExecuteLast(object sender, EventArgs e)
		{
            try
            {
                if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();   // Enterで閉じるMemberが入っていたら、それをLeaveする

                if (!(dataGridView1.Rows.Count > 0)) return;
                int setRow = 0;

                // Scans down from row 11; `setRow` stays 0 when no flag is true.
                for (int i = 11; i >= 0; i--)
                {
                    if (this.isInput[i])
                    {
                        setRow = i;
                        break;
                    }
                }

                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[setRow].Cells[0].Value.ToString()));
            }
            catch
            { }
        }
		#endregion
		
		#region "Grid選択移動Cell"
		/// <summary>
		/// A click on a blocked row puts the current cell back on the last allowed cell left.
		/// Before any such leave, both remembered indexes are 0, giving cell [0,0].
		/// </summary>
		void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
            try
            {
                if (!this.isInput[e.RowIndex])
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1[FormerColumnIndex, FormerRowIndex];
                }
            }
            catch { }
		}

		void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
            try
            {
                if (!this.isInput[e.RowIndex])
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1[FormerColumnIndex, FormerRowIndex];
                }
            }
            catch { }
		}

		/// <summary>
		/// Checks the current row again on every mouse move. A blocked row that became current
		/// without a click is left as soon as the mouse moves.
		/// </summary>
		void dataGridView1_MouseMove(object sender, MouseEventArgs e)
		{
            try
            {
                if (!this.isInput[this.dataGridView1.CurrentCell.RowIndex])
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1[FormerColumnIndex, FormerRowIndex];
                }
            }
            catch { }
		}

		/// <summary>
		/// Only leaves from allowed rows are recorded, so the snap-back target is the last allowed
		/// row the user left.
		/// </summary>
		void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
            try
            {
                if (this.isInput[e.RowIndex])
                {
                    FormerColumnIndex = e.ColumnIndex;
                    FormerRowIndex = e.RowIndex;
                }
            }
            catch { }
        }

		/// <summary>
		/// First and Prev are enabled only if an allowed row exists above the current one; Next and
		/// Last only if one exists below. Example: only rows 0 and 5 allowed and current row 5:
		/// Prev is on and Next is off.
		/// </summary>
		void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int nowRow = dataGridView1.CurrentCell.RowIndex;
                bool lOld = false;
                bool lNew = false;

                for (int i = nowRow + 1; i < this.IsInput.Length; i++)
                {
                    if (this.isInput[i])
                    {
                        lNew = true;
                        break;
                    }
                }

                for (int i = nowRow - 1; i >= 0; i--)
                {
                    if (this.isInput[i])
                    {
                        lOld = true;
                        break;
                    }
                }

                toolBarDataSelect11.buttonFirst.Enabled = lOld;
                toolBarDataSelect11.buttonPrev.Enabled = lOld;

                toolBarDataSelect11.buttonNext.Enabled = lNew;
                toolBarDataSelect11.buttonLast.Enabled = lNew;
            }
            catch
            { }
        }

		/// <summary>
		/// Selects column 1 of the first allowed row. If no row is allowed, the current cell is
		/// unchanged.
		/// </summary>
		public void InitDataSelect() 
		{
            try
            {
                for (int i = 0; i < 12; i++)
                {
                    if (this.isInput[i])
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1[1, i];
                        break;
                    }
                }
            }
            catch
            { }
		}

		/// <summary>
		/// Allowed rows get black text and a navy selection in column 1. Blocked rows take `color_`
		/// for text and both selection colours, so against a background of that colour they show
		/// nothing even when selected.
		/// </summary>
		public void UpdateIsInput(Color color_)
		{
            try
            {
                // `ResumeLayout` sits outside the try, so it runs even when a step below throws.
                this.dataGridView1.SuspendLayout();
                this.IsInput = HoteiUtility.GetIsInputNIPPAN(D);

                for (int i = 0; i < 12; i++)
                {

                    if (IsInput[i])
                    {
                        this.dataGridView1.Rows[i].Cells[1].Style.ForeColor = Color.Black;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionBackColor = Color.Navy;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionForeColor = Color.White;
                    }
                    else
                    {
                        this.dataGridView1.Rows[i].Cells[1].Style.ForeColor = color_;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionBackColor = color_;
                        this.dataGridView1.Rows[i].Cells[1].Style.SelectionForeColor = color_;
                    }
                }
                // If the current row has become blocked, selection moves to the first allowed row.
                // A null current cell throws here, after the styles are already applied.
                if (!this.isInput[this.dataGridView1.CurrentCell.RowIndex]) this.InitDataSelect();
            }
            catch 
            { }

            this.dataGridView1.ResumeLayout();
		}
	
		/// <summary>
		/// The base runs first, then rows are restyled so blocked rows match the new colour.
		/// </summary>
		protected override void ColorChange(Color color_)
		{
			base.ColorChange(color_);
			UpdateIsInput(color_);
		}

        /// <summary>
        /// First styling on display, using the form's own background colour.
        /// </summary>
        private void Table_NIPPAN_Shown(object sender, EventArgs e)
        {
            UpdateIsInput(this.BackColor);
        }
		#endregion
		
		#region[event]"FormMDIBase_MovingCell　移動Cell"
		/// <summary>
		/// Routes keys between field "NIPPAN_T_1_1_1" and the `rowList1` fields. Forward Tab, Enter
		/// or Down from T_1_1_1 goes to C11. Back keys or Up from C11, and Up from C12 to C16,
		/// return to T_1_1_1. Back keys or Up from C79 go to C78.
		/// </summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
            try
            {
                switch (e_.FNo)
                {

                    case "NIPPAN_T_1_1_1":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MoveFieldNo(rowList1, "NIPPAN_D_1_C11", true);
                            e_.Handled = true;
                        }
                        break;
                    case "NIPPAN_D_1_C11":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo("NIPPAN_T_1_1_1");
                            e_.Handled = true;
                        }
                        break;
                    case "NIPPAN_D_1_C12":
                    case "NIPPAN_D_1_C13":
                    case "NIPPAN_D_1_C14":
                    case "NIPPAN_D_1_C15":
                    case "NIPPAN_D_1_C16":

                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo("NIPPAN_T_1_1_1");
                            e_.Handled = true;
                        }
                        break;

                    case "NIPPAN_D_1_C79":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo("NIPPAN_D_1_C78");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            { }


			// Default movement runs only when no case set `Handled`. This includes the case where
			// the switch threw and the catch ignored it.
			if (!e_.Handled) 
				base.FormMDIBase_MovingCell(e_);  
		}
		#endregion    

		#region[event]"FormMDIBase_BeforeCalculate　計算前処理"

		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);
		}
		#endregion

		#region "ChangeFixedCell"
		/// <summary>
		/// Acts only on cells whose grandparent control is `rowList1`. Each of the two cells is
		/// first matched by position and design-time label, then by the stored reference.
		/// </summary>
		protected override void FormMDIBase_ChangeFixedCell(Rows _row, FixedCell _fixedCell, int rowNum_)
		{
			try
			{
				if (_row.Parent.Parent.Name == "rowList1")
				{
					// The cell is first matched on its design-time label as well as its position,
					// then remembered so it still matches after its text has been replaced.
					if (object.ReferenceEquals(_fixedCell, refundFixedCell) || (_fixedCell.Location.X == 0 && _fixedCell.Location.Y == 13 && _fixedCell.Text == "翌月還付金額"))
					{
						refundFixedCell = _fixedCell;
						// Needs at least one row in `DataRows`, and C85 must cast to string. A
						// `DBNull` there throws and is passed on.
						if ((string)rowList1.meisai.DataRows[0]["C85"] != string.Empty)
						{
							_fixedCell.Text = (string)rowList1.meisai.DataRows[0]["C85"];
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
						if ((string)rowList1.meisai.DataRows[0]["C85"] != string.Empty)
						{
							// Shown only when C85 is non-empty, even though the value comes from
							// C86. Example: 1234567 gives "1,234,567" and 0 gives "0".
							_fixedCell.Text = Convert.ToDecimal(rowList1.meisai.DataRows[0]["C86"]).ToString("#,###,###,##0");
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
			catch
			{
				// Unlike the other handlers, errors here are passed on with their stack intact.
				throw;
			}
		}
		#endregion



		#region "Dispose　リソースのクリーンアップ"

		/// <summary>
		/// Releases the designer components before the base form's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#endregion


		/// <summary>
		/// Designer layout. The `rowList1` header and detail cells are loaded from the form's
		/// resources.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_NIPPAN));
            this.toolBarDataSelect11 = new Hand.Fendevio.Hotei37.ToolBarDataSelect1();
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
            this.splitContainer1.Size = new System.Drawing.Size(870, 421);
            this.splitContainer1.SplitterDistance = 134;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(870, 57);
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(870, 57);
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
            this.rowList1.FooterWidth = 727;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Blue;
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderHeight = 21;
            this.rowList1.HeaderWidth = 727;
            this.rowList1.Location = new System.Drawing.Point(0, 2);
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
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(727, 389);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(208, 112);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(104, 20);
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
            this.laRadioGroup1.Size = new System.Drawing.Size(274, 17);
            this.laRadioGroup1.TabIndex = 2;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(24, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "送付不要";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(150, -2);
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
            this.laTextBox2.Location = new System.Drawing.Point(427, 4);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(40, 20);
            this.laTextBox2.TabIndex = 3;
            // 
            // Table_NIPPAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(870, 478);
            this.Name = "Table_NIPPAN";
            this.Load += new System.EventHandler(this.Table_NIPPAN_Load);
            this.Shown += new System.EventHandler(this.Table_NIPPAN_Shown);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
