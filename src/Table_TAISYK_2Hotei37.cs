/*
 * Code-behind for the TAISYK1 entry form. The DataManager constructor binds the grid to TAISYK1,
 * sets up the shared toolbar, hides the old panel and routes row data into rowList_new through
 * currentRow. Cell-enter and key-move handlers send focus to C80, C82 or C91 according to the
 * row's A_ flag columns. Before and after calculation, the C301 combo is kept in step with the
 * row's C2 value through KSITYO1 rows, and date ranges are checked after edits. Each calculated
 * cell also re-evaluates whether the TNONYU toolbar button is enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hotei37
{
	public partial class Table_TAISYK_2 : FormMDIBaseHotei, IHoteiGamen3
	{

		public ToolBarDataSelect7 ToolBarDataSelect
		{
			get { return this.toolBarDataSelect71; }
		}

		/// <summary>
		/// The row list that SelectDataReDraw fills; the constructor sets it to rowList_new.
		/// </summary>
		private RowList currentRow = null;

		public Table_TAISYK_2()
		{
			// Visual Studio デザイナで必要です。
			InitializeComponent();
		}

		public Table_TAISYK_2(DataManager dataManager_)
		{
			// Visual Studio デザイナで必要です。
			InitializeComponent();
			
			D = dataManager_;

			InitializeHoteiGrid("TAISYK1", "VIEWIDX", true, MDIType.Normal);

			InitializeTAISYK(this.toolBarDataSelect71, this.TeisyutuSettei, this);

			toolBarDataSelect71.buttonTNONYU.Click += new EventHandler(buttonTNONYU_Click);

			// rowList_old is disposed and its panel hidden, so only panel_new and rowList_new are
			// shown and filled.
			this.rowList_old.Dispose();
			this.panel_old.Visible = false;

			currentRow = this.rowList_new;

			laComboBox_n.IsNoChangeBeforeCalc = true;

			this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);

			Table_TAISYK_0.RegisteredDateGroups(this._dateGroups);
		}

		/// <summary>
		/// Static, so it can be called with any toolbar, settings object and MDI form. It runs
		/// Table_TAISYK_0's setup first and then adjusts the buttons.
		/// </summary>
		public static void InitializeTAISYK(ToolBarDataSelect7 toolbar_, TeisyutuKubunSettei settei_, FormMDIBaseHotei mdi_)
		{
			Table_TAISYK_0.InitializeTAISYK(toolbar_, settei_, mdi_);

			toolbar_.buttonTeisyutu.Enabled = false;
			toolbar_.buttonTeisyutu.Visible = false;
			// The acceptance button takes over the spot of the hidden teisyutu button.
			toolbar_.buttonAcceptance.Location = toolbar_.buttonTeisyutu.Location;

			// Enabled only when at least one TSYKEI1 row has any of C11 through C22 greater than
			// zero. FormMDIBase_CalculatedCell recomputes the same expression after each
			// calculated cell.
			toolbar_.buttonTNONYU.Enabled = mdi_.D.T.Tables["TSYKEI1"].Select("C11 > 0 OR C12 > 0 OR C13 > 0 OR C14 > 0 OR C15 > 0 OR C16 > 0 OR C17 > 0 OR C18 > 0 OR C19 > 0 OR C20 > 0 OR C21 > 0 OR C22 > 0", "").Length > 0;
			toolbar_.buttonTNONYU.Visible = true;
			toolbar_.buttonTNONYU.Left = toolbar_.buttonAcceptance.Right + Utility.AdjustDPI(mdi_.Handle, 40);
		}

		public void buttonTNONYU_Click(object sender, EventArgs e)
		{
			// Returns at once while the button is disabled.
			if (!toolBarDataSelect71.buttonTNONYU.Enabled) return;

			// Any cell being edited is left first, so its input is committed before the other form
			// opens.
			if (Row.Editor != null)
				(Row.Editor as IInputCompo).LeaveCell();

			((MdiParent as FormMain)).MDIFormShow("TNONYU",	"TYOSYO", "退職職所得の納入申告書 ※８年分以降のみ");
		}

		public override void DBReDraw()
		{
			GridRedraw(false);
			this.SelectDataReDraw();
		}

		protected override void SetGrid()
		{
			base.SetGrid();

			(MdiParent as FormMain).SetMenuList("TYOSYO", "支払調書");
		}

		public override void SelectDataReDraw()
		{
			D.CreateInitDBRows(this.TableName, 1);
			// Rows whose Column1 equals Index are selected, ordered by SortColumn, and handed to
			// rowList_new.
			currentRow.meisai.DataRows = D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
		}

		private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// A field number such as "TAISYK_D_1_C82" splits on '_' to "C82", which parses to
				// 82. If that part is not numeric, no redirect happens. A number with fewer than
				// four parts throws, the empty catch swallows it, and the IsNoChangeBeforeCalc
				// reset is skipped.
				string fno = GetActiveFldNo().Split('_')[3];

				int i_fno;
				if (int.TryParse(fno.Replace("C", ""), out i_fno))
				{
					// Runs only when the entered field's A_ flag is 1. C82 goes to C80. C83 to C91
					// go to C80 if A_C82 is 1, else to C82. C92 to C98 go to C80, then C82 if
					// A_C91 is 1, else C91. For example, entering C95 with A_C82 = 0 and A_C91 = 1
					// moves to C82.
					if ((byte)GetActiveRow()["A_" + fno] == 1)
					{
						if (i_fno == 82)
						{
							this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
						}
						else if (82 < i_fno && i_fno <= 91)
						{
							if ((byte)GetActiveRow()["A_C82"] == 1)
							{
								this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
							}
							else
							{
								this.MoveFieldNo("TAISYK_D_1_C82", this.GetActiveRowIndex());
							}
						}
						else if (91 < i_fno && i_fno <= 98)
						{
							if ((byte)GetActiveRow()["A_C82"] == 1)
							{
								this.MoveFieldNo("TAISYK_D_1_C80", this.GetActiveRowIndex());
							}
							else if ((byte)GetActiveRow()["A_C91"] == 1)
							{
								this.MoveFieldNo("TAISYK_D_1_C82", this.GetActiveRowIndex());
							}
							else
							{
								this.MoveFieldNo("TAISYK_D_1_C91", this.GetActiveRowIndex());
							}
						}
					}
				}

				if (this.CanCellEnter)
					laComboBox_n.IsNoChangeBeforeCalc = true;
			}
			catch {}
		}

		public override void SetDefaultValue()
		{
			base.SetDefaultValue();
			// 以下の項目はDEFAULTでは値がふれないので個別に設定しなおすです。

			try
			{
				// Events are off while defaults are written. Because the catch swallows failures,
				// they are switched back on at 927 even if DefaultValueSetProc throws.
				D.InvokeEvent = false;

				Table_TAISYK_0.DefaultValueSetProc(D);
			}
			catch {}
			D.InvokeEvent = true;
		}

		protected override void SettingColumn()
		{
			base.SettingColumn();

			// 画面では非表示
			Column1.IsVisible = false;
			// 画面では「整理番号」
			Column2.ColumnName = "C11";
            // 画面では「社員氏名」
            Column3.ColumnName = "C19";
            Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
		}

		public override void ToolBarExecuteList(object sender, System.EventArgs e)
		{
			if (IsCancelValidating()) return;
			if (Row.Editor != null)
				(Row.Editor as IInputCompo).LeaveCell();

			using (FormDataList dlg = new FormDataList(D, this, true)) { dlg.ShowDialog(); }

			// After the list dialog closes, focus returns to C11, the same field as
			// DefaultFieldNo.
			this.MoveFieldNo("TAISYK_D_1_C11");
		}

		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					case "TAISYK_D_1_C106":
					case "TAISYK_D_1_C84":
					case "TAISYK_D_1_C85":
					case "TAISYK_D_1_C86":
					case "TAISYK_D_1_C107":
					case "TAISYK_D_1_C87":
					case "TAISYK_D_1_C88":
					case "TAISYK_D_1_C89":
					case "TAISYK_D_1_C90":
						// Down from any of these fields jumps to C91 when C91 is 0. Marking the
						// move handled skips the base navigation; any other key or value falls
						// through to it.
						if ((byte)GetActiveRow()["C91"] == 0)
						{
							if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)
							{
								MoveFieldNo("TAISYK_D_1_C91");
								e_.Handled = true;
								return;
							}
						}
						break;
				}
			}
			catch {}

			if (!e_.Handled)
				base.FormMDIBase_MovingCell(e_);
		}

        /// <summary>
        /// 計算前処理
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(Hand.Fendevio.Lambda.Controls.CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);

            switch (e.FNo)
            {
				// 文字NO
                case "TAISYK_D_1_C301":
					try
					{
						// Stays 0 when the combo's first entry is chosen. Otherwise combo index i
						// maps to the KSITYO1 row at i − 1 in VIEWIDX order, so SelectedIndex 3
						// takes rows[2].C1.
						int selIndex = 0;
						DB.TAISYK1Row row = (DB.TAISYK1Row)GetActiveRow();
						int now = row.C2;

						if (laComboBox_n.SelectedIndex > 0)
						{

							DataRow[] rows = D.T.Tables["KSITYO1"].Select("", "VIEWIDX");
							selIndex = (int)rows[laComboBox_n.SelectedIndex - 1]["C1"];

							if (selIndex == now) return;
						}

						if (selIndex != now)
						{
							// When e.Handled is true, events are switched on before C2 is written.
							// Afterwards all MDI children are redrawn if the grandparent is a
							// FormMainBase; otherwise only this form is redrawn.
							if (e.Handled)
								D.InvokeEvent = true;

							row.C2 = selIndex;

							if (e.Handled)
							{
								if (Parent.Parent is FormMainBase)
									(Parent.Parent as FormMainBase).RedrawMDIChildren();
								else
									ReDraw();
							}
						}
					}
					catch {}
					break;
            }
		}

		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			// 今、手入力しているフィールドの値により、項目の内容の有無を判定する
			DataRow row = GetActiveRow();

			if (row is DB.TAISYK1Row)
			{
				DB.TAISYK1Row dispRow = row as DB.TAISYK1Row;

				switch (fno_)
				{
					case "TAISYK_D_1_C63":
					case "TAISYK_D_1_C64":
					case "TAISYK_D_1_C65":
					case "TAISYK_D_1_C66":
					case "TAISYK_D_1_C68":
					case "TAISYK_D_1_C69":
					case "TAISYK_D_1_C70":
					case "TAISYK_D_1_C71":
						// The first four values are passed as the start group and the last four as
						// the end group. The message only warns; the entered values stay.
						if (HoteiUtility.IsEndDateBeforeStartDate(dispRow.C63, dispRow.C64, dispRow.C65, dispRow.C66, dispRow.C68, dispRow.C69, dispRow.C70, dispRow.C71))
						{
							MessageMan.MessageShow("HOTEI113");
						}
						break;
					case "TAISYK_D_1_C106":
					case "TAISYK_D_1_C84":
					case "TAISYK_D_1_C85":
					case "TAISYK_D_1_C86":
					case "TAISYK_D_1_C107":
					case "TAISYK_D_1_C87":
					case "TAISYK_D_1_C88":
					case "TAISYK_D_1_C89":
						if (HoteiUtility.IsEndDateBeforeStartDate(dispRow.C106, dispRow.C84, dispRow.C85, dispRow.C86, dispRow.C107, dispRow.C87, dispRow.C88, dispRow.C89))
						{
							MessageMan.MessageShow("HOTEI114");
						}
						else if (dispRow.A_C90 == 4 && dispRow.C90 > 5)
						{
							MessageMan.MessageShow("HOTEI118");
						}
						break;
					case "TAISYK_D_1_C90":
						if (dispRow.A_C90 == 4 && dispRow.C90 > 5)
						{
							MessageMan.MessageShow("HOTEI118");
						}
						break;
					case "TAISYK_D_1_C108":
					case "TAISYK_D_1_C92":
					case "TAISYK_D_1_C93":
					case "TAISYK_D_1_C94":
					case "TAISYK_D_1_C109":
					case "TAISYK_D_1_C95":
					case "TAISYK_D_1_C96":
					case "TAISYK_D_1_C97":
						if (HoteiUtility.IsEndDateBeforeStartDate(dispRow.C108, dispRow.C92, dispRow.C93, dispRow.C94, dispRow.C109, dispRow.C95, dispRow.C96, dispRow.C97))
						{
							MessageMan.MessageShow("HOTEI115");
						}
						else if (dispRow.A_C98 == 4 && dispRow.C98 > 5)
						{
							MessageMan.MessageShow("HOTEI119");
						}
						break;
					case "TAISYK_D_1_C98":
						if (dispRow.A_C98 == 4 && dispRow.C98 > 5)
						{
							MessageMan.MessageShow("HOTEI119");
						}
						break;
				}
			}

			(MdiParent as FormMain).SetMenuList("TYOSYO", "支払調書");

			toolBarDataSelect71.buttonTNONYU.Enabled = D.T.Tables["TSYKEI1"].Select("C11 > 0 OR C12 > 0 OR C13 > 0 OR C14 > 0 OR C15 > 0 OR C16 > 0 OR C17 > 0 OR C18 > 0 OR C19 > 0 OR C20 > 0 OR C21 > 0 OR C22 > 0", "").Length > 0;
			
			base.FormMDIBase_CalculatedCell(fno_);
		}

		/// <summary>
		/// Lets other code set the combo's flag. The constructor and the cell-enter handler (when
		/// CanCellEnter) also set it to true.
		/// </summary>
		public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
		{
			this.laComboBox_n.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
		}

		public override void AfterComboBoxLoadCell()
		{
			base.AfterComboBoxLoadCell();
			try
			{
				string fno = this.laComboBox_n.GetFldNo();

				switch (fno)
				{		
					case "TAISYK_D_1_C301":
					{
						DataRow[] rows = D.T.Tables["KSITYO1"].Select("", "VIEWIDX");
						// Reverses the BeforeCalculate mapping. The combo selects i + 1 for the
						// KSITYO1 row whose C1 equals C2 and whose C11 equals the combo text. The
						// loop does not break, so the last match wins; with no match the selection
						// is left as loaded.
						int now = (int)GetActiveRow()["C2"];

						for (int i = 0; i < rows.Length; i++)
						{
							DB.KSITYO1Row row = rows[i] as DB.KSITYO1Row;

							if (now == row.C1 && laComboBox_n.Text == row.C11)
							{
								laComboBox_n.SelectedIndex = i + 1;	
							}
						}
						break;
					}
				}
			}
			catch
			{}
		}
    }
}
