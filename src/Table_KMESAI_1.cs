/*
 * Provides an MDI input form for payment detail data. A toolbar combo box picks a month slot, and
 * the buttons treat index 0 to 17 as the valid range. Switching slots rewrites the grid's cell
 * field numbers so the same columns show that slot's data: index k maps to the two-digit block
 * 13+k in 16-character field numbers and to footer total number k+1. One copy action copies chosen
 * items from the previous slot into the shown slot of every KMESAI1 row. The other copies tax
 * values of chosen slots into KOBETU1 rows. Both turn off D.InvokeEvent while writing, then force
 * a recalculation, mark the data modified and redraw.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Hotei37;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 支給項目明細入力画面クラス
	/// </summary>
	public class Table_KMESAI_1 : FormMDIBase
	{
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Grid whose meisai cells, navigation links and footer cells are renamed on every month
		/// change.
		/// </summary>
		private RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private laTextBox laTextBox2;
		/// <summary>
		/// Toolbar holding the month combo and the month and copy buttons wired in the constructor.
		/// </summary>
		public ToolBarDataSelect4 toolBarDataSelect41;
		
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public Table_KMESAI_1() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Wires the toolbar's month buttons, copy buttons and month combo to this form's handlers
		/// and sets the button states for the initial month; the parameterless constructor above
		/// wires nothing and does not assign D.
		/// </summary>
		public Table_KMESAI_1(DataManager dataManager_) : base()
		{
			InitializeComponent();
			this.D = dataManager_;
			this.toolBarDataSelect41.buttonBeforeMonth.Click += new System.EventHandler(this.buttonBeforeMonth_Click);
			this.toolBarDataSelect41.buttonNextMonth.Click += new System.EventHandler(this.buttonNextMonth_Click);
			this.toolBarDataSelect41.buttonZengetsuCopy.Click += new System.EventHandler(this.buttonZengetsuCopy_Click);
			this.toolBarDataSelect41.buttonGensenCopy.Click += new System.EventHandler(this.buttonGensenCopy_Click);
			this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndexChanged += new System.EventHandler(this.comboBoxSyoriTuki_SelectedIndexChanged);
			this.toolBarDataSelect41.comboBoxSyoriTuki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxSyoriTuki_KeyDown);
			this.EnabledControl();
		}

		/// <summary>
		/// 処理月切替
		/// </summary>
		private void comboBoxSyoriTuki_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 現在の列FldNo
			string sFieldNo = this.GetActiveFldNo();
			// 活性化するフィールドの新しい列インデックス
			int iColumCount = 0;

			try
			{
				// Commits any cell being edited before field numbers change, so the typed value is
				// stored under the month it was typed in.
				this.SuspendLayout();

				if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();

				// Finds the position of the active cell among the meisai cells so focus can return
				// to the same column after renaming; if no cell matches, column 0 is used.
				for (int i = 0; i < this.rowList1.meisai.Cells.Count; i++)
				{
					if (this.rowList1.meisai.Cells[i].FieldName == sFieldNo)
					{
						iColumCount = i;
						break;
					}
				}

				// Two-digit month block: index 0 gives 13 and index 17 gives 30, so at index 2
				// cell KMESAI_D_1_C1301 becomes KMESAI_D_1_C1501. Navigation targets are renamed
				// too, or arrow and Tab moves would lead to the old month's fields.
				int iJushi = 13 + this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
				for (int i = 0; i < this.rowList1.meisai.Cells.Count; i++)
				{
					Cell cell1 = this.rowList1.meisai.Cells[i];

					cell1.FieldName = GetAdjustFieldNo(cell1.FieldName, iJushi.ToString());
					cell1.MovePrev = GetAdjustFieldNo(cell1.MovePrev, iJushi.ToString());
					cell1.MoveNext = GetAdjustFieldNo(cell1.MoveNext, iJushi.ToString());
					cell1.MoveRight = GetAdjustFieldNo(cell1.MoveRight, iJushi.ToString());
					cell1.MoveLeft = GetAdjustFieldNo(cell1.MoveLeft, iJushi.ToString());
					cell1.MoveUp = GetAdjustFieldNo(cell1.MoveUp, iJushi.ToString());
					cell1.MoveDown = GetAdjustFieldNo(cell1.MoveDown, iJushi.ToString());
				}

				// Cell 13 changes kind by month. For blocks 13-25 (index 0-12) it is the read-only
				// character field KMESAI_D_1_C2, which GetAdjustFieldNo leaves alone because it is
				// not 16 characters, and cells 12 and 14 link past it. From block 26 on it is a
				// numeric data field between them; index 13, for example, gives KMESAI_D_1_C2610.
				Cell cell2 = this.rowList1.meisai.Cells[13];
				if (iJushi < 26)
				{
					cell2.FieldName = "KMESAI_D_1_C2";
					cell2.Attribute = FieldAttribute.R;
					cell2.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.CHR;
					this.rowList1.meisai.Cells[12].MoveNext = this.rowList1.meisai.Cells[14].FieldName;
					this.rowList1.meisai.Cells[12].MoveDown = this.rowList1.meisai.Cells[14].FieldName;
					this.rowList1.meisai.Cells[14].MovePrev = this.rowList1.meisai.Cells[12].FieldName;
					this.rowList1.meisai.Cells[14].MoveUp = this.rowList1.meisai.Cells[12].FieldName;
				}
				else
				{
					cell2.FieldName = string.Format("KMESAI_D_1_C{0}10", iJushi);
					cell2.Attribute = FieldAttribute.D;
					cell2.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.NUMERIC;
					this.rowList1.meisai.Cells[12].MoveNext = this.rowList1.meisai.Cells[13].FieldName;
					this.rowList1.meisai.Cells[12].MoveDown = this.rowList1.meisai.Cells[13].FieldName;
					this.rowList1.meisai.Cells[14].MovePrev = this.rowList1.meisai.Cells[13].FieldName;
					this.rowList1.meisai.Cells[14].MoveUp = this.rowList1.meisai.Cells[13].FieldName;
				}

				// Footer totals use index+1 as their fourth underscore part and keep their fifth,
				// so at index 13 KMESAI_T_1_1_1 becomes KMESAI_T_1_14_1.
				iJushi = this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1;
				for (int i = 0; i < this.rowList1.footer.Cells.Count; i++)
				{
					Cell footerCell = this.rowList1.footer.Cells[i];
					footerCell.FieldName = "KMESAI_T_1_" + iJushi.ToString() + "_" + footerCell.FieldName.Split('_')[4];
				}
			}
			catch (Exception ex)
			{
				// A failure is only shown as a debug message; the layout, button and focus steps
				// after the catch still run.
				HoteiUtility.DebugMessageShow(ex.ToString());
			}

			// Restores layout, updates button states and puts focus on the remembered column in
			// the current row under its new field number.
			this.ResumeLayout();
			EnabledControl();
			this.MoveFieldNo(this.rowList1.meisai.Cells[iColumCount].FieldName, this.GetActiveRowIndex());
			this.ReDraw();
		}

		/// <summary>
		/// 16桁の明細フィールドNoの月部分を指定した値に置き換える
		/// </summary>
		/// <param name="fieldNo_">フィールドNo</param>
		/// <param name="adjust_">置き換える月部分(2桁)</param>
		/// <returns>置き換え後のフィールドNo。16桁でない場合はそのまま</returns>
		private string GetAdjustFieldNo(string fieldNo_, string adjust_)
		{
			// Only 16-character numbers count as month fields. They are rebuilt as KMESAI_D_1_C
			// plus the new block plus the last two item digits, so KMESAI_D_1_C1807 with 20 gives
			// KMESAI_D_1_C2007. Anything else, such as KMESAI_D_1_C2, is returned unchanged.
			string ret = fieldNo_;
			if (fieldNo_.Length == 16) ret = "KMESAI_D_1_C" + adjust_ + fieldNo_.Substring(14, 2);

			return ret;
		}

		/// <summary>
		/// 選択した月の源泉徴収税額などを個別データにコピーする
		/// </summary>
		private void CopyGensen(bool[] isCopy_)
		{
			// Turns off data events while many columns are written; the catch swallows any
			// exception, so events are turned back on at the end either way.
			this.D.InvokeEvent = false;

			try
			{
				// The three tables are paired by position after sorting (KOBETU1 and KMESAI1 by
				// C1, KSYAIN1 by VIEWIDX), so row i of each must belong to the same record, and
				// KMESAI1 and KSYAIN1 need at least as many rows as KOBETU1.
				DataRow[] dataRows1 = this.D.T.Tables["KOBETU1"].Select("", "C1");
				DataRow[] dataRows2 = this.D.T.Tables["KMESAI1"].Select("", "C1");
				DataRow[] dataRows3 = this.D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
				DataRow row1;

				bool isNoInputNoCopy = this.D["KMESAI_T_2_1_1"].I == 1;///支給明細の入力無しの場合はコピーしない。0:する、1:しない
				for (int i = 0; i < dataRows1.Length; i++)
				{
					row1 = dataRows1[i];
					// j is the month index, so isCopy_[j] selects month block m = 13 + j, the same
					// mapping the combo box uses.
					for (int j = 0; j < isCopy_.Length; j++)
					{
						if (isCopy_[j])
						{
							if (isNoInputNoCopy)
							{
								// With the no-input option on, this month is skipped for this row
								// when every listed input column is zero; for indexes above 12,
								// column 10 must also be zero.
								int m = 13 + j;
								bool isNoInputNoCopyTohitu = (decimal)dataRows2[i]["C" + m.ToString() + "01"] == decimal.Zero
													&& (int)dataRows2[i]["C" + m.ToString() + "02"] == 0
													&& (int)dataRows2[i]["C" + m.ToString() + "04"] == 0
													&& (int)dataRows2[i]["C" + m.ToString() + "19"] == 0
													&& (int)dataRows2[i]["C" + m.ToString() + "20"] == 0
													&& (int)dataRows2[i]["C" + m.ToString() + "05"] == 0
													&& (int)dataRows2[i]["C" + m.ToString() + "06"] == 0
													&& (int)dataRows2[i]["C" + m.ToString() + "07"] == 0
													&& (decimal)dataRows2[i]["C" + m.ToString() + "11"] == decimal.Zero
													&& (decimal)dataRows2[i]["C" + m.ToString() + "12"] == decimal.Zero
													&& (decimal)dataRows2[i]["C" + m.ToString() + "13"] == decimal.Zero
													&& (int)dataRows2[i]["C" + m.ToString() + "16"] == 0;
								if (j > 12 && isNoInputNoCopyTohitu)
								{
									isNoInputNoCopyTohitu = (decimal)dataRows2[i]["C" + m.ToString() + "10"] == decimal.Zero;
								}

								if (isNoInputNoCopyTohitu) continue;
							}

							row1.BeginEdit();

							#region 対象の月に源泉徴収しなくてよいフラグが立っている場合は立てる
							// For indexes 13-17, flag column C(298+j) is set to 1 when target
							// C(142+j) is still zero, source C{m}03 is non-zero and KSYAIN1 C20 is
							// "1". The check must come first because the copy just below
							// overwrites C(142+j). Example j=13: it checks C155 and sets C311.
							if (j > 12)
							{
								if ((decimal)row1["C" + (142 + j).ToString()] == decimal.Zero
									&& (decimal)dataRows2[i]["C" + (13 + j).ToString() + "03"] != decimal.Zero
									&& dataRows3[i]["C20"].ToString() == "1")
								{
									row1["C" + (298 + j).ToString()] = 1;
								}
							}
							#endregion

							// Target columns shift by one from index 13 on, except 211+j. For j=0
							// the writes go to C141, C161, C231 and C211. For j=13 (m=26) they go
							// to C155, C175, C245 and C224, plus C251 from C2610 below.
							row1["C" + (141 + j + (j > 12 ? 1 : 0)).ToString()] = dataRows2[i]["C" + (13 + j).ToString() + "03"];
							row1["C" + (161 + j + (j > 12 ? 1 : 0)).ToString()] = dataRows2[i]["C" + (13 + j).ToString() + "08"];
							row1["C" + (231 + j + (j > 12 ? 1 : 0)).ToString()] = dataRows2[i]["C" + (13 + j).ToString() + "11"];
							row1["C" + (211 + j).ToString()] = dataRows2[i]["C" + (13 + j).ToString() + "16"];

							#region 対象の端数
							if (j > 12)
							{
								row1["C" + (238 + j).ToString()] = dataRows2[i]["C" + (13 + j).ToString() + "10"];
							}
							#endregion

							row1.EndEdit();
						}
					}
				}
			}
			catch { }

			this.D.InvokeEvent = true;
		}
		/// <summary>
		/// 源泉コピーボタン押下で、選択した月の源泉徴収税額などを個別データにコピーする
		/// </summary>
		private void buttonGensenCopy_Click(object sender, EventArgs e)
		{
			// Commits the cell being edited so the copy reads its latest value.
			if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();

			using (FormCopyGensen formCopyGensen = new FormCopyGensen())
			{
				#region 現在表示している月を初期選択にする
				// Checkbox k+2 stands for month index k, so the dialog opens with the shown month
				// ticked.
				switch (this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex.ToString())
				{
					case "0":
						formCopyGensen.checkBox2.Checked = true;
						break;
					case "1":
						formCopyGensen.checkBox3.Checked = true;
						break;
					case "2":
						formCopyGensen.checkBox4.Checked = true;
						break;
					case "3":
						formCopyGensen.checkBox5.Checked = true;
						break;
					case "4":
						formCopyGensen.checkBox6.Checked = true;
						break;
					case "5":
						formCopyGensen.checkBox7.Checked = true;
						break;
					case "6":
						formCopyGensen.checkBox8.Checked = true;
						break;
					case "7":
						formCopyGensen.checkBox9.Checked = true;
						break;
					case "8":
						formCopyGensen.checkBox10.Checked = true;
						break;
					case "9":
						formCopyGensen.checkBox11.Checked = true;
						break;
					case "10":
						formCopyGensen.checkBox12.Checked = true;
						break;
					case "11":
						formCopyGensen.checkBox13.Checked = true;
						break;
					case "12":
						formCopyGensen.checkBox14.Checked = true;
						break;
					case "13":
						formCopyGensen.checkBox15.Checked = true;
						break;
					case "14":
						formCopyGensen.checkBox16.Checked = true;
						break;
					case "15":
						formCopyGensen.checkBox17.Checked = true;
						break;
					case "16":
						formCopyGensen.checkBox18.Checked = true;
						break;
					case "17":
						formCopyGensen.checkBox19.Checked = true;
						break;
				}
				#endregion

				// The no-input option lives in D field KMESAI_T_2_1_1 (1 means skip). It is loaded
				// into the dialog and written back on OK before copying.
				formCopyGensen.checkBoxNoInputNoCopy.Checked = this.D["KMESAI_T_2_1_1"].I == 1;

				if (formCopyGensen.ShowDialog() == DialogResult.OK)
				{
					// With read-only data nothing is saved or copied, even after OK.
					if (!this.D.IsReadOnly)
					{
						this.D["KMESAI_T_2_1_1"].I = formCopyGensen.checkBoxNoInputNoCopy.Checked ? 1 : 0;

						// The order must stay checkBox2 to checkBox19 so that element j means
						// month index j in CopyGensen.
						this.CopyGensen(new bool[]
					{
						formCopyGensen.checkBox2.Checked,
						formCopyGensen.checkBox3.Checked,
						formCopyGensen.checkBox4.Checked,
						formCopyGensen.checkBox5.Checked,
						formCopyGensen.checkBox6.Checked,
						formCopyGensen.checkBox7.Checked,
						formCopyGensen.checkBox8.Checked,
						formCopyGensen.checkBox9.Checked,
						formCopyGensen.checkBox10.Checked,
						formCopyGensen.checkBox11.Checked,
						formCopyGensen.checkBox12.Checked,
						formCopyGensen.checkBox13.Checked,
						formCopyGensen.checkBox14.Checked,
						formCopyGensen.checkBox15.Checked,
						formCopyGensen.checkBox16.Checked,
						formCopyGensen.checkBox17.Checked,
						formCopyGensen.checkBox18.Checked,
						formCopyGensen.checkBox19.Checked
					});
						// Recalculates the group named by the first six characters of the form
						// name, redraws and returns focus to the active field in row 0. It then
						// runs the KOBETU checks on the copied values.
						this.D.ForcedInvokeCalculate(this.Name.Substring(0, 6));
						this.D.Modified = true;
						this.ReDraw();
						this.MoveFieldNo(GetActiveFldNo(), 0);

						this.InputKafuCheckCopy();

						// checkBox15-19 are month indexes 13-17. The user is asked with HOTEI125
						// whether to open the KKIHON form when any ticked one has its
						// KKIHON_T_2_3_n setting at 0 while footer total KMESAI_T_1_(14 to 18)_1
						// is non-zero.
						if (formCopyGensen.checkBox15.Checked && D["KKIHON_T_2_3_1"].I == 0 && D["KMESAI_T_1_14_1"].C != decimal.Zero
							|| formCopyGensen.checkBox16.Checked && D["KKIHON_T_2_3_2"].I == 0 && D["KMESAI_T_1_15_1"].C != decimal.Zero
							|| formCopyGensen.checkBox17.Checked && D["KKIHON_T_2_3_3"].I == 0 && D["KMESAI_T_1_16_1"].C != decimal.Zero
							|| formCopyGensen.checkBox18.Checked && D["KKIHON_T_2_3_4"].I == 0 && D["KMESAI_T_1_17_1"].C != decimal.Zero
							|| formCopyGensen.checkBox19.Checked && D["KKIHON_T_2_3_5"].I == 0 && D["KMESAI_T_1_18_1"].C != decimal.Zero)
						{
							// Detailed message display is forced on for this one message and
							// restored afterwards.
							bool isDetailMessageDisp = this.D.MessageManKobetu.IsDetailMessageDisp;
							this.D.MessageManKobetu.IsDetailMessageDisp = true;
							if (this.D.MessageManKobetu.MessageShow("HOTEI125") == "Yes")
							{
								FormMain mdi = this.MdiParent as FormMain;
								Table_KKIHON table_KKIHON = (Table_KKIHON)mdi.SearchChildForm("KKIHON_KIHON");
								// Opens the KKIHON form through the first main menu entry when no
								// child with key KKIHON_KIHON exists, then shows its second tab.
								if (table_KKIHON == null)
								{
									mdi.MDIFormShow("KKIHON", mdi.TOP_MENU_DATA[0, 0], mdi.TOP_MENU_DATA[0, 1]);
									table_KKIHON = (Table_KKIHON)mdi.SearchChildForm("KKIHON_KIHON");
								}
								table_KKIHON.tabControl1.SelectedIndex = 1;
								table_KKIHON.Activate();
							}
							this.D.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDisp;
						}
					}
				}
			}
		}
		/// <summary>
		/// 処理月切替に連動して、適宜ボタンを使用不可にする
		/// </summary>
		private void EnabledControl()
		{
			try
			{
				// The previous-month copy button is disabled for indexes 13-17. The previous
				// button is disabled at index 0 and the next button at index 17. Exceptions are
				// ignored.
				switch (this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex.ToString())
				{
					case "13":
					case "14":
					case "15":
					case "16":
					case "17":
						this.toolBarDataSelect41.buttonZengetsuCopy.Enabled = false;
						break;
					default:
						this.toolBarDataSelect41.buttonZengetsuCopy.Enabled = true;
						break;
				}
				this.toolBarDataSelect41.buttonBeforeMonth.Enabled = this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex == 0 ? false : true;
				this.toolBarDataSelect41.buttonNextMonth.Enabled = this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex == 17 ? false : true;
			}
			catch { }
		}
		/// <summary>
		/// 現在表示している月に前月の値をコピーする
		/// </summary>
		private void Copy(bool[] isCopy_)
		{
			this.D.InvokeEvent = false;
			try
			{
				int syoriTuki = this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;

				// Target block m is 13 + index and the source block is the one before it, so index
				// 5 copies C17xx into C18xx. For index 0, and for index 1 while footer
				// KMESAI_T_1_1_1 is zero, the source is block 31 instead.
				int m = 13 + syoriTuki;
				int i = m - 1;
				if (syoriTuki == 0 || (syoriTuki == 1 && this.D["KMESAI_T_1_1_1"].C == decimal.Zero))
				{
					i = 31;
				}

				// Every KMESAI1 row is changed, each on its own, so no sort is needed. isCopy_
				// needs at least 12 entries, in item order 01, 02, 04, 19, 20, 05, 06, 07, 11, 12,
				// 13, 16.
				DataRow[] rows = this.D.T.Tables["KMESAI1"].Select("");

				for (int k = 0; k < rows.Length; k++)
				{
					DataRow row = rows[k];
					row.BeginEdit();

					if (isCopy_[0])
						row["C" + m.ToString() + "01"] = row["C" + i.ToString() + "01"];

					if (isCopy_[1])
						row["C" + m.ToString() + "02"] = row["C" + i.ToString() + "02"];

					if (isCopy_[2])
						row["C" + m.ToString() + "04"] = row["C" + i.ToString() + "04"];

					if (isCopy_[3])
						row["C" + m.ToString() + "19"] = row["C" + i.ToString() + "19"];

					if (isCopy_[4])
						row["C" + m.ToString() + "20"] = row["C" + i.ToString() + "20"];

					if (isCopy_[5])
						row["C" + m.ToString() + "05"] = row["C" + i.ToString() + "05"];

					if (isCopy_[6])
						row["C" + m.ToString() + "06"] = row["C" + i.ToString() + "06"];

					if (isCopy_[7])
						row["C" + m.ToString() + "07"] = row["C" + i.ToString() + "07"];

					if (isCopy_[8])
						row["C" + m.ToString() + "11"] = row["C" + i.ToString() + "11"];

					if (isCopy_[9])
						row["C" + m.ToString() + "12"] = row["C" + i.ToString() + "12"];

					if (isCopy_[10])
						row["C" + m.ToString() + "13"] = row["C" + i.ToString() + "13"];

					if (isCopy_[11])
						row["C" + m.ToString() + "16"] = row["C" + i.ToString() + "16"];

					row.EndEdit();
				}
			}
			catch { }
			this.D.InvokeEvent = true;
		}
		/// <summary>
		/// 前月ボタン押下で表示する月を前月に切り替える
		/// </summary>
		private void buttonBeforeMonth_Click(object sender, EventArgs e)
		{
			// After the index changes, the month handler is also called directly with null event
			// data.
			if (this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex > 0)///配列添字で1つ減らす
			{
				this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex--;
				this.comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
			}
		}
		/// <summary>
		/// 翌月ボタン押下で表示する月を翌月に切り替える
		/// </summary>
		private void buttonNextMonth_Click(object sender, EventArgs e)
		{
			// Stops at the last combo item.
			if (this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1 < this.toolBarDataSelect41.comboBoxSyoriTuki.Items.Count)///配列添字なので要素数より大きい添字は指定出来ない
			{
				this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex++;
				this.comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
			}
		}
		/// <summary>
		/// 前月分コピーボタンを押下を契機に現在表示している月に前月の値をコピーする
		/// </summary>
		private void buttonZengetsuCopy_Click(object sender, EventArgs e)
		{
			// Index 1 with a zero KMESAI_T_1_1_1 total is the case where Copy reads block 31, so
			// message HOTEI171 must be answered OK first.
			if (this.toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex == 1
				&& this.D["KMESAI_T_1_1_1"].C == decimal.Zero)
			{
				if (this.D.MessageManKobetu.MessageShow("HOTEI171") != "OK")
				{
					return;
				}
			}
			if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();

			using (FormCopyLastMonth1 formCopyLastMonth1 = new FormCopyLastMonth1(D))
			{
				if (formCopyLastMonth1.ShowDialog() == DialogResult.OK)
				{
					if (!this.D.IsReadOnly)
					{
						// This checkbox order must match the item order Copy expects in isCopy_.
						this.Copy(new bool[]
					{
						formCopyLastMonth1.checkBox1.Checked,
						formCopyLastMonth1.checkBox2.Checked,
						formCopyLastMonth1.checkBox4.Checked,
						formCopyLastMonth1.checkBox19.Checked,
						formCopyLastMonth1.checkBox20.Checked,
						formCopyLastMonth1.checkBox5.Checked,
						formCopyLastMonth1.checkBox6.Checked,
						formCopyLastMonth1.checkBox7.Checked,
						formCopyLastMonth1.checkBox11.Checked,
						formCopyLastMonth1.checkBox12.Checked,
						formCopyLastMonth1.checkBox13.Checked,
						formCopyLastMonth1.checkBox16.Checked
					});
						this.D.ForcedInvokeCalculate(this.Name.Substring(0, 6));
						this.D.Modified = true;
						this.ReDraw();
						this.MoveFieldNo(GetActiveFldNo(), 0);
					}
				}
			}
		}



		/// <summary>
		/// Binds the grid to KMESAI1 rows sorted by C1, the same order CopyGensen uses to pair
		/// rows.
		/// </summary>
		public override void DBReDraw()
		{
			rowList1.meisai.DataRows = D.T.Tables["KMESAI1"].Select("", "C1");
		}

		protected override RowEditState ChangeRowEditStateEx()
		{
			// Returns a default-constructed edit state, with nothing set on it here.
			RowEditState editState = new RowEditState();

			return editState;
		}

		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		/// <summary>
		/// Form load event procedure
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Event arguments</param>
		private void Table_KMESAI_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Form displayed event procedure
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Event arguments</param>
		private void Table_KMESAI_Shown(object sender, EventArgs e)
		{
			// 通常入力画面の支給合計起動時に支給明細支給項目切り替えにフォーカスセットのため追加。
			try
			{
				// Puts focus on the month combo when the form is first shown.
				toolBarDataSelect41.comboBoxSyoriTuki.Focus();
			}
			catch
			{
			}
		}

		// 通常入力時の支給合計起動時に支給明細支給項目切り替えにフォーカスセットのため追加。
		public void comboBoxSyoriTuki_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
                // Tab or Enter moves focus into the grid at the active field in row 0. Arrow keys
                // are marked handled and the month handler is rerun with null event data.
                if (e.KeyData == Keys.Tab ||
                    e.KeyData == Keys.Return)
				{
					MoveFieldNo(this.GetActiveFldNo(), 0);
				}
                else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up ||
                  e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
				{
					e.Handled = true;
					this.comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
				}
			}
			catch
			{
			}
		}
		// スクロールバーが表示される前の状態に戻すためEnterCellをオーバーライド。
		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell(sender);
			try
			{
				// After the base handling, entering a cell in row 0 scrolls the grid back to its
				// left edge and keeps the vertical position.
				if (GetActiveRowIndex() == 0)
					rowList1.scrollArea.AutoScrollPosition = new Point(0, rowList1.scrollArea.AutoScrollPosition.Y);
			}
			catch
			{
			}
		}

		// 寡婦・勤労学生の入力チェックを行い、必要なら再計算する。
		public void InputKafuCheckCopy()
		{
			// Events stay off during the two checks on KOBETU2 and KOBETU5 rows sorted by VIEWIDX.
			// They are back on before the KOBETU recalculation, which runs only when either check
			// returned true.
			this.D.InvokeEvent = false;

			bool isKafu = false;
			bool isKinroKafu = false;

			try
			{
				DataRow[] rows1 = this.D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
				DataRow[] rows2 = this.D.T.Tables["KOBETU5"].Select("", "VIEWIDX");

				isKafu = Table_KOBETU.InputKafuCheckExecute(rows1, rows2, this.D, false);
				isKinroKafu = Table_KOBETU.InputKinroCheckExecute(rows1, rows2, this.D, false);
			}
			catch
			{
			}

			this.D.InvokeEvent = true;

			if (isKafu | isKinroKafu)
				this.D.ForcedInvokeCalculate("KOBETU");

			try
			{
				// Redraws all MDI children; failures are ignored.
				MdiParentForm.RedrawMDIChildren();
			}
			catch
			{
			}
		}

		// DPI設定変更際の処理
		public override void DPISizeChange()
		{
			// After base scaling, docks the toolbar panel to the top again and scales the form
			// width for this window's DPI.
			base.DPISizeChange();
			panel1.Dock = DockStyle.Top;
			Width = Utility.AdjustDPI(this.Handle, Width);
		}

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing">disposing</param>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on explicit disposal, then lets the base form
			// release the rest.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KMESAI_1));
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolBarDataSelect41 = new Hand.Fendevio.Hotei37.ToolBarDataSelect4();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.TabIndex = 3;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect41);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(696, 41);
			this.panel1.TabIndex = 1;
			// 
			// toolBarDataSelect41
			// 
			this.toolBarDataSelect41.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect41.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect41.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect41.Name = "toolBarDataSelect41";
			this.toolBarDataSelect41.Size = new System.Drawing.Size(696, 41);
			this.toolBarDataSelect41.TabIndex = 0;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 15;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells11"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells12"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells13"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells14"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells15")))});
			this.rowList1.FooterFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")))});
			this.rowList1.FooterHeight = 424;
			this.rowList1.FooterWidth = 121;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.KMESAI;
			this.rowList1.HeaderFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22")))});
			this.rowList1.HeaderHeight = 424;
			this.rowList1.HeaderWidth = 137;
			this.rowList1.Location = new System.Drawing.Point(3, 52);
			this.rowList1.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19")))});
			this.rowList1.MeisaiFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12")))});
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = true;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(647, 439);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(170, 230);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(383, 149);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 2;
			// 
			// Table_KMESAI_1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(696, 493);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "KMESAI_D_1_C1301";
			this.Name = "Table_KMESAI_1";
			this.Load += new System.EventHandler(this.Table_KMESAI_Load);
			this.Shown += new System.EventHandler(this.Table_KMESAI_Shown);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
