/*
 * Shows one grid row per KMESAI1 record and lets the user switch between 18 periods from a toolbar
 * combo box. Switching keeps the same rows and rewrites each cell's bound field name and cursor
 * links to point at the chosen period's columns. Two copy actions write through the shared
 * DataManager D. One copies chosen items from the previous period into the current one. The other
 * transfers period values from KMESAI1 into matching KOBETU1 rows for the periods ticked in a
 * dialog. Both clear D.InvokeEvent while writing, then force a recalculation, mark D modified and
 * redraw.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Hotei37;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 勤務状況の内容エリアのクラス
	/// </summary>
	public class Table_KMESAI : FormMDIBase
	{
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Grid whose meisai and footer cells are renamed whenever the period changes; its rows
        /// come from DBReDraw.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        /// <summary>
        /// Toolbar holding the period combo box and the month and copy buttons; the DataManager
        /// constructor attaches their handlers.
        /// </summary>
        public ToolBarDataSelect4 toolBarDataSelect41;
  		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer constructor: it sets no DataManager and wires no toolbar handlers.
        /// </summary>
        public Table_KMESAI()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

 		/// <summary>
 		/// Stores the DataManager before wiring the handlers that use it, then sets the initial
 		/// button states.
 		/// </summary>
 		public Table_KMESAI(DataManager dataManager_)
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

            D = dataManager_;

            toolBarDataSelect41.buttonBeforeMonth.Click += new EventHandler(buttonBeforeMonth_Click);
            toolBarDataSelect41.buttonNextMonth.Click += new EventHandler(buttonNextMonth_Click);
            toolBarDataSelect41.buttonZengetsuCopy.Click += new EventHandler(buttonZengetsuCopy_Click);
            toolBarDataSelect41.buttonGensenCopy.Click += new EventHandler(buttonGensenCopy_Click);
            toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndexChanged += new EventHandler(comboBoxSyoriTuki_SelectedIndexChanged);
            toolBarDataSelect41.comboBoxSyoriTuki.KeyDown += new KeyEventHandler(comboBoxSyoriTuki_KeyDown);

            EnabledControl();
		}

		/// <summary>
		/// Remaps the grid to the selected period. It records which cell position holds the active
		/// field, renames every cell, then moves to the renamed field at that same position and
		/// row, so the cursor stays in its column across periods.
		/// </summary>
		private void comboBoxSyoriTuki_SelectedIndexChanged(object sender, EventArgs e)
		{
			string activeFlg = GetActiveFldNo();
			int activeColNo = 0;

			try
			{
				SuspendLayout();

                // Ends editing in the current cell before its field name changes beneath it.
                if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

                // If no cell matches the active field, activeColNo stays 0 and focus lands on the
                // first cell.
                for (int i = 0; i < rowList1.meisai.Cells.Count; i++)
                {
                    if (rowList1.meisai.Cells[i].FieldName == activeFlg)
                    {
                        activeColNo = i;
                        break;
                    }
                }

                // Index 0 to 17 gives period codes 13 to 30, the two digits embedded in field
                // names; for example, index 4 gives 17.
                int kanren = 13 + toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;

                // Navigation targets are renamed with the field names so cursor movement stays
                // inside the same period.
                for (int i = 0; i < rowList1.meisai.Cells.Count; i++)
                {
                    Cell cell = rowList1.meisai.Cells[i];
                    cell.FieldName = GetAdjustFieldNo(cell.FieldName, kanren.ToString());
                    cell.MovePrev = GetAdjustFieldNo(cell.MovePrev, kanren.ToString());
                    cell.MoveNext = GetAdjustFieldNo(cell.MoveNext, kanren.ToString());
                    cell.MoveRight = GetAdjustFieldNo(cell.MoveRight, kanren.ToString());
                    cell.MoveLeft = GetAdjustFieldNo(cell.MoveLeft, kanren.ToString());
                    cell.MoveUp = GetAdjustFieldNo(cell.MoveUp, kanren.ToString());
                    cell.MoveDown = GetAdjustFieldNo(cell.MoveDown, kanren.ToString());
                }

				// Cell 12 is bound differently depending on the period.
				Cell c = rowList1.meisai.Cells[12];

				//有休日数の連動を調整
				if (kanren < 26)
				{
                    // For codes 13 to 25, cell 12 binds to a fixed text destination field.
                    // GetAdjustFieldNo never alters that 13-character name, and cells 11 and 13
                    // link to each other so movement skips cell 12.
                    c.FieldName = "KMESAI_D_1_C2";
                    c.Attribute = FieldAttribute.Destination;
                    c.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.Text;

                    rowList1.meisai.Cells[11].MoveNext = rowList1.meisai.Cells[13].FieldName;
                    rowList1.meisai.Cells[11].MoveDown = rowList1.meisai.Cells[13].FieldName;
                    rowList1.meisai.Cells[13].MovePrev = rowList1.meisai.Cells[11].FieldName;
                    rowList1.meisai.Cells[13].MoveUp = rowList1.meisai.Cells[11].FieldName;
				}
				else
				{
					// For codes 26 to 30, cell 12 shows the period's read-only numeric column 10
					// (code 27 gives "KMESAI_D_1_C2710"), and cells 11 and 13 route through it
					// again.
					c.FieldName = "KMESAI_D_1_C" + kanren.ToString() + "10";
					c.Attribute = FieldAttribute.NoEdit;
					c.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.Numeric;

                    rowList1.meisai.Cells[11].MoveNext = rowList1.meisai.Cells[12].FieldName;
                    rowList1.meisai.Cells[11].MoveDown = rowList1.meisai.Cells[12].FieldName;
                    rowList1.meisai.Cells[13].MovePrev = rowList1.meisai.Cells[12].FieldName;
                    rowList1.meisai.Cells[13].MoveUp = rowList1.meisai.Cells[12].FieldName;
				}

				//リスト外は連動しない
				int j = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1;

				// Each footer name keeps its fifth underscore segment and takes index+1 as its
				// period part, so "KMESAI_T_1_1_3" at index 4 becomes "KMESAI_T_1_5_3". Names with
				// fewer than five segments throw here.
				for(int i = 0; i < rowList1.footer.Cells.Count; i++ )
				{
					c = rowList1.footer.Cells[i];
					c.FieldName = "KMESAI_T_1_" + j.ToString() + "_" + c.FieldName.Split('_')[4];
				}
			}
			catch(Exception ec)
			{
				// A failure is shown through the debug message helper, and the method then
				// continues with focus and redraw.
				HoteiUtility.DebugMessageShow(ec.ToString());
			}
			finally
			{
				// Layout resumes even when the remap failed part-way.
				ResumeLayout();
			}

            EnabledControl();

			// The cell at the position found before the rename now carries the new period's field
			// name.
			this.MoveFieldNo(rowList1.meisai.Cells[activeColNo].FieldName, GetActiveRowIndex());

			this.ReDraw();
		}

		/// <summary>
		/// Shifts a 16-character meisai field name to period adjust_ by replacing characters 12 and
		/// 13 and keeping the last two, so "KMESAI_D_1_C1305" with "15" gives "KMESAI_D_1_C1505".
		/// Names of any other length are returned unchanged.
		/// </summary>
		private string GetAdjustFieldNo(string fieldNo_, string adjust_)
		{
			string ret = fieldNo_;
			if (fieldNo_.Length == 16) ret = "KMESAI_D_1_C" + adjust_ + fieldNo_.Substring(14, 2);
			return ret;
		}

        /// <summary>
        /// Copies per-period values from KMESAI1 into KOBETU1 for every period index j whose flag
        /// is set. Rows are paired by position: KOBETU1 and KMESAI1 are both sorted by C1 and
        /// KSYAIN1 by VIEWIDX, so the three tables need matching order and at least as many KMESAI1
        /// and KSYAIN1 rows as KOBETU1 rows.
        /// </summary>
        private void CopyGensen(bool[] isCopy_)
        {
            // Events stay off during the writes and are turned back on at the end even after a
            // failure, because the catch swallows it.
            D.InvokeEvent = false;
            try
            {
                //----------------------------【個人】----------------------//
                DataRow[] drsK1 = D.T.Tables["KOBETU1"].Select("", "C1");
                //13ヶ月勤務状況
                DataRow[] drsM1 = D.T.Tables["KMESAI1"].Select("", "C1");

                DataRow[] drsS = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                DataRow drM;

                // When this flag is 1, periods with no input are skipped; it mirrors the dialog's
                // no-input checkbox.
                bool isRecalc = D["KMESAI_T_2_1_1"].I == 1;

                for (int i = 0; i < drsK1.Length; i++)
                {
                    drM = drsK1[i];

                    for (int j = 0; j < isCopy_.Length; j++)
                    {
                        if (isCopy_[j])
                        {
                            if (isRecalc)
                            {
                                // iA is the period code: 13 for j = 0, up to 30 for j = 17.
                                int iA = 13 + j;
                                // A period counts as empty only when all twelve listed columns are
                                // zero. Each cast expects the column to hold exactly the decimal
                                // or int shown; any other type throws and ends the whole copy.
                                bool isEnum = (Decimal)drsM1[i]["C" + iA.ToString() + "01"] == 0
                                      && (int)drsM1[i]["C" + iA.ToString() + "02"] == 0
                                      && (int)drsM1[i]["C" + iA.ToString() + "04"] == 0
                                      && (int)drsM1[i]["C" + iA.ToString() + "19"] == 0
                                      && (int)drsM1[i]["C" + iA.ToString() + "20"] == 0
                                      && (int)drsM1[i]["C" + iA.ToString() + "05"] == 0
                                      && (int)drsM1[i]["C" + iA.ToString() + "06"] == 0
                                      && (int)drsM1[i]["C" + iA.ToString() + "07"] == 0
                                      && (Decimal)drsM1[i]["C" + iA.ToString() + "11"] == 0
                                      && (Decimal)drsM1[i]["C" + iA.ToString() + "12"] == 0
                                      && (Decimal)drsM1[i]["C" + iA.ToString() + "13"] == 0
                                      && (int)drsM1[i]["C" + iA.ToString() + "16"] == 0;

                                // Periods with j above 12 (codes 26 to 30) also need column 10 to
                                // be zero to count as empty.
                                if (j > 12 && isEnum) isEnum = (Decimal)drsM1[i]["C" + iA.ToString() + "10"] == 0;
                                if (isEnum) continue;
                            }

                            drM.BeginEdit();
                            if (j > 12)
                            {
                                // This check runs before C(142+j) is overwritten at the next
                                // assignment. It sets flag C(298+j) to 1 when that destination is
                                // still zero, source column 03 is nonzero and the KSYAIN1 row's
                                // C20 is "1". For example, j = 13 checks C155 and C2603 and sets
                                // C311.
                                if ((Decimal)drM["C" + (142 + j).ToString()] == 0
                                    && (Decimal)drsM1[i]["C" + (13 + j).ToString() + "03"] != 0
                                    && (drsS[i]["C20"].ToString() == "1"))
                                {
                                    drM["C" + (298 + j).ToString()] = 1;
                                }
                            }
                            // Destination numbers shift by one for j above 12. For example, j = 0
                            // writes C141, C161 and C231 from C1303, C1308 and C1311, while j = 13
                            // writes C155, C175 and C245 from C2603, C2608 and C2611.
                            drM["C" + (141 + j + (j > 12 ? 1 : 0)).ToString()] = drsM1[i]["C" + (13 + j).ToString() + "03"];
                            drM["C" + (161 + j + (j > 12 ? 1 : 0)).ToString()] = drsM1[i]["C" + (13 + j).ToString() + "08"];
                            drM["C" + (231 + j + (j > 12 ? 1 : 0)).ToString()] = drsM1[i]["C" + (13 + j).ToString() + "11"];
                            // This column has no shift, so j = 13 writes C224 from C2616.
                            drM["C" + (211 + j).ToString()] = drsM1[i]["C" + (13 + j).ToString() + "16"];

                            if (j > 12)
                            {
                                // Only codes 26 to 30 copy column 10; for example, j = 13 writes
                                // C251 from C2610.
                                drM["C" + (238 + j).ToString()] = drsM1[i]["C" + (13 + j).ToString() + "10"];
                            }
                            drM.EndEdit();

                        }
                    }
                }
                //-------------------------------------------------------------//
            }
            catch
            {
            }
            D.InvokeEvent = true;
        }

		private void buttonGensenCopy_Click(object sender, EventArgs e)
		{
            // Ends any cell edit so its value is in the data before the dialog reads or copies it.
            if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

            using (FormCopyGensen form = new FormCopyGensen())
            {
                // Pre-ticks the current period's box: index n maps to checkBox(n+2), so index 0
                // maps to checkBox2 and index 17 to checkBox19.
                switch (toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex.ToString())
                {
                    case "0":
                        form.checkBox2.Checked = true;
                        break;

                    case "1":
                        form.checkBox3.Checked = true;
                        break;

                    case "2":
                        form.checkBox4.Checked = true;
                        break;

                    case "3":
                        form.checkBox5.Checked = true;
                        break;

                    case "4":
                        form.checkBox6.Checked = true;
                        break;

                    case "5":
                        form.checkBox7.Checked = true;
                        break;

                    case "6":
                        form.checkBox8.Checked = true;
                        break;

                    case "7":
                        form.checkBox9.Checked = true;
                        break;

                    case "8":
                        form.checkBox10.Checked = true;
                        break;

                    case "9":
                        form.checkBox11.Checked = true;
                        break;

                    case "10":
                        form.checkBox12.Checked = true;
                        break;

                    case "11":
                        form.checkBox13.Checked = true;
                        break;

                    case "12":
                        form.checkBox14.Checked = true;
                        break;

                    case "13":
                        form.checkBox15.Checked = true;
                        break;

                    case "14":
                        form.checkBox16.Checked = true;
                        break;

                    case "15":
                        form.checkBox17.Checked = true;
                        break;

                    case "16":
                        form.checkBox18.Checked = true;
                        break;

                    case "17":
                        form.checkBox19.Checked = true;
                        break;
                }
                //無入力は計算しない
                form.checkBoxNoInputNoCopy.Checked = D["KMESAI_T_2_1_1"].I == 1;


                // Nothing is written when the dialog is cancelled or the data is read-only.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (!D.IsReadOnly)
                    {
                        //無入力は計算しない
                        D["KMESAI_T_2_1_1"].I = (form.checkBoxNoInputNoCopy.Checked ? 1 : 0);

                        // Element j is checkBox(j+2), which CopyGensen maps to period code 13+j,
                        // so this order must follow the combo index order.
                        CopyGensen(new bool[] {
                            form.checkBox2.Checked,
                            form.checkBox3.Checked,
                            form.checkBox4.Checked,
                            form.checkBox5.Checked,
                            form.checkBox6.Checked,
                            form.checkBox7.Checked,
                            form.checkBox8.Checked,
                            form.checkBox9.Checked,
                            form.checkBox10.Checked,
                            form.checkBox11.Checked,
                            form.checkBox12.Checked,
                            form.checkBox13.Checked,
                            form.checkBox14.Checked,
                            form.checkBox15.Checked,
                            form.checkBox16.Checked,
                            form.checkBox17.Checked,
                            form.checkBox18.Checked,
                            form.checkBox19.Checked
                            });

                        // Forces a recalculation keyed by the first six characters of this form's
                        // Name.
                        D.ForcedInvokeCalculate(Name.Substring(0, 6));

                        D.Modified = true;
                        ReDraw();

                        // Returns the cursor to the active field on the first row.
                        MoveFieldNo(GetActiveFldNo(), 0);

                        //勤務状況入力チェックが変わる場合
                        InputKafuCheckCopy();

                        // Covers the five later periods (checkBox15 to checkBox19, indices 13 to
                        // 17): if one was copied, its KKIHON_T_2_3_n flag is 0 and its
                        // KMESAI_T_1_(14 to 18)_1 total is nonzero, message HOTEI125 is offered.
                        if (((form.checkBox15.Checked
                                && D["KKIHON_T_2_3_1"].I == 0
                                && (Decimal)D["KMESAI_T_1_14_1"].C != 0)
                          || (form.checkBox16.Checked
                                && D["KKIHON_T_2_3_2"].I == 0
                                && (Decimal)D["KMESAI_T_1_15_1"].C != 0)
                          || (form.checkBox17.Checked
                                && D["KKIHON_T_2_3_3"].I == 0
                                && (Decimal)D["KMESAI_T_1_16_1"].C != 0)
                          || (form.checkBox18.Checked
                                && D["KKIHON_T_2_3_4"].I == 0
                                && (Decimal)D["KMESAI_T_1_17_1"].C != 0)
                          || (form.checkBox19.Checked
                                && D["KKIHON_T_2_3_5"].I == 0
                                && (Decimal)D["KMESAI_T_1_18_1"].C != 0)))
                        {
                            // Detail display is forced on for this one message and the previous
                            // setting is put back afterwards.
                            bool flgSave = D.MessageManKobetu.IsDetailMessageDisp;

                            D.MessageManKobetu.IsDetailMessageDisp = true;

                            if (D.MessageManKobetu.MessageShow("HOTEI125") == "Yes")
                            {
                                FormMain mdiP = MdiParent as FormMain;
                                // If the KKIHON child form isn't open, it is opened through the
                                // first top-menu entry and looked up again.
                                Table_KKIHON k = (Table_KKIHON)mdiP.SearchChildForm("KKIHON_KIHON");

                                if (k == null)
                                {
                                    mdiP.MDIFormShow("KKIHON", mdiP.TOP_MENU_DATA[0, 0], mdiP.TOP_MENU_DATA[0, 1]);
                                    k = (Table_KKIHON)mdiP.SearchChildForm("KKIHON_KIHON");
                                }

                                // Selects the second tab and brings that form to the front.
                                k.tabControl1.SelectedIndex = 1;
                                k.Activate();
                            }

                            D.MessageManKobetu.IsDetailMessageDisp = flgSave;
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Disables the previous-period copy for indices 13 to 17. The previous button is disabled
        /// at the first index and the next button at index 17. Any exception is ignored.
        /// </summary>
        private void EnabledControl()
        {
            try
            {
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
                toolBarDataSelect41.buttonNextMonth.Enabled = !(toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex == 17);
            }
            catch
            {
            }
        }

		/// <summary>
		/// Copies chosen columns from a source period to the destination period inside each KMESAI1
		/// row. isCopy_ needs at least 11 flags, which map in order to columns 01, 02, 04, 19, 05,
		/// 06, 07, 11, 12, 13 and 16.
		/// </summary>
		private void Copy(bool[] isCopy_)
		{
            D.InvokeEvent = false;
			try
			{
				// The destination is code 13+index and the source is the code before it, so index
				// 5 copies 17 into 18.
				int kanren = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
			
				//当日無入力の場合、前日無入力をコピー
				int j = 13 + kanren; //コピー先
				int i = j - 1;       //コピー元
				// At index 0, or at index 1 when the KMESAI_T_1_1_1 total is zero, the source is
				// fixed at code 31. So index 0 copies 31 into 13, while index 1 with a nonzero
				// total copies 13 into 14.
				if(kanren == 0 || (kanren == 1 && (Decimal)D["KMESAI_T_1_1_1"].C == 0))
				{
					i = 31; //ラスト付近は固定
				}

				// Every row is copied within itself, so the unsorted row order does not matter.
				foreach(DataRow DRwd in D.T.Tables["KMESAI1"].Select(""))
				{
					DRwd.BeginEdit();

					if(isCopy_[0]) DRwd["C" + j.ToString() + "01"] = DRwd["C" + i.ToString() + "01"];
					if(isCopy_[1]) DRwd["C" + j.ToString() + "02"] = DRwd["C" + i.ToString() + "02"];
					if(isCopy_[2]) DRwd["C" + j.ToString() + "04"] = DRwd["C" + i.ToString() + "04"];
					if(isCopy_[3]) DRwd["C" + j.ToString() + "19"] = DRwd["C" + i.ToString() + "19"];
					if(isCopy_[4]) DRwd["C" + j.ToString() + "05"] = DRwd["C" + i.ToString() + "05"];
					if(isCopy_[5]) DRwd["C" + j.ToString() + "06"] = DRwd["C" + i.ToString() + "06"];
					if(isCopy_[6]) DRwd["C" + j.ToString() + "07"] = DRwd["C" + i.ToString() + "07"];
					if(isCopy_[7]) DRwd["C" + j.ToString() + "11"] = DRwd["C" + i.ToString() + "11"];
					if(isCopy_[8]) DRwd["C" + j.ToString() + "12"] = DRwd["C" + i.ToString() + "12"];
					if(isCopy_[9]) DRwd["C" + j.ToString() + "13"] = DRwd["C" + i.ToString() + "13"];
					if(isCopy_[10]) DRwd["C" + j.ToString() + "16"] = DRwd["C" + i.ToString() + "16"];

					DRwd.EndEdit();
				}
			}
			catch
			{
			}
            // Restored even when a failure was swallowed above.
            D.InvokeEvent = true;
		}

		private void buttonBeforeMonth_Click(object sender, EventArgs e)
		{
			// The guard keeps the index at or above 0 before the grid is remapped.
			if(toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex > 0)
			{
				toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex - 1;
				this.comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
			}
		}

		private void buttonNextMonth_Click(object sender, EventArgs e)
		{
			// The guard keeps the index below Items.Count before the grid is remapped.
			if(toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1 < toolBarDataSelect41.comboBoxSyoriTuki.Items.Count)
			{
				toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex = toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex + 1;
				this.comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
			}
		}

        private void buttonZengetsuCopy_Click(object sender, EventArgs e)
        {
            // This is the same condition under which Copy takes its source from code 31, so the
            // user must answer "OK" to HOTEI171 to continue.
            if (toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex == 1
                && (Decimal)D["KMESAI_T_1_1_1"].C == 0)
            {
                if (D.MessageManKobetu.MessageShow("HOTEI171") != "OK")
                    return;
            }

            if (Row.Editor != null) (Row.Editor as IInputCompo).LeaveCell();

            using (FormCopyLastMonth1 frm = new FormCopyLastMonth1(D))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (!D.IsReadOnly)
                    {
                        // Each checkbox number equals the column suffix it controls; for example,
                        // checkBox19 controls column 19 and checkBox16 controls column 16.
                        Copy(new bool[] {
						frm.checkBox1.Checked,
						frm.checkBox2.Checked,
						frm.checkBox4.Checked,
						frm.checkBox19.Checked,
						frm.checkBox5.Checked,
						frm.checkBox6.Checked,
						frm.checkBox7.Checked,
						frm.checkBox11.Checked,
						frm.checkBox12.Checked,
						frm.checkBox13.Checked,
						frm.checkBox16.Checked
						});

                        // As in the gensen copy: recalculate, mark modified, redraw, then return
                        // to the active field on row 0.
                        D.ForcedInvokeCalculate(Name.Substring(0, 6));

                        D.Modified = true;
                        ReDraw();

                        MoveFieldNo(GetActiveFldNo(), 0);
                    }
                }
            }
        }




		/// <summary>
		/// データベースが変更された場合、画面表示用の勤務状況の情報を再取得します。
		/// </summary>
		public override void DBReDraw()
		{
            // Uses the same C1 sort as CopyGensen, so grid row i is KMESAI1 row i there.
            rowList1.meisai.DataRows = D.T.Tables["KMESAI1"].Select("", "C1");
        }

		/// <summary>
		/// 行編集状態切替情報の取得
		/// </summary>
		/// <returns></returns>
		protected override RowEditState ChangeRowEditStateEx()
		{
			// Returns a default state, so this form adds no row edit switching of its own.
			RowEditState ret = new RowEditState();
			return ret;
		}

        /// <summary>
        /// DataManagerコールバック行追加処理を行います。
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

		private void Table_KMESAI_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Puts focus on the period combo box when the form first appears; failures are ignored.
		/// </summary>
		private void Table_KMESAI_Shown(object sender, EventArgs e)
		{
			try
			{
				toolBarDataSelect41.comboBoxSyoriTuki.Focus();
			}
			catch{}
		}

		/// <summary>
		/// Tab or Return leaves the combo box for the active field on row 0. Arrow keys are marked
		/// handled and the grid is remapped to the current index.
		/// </summary>
		public void comboBoxSyoriTuki_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if(e.KeyData == Keys.Tab || e.KeyData == Keys.Return)
				{
					this.MoveFieldNo(GetActiveFldNo(), 0);
				}
				else if(e.KeyCode == Keys.Down ||  e.KeyCode == Keys.Up || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
				{
					e.Handled = true;
					this.comboBoxSyoriTuki_SelectedIndexChanged(sender, null);
				}
			}
			catch{}
		}

		/// <summary>
		/// After base handling, entering a first-row cell scrolls the grid back to its left edge
		/// while keeping the vertical position.
		/// </summary>
		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell(sender);
			try
			{
				if(GetActiveRowIndex() == 0) rowList1.scrollArea.AutoScrollPosition = new System.Drawing.Point(0, rowList1.scrollArea.AutoScrollPosition.Y);
			}
			catch{}
		}

        //個人記録コピーによって見なし関係集計対象項目が入力されたとき新規入力起票をチェックする
        public void InputKafuCheckCopy()
        {
            // Events stay off while the two checks run and are turned back on before the forced
            // calculation, even after a failure.
            D.InvokeEvent = false;

            bool isChange1 = false;      //入力起票を変更したかどうか
            bool isChange2 = false;      //入力禁止を変更したかどうか

            try
            {
                DataRow[] drsK2 = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");

                DataRow[] drsK5 = D.T.Tables["KOBETU5"].Select("", "VIEWIDX");

                // Both checks use KOBETU2 and KOBETU5 rows sorted by VIEWIDX; each returns whether
                // it changed anything.
                isChange1 = Table_KOBETU.InputKafuCheckExecute(drsK2, drsK5, D, false);
                isChange2 = Table_KOBETU.InputKinroCheckExecute(drsK2, drsK5, D, false);

            }
            catch { }

            D.InvokeEvent = true;

            // KOBETU is recalculated only when either check reported a change.
            if (isChange1 | isChange2) D.ForcedInvokeCalculate("KOBETU");
            try
            {
                // Redraws all MDI children so other open forms show the changed flags; failures
                // are ignored.
                MdiParentForm.RedrawMDIChildren();
            }
            catch
            {
            }
        }

        #region コンポーネント デザイナで生成されたコード 
        /// <summary>
        /// After base scaling, docks the panel to the top again and rescales the form width for
        /// this window's DPI.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            this.panel1.Dock = DockStyle.Top;
            this.Width = Utility.AdjustDPI(this.Handle, this.Width);
        }


        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the toolbar panel, the grid and two text boxes, loading the grid's cell layouts
        /// from resources. DefaultFieldNo "KMESAI_D_1_C1301" carries period code 13, the code for
        /// combo index 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KMESAI));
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
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells4"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells5"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells6"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells7"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells8"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells9"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells10"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells11"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells12"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells13"))));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells14"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterHeight = 404;
            this.rowList1.FooterWidth = 121;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Meisai;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderHeight = 404;
            this.rowList1.HeaderWidth = 137;
            this.rowList1.Location = new System.Drawing.Point(3, 52);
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
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = true;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(647, 419);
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
            // Table_KMESAI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(696, 473);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "KMESAI_D_1_C1301";
            this.Name = "Table_KMESAI";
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
