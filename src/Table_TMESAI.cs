/*
 * Shows KOBETU1 rows in a grid whose editable cells are rebound to different row columns whenever
 * the period combo box changes, covering thirteen monthly rows and five round rows of
 * FieldNoFootParts. The combo's SelectedIndex picks the row of that table and also decides which
 * toolbar buttons are enabled, which footer totals are bound and where the previous-period copy
 * reads from. After a copy or a calculated cell, KOBETU2 and KOBETU5 rows are rechecked through
 * Table_KOBETU, and a recalculation is forced when either check reports true. Non-zero entries in
 * the five round amount columns can set a flag column from KSYAIN1 data or prompt the user to fill
 * a date on the KKIHON form. Bulk writes turn D.InvokeEvent off around them and back on
 * afterwards.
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
	public class Table_TMESAI : FormMDIBase
	{
		/// <summary>
		/// Prefix that turns a KOBETU1 column name into a field number, e.g. C141 becomes
		/// KOBETU_D_1_C141, the form's DefaultFieldNo.
		/// </summary>
		private const string FieldNoHeadParts = "KOBETU_D_1_";

		private Panel panel1;
		private RowList rowList1;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		public ToolBarDataSelect4 toolBarDataSelect41;
		/// <summary>
		/// Indexed [period, cell]: period is the combo's SelectedIndex (rows 0–12 monthly, 13–17
		/// the numbered rounds) and cell matches the position in rowList1.meisai.Cells. Columns 0
		/// and 1 are identical in every row; column 6 stays C2 in all monthly rows, the cell made
		/// non-input for those periods.
		/// </summary>
		readonly string[,] FieldNoFootParts = {{ "C11", "C14", "C141", "C161", "C191", "C211", "C2", "C231" }, //05月作成
											  { "C11", "C14", "C142", "C162", "C192", "C212", "C2", "C232" }, //06月作成
											  { "C11", "C14", "C143", "C163", "C193", "C213", "C2", "C233" }, //07月作成
											  { "C11", "C14", "C144", "C164", "C194", "C214", "C2", "C234" }, //08月作成
											  { "C11", "C14", "C145", "C165", "C195", "C215", "C2", "C235" }, //09月作成
											  { "C11", "C14", "C146", "C166", "C196", "C216", "C2", "C236" }, //10月作成
											  { "C11", "C14", "C147", "C167", "C197", "C217", "C2", "C237" }, //11月作成
											  { "C11", "C14", "C148", "C168", "C198", "C218", "C2", "C238" }, //12月作成
											  { "C11", "C14", "C149", "C169", "C199", "C219", "C2", "C239" }, // 1月作成
											  { "C11", "C14", "C150", "C170", "C200", "C220", "C2", "C240" }, // 2月作成
											  { "C11", "C14", "C151", "C171", "C201", "C221", "C2", "C241" }, // 3月作成
											  { "C11", "C14", "C152", "C172", "C202", "C222", "C2", "C242" }, // 4月作成
											  { "C11", "C14", "C153", "C173", "C203", "C223", "C2", "C243" }, // 5月作成
											  { "C11", "C14", "C155", "C175", "C205", "C224", "C251", "C245" }, // 第1回
											  { "C11", "C14", "C156", "C176", "C206", "C225", "C252", "C246" }, // 第2回
											  { "C11", "C14", "C157", "C177", "C207", "C226", "C253", "C247" }, // 第3回
											  { "C11", "C14", "C158", "C178", "C208", "C227", "C254", "C248" }, // 第4回
											  { "C11", "C14", "C159", "C179", "C209", "C228", "C255", "C249" }, // 第5回
											  };

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer constructor; it neither sets D nor attaches the toolbar handlers.
		/// </summary>
		public Table_TMESAI()
		{
			InitializeComponent();
		}

		/// <summary>
		/// MDIからの呼び出し用コンストラクタ
		/// </summary>
		public Table_TMESAI(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
			toolBarDataSelect41.buttonGensenCopy.Visible = false;
			toolBarDataSelect41.buttonBeforeMonth.Click += this.buttonBeforeMonth_Click;
			toolBarDataSelect41.buttonNextMonth.Click += this.buttonNextMonth_Click;
			toolBarDataSelect41.buttonZengetsuCopy.Click += this.buttonZengetsuCopy_Click;
			toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndexChanged += this.comboBoxSyoriTuki_SelectedIndexChanged;
			toolBarDataSelect41.comboBoxSyoriTuki.KeyDown += this.comboBoxSyoriTuki_KeyDown;
			// Sets the button states for the combo's initial selection.
			EnabledControl();
		}

		private void comboBoxSyoriTuki_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Remembered by cell position rather than name, because the names change below; the
			// same position is reactivated for the new period.
			string preFldNo = GetActiveFldNo();
			int preCellPosition = 0;

			try
			{
				this.SuspendLayout();
				// Leaves the active cell while it is still bound to the old field name.
				if (Row.Editor != null) ((IInputCompo)Row.Editor).LeaveCell();

				for (int i = 0; i < rowList1.meisai.Cells.Count; i++)
				{
					if (rowList1.meisai.Cells[i].FieldName == preFldNo)
					{
						preCellPosition = i;
						break;
					}
				}

				int month = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
				// Starts at 2 because cells 0 and 1 map to the same columns in every period. The
				// first remapped cell gets no previous and the last no next, so Tab stops at both
				// ends. E.g. index 13 binds cell 2 to KOBETU_D_1_C155.
				for (int i = 2; i < rowList1.meisai.Cells.Count; i++)
				{
					Cell cell = rowList1.meisai.Cells[i];
					cell.FieldName = FieldNoHeadParts + FieldNoFootParts[month, i];
					cell.MovePrev = i == 2 ? "" : FieldNoHeadParts + FieldNoFootParts[month, i - 1];
					cell.MoveNext = i == rowList1.meisai.Cells.Count - 1 ? "" : FieldNoHeadParts + FieldNoFootParts[month, i + 1];
				}

				// In monthly periods cell 6 becomes a read-only date-style cell and cells 5 and 7
				// are linked directly so Tab skips it; in round periods it is an input cell and
				// the chain passes through it.
				Cell fNoCell = rowList1.meisai.Cells[6];

				if (month < 13)     ////月毎の場合
				{
					fNoCell.Attribute = FieldAttribute.Control;
					fNoCell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.True_Or_Date;
					rowList1.meisai.Cells[5].MoveNext = rowList1.meisai.Cells[7].FieldName;
					rowList1.meisai.Cells[7].MovePrev = rowList1.meisai.Cells[5].FieldName;
				}
				else               ////決定回の場合
				{
					fNoCell.Attribute = FieldAttribute.Input;
					fNoCell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.True_Or_None;
					rowList1.meisai.Cells[5].MoveNext = rowList1.meisai.Cells[6].FieldName;
					rowList1.meisai.Cells[7].MovePrev = rowList1.meisai.Cells[6].FieldName;
				}

				// Footer totals use a 1-based period number and keep only the fifth
				// underscore-separated part of each name. E.g. index 4 turns TMESAI_T_1_3_2 into
				// TMESAI_T_1_5_2.
				month = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1;
				for (int i = 0; i < rowList1.footer.Cells.Count; i++)
				{
					Cell cell = rowList1.footer.Cells[i];
					cell.FieldName = "TMESAI_T_1_" + month + "_" + cell.FieldName.Split('_')[4];
				}
			}
			catch (Exception ex)
			{
				// Errors are only reported; layout resume, button update and refocus below still
				// run.
				HoteiUtility.DebugMessageShow(ex.ToString());
			}

			this.ResumeLayout();
			EnabledControl();
			MoveFieldNo(rowList1.meisai.Cells[preCellPosition].FieldName, this.GetActiveRowIndex());
			this.ReDraw();
		}

		/// <summary>
		/// ボタンの設定
		/// </summary>
		private void EnabledControl()
		{
			try
			{
				// Previous-period copy is disabled for the round periods 13–17; the navigation
				// buttons are disabled at index 0 and 17.
				switch (toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex.ToString())
				{
					case "13":
					case "14":
					case "15":
					case "16":
					case "17":
						toolBarDataSelect41.buttonZengetsuCopy.Enabled = false;
						break;
					default:
						toolBarDataSelect41.buttonZengetsuCopy.Enabled = true;
						break;
				}
				toolBarDataSelect41.buttonBeforeMonth.Enabled = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex != 0;
				toolBarDataSelect41.buttonNextMonth.Enabled = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex != 17;
			}
			catch { }
		}

		/// <summary>
		/// The four flags from the copy dialog map in order to cell columns 2, 3, 5 and 7 of the
		/// current period; columns 0, 1, 4 and 6 are never copied. An exception abandons the
		/// remaining rows, but events are still re-enabled.
		/// </summary>
		private void Copy(bool[] isCopy_)
		{
			D.InvokeEvent = false;

			try
			{
				DataRow[] dataRows = D.T.Tables["KOBETU1"].Select("");
				int month = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
				// Index 0, and index 1 while TMESAI_T_1_1_1 is zero, take values from C341–C344
				// instead of a previous period. E.g. index 0 with all flags set writes C341 into
				// C141 and C344 into C231.
				if (month == 0 || (month == 1 && D["TMESAI_T_1_1_1"].C == 0))        ////4月、または特例5月は前年度からコピー
				{
					for (int i = 0; i < dataRows.Length; i++)
					{
						DB.KOBETU1Row r = dataRows[i] as DB.KOBETU1Row;
						r.BeginEdit();
						if (isCopy_[0]) r[FieldNoFootParts[month, 2]] = r.C341;
						if (isCopy_[1]) r[FieldNoFootParts[month, 3]] = r.C342;
						if (isCopy_[2]) r[FieldNoFootParts[month, 5]] = r.C343;
						if (isCopy_[3]) r[FieldNoFootParts[month, 7]] = r.C344;
						r.EndEdit();
					}
				}
				else
				{
					// Otherwise each column copies from the same cell position one period earlier,
					// e.g. index 5 copies C145 into C146.
					for (int i = 0; i < dataRows.Length; i++)
					{
						DataRow r = dataRows[i];
						r.BeginEdit();
						if (isCopy_[0]) r[FieldNoFootParts[month, 2]] = r[FieldNoFootParts[month - 1, 2]];
						if (isCopy_[1]) r[FieldNoFootParts[month, 3]] = r[FieldNoFootParts[month - 1, 3]];
						if (isCopy_[2]) r[FieldNoFootParts[month, 5]] = r[FieldNoFootParts[month - 1, 5]];
						if (isCopy_[3]) r[FieldNoFootParts[month, 7]] = r[FieldNoFootParts[month - 1, 7]];
						r.EndEdit();
					}
				}
			}
			catch { }

			D.InvokeEvent = true;
		}

		private void buttonBeforeMonth_Click(object sender, EventArgs e)
		{
			if (toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex > 0)
			{
				toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex--;
				comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
			}
		}

		private void buttonNextMonth_Click(object sender, EventArgs e)
		{
			// Bounded by the combo's item count.
			if (toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1 < toolBarDataSelect41.comboBoxSyoriTuki.Items.Count)
			{
				toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex++;
				comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
			}
		}
		/// <summary>
		/// 前月複写ボタンクリック
		/// </summary>
		private void buttonZengetsuCopy_Click(object sender, EventArgs e)
		{
			// Index 1 with TMESAI_T_1_1_1 zero is the case Copy fills from C341–C344; HOTEI171
			// must be answered OK to continue.
			if (toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex == 1 && D["TMESAI_T_1_1_1"].C == 0)        ////編集中の場合ウォーニングを表示
			{
				if (D.MessageManKobetu.MessageShow("HOTEI171") != "OK") return;
			}

			if (Row.Editor != null) ((IInputCompo)Row.Editor).LeaveCell();
			using (FormCopyLastMonth2 f = new FormCopyLastMonth2(D))
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					// A read-only document ignores the dialog result.
					if (!D.IsReadOnly)
					{
						Copy(new bool[] { f.checkBox2.Checked, f.checkBox3.Checked, f.checkBox4.Checked, f.checkBox5.Checked });
						// Recalculates for the first six characters of the form's Name, then
						// InputKafuCheckCopy reruns the checks for every row.
						D.ForcedInvokeCalculate(this.Name.Substring(0, 6));
						D.Modified = true;
						this.ReDraw();
						MoveFieldNo(this.GetActiveFldNo(), 0);
						InputKafuCheckCopy();
					}
				}
			}
		}
		/// <summary>
		/// DBを再描画(マルチウィンドウ用)
		/// </summary>
		public override void DBReDraw()
		{
			// Rebinds all KOBETU1 rows with an empty filter, ordered by C1.
			rowList1.meisai.DataRows = D.T.Tables["KOBETU1"].Select("", "C1");
		}
		/// <summary>
		/// 編集状態切替(ここで先処理を記述しない）
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			return new RowEditState();
		}
		/// <summary>
		/// 行追加
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}
		private void Table_TMESAI_Shown(object sender, EventArgs e)
		{
			try
			{
				// Starts keyboard focus on the period combo.
				toolBarDataSelect41.comboBoxSyoriTuki.Focus();
			}
			catch { }
		}
		/// <summary>
		/// 対象年月コンボボックスでのKeyDownイベント
		/// </summary>
		public void comboBoxSyoriTuki_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Tab or Enter moves into the grid at the active field; arrow keys are marked
				// handled and rebind the grid for the combo's current index.
				if (e.KeyData == Keys.Tab || e.KeyData == Keys.Return)
				{
					MoveFieldNo(GetActiveFldNo(), 0);
				}
				else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
				{
					e.Handled = true;
					comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
				}
			}
			catch { }
		}
		/// <summary>
		/// 値が変更された時
		/// </summary>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell(fno_);

			DataRow dr = GetActiveRow();
			// Runs the per-row checks for every changed cell before the round-specific prompts.
			InputKafuCheck();

			//納付金
			if ((fno_ == "KOBETU_D_1_C155") || (fno_ == "KOBETU_D_1_C156") || (fno_ == "KOBETU_D_1_C157") || (fno_ == "KOBETU_D_1_C158") || (fno_ == "KOBETU_D_1_C159"))
			{
				string fld = Utility.GetColumnName(fno_);
				// Maps C155–C159 to 0–4, selecting the matching C114–C118 column, its A_ flag and
				// KKIHON_T_2_3_1–5. E.g. C157 gives i = 2, C116 and KKIHON_T_2_3_3.
				int i = int.Parse(fld.Substring(1, 3)) - 155;
				string fno = string.Format("C{0}", 114 + i);
				byte sym = (byte)dr["A_" + fno];
				string fldShikyubi1 = string.Format("KKIHON_T_2_3_{0}", 1 + i);
				// Prompts only for a non-zero amount.
				if ((decimal)dr[fld] != 0)
				{
					FormMain fm = MdiParent as FormMain;
					////フォーカスが「支給日1」以外の場合
					if (fm._isCautionBrankShikyubi1 && (sym == (byte)0 || sym == (byte)4) && D[fldShikyubi1].I == 0)
					{
						////「支給日」が空白の場合
						string ret = "";
						// Detail display is forced on for HOTEI123 and restored afterwards; once
						// the message's check is set, _isCautionBrankShikyubi1 becomes false and
						// this prompt stops.
						bool ret2 = D.MessageManKobetu.IsDetailMessageDisp;
						D.MessageManKobetu.IsDetailMessageDisp = true;
						ret = D.MessageManKobetu.MessageShow("HOTEI123");
						fm._isCautionBrankShikyubi1 = !D.MessageManKobetu.MessageCheck;
						D.MessageManKobetu.IsDetailMessageDisp = ret2;

						if (ret == "Yes")
						{     ////通勤届入力
							// Opens the KKIHON form from the first top-menu entry if it is not
							// found, or hides and reshows an open one; then its second tab is
							// selected and the matching date field gets focus.
							Table_KKIHON fm2 = (Table_KKIHON)fm.SearchChildForm("KKIHON_KIHON");
							if (fm2 == null)
							{
								fm.MDIFormShow("KKIHON", fm.TOP_MENU_DATA[0, 0], fm.TOP_MENU_DATA[0, 1]);
								fm2 = (Table_KKIHON)fm.SearchChildForm("KKIHON_KIHON");
							}
							else
							{
								fm2.Visible = false;
								fm2.Visible = true;
							}

							fm2.tabControl1.SelectedIndex = 1;
							fm2.MoveFieldNo(fldShikyubi1);
							(fm2.Row.Editor as Control)?.Select();
						}
					}
					else if (fm._isCautionBrankShikyubi2 && (int)dr[fno] == 0 && (byte)dr["A_" + fno] == 3)
					{
						// Shown when the C114–C118 value is zero and its A_ flag is 3; its check
						// likewise turns off further warnings.
						D.MessageManKobetu.MessageShow("HOTEI124");
						fm._isCautionBrankShikyubi2 = !D.MessageManKobetu.MessageCheck;
					}
				}
			}
		}

		///起算年月日変更または当月数増減時の不納付金チェック。
		public void InputKafuCheck()
		{
			// Events stay suppressed while the checks run and are restored before recalculation,
			// which runs once if either check returns true; an exception skips any remaining
			// check.
			D.InvokeEvent = false;
			bool c_flag = false;
			bool k_flag = false;

			try
			{
				// Only KOBETU2 and KOBETU5 rows sharing the active row's VIEWIDX are checked, with
				// the last argument true.
				DataRow[] drs2 = D.T.Tables["KOBETU2"].Select("VIEWIDX = " + this.GetActiveRow()["VIEWIDX"].ToString(), "");
				DataRow[] drs5 = D.T.Tables["KOBETU5"].Select("VIEWIDX = " + this.GetActiveRow()["VIEWIDX"].ToString(), "");

				c_flag = Table_KOBETU.InputKafuCheckExecute(drs2, drs5, D, true);
				k_flag = Table_KOBETU.InputKinroCheckExecute(drs2, drs5, D, true);
			}
			catch { }

			D.InvokeEvent = true;

			if (c_flag | k_flag) D.ForcedInvokeCalculate("KOBETU");
			try { MdiParentForm.RedrawMDIChildren(); }
			catch { }
		}
		//対象年月変更または前月複写
		public void InputKafuCheckCopy()
		{
			D.InvokeEvent = false;
			bool c_flag = false;
			bool k_flag = false;

			try
			{
				// Unlike InputKafuCheck, every row of both tables is passed, ordered by VIEWIDX,
				// with the last argument false.
				DataRow[] drs2 = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
				DataRow[] drs5 = D.T.Tables["KOBETU5"].Select("", "VIEWIDX");

				c_flag = Table_KOBETU.InputKafuCheckExecute(drs2, drs5, D, false);
				k_flag = Table_KOBETU.InputKinroCheckExecute(drs2, drs5, D, false);
			}
			catch { }

			D.InvokeEvent = true;

			if (c_flag | k_flag) D.ForcedInvokeCalculate("KOBETU");
			try { MdiParentForm.RedrawMDIChildren(); }
			catch { }
		}

		/// <summary>
		/// 計算前処理(ここで先処理を記述しない）
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate(e);

			//納付金
			if ((e.FNo == "KOBETU_D_1_C155") || (e.FNo == "KOBETU_D_1_C156") || (e.FNo == "KOBETU_D_1_C157") || (e.FNo == "KOBETU_D_1_C158") || (e.FNo == "KOBETU_D_1_C159"))
			{
				// e.Value is compared as text, so only the exact string 0 is skipped.
				if (e.Value != "0")      ////0円の場合以外に処理
				{
					D.InvokeEvent = false;        ////イベント起動停止

					try
					{
						DataRow dr = GetActiveRow();
						string fld = Utility.GetColumnName(e.FNo);
						// Compares with the row's current value, so the flag is set only when that
						// value is zero, a KSYAIN1 row has C1 equal to this row's VIEWIDX, and its
						// C20 is 1.
						if ((decimal)dr[fld] == 0)        ////未入力の場合
						{
							DataRow[] drs = D.T.Tables["KSYAIN1"].Select("C1 = " + dr["VIEWIDX"].ToString(), "VIEWIDX");
							if (drs.Length != 0)
							{
								if (drs[0]["C20"].ToString() == "1")     ////育児休業中の場合
								{
									switch (fld)
									{
										case "C155": dr["C311"] = 1; break;     ////第1回カラ計上欄に1を入力
										case "C156": dr["C312"] = 1; break;     ////第2回カラ計上欄に1を入力
										case "C157": dr["C313"] = 1; break;     ////第3回カラ計上欄に1を入力
										case "C158": dr["C314"] = 1; break;     ////第4回カラ計上欄に1を入力
										case "C159": dr["C315"] = 1; break;     ////第5回カラ計上欄に1を入力
									}
								}
							}
						}
					}
					catch { }

					D.InvokeEvent = true;        ////イベント起動開始
				}
			}
		}

		public override void DPISizeChange()
		{
			base.DPISizeChange();
			// Width fixed at 680, scaled for the window's DPI.
			this.Width = Utility.AdjustDPI(this.Handle, 680);
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TMESAI));
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolBarDataSelect41 = new Hand.Fendevio.Hotei37.ToolBarDataSelect4();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect41);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(664, 41);
			this.panel1.TabIndex = 1;
			// 
			// toolBarDataSelect41
			// 
			this.toolBarDataSelect41.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect41.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect41.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect41.Name = "toolBarDataSelect41";
			this.toolBarDataSelect41.Size = new System.Drawing.Size(664, 41);
			this.toolBarDataSelect41.TabIndex = 0;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 619;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Standard;
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderHeight = 21;
			this.rowList1.HeaderWidth = 619;
			this.rowList1.Location = new System.Drawing.Point(1, 52);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(634, 170);
			this.rowList1.TabIndex = 2;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(306, 105);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(387, 186);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// Table_TMESAI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(664, 249);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "KOBETU_D_1_C141";
			this.Name = "Table_TMESAI";
			this.Shown += new System.EventHandler(this.Table_TMESAI_Shown);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
