/*
 * Provides the MDI input form for TAISYK1 records: a grid lists the records, and the tab pages
 * plus a top strip edit the selected one through RowList controls. The DataManager constructor
 * stores the shared data manager D and sets up the grid and toolbar through Table_TAISYK_0. It
 * also hides the old-layout panel and makes rowList_new the current editor. SelectDataReDraw loads
 * the selected record's rows into rowList_new, rowList2 and rowList3 together, so all three edit
 * the same DataRow objects. Grid cell entry, keyboard moves and post-calculation hooks then
 * redirect focus, report date-range problems and enable or disable the change-type radio buttons
 * through ChangeIdouKubunEnable.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	public class Table_TAISYK_1 : FormMDIBaseHotei, IHoteiGamen3
	{
		private System.Windows.Forms.Panel panel2;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private RowList rowList_new;
		private laComboBox laComboBox_n;
		private laTextBox laTextBox_n;
		private Hand.Fendevio.Lambda.Controls.RowList rowList3;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1_n;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButtonIdounashi;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButtonTeisei;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButtonTsuika;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButtonMukou;
		private laComboBox laComboBox2;
		private laTextBox laTextBox2;
		private RowList rowList2;
		public TabControl tabControl1;
		private Panel panel_new;
		private Panel panel_old;
		private laTextBox laTextBox_o;
		private laComboBox laComboBox_o;
		private laRadioGroup laRadioGroup1_o;
		private laRadioButton laRadioButton7;
		private laRadioButton laRadioButton8;
		private Hand.Fendevio.Lambda.Controls.RowList rowList_old;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2_n;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
		private ToolBarDataSelect7 toolBarDataSelect71;
		private laCheckBox laCheckBox2_n;
		private laCheckBox laCheckBox1_n;
		private laRadioGroup laRadioGroup3_n;
		private laRadioButton laRadioButton11;
		private laRadioButton laRadioButton12;
		private laCheckBox laCheckBox3_n;
		public ToolBarDataSelect7 ToolBarDataSelect
		{
			get { return toolBarDataSelect71; }
		}

		/// <summary>
		/// The RowList for the current-submission tab; it is read by SelectDataReDraw and
		/// CellEnter, and only the DataManager constructor assigns it.
		/// </summary>
		private RowList currentRow = null;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls only; D, the grid and currentRow are left unset.
		/// </summary>
		public Table_TAISYK_1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A pending validation cancel stops the list dialog; an open editor is committed with
		/// LeaveCell first, so its input is written before the modal list reads the data. Focus
		/// then returns to C11.
		/// </summary>
		public override void ToolBarExecuteList(object sender, EventArgs e)
		{
			if (IsCancelValidating()) return;
			if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

			using (FormDataList f = new FormDataList(D, this, true))
			{
				f.ShowDialog();
			}

			MoveFieldNo("TAISYK_D_1_C11");
		}

		public Table_TAISYK_1(DataManager dataManager_)
		{
			InitializeComponent();

			D = dataManager_;
			
			InitializeHoteiGrid("TAISYK1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);

			Table_TAISYK_0.InitializeTAISYK(toolBarDataSelect71, TeisyutuSettei, this);

			dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);

			// Only panel_new's layout is used on the first tab, so the old row list is discarded
			// and its panel hidden.
			rowList_old.Dispose();
			panel_old.Visible = false;

			currentRow = this.rowList_new;

			Table_TAISYK_0.RegisteredDateGroups(_dateGroups);

			// A mouse press on the change-type group runs the date validation before the click
			// takes effect.
			laRadioGroup2.ValidatingMouseDown += new laRadioGroup.InvokeValidating(ValidatingMouseDownOnLaRadioGroup);
		}

		private void ValidatingMouseDownOnLaRadioGroup()
		{
			DateValidatingOnLaRadioGroup();
		}

		private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Returns at once while the base's _cellEnterCancel flag is set.
				if (this._cellEnterCancel) return;

				// When the grid moves to another row while a check-box editor is open in the
				// active tab's row list, that editor is closed first.
				if (tabControl1.SelectedIndex == 0 && Row != currentRow.meisai && currentRow.meisai.Editor is laCheckBox)
				{
					currentRow.ExecuteLeaveCell(false);
				}
				else if (tabControl1.SelectedIndex == 1 && Row != rowList2.meisai && rowList2.meisai.Editor is laCheckBox)
				{
					rowList2.ExecuteLeaveCell(false);
				}
				// The change-type group is shown only while C21 is the active field.
				if (GetActiveFldNo() != "TAISYK_D_1_C21") laRadioGroup2.Visible = false;

				// 1年分の入力チェック
				string col = GetActiveFldNo().Split('_')[3];
				// The token is the fourth '_' segment of the field number: "TAISYK_D_1_C85" gives
				// "C85" and colNo 85. When the row's A_ byte for that column is 1, focus is pushed
				// back. C82 goes to C80. C83–C91 go to C80 if A_C82 is 1, else to C82. C92–C98 go
				// to C80, C82 or C91, following whichever of A_C82 or A_C91 is 1 first.
				int colNo;

				if (int.TryParse(col.Replace("C", ""), out colNo))
				{
					if ((byte)GetActiveRow()[("A_" + col)] == 1)
					{
						if (colNo == 82)
						{
							MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
						}
						else if (82 < colNo && colNo <= 91)
						{
							if ((byte)GetActiveRow()["A_C82"] == 1)
							{
								MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
							}
							else
							{
								MoveFieldNo("TAISYK_D_1_C82", GetActiveRowIndex());
							}
						}
						else if (91 < colNo && colNo <= 98)
						{
							if ((byte)GetActiveRow()["A_C82"] == 1)
							{
								MoveFieldNo("TAISYK_D_1_C80", GetActiveRowIndex());
							}
							else if ((byte)GetActiveRow()["A_C91"] == 1)
							{
								MoveFieldNo("TAISYK_D_1_C82", GetActiveRowIndex());
							}
							else
							{
								MoveFieldNo("TAISYK_D_1_C91", GetActiveRowIndex());
							}
						}
					}
				}

				// A row of another type makes the cast throw, and the empty catch ends the
				// handler.
				DB.TAISYK1Row rowTAISYK1 = (DB.TAISYK1Row)GetActiveRow();

				if (rowTAISYK1 != null)
				{
					laRadioGroup2.SuspendLayout();
					// Re-evaluates which change-type buttons the entered row allows; layout is
					// suspended so the three Enabled changes repaint once.
					ChangeIdouKubunEnable(D["X_NENBUN"].I, rowTAISYK1, laRadioButtonTsuika, laRadioButtonTeisei, laRadioButtonMukou);
					laRadioGroup2.ResumeLayout();

					this.Refresh();
				}
			}
			catch { }
		}

		public override void DBReDraw()
		{
			// The grid is redrawn before the bound row lists are reloaded from it.
			GridRedraw(false);
			SelectDataReDraw();
		}

		public override void SelectDataReDraw()
		{
			// 退職_共通が未作成の場合
			D.CreateInitDBRows(TableName, 1);
			// Selects this record's rows with a filter of the form "<Column1 name> = <Index>",
			// sorted by SortColumn. The same array is then handed to the other two lists, so an
			// edit in any tab changes the same rows.
			currentRow.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);

			this.rowList2.meisai.DataRows = this.currentRow.meisai.DataRows;
			this.rowList3.meisai.DataRows = this.currentRow.meisai.DataRows;
		}

		protected override void SettingColumn()
		{
			base.SettingColumn();

			// The key column is hidden; the grid shows C11 and C19, with the name-width constant
			// for C19.
			Column1.IsVisible = false;
			Column2.ColumnName = "C11";
			Column3.ColumnName = "C19";
			Column3.Width = HoteiUtility.SYAIN_SIMEI_SIZE;
		}

		public override void SetDefaultValue()
		{
			base.SetDefaultValue();
			
			try
			{
				// Events stay off while the defaults are written, so calculation handlers do not
				// fire on them. They are turned back on after the try even when it throws.
				D.InvokeEvent = false;

				Table_TAISYK_0.DefaultValueSetProc(D);
			}
			catch { }

			D.InvokeEvent = true;
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// On the "前回提出分" tab, focus goes to C114 in rowList2 when DKIHON_T_1_1_2 is 1,
			// otherwise to C21 in the top strip. Every other tab also focuses C21.
			if ((sender as TabControl).SelectedTab.Text == "前回提出分")
			{
				if (D["DKIHON_T_1_1_2"].I == 1)
				{
					((Row)rowList2.meisai).MoveFieldNo("TAISYK_D_1_C114");
				}
				else
				{
					((Row)rowList3.meisai).MoveFieldNo("TAISYK_D_1_C21");
				}
			}
			else
			{
				((Row)rowList3.meisai).MoveFieldNo("TAISYK_D_1_C21");
			}
		}

		private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
		{
			// The tab cannot be left while validation would be cancelled.
			e.Cancel = IsCancelValidating();
		}

		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					// Tab, Return or Down without Shift from the top-strip C21 wraps to the first
					// tab's C11.
					case "TAISYK_D_1_C21":
						// Tab終了、Return終了
						if (((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
							e_.KeyEventArgs.KeyCode == Keys.Down))
						{
							tabControl1.SelectedIndex = 0;
							MoveFieldNo("TAISYK_D_1_C11");
							e_.Handled = true;
						}
						break;
					// Shift+Tab, Shift+Return or Up from either tab's first field returns to C21.
					case "TAISYK_D_1_C11":
					case "TAISYK_D_1_C114":
						// shift+Tab終了、shift+Return終了
						if (((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
							e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							((Row)rowList3.meisai).MoveFieldNo("TAISYK_D_1_C21");
							e_.Handled = true;
						}
						break;
					case "TAISYK_D_1_C115":
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							((Row)rowList3.meisai).MoveFieldNo("TAISYK_D_1_C21");
							e_.Handled = true;
						}
						break;
					// In this block, Down jumps straight to C91 when the row's C91 byte is 0.
					case "TAISYK_D_1_C106":
					case "TAISYK_D_1_C84":
					case "TAISYK_D_1_C85":
					case "TAISYK_D_1_C86":
					case "TAISYK_D_1_C107":
					case "TAISYK_D_1_C87":
					case "TAISYK_D_1_C88":
					case "TAISYK_D_1_C89":
					case "TAISYK_D_1_C90":
						if ((byte)GetActiveRow()[("C91")] == 0)
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down)
							{
								MoveFieldNo("TAISYK_D_1_C91");
								e_.Handled = true;
							}
						}
						break;
				}
			}
			catch
			{
			}
			// Only moves not handled above fall through to the base navigation.
			if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
		}

		private void Table_TAISYK_1_Shown(object sender, EventArgs e)
		{
			((Row)rowList3.meisai).MoveFieldNo("TAISYK_D_1_C114");
		}

		protected override void ColorChange(Color color_)
		{
			try
			{
				// 基準画面色
				base.ColorChange(color_);
				// After the base sets the form colour, the tab pages and radio groups are matched
				// to BackColor; each assignment is skipped when it already matches.
				foreach (TabPage tab in tabControl1.TabPages)
				{
					if (tab.BackColor != this.BackColor) tab.BackColor = this.BackColor;
				}
				if (tabPage1.BackColor != this.BackColor) tabPage1.BackColor = this.BackColor;
				if (tabPage2.BackColor != this.BackColor) tabPage2.BackColor = this.BackColor;
				if (laRadioGroup1_n.BackColor != this.BackColor) laRadioGroup1_n.BackColor = this.BackColor;
				if (laRadioGroup2.BackColor != this.BackColor) laRadioGroup2.BackColor = this.BackColor;
			}
			catch { }
		}


		//--------------------------------------------------
		// 計算
		//--------------------------------------------------
		public override void FormMDIBase_BeforeCalculate(Hand.Fendevio.Lambda.Controls.CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);
		}

		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			// 対象行
			DataRow ar = GetActiveRow();

			// データテーブル
			if (ar is DB.TAISYK1Row)
			{
				// Each changed date field re-checks its whole group of eight. Changing a C84–C89
				// date field also re-checks C90 when its own dates pass, so the HOTEI118 rule is
				// reached from either side; C98 works the same way with HOTEI119.
				DB.TAISYK1Row taisyk1Row = (DB.TAISYK1Row)ar;

				switch (fno_)
				{
					// 新規採用分の全員の計算期間の開始年月日、終了年月日チェック
					case "TAISYK_D_1_C63":
					case "TAISYK_D_1_C64":
					case "TAISYK_D_1_C65":
					case "TAISYK_D_1_C66":
					case "TAISYK_D_1_C68":
					case "TAISYK_D_1_C69":
					case "TAISYK_D_1_C70":
					case "TAISYK_D_1_C71":
						if (HoteiUtility.IsEndDateBeforeStartDate
							(
								taisyk1Row.C63,
								taisyk1Row.C64,
								taisyk1Row.C65,
								taisyk1Row.C66,
								taisyk1Row.C68,
								taisyk1Row.C69,
								taisyk1Row.C70,
								taisyk1Row.C71
							)
						)
						{
							MessageMan.MessageShow("HOTEI113");
						}
						break;
					// 再（新）雇用全員の計算期間の開始年月日、終了年月日チェック
					case "TAISYK_D_1_C106":
					case "TAISYK_D_1_C84":
					case "TAISYK_D_1_C85":
					case "TAISYK_D_1_C86":
					case "TAISYK_D_1_C107":
					case "TAISYK_D_1_C87":
					case "TAISYK_D_1_C88":
					case "TAISYK_D_1_C89":
						if
						(
							HoteiUtility.IsEndDateBeforeStartDate
							(
								taisyk1Row.C106,
								taisyk1Row.C84,
								taisyk1Row.C85,
								taisyk1Row.C86,
								taisyk1Row.C107,
								taisyk1Row.C87,
								taisyk1Row.C88,
								taisyk1Row.C89
							)
						)
						{
							MessageMan.MessageShow("HOTEI114");							
						}
						else if(taisyk1Row.A_C90 == 4 && taisyk1Row.C90 > 5)
						{
							MessageMan.MessageShow("HOTEI118");
						}
						break;
					case "TAISYK_D_1_C90":
						if (taisyk1Row.A_C90 == 4 && taisyk1Row.C90 > 5)
						{
							MessageMan.MessageShow("HOTEI118");
						}
						break;
					// 再（新）雇用全員の計算期間の開始年月日、終了年月日チェック
					case "TAISYK_D_1_C108":
					case "TAISYK_D_1_C92":
					case "TAISYK_D_1_C93":
					case "TAISYK_D_1_C94":
					case "TAISYK_D_1_C109":
					case "TAISYK_D_1_C95":
					case "TAISYK_D_1_C96":
					case "TAISYK_D_1_C97":
						if
							(
							HoteiUtility.IsEndDateBeforeStartDate
							(
								taisyk1Row.C108,
								taisyk1Row.C92,
								taisyk1Row.C93,
								taisyk1Row.C94,
								taisyk1Row.C109,
								taisyk1Row.C95,
								taisyk1Row.C96,
								taisyk1Row.C97
							)
						)
						{
							MessageMan.MessageShow("HOTEI115");							
						}
						else if (taisyk1Row.A_C98 == 4 && taisyk1Row.C98 > 5)
						{
							MessageMan.MessageShow("HOTEI119");
						}
						break;
					case "TAISYK_D_1_C98":
						if (taisyk1Row.A_C98 == 4 && taisyk1Row.C98 > 5)
						{
							MessageMan.MessageShow("HOTEI119");
						}
						break;
					// 対象者1年以上のチェック（途中採用者）
					case "TAISYK_D_1_C186":
						try
						{
							DB.TAISYK1Row taisyk = (DB.TAISYK1Row)GetActiveRow();

							// Changing C186 resets C21 to 0, selects the "異動なし" button and
							// recomputes the allowed buttons for the new C186 value.
							taisyk.C21 = 0;

							laRadioGroup2.SuspendLayout();
							ChangeIdouKubunEnable(D["X_NENBUN"].I, taisyk, laRadioButtonTsuika, laRadioButtonTeisei, laRadioButtonMukou);
							laRadioButtonIdounashi.Checked = true;
							laRadioGroup2.ResumeLayout();

							this.Refresh();
						}
						catch { }
						break;
					// 対象者1年以上のチェック（短期雇用特例者）
					case "TAISYK_D_1_C311":
						try
						{
							DB.TAISYK1Row taisyk = (DB.TAISYK1Row)GetActiveRow();

							// Does the same as the C186 case, here for a change to C311.
							taisyk.C21 = 0;

							laRadioGroup2.SuspendLayout();
							ChangeIdouKubunEnable(D["X_NENBUN"].I, taisyk, laRadioButtonTsuika, laRadioButtonTeisei, laRadioButtonMukou);
							laRadioButtonIdounashi.Checked = true;
							laRadioGroup2.ResumeLayout();

							this.Refresh();
						}
						catch { }
						break;
				}
			}
			// The base handler runs for every field, whatever the row type.
			base.FormMDIBase_CalculatedCell(fno_);
		}

		public static void ChangeIdouKubunEnable(int nenbun_, DB.TAISYK1Row taisyk_,
			laRadioButton tsuika_, laRadioButton teisei_, laRadioButton mukou_)
		{
			// 年分7までは以下になる
			if (nenbun_ < 8)
			{
				// For year values below 8, all three buttons are enabled.
				tsuika_.Enabled = true;
				teisei_.Enabled = true;
				mukou_.Enabled = true;
			}
			else
			{
				// 平成27年分からの場合
				// 1年未満の途中採用者と短期雇用特例被保険者は異動区分を選択不可にする
				if (taisyk_.C186 == 0) // 途中採用者ではない
				{
					if (taisyk_.C311 == 0) // 短期雇用特例者ではない
					{
						tsuika_.Enabled = true;
						teisei_.Enabled = true;
						mukou_.Enabled = true;
					}
					else // 短期雇用特例者である
					{
						tsuika_.Enabled = false;
						teisei_.Enabled = false;
						mukou_.Enabled = true;
					}
				}
				else // 途中採用者である
				{
					if (taisyk_.C311 == 0) // 短期雇用特例者ではない
					{
						tsuika_.Enabled = true;
						teisei_.Enabled = false;
						mukou_.Enabled = false;
					}
					else // 短期雇用特例者である
					{
						tsuika_.Enabled = false;
						teisei_.Enabled = false;
						mukou_.Enabled = false;
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container's components only when disposing; the controls are
			// released by the base Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TAISYK_1));
			this.panel2 = new System.Windows.Forms.Panel();
			this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButtonIdounashi = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButtonTeisei = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButtonTsuika = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButtonMukou = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel_new = new System.Windows.Forms.Panel();
			this.laCheckBox3_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laRadioGroup3_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laCheckBox2_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox1_n = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laRadioGroup2_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laTextBox_n = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox_n = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1_n = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.rowList_new = new Hand.Fendevio.Lambda.Controls.RowList();
			this.panel_old = new System.Windows.Forms.Panel();
			this.laTextBox_o = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox_o = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1_o = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.rowList_old = new Hand.Fendevio.Lambda.Controls.RowList();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.toolBarDataSelect71 = new Hand.Fendevio.Hotei37.ToolBarDataSelect7();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.laRadioGroup2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel_new.SuspendLayout();
			this.laRadioGroup3_n.SuspendLayout();
			this.laRadioGroup2_n.SuspendLayout();
			this.laRadioGroup1_n.SuspendLayout();
			this.panel_old.SuspendLayout();
			this.laRadioGroup1_o.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(0, 57);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Size = new System.Drawing.Size(769, 862);
			// 
			// panel1
			//
			this.panel1.Controls.Add(this.toolBarDataSelect71);
			this.panel1.Size = new System.Drawing.Size(769, 57);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.laRadioGroup2);
			this.panel2.Controls.Add(this.rowList3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(586, 33);
			this.panel2.TabIndex = 0;
			// 
			// laRadioGroup2
			// 
			this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup2.Cell = null;
			this.laRadioGroup2.Controls.Add(this.laRadioButtonIdounashi);
			this.laRadioGroup2.Controls.Add(this.laRadioButtonTeisei);
			this.laRadioGroup2.Controls.Add(this.laRadioButtonTsuika);
			this.laRadioGroup2.Controls.Add(this.laRadioButtonMukou);
			this.laRadioGroup2.CurrentRecordNum = 0;
			this.laRadioGroup2.DataItem = null;
			this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup2.IsDBFirstSetting = true;
			this.laRadioGroup2.Location = new System.Drawing.Point(73, 7);
			this.laRadioGroup2.Name = "laRadioGroup2";
			this.laRadioGroup2.RadioButton.Add(this.laRadioButtonIdounashi);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButtonTeisei);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButtonTsuika);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButtonMukou);
			this.laRadioGroup2.Size = new System.Drawing.Size(419, 17);
			this.laRadioGroup2.TabIndex = 3;
			// 
			// laRadioButtonIdounashi
			// 
			this.laRadioButtonIdounashi.AutoSize = true;
			this.laRadioButtonIdounashi.Location = new System.Drawing.Point(16, 0);
			this.laRadioButtonIdounashi.Name = "laRadioButtonIdounashi";
			this.laRadioButtonIdounashi.Size = new System.Drawing.Size(81, 17);
			this.laRadioButtonIdounashi.TabIndex = 0;
			this.laRadioButtonIdounashi.TabStop = true;
			this.laRadioButtonIdounashi.Text = "異動なし";
			this.laRadioButtonIdounashi.UseVisualStyleBackColor = true;
			// 
			// laRadioButtonTeisei
			// 
			this.laRadioButtonTeisei.AutoSize = true;
			this.laRadioButtonTeisei.Location = new System.Drawing.Point(201, 0);
			this.laRadioButtonTeisei.Name = "laRadioButtonTeisei";
			this.laRadioButtonTeisei.Size = new System.Drawing.Size(53, 17);
			this.laRadioButtonTeisei.TabIndex = 2;
			this.laRadioButtonTeisei.TabStop = true;
			this.laRadioButtonTeisei.Text = "訂正";
			this.laRadioButtonTeisei.UseVisualStyleBackColor = true;
			// 
			// laRadioButtonTsuika
			// 
			this.laRadioButtonTsuika.AutoSize = true;
			this.laRadioButtonTsuika.Location = new System.Drawing.Point(122, 0);
			this.laRadioButtonTsuika.Name = "laRadioButtonTsuika";
			this.laRadioButtonTsuika.Size = new System.Drawing.Size(53, 17);
			this.laRadioButtonTsuika.TabIndex = 1;
			this.laRadioButtonTsuika.TabStop = true;
			this.laRadioButtonTsuika.Text = "追加";
			this.laRadioButtonTsuika.UseVisualStyleBackColor = true;
			// 
			// laRadioButtonMukou
			// 
			this.laRadioButtonMukou.AutoSize = true;
			this.laRadioButtonMukou.Location = new System.Drawing.Point(286, 0);
			this.laRadioButtonMukou.Name = "laRadioButtonMukou";
			this.laRadioButtonMukou.Size = new System.Drawing.Size(53, 17);
			this.laRadioButtonMukou.TabIndex = 3;
			this.laRadioButtonMukou.TabStop = true;
			this.laRadioButtonMukou.Text = "無効";
			this.laRadioButtonMukou.UseVisualStyleBackColor = true;
			// 
			// rowList3
			// 
			this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList3.ColumnCursorHeight = 0;
			this.rowList3.CurrentRowNum = 0;
			this.rowList3.DataRows = null;
			this.rowList3.DesignRowCount = 1;
			this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList3.FooterHeight = 1;
			this.rowList3.FooterWidth = 501;
			this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList3.HeaderHeight = 1;
			this.rowList3.HeaderWidth = 501;
			this.rowList3.Location = new System.Drawing.Point(7, 5);
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
			this.rowList3.Name = "rowList3";
			this.rowList3.RowCursorWidth = 0;
			this.rowList3.ShowColumnCursor = false;
			this.rowList3.ShowRowCursor = false;
			this.rowList3.Size = new System.Drawing.Size(501, 23);
			this.rowList3.TabIndex = 0;
			this.rowList3.Text = "rowList3";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 33);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(586, 825);
			this.tabControl1.TabIndex = 1;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.LightGray;
			this.tabPage1.Controls.Add(this.panel_new);
			this.tabPage1.Controls.Add(this.panel_old);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(578, 798);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "今回提出分";
			// 
			// panel_new
			//
			this.panel_new.AutoScroll = true;
			this.panel_new.Controls.Add(this.laCheckBox3_n);
			this.panel_new.Controls.Add(this.laRadioGroup3_n);
			this.panel_new.Controls.Add(this.laCheckBox2_n);
			this.panel_new.Controls.Add(this.laCheckBox1_n);
			this.panel_new.Controls.Add(this.laRadioGroup2_n);
			this.panel_new.Controls.Add(this.laTextBox_n);
			this.panel_new.Controls.Add(this.laComboBox_n);
			this.panel_new.Controls.Add(this.laRadioGroup1_n);
			this.panel_new.Controls.Add(this.rowList_new);
			this.panel_new.Dock = DockStyle.Fill;
			this.panel_new.Location = new System.Drawing.Point(3, 3);
			this.panel_new.Name = "panel_new";
			this.panel_new.Size = new System.Drawing.Size(572, 792);
			this.panel_new.TabIndex = 12;
			// 
			// laCheckBox3_n
			// 
			this.laCheckBox3_n.AutoSize = true;
			this.laCheckBox3_n.Cell = null;
			this.laCheckBox3_n.CurrentRecordNum = 0;
			this.laCheckBox3_n.DataItem = null;
			this.laCheckBox3_n.Location = new System.Drawing.Point(118, 767);
			this.laCheckBox3_n.Name = "laCheckBox3_n";
			this.laCheckBox3_n.Size = new System.Drawing.Size(418, 17);
			this.laCheckBox3_n.TabIndex = 16;
			this.laCheckBox3_n.Text = "翌年の納付書(納入申告書)へ集計するためデータを削除しない";
			this.laCheckBox3_n.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup3_n
			// 
			this.laRadioGroup3_n.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup3_n.Cell = null;
			this.laRadioGroup3_n.Controls.Add(this.laRadioButton11);
			this.laRadioGroup3_n.Controls.Add(this.laRadioButton12);
			this.laRadioGroup3_n.CurrentRecordNum = 0;
			this.laRadioGroup3_n.DataItem = null;
			this.laRadioGroup3_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup3_n.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup3_n.IsDBFirstSetting = true;
			this.laRadioGroup3_n.Location = new System.Drawing.Point(118, 265);
			this.laRadioGroup3_n.Name = "laRadioGroup3_n";
			this.laRadioGroup3_n.RadioButton.Add(this.laRadioButton11);
			this.laRadioGroup3_n.RadioButton.Add(this.laRadioButton12);
			this.laRadioGroup3_n.Size = new System.Drawing.Size(367, 19);
			this.laRadioGroup3_n.TabIndex = 15;
			// 
			// laRadioButton11
			// 
			this.laRadioButton11.AutoSize = true;
			this.laRadioButton11.Location = new System.Drawing.Point(5, 1);
			this.laRadioButton11.Name = "laRadioButton11";
			this.laRadioButton11.Size = new System.Drawing.Size(81, 17);
			this.laRadioButton11.TabIndex = 0;
			this.laRadioButton11.TabStop = true;
			this.laRadioButton11.Text = "該当する";
			this.laRadioButton11.UseVisualStyleBackColor = true;
			// 
			// laRadioButton12
			// 
			this.laRadioButton12.AutoSize = true;
			this.laRadioButton12.Location = new System.Drawing.Point(100, 1);
			this.laRadioButton12.Name = "laRadioButton12";
			this.laRadioButton12.Size = new System.Drawing.Size(95, 17);
			this.laRadioButton12.TabIndex = 1;
			this.laRadioButton12.TabStop = true;
			this.laRadioButton12.Text = "該当しない";
			this.laRadioButton12.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2_n
			// 
			this.laCheckBox2_n.AutoSize = true;
			this.laCheckBox2_n.Cell = null;
			this.laCheckBox2_n.CurrentRecordNum = 0;
			this.laCheckBox2_n.DataItem = null;
			this.laCheckBox2_n.Location = new System.Drawing.Point(143, 726);
			this.laCheckBox2_n.Name = "laCheckBox2_n";
			this.laCheckBox2_n.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox2_n.TabIndex = 14;
			this.laCheckBox2_n.Text = "重複有";
			this.laCheckBox2_n.UseVisualStyleBackColor = true;
			// 
			// laCheckBox1_n
			// 
			this.laCheckBox1_n.AutoSize = true;
			this.laCheckBox1_n.Cell = null;
			this.laCheckBox1_n.CurrentRecordNum = 0;
			this.laCheckBox1_n.DataItem = null;
			this.laCheckBox1_n.Location = new System.Drawing.Point(3, 665);
			this.laCheckBox1_n.Name = "laCheckBox1_n";
			this.laCheckBox1_n.Size = new System.Drawing.Size(544, 17);
			this.laCheckBox1_n.TabIndex = 13;
			this.laCheckBox1_n.Text = "その年中に一般又は短期退職手当等と特定役員退職手当等の両方が支給される場合";
			this.laCheckBox1_n.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup2_n
			// 
			this.laRadioGroup2_n.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup2_n.Cell = null;
			this.laRadioGroup2_n.Controls.Add(this.laRadioButton9);
			this.laRadioGroup2_n.Controls.Add(this.laRadioButton10);
			this.laRadioGroup2_n.CurrentRecordNum = 0;
			this.laRadioGroup2_n.DataItem = null;
			this.laRadioGroup2_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup2_n.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup2_n.IsDBFirstSetting = true;
			this.laRadioGroup2_n.Location = new System.Drawing.Point(118, 205);
			this.laRadioGroup2_n.Name = "laRadioGroup2_n";
			this.laRadioGroup2_n.RadioButton.Add(this.laRadioButton9);
			this.laRadioGroup2_n.RadioButton.Add(this.laRadioButton10);
			this.laRadioGroup2_n.Size = new System.Drawing.Size(367, 19);
			this.laRadioGroup2_n.TabIndex = 12;
			// 
			// laRadioButton9
			// 
			this.laRadioButton9.AutoSize = true;
			this.laRadioButton9.Location = new System.Drawing.Point(5, 1);
			this.laRadioButton9.Name = "laRadioButton9";
			this.laRadioButton9.Size = new System.Drawing.Size(39, 17);
			this.laRadioButton9.TabIndex = 0;
			this.laRadioButton9.TabStop = true;
			this.laRadioButton9.Text = "有";
			this.laRadioButton9.UseVisualStyleBackColor = true;
			// 
			// laRadioButton10
			// 
			this.laRadioButton10.AutoSize = true;
			this.laRadioButton10.Location = new System.Drawing.Point(100, 1);
			this.laRadioButton10.Name = "laRadioButton10";
			this.laRadioButton10.Size = new System.Drawing.Size(39, 17);
			this.laRadioButton10.TabIndex = 1;
			this.laRadioButton10.TabStop = true;
			this.laRadioButton10.Text = "無";
			this.laRadioButton10.UseVisualStyleBackColor = true;
			// 
			// laTextBox_n
			// 
			this.laTextBox_n.Cell = null;
			this.laTextBox_n.CurrentRecordNum = 0;
			this.laTextBox_n.DataItem = null;
			this.laTextBox_n.IsInput = false;
			this.laTextBox_n.Location = new System.Drawing.Point(197, 64);
			this.laTextBox_n.Name = "laTextBox_n";
			this.laTextBox_n.Size = new System.Drawing.Size(100, 20);
			this.laTextBox_n.TabIndex = 9;
			// 
			// laComboBox_n
			// 
			this.laComboBox_n.Cell = null;
			this.laComboBox_n.CurrentRecordNum = 0;
			this.laComboBox_n.DataItem = null;
			this.laComboBox_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laComboBox_n.ForeColor = System.Drawing.Color.Black;
			this.laComboBox_n.FormattingEnabled = true;
			this.laComboBox_n.IsInput = false;
			this.laComboBox_n.IsNoChangeBeforeCalc = false;
			this.laComboBox_n.Location = new System.Drawing.Point(307, 64);
			this.laComboBox_n.Name = "laComboBox_n";
			this.laComboBox_n.Size = new System.Drawing.Size(121, 20);
			this.laComboBox_n.TabIndex = 10;
			this.laComboBox_n.Visible = false;
			// 
			// laRadioGroup1_n
			// 
			this.laRadioGroup1_n.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1_n.Cell = null;
			this.laRadioGroup1_n.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1_n.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1_n.CurrentRecordNum = 0;
			this.laRadioGroup1_n.DataItem = null;
			this.laRadioGroup1_n.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1_n.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1_n.IsDBFirstSetting = true;
			this.laRadioGroup1_n.Location = new System.Drawing.Point(118, 285);
			this.laRadioGroup1_n.Name = "laRadioGroup1_n";
			this.laRadioGroup1_n.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1_n.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1_n.Size = new System.Drawing.Size(367, 19);
			this.laRadioGroup1_n.TabIndex = 11;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.AutoSize = true;
			this.laRadioButton1.Location = new System.Drawing.Point(5, 1);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(81, 17);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "提出する";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.AutoSize = true;
			this.laRadioButton2.Location = new System.Drawing.Point(100, 1);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(95, 17);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "提出しない";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// rowList_new
			//
			this.rowList_new.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList_new.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList_new.ColumnCursorHeight = 0;
			this.rowList_new.CurrentRowNum = 0;
			this.rowList_new.DataRows = null;
			this.rowList_new.DesignRowCount = 1;
			this.rowList_new.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList_new.FooterHeight = 1;
			this.rowList_new.FooterWidth = 550;
			this.rowList_new.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList_new.HeaderHeight = 1;
			this.rowList_new.HeaderWidth = 550;
			this.rowList_new.Location = new System.Drawing.Point(3, 3);
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells1"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells2"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells3"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells4"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells5"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells6"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells7"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells8"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells9"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells10"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells11"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells12"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells13"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells14"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells15"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells16"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells17"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells18"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells19"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells20"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells21"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells22"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells23"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells24"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells25"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells26"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells27"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells28"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells29"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells30"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells31"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells32"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells33"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells34"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells35"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells36"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells37"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells38"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells39"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells40"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells41"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells42"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells43"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells44"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells45"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells46"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells47"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells48"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells49"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells50"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells51"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells52"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells53"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells54"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells55"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells56"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells57"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells58"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells59"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells60"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells61"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells62"))));
			this.rowList_new.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_new.MeisaiCells63"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells1"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells2"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells3"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells4"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells5"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells6"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells7"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells8"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells9"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells10"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells11"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells12"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells13"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells14"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells15"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells16"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells17"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells18"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells19"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells20"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells21"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells22"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells23"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells24"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells25"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells26"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells27"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells28"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells29"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells30"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells31"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells32"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells33"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells34"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells35"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells36"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells37"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells38"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells39"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells40"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells41"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells42"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells43"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells44"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells45"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells46"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells47"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells48"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells49"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells50"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells51"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells52"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells53"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells54"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells55"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells56"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells57"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells58"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells59"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells60"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells61"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells62"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells63"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells64"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells65"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells66"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells67"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells68"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells69"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells70"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells71"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells72"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells73"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells74"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells75"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells76"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells77"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells78"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells79"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells80"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells81"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells82"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells83"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells84"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells85"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells86"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells87"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells88"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells89"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells90"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells91"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells92"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells93"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells94"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells95"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells96"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells97"))));
			this.rowList_new.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_new.MeisaiFixedCells98"))));
			this.rowList_new.Name = "rowList_new";
			this.rowList_new.RowCursorWidth = 0;
			this.rowList_new.ShowColumnCursor = false;
			this.rowList_new.ShowRowCursor = false;
			this.rowList_new.Size = new System.Drawing.Size(550, 786);
			this.rowList_new.TabIndex = 0;
			this.rowList_new.Text = "rowList1";
			// 
			// panel_old
			// 
			this.panel_old.AutoScroll = true;
			this.panel_old.Controls.Add(this.laTextBox_o);
			this.panel_old.Controls.Add(this.laComboBox_o);
			this.panel_old.Controls.Add(this.laRadioGroup1_o);
			this.panel_old.Controls.Add(this.rowList_old);
			this.panel_old.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_old.Location = new System.Drawing.Point(3, 3);
			this.panel_old.Name = "panel_old";
			this.panel_old.Size = new System.Drawing.Size(572, 792);
			this.panel_old.TabIndex = 13;
			// 
			// laTextBox_o
			// 
			this.laTextBox_o.Cell = null;
			this.laTextBox_o.CurrentRecordNum = 0;
			this.laTextBox_o.DataItem = null;
			this.laTextBox_o.IsInput = false;
			this.laTextBox_o.Location = new System.Drawing.Point(118, 103);
			this.laTextBox_o.Name = "laTextBox_o";
			this.laTextBox_o.Size = new System.Drawing.Size(100, 20);
			this.laTextBox_o.TabIndex = 9;
			// 
			// laComboBox_o
			// 
			this.laComboBox_o.Cell = null;
			this.laComboBox_o.CurrentRecordNum = 0;
			this.laComboBox_o.DataItem = null;
			this.laComboBox_o.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laComboBox_o.ForeColor = System.Drawing.Color.Black;
			this.laComboBox_o.FormattingEnabled = true;
			this.laComboBox_o.IsInput = false;
			this.laComboBox_o.IsNoChangeBeforeCalc = false;
			this.laComboBox_o.Location = new System.Drawing.Point(118, 184);
			this.laComboBox_o.Name = "laComboBox_o";
			this.laComboBox_o.Size = new System.Drawing.Size(121, 20);
			this.laComboBox_o.TabIndex = 10;
			this.laComboBox_o.Visible = false;
			// 
			// laRadioGroup1_o
			// 
			this.laRadioGroup1_o.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1_o.Cell = null;
			this.laRadioGroup1_o.Controls.Add(this.laRadioButton7);
			this.laRadioGroup1_o.Controls.Add(this.laRadioButton8);
			this.laRadioGroup1_o.CurrentRecordNum = 0;
			this.laRadioGroup1_o.DataItem = null;
			this.laRadioGroup1_o.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1_o.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1_o.IsDBFirstSetting = true;
			this.laRadioGroup1_o.Location = new System.Drawing.Point(270, 186);
			this.laRadioGroup1_o.Name = "laRadioGroup1_o";
			this.laRadioGroup1_o.RadioButton.Add(this.laRadioButton7);
			this.laRadioGroup1_o.RadioButton.Add(this.laRadioButton8);
			this.laRadioGroup1_o.Size = new System.Drawing.Size(206, 17);
			this.laRadioGroup1_o.TabIndex = 11;
			// 
			// laRadioButton7
			// 
			this.laRadioButton7.AutoSize = true;
			this.laRadioButton7.Location = new System.Drawing.Point(3, 0);
			this.laRadioButton7.Name = "laRadioButton7";
			this.laRadioButton7.Size = new System.Drawing.Size(81, 17);
			this.laRadioButton7.TabIndex = 0;
			this.laRadioButton7.TabStop = true;
			this.laRadioButton7.Text = "提出する";
			this.laRadioButton7.UseVisualStyleBackColor = true;
			// 
			// laRadioButton8
			// 
			this.laRadioButton8.AutoSize = true;
			this.laRadioButton8.Location = new System.Drawing.Point(101, 0);
			this.laRadioButton8.Name = "laRadioButton8";
			this.laRadioButton8.Size = new System.Drawing.Size(95, 17);
			this.laRadioButton8.TabIndex = 1;
			this.laRadioButton8.TabStop = true;
			this.laRadioButton8.Text = "提出しない";
			this.laRadioButton8.UseVisualStyleBackColor = true;
			// 
			// rowList_old
			//
			this.rowList_old.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList_old.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList_old.ColumnCursorHeight = 0;
			this.rowList_old.CurrentRowNum = 0;
			this.rowList_old.DataRows = null;
			this.rowList_old.DesignRowCount = 1;
			this.rowList_old.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList_old.FooterHeight = 1;
			this.rowList_old.FooterWidth = 501;
			this.rowList_old.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList_old.HeaderHeight = 1;
			this.rowList_old.HeaderWidth = 501;
			this.rowList_old.Location = new System.Drawing.Point(3, 3);
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells1"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells2"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells3"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells4"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells5"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells6"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells7"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells8"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells9"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells10"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells11"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells12"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells13"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells14"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells15"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells16"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells17"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells18"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells19"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells20"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells21"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells22"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells23"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells24"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells25"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells26"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells27"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells28"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells29"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells30"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells31"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells32"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells33"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells34"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells35"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells36"))));
			this.rowList_old.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList_old.MeisaiCells37"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells1"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells2"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells3"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells4"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells5"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells6"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells7"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells8"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells9"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells10"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells11"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells12"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells13"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells14"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells15"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells16"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells17"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells18"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells19"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells20"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells21"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells22"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells23"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells24"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells25"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells26"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells27"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells28"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells29"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells30"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells31"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells32"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells33"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells34"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells35"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells36"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells37"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells38"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells39"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells40"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells41"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells42"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells43"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells44"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells45"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells46"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells47"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells48"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells49"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells50"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells51"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells52"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells53"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells54"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells55"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells56"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells57"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells58"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells59"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells60"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells61"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells62"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells63"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells64"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells65"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells66"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells67"))));
			this.rowList_old.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList_old.MeisaiFixedCells68"))));
			this.rowList_old.Name = "rowList_old";
			this.rowList_old.RowCursorWidth = 0;
			this.rowList_old.ShowColumnCursor = false;
			this.rowList_old.ShowRowCursor = false;
			this.rowList_old.Size = new System.Drawing.Size(501, 505);
			this.rowList_old.TabIndex = 0;
			this.rowList_old.Text = "rowList1";
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.LightGray;
			this.tabPage2.Controls.Add(this.laComboBox2);
			this.tabPage2.Controls.Add(this.laTextBox2);
			this.tabPage2.Controls.Add(this.rowList2);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(310, 278);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "前回提出分";
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laComboBox2.ForeColor = System.Drawing.Color.Black;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(355, 171);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 20);
			this.laComboBox2.TabIndex = 2;
			this.laComboBox2.Visible = false;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(355, 145);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 1;
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 1;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 496;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList2.HeaderHeight = 1;
			this.rowList2.HeaderWidth = 496;
			this.rowList2.Location = new System.Drawing.Point(3, 3);
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells23"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells24"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells25"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells26"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells27"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells28"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells29"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells30"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells31"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells32"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells33"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells34"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells27"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells28"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells29"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells30"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells31"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells32"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells33"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells34"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells35"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells36"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells37"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells38"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells39"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells40"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells41"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells42"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells43"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells44"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells45"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells46"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells47"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells48"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells49"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells50"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells51"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells52"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells53"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells54"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells55"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells56"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells57"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells58"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells59"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells60"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells61"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(496, 535);
			this.rowList2.TabIndex = 0;
			this.rowList2.Text = "rowList2";
			// 
			// toolBarDataSelect71
			// 
			this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect71.Name = "toolBarDataSelect71";
			this.toolBarDataSelect71.Size = new System.Drawing.Size(769, 57);
			this.toolBarDataSelect71.TabIndex = 0;
			// 
			// Table_TAISYK_1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(769, 919);
			this.Name = "Table_TAISYK_1";
			this.Shown += new System.EventHandler(this.Table_TAISYK_1_Shown);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.laRadioGroup2.ResumeLayout(false);
			this.laRadioGroup2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel_new.ResumeLayout(false);
			this.panel_new.PerformLayout();
			this.laRadioGroup3_n.ResumeLayout(false);
			this.laRadioGroup3_n.PerformLayout();
			this.laRadioGroup2_n.ResumeLayout(false);
			this.laRadioGroup2_n.PerformLayout();
			this.laRadioGroup1_n.ResumeLayout(false);
			this.laRadioGroup1_n.PerformLayout();
			this.panel_old.ResumeLayout(false);
			this.panel_old.PerformLayout();
			this.laRadioGroup1_o.ResumeLayout(false);
			this.laRadioGroup1_o.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
