/*
 * Shows the GOTRAN1 table as an editable grid (rowList1) bound to the DataManager D, with toolbar
 * buttons that open other screens and a per-person input dialog (Table_GOTRAN_1) fed from KJUKYU1
 * rows. Choosing a KJUKYU1 entry in the C303 combo box copies that entry's C1, C313 and blank
 * C304–C307 values into the active row before calculation. AdjustDelRows deletes blank rows and
 * renumbers VIEWIDX; it runs after the dialog closes and when the form is disposed, after which
 * blank rows are added back. Most handlers switch D.InvokeEvent off around direct row writes and
 * switch it back on afterwards.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	public class Table_GOTRAN_0 : Hand.Fendevio.Lambda.FormMDIBase , IHoteiGamen4
	{
		private System.Windows.Forms.Panel panel1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private ToolBarDataSelect2 toolBarDataSelect21;
		public Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;

		/// <summary>
		/// ToolBarDataSelect
		/// </summary>
		public ToolBarDataSelect2 ToolBarDataSelect
		{
			get{return toolBarDataSelect21;}
		}

		/// <summary>
		/// Holds the per-person dialog only while ItininBetuNyuryoku is showing it; the finally
		/// block resets it to null.
		/// </summary>
		public Table_GOTRAN_1 GOTRAN1 = null;

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Table_GOTRAN_0()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Chains to this() so the designer controls exist before the toolbar is initialized and
		/// its buttons are wired.
		/// </summary>
		public Table_GOTRAN_0(Hand.Fendevio.Lambda.DataManager dataManager_) : this()
		{
			D = dataManager_;

			toolBarDataSelect21.Initialize(this);

			laComboBox1.IsNoChangeBeforeCalc = true;

			Disposed += new EventHandler(Table_GOTRAN_0_Disposed);

			toolBarDataSelect21.buttonKJUKYU.Click += new EventHandler(buttonKJUKYU_Click);
			toolBarDataSelect21.buttonHOUSYU.Click += new EventHandler(buttonHOUSYU_Click);

			// Sorting rewrites rows, so the sort button is disabled when D is read-only.
			toolBarDataSelect21.buttonSort.Enabled = !D.IsReadOnly;
		}

		#region FormMDIChildBase

		public override void DBReDraw()
		{
			// Has D create initial rows for the grid's design row count (20), then binds the
			// GOTRAN1 rows in VIEWIDX order.
			D.CreateInitDBRows("GOTRAN1",rowList1.DesignRowCount);
			rowList1.meisai.DataRows = D.T.Tables["GOTRAN1"].Select("","VIEWIDX");
		}

		#endregion

		/// <summary>
		/// 受給者入力
		/// </summary>
		public void buttonKJUKYU_Click(object sender,EventArgs e)
		{
			// Ends the edit in the current cell before another MDI screen is shown.
			if (Row.Editor != null)
				((Row.Editor) as IInputCompo).LeaveCell();

			((MdiParent) as FormMain).MDIFormShow("KJUKYU","KIHON","受給者(報酬料金等)情報");
		}

		/// <summary>
		/// 支払調書帳票
		/// </summary>
		public void buttonHOUSYU_Click(object sender,EventArgs e)
		{
			if (Row.Editor != null)
				((Row.Editor) as IInputCompo).LeaveCell();

			((MdiParent) as FormMain).MDIFormShow("HOUSYU","TYOSYO","支払調書");
		}

		public void Sort()
		{
			// The current edit is left only when data can be changed; the sort dialog opens either
			// way.
			if (!D.IsReadOnly)
			{
				if (Row.Editor != null)
					((Row.Editor) as IInputCompo).LeaveCell();
			}

			using (FormSort2 form = new FormSort2(D))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					ReDraw();
					// After an accepted sort, focus returns to the same field in the first row.
					MoveFieldNo(GetActiveFldNo(),0);
				}
			}
		}

		public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
		{
			laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
		}

		/// <summary>
		/// 空白行であるかどうかを返す
		/// </summary>
		public static bool IsGOTRANEmptyRow(DataRow row_, DataManager D_, bool isCheckName_)
		{
			// A row is blank when every column whose name starts with 'C' has the same string
			// value as a fresh NewRow of the same table. With isCheckName_ false, C1 and C303 are
			// ignored, so a row with only C303 filled still counts as blank. Any exception gives
			// false, so the row is kept.
			bool ret = true;

			try
			{
				DataRow newRow = D_.T.Tables[row_.Table.TableName].NewRow();
				for (int i = 0; i < row_.Table.Columns.Count; ++i)
				{
					string colName = row_.Table.Columns[i].ColumnName;
					if (colName[0] != 'C')
						continue;

					if (!isCheckName_)
					{
						if (colName == "C1")
							continue;
						if (colName == "C303")
							continue;
					}

					if (newRow[colName].ToString() != row_[colName].ToString())
					{
						ret = false;
						break;
					}

				}
			}
			catch
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// 発生データ内容調整後、ViewIdxの修正を行う
		/// </summary>
		public static void AdjustDelRows(bool isNameCheck_, DataManager D_)
		{
			if (D_.IsReadOnly)
				return;

			// Events stay off while rows are removed and renumbered; the catch only logs, so they
			// are always switched back on.
			D_.InvokeEvent = false;
			
			try
			{
				DataTable table = D_.T.Tables["GOTRAN1"];
				// Iterating a Select snapshot lets rows be removed from the table without
				// disturbing the loop.
				DataRow[] rows = table.Select("", "VIEWIDX");
				int j = rows.Length;
				for (int i = 0; i < j; ++i)
				{
					if (IsGOTRANEmptyRow(rows[i],D_,isNameCheck_))
						table.Rows.Remove(rows[i]);
				}

				// Renumbers the remaining rows 1..n in their old order, e.g. VIEWIDX 1, 3, 7
				// become 1, 2, 3.
				rows = table.Select("", "VIEWIDX");
				j = rows.Length;
				for (int i = 0; i < j; ++i)
				{
					rows[i]["VIEWIDX"] = i + 1;
				}
			}
			catch (Exception e)
			{
				HoteiUtility.DebugMessageShow(e.ToString());
			}

			D_.InvokeEvent = true;
		}

		/// <summary>
		/// 一人別入力
		/// </summary>
		public void ItininBetuNyuryoku()
		{
			if (!D.IsReadOnly)
			{
				if (Row.Editor != null)
					((Row.Editor) as IInputCompo).LeaveCell();
			}

			DataRow[] JukyuRows = D.T.Tables["KJUKYU1"].Select("","VIEWIDX");
			// With no KJUKYU1 entries the dialog is not opened.
			if (JukyuRows.Length == 0)
				return;

			// Each row of m is one KJUKYU1 entry in VIEWIDX order: column 0 is C1, column 1 is
			// C15.
			string[,] m = new string[JukyuRows.Length,2];
			for (int i = 0; i < JukyuRows.Length; ++i)
			{
				m[i,0] = JukyuRows[i]["C1"].ToString();
				m[i,1] = JukyuRows[i]["C15"].ToString();
			}

			using (Table_GOTRAN_1 form = new Table_GOTRAN_1(D,m))
			{
				try
				{
					GOTRAN1 = form;
					(MdiParent as FormMain).SettingMdiDialog(form,"GOTRAN1","TYOSYO","報酬料金等・支払毎入力（一人別入力）");
					form.MainForm = (MdiParent) as FormMain;
					form.ShowDialog();

					// After the dialog, rows filled only in C1/C303 count as blank and are
					// removed; then rows up to one more than the current count are created.
					AdjustDelRows(false,D);

					if (!D.IsReadOnly)
						D.CreateInitDBRows("GOTRAN1",D.T.Tables["GOTRAN1"].Rows.Count + 1);

					// Modified is saved and restored so the recalculation alone does not mark the
					// data as changed.
					bool isModified = D.Modified;

					D.ForcedInvokeCalculate("GOTRAN");

					D.Modified = isModified;

					ReDraw();

					// When the dialog reports sort information, Sort runs only if the HOTEI029
					// message returns "OK".
					if (form.IsSortInfo)
					{
						if (D.MessageManKobetu.MessageShow("HOTEI029") == "OK")
						{
							Sort();
						}
					}

					(MdiParent as FormMain).RedrawMDIChildren();
				}
				catch
				{
				}
				finally
				{
					GOTRAN1 = null;
				}
			}
		}

		/// <summary>
		/// 番号コンボボックス用の処理
		/// </summary>
		public override void AfterComboBoxLoadCell()
		{
			base.AfterComboBoxLoadCell();

			try
			{
				// For the C303 field, selects the combo item whose KJUKYU1 row has the active
				// row's C1 and the combo's text as C15. Items are offset by one, e.g. a match at
				// the third row (i = 2) gives SelectedIndex 3.
				switch (GetActiveFldNo())
				{
					case "GOTRAN_D_1_C303":
					{
						DataRow[] rows = D.T.Tables["KJUKYU1"].Select("","VIEWIDX");
						int j = rows.Length;
						int sbCnt = (int)GetActiveRow()["C1"];
						for (int i = 0; i < j; ++i)
						{
							if ((int)rows[i]["C1"] == sbCnt &&
								laComboBox1.Text == rows[i]["C15"].ToString())
							{
								laComboBox1.SelectedIndex = i + 1;
								break;
							}
						}
						break;
					}
				}
			}
			catch (Exception e)
			{
				HoteiUtility.DebugMessageShow(e.ToString());
			}
		}

		//番号があっているか
		public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate (e);

			D.InvokeEvent = false;

			try
			{
				int srNo = 0;
				int iNo;
				DataRow rowJ = null;

				switch (e.FNo)
				{
					// SelectedIndex 0 maps to no KJUKYU1 row, leaving srNo 0; index k maps to the
					// row at k - 1. If that row's C1 already equals the active row's C1, nothing
					// changes.
					case "GOTRAN_D_1_C303" :
						srNo = 0;
						iNo = (int)GetActiveRow()["C1"];

						rowJ = null;
						if (laComboBox1.SelectedIndex > 0)
						{
							DataRow[] rows = D.T.Tables["KJUKYU1"].Select("","VIEWIDX");

							DataRow row = GetActiveRow();
							rowJ = rows[laComboBox1.SelectedIndex - 1];
							srNo = (int)rowJ["C1"];
							if (iNo == srNo)
								break;

							row.BeginEdit();

							// C305–C307 are filled from C17–C19 only when C304 and the target are
							// blank; C304 is filled last because the earlier checks depend on it
							// still being blank.
							if (rowJ["C17"].ToString() != string.Empty && row["C304"].ToString() == string.Empty && row["C305"].ToString() == string.Empty)
								row["C305"] = rowJ["C17"];
							if (rowJ["C18"].ToString() != string.Empty && row["C304"].ToString() == string.Empty && row["C306"].ToString() == string.Empty)
								row["C306"] = rowJ["C18"];
							if (rowJ["C19"].ToString() != string.Empty && row["C304"].ToString() == string.Empty && row["C307"].ToString() == string.Empty)
								row["C307"] = rowJ["C19"];
							if (rowJ["C16"].ToString() != string.Empty && row["C304"].ToString() == string.Empty)
								row["C304"] = rowJ["C16"];

							row.EndEdit();
						}

						if (iNo != srNo)
						{
							// When the event is handled here, events are switched back on before
							// C1 is written, so the write raises them, and the grid is redrawn.
							if (e.Handled)
								D.InvokeEvent = true;

							GetActiveRow()["C1"] = srNo;

							if (rowJ != null)
							{
								GetActiveRow()["C313"] = rowJ["C26"];
							}

							if (e.Handled)
								ReDraw();
						}

						break;
				}
			}
			catch (Exception e2)
			{
				HoteiUtility.DebugMessageShow(e2.ToString());
			}

			D.InvokeEvent = true;

		}


		/// <summary>
		/// The three list fields get fixed widths scaled by the screen adjustment factor; other
		/// fields keep the base sizing.
		/// </summary>
		public override void FormMDIBase_InputAreaSizeChange(Hand.Fendevio.Lambda.Controls.SizeChangeEventArgs e)
		{
			if (e.FNo == "GOTRAN_D_1_C304")
			{
				e.Width = (int)Math.Round(HoteiUtility.GO_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
				e.Handled = true;
			}
			else if (e.FNo == "GOTRAN_D_1_C306")
			{
				e.Width = (int)Math.Round(HoteiUtility.NOFUCODE_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
				e.Handled = true;
			}
			else if (e.FNo == "GOTRAN_D_1_C303")
			{
				e.Width = (int)Math.Round(HoteiUtility.JUKYUSYA_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
				e.Handled = true;
			}
			else
			{
				base.FormMDIBase_InputAreaSizeChange (e);
			}
		}

		//支払者コードを変更
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			D.InvokeEvent = false;

			try
			{
				switch (fno_)
				{
					// A new C304 clears C306 at once and recalculates GOTRAN with events off;
					// errors are ignored, and the base runs after events are back on.
					case "GOTRAN_D_1_C304" :
						//タイムラグを減らすため、直接書く
						GetActiveRow()["C306"] = string.Empty;
						D.ForcedInvokeCalculate("GOTRAN");
						break;
				}
			}
			catch
			{
			}

			D.InvokeEvent = true;

			base.FormMDIBase_CalculatedCell (fno_);

		}

		private void Table_GOTRAN_0_Disposed(object sender, EventArgs e)
		{
			try
			{
				bool isModified = D.Modified;

				// The row count is taken before blank rows are removed, so the table is filled
				// back up to that size.
				int count = D.T.Tables["GOTRAN1"].Rows.Count;
				AdjustDelRows(false,D);

				D.CreateInitDBRows("GOTRAN1",count); //下に行が無くならないように追加

				D.ForcedInvokeCalculate("GOTRAN");

				D.Modified = isModified;
			}
			catch
			{
			}
		}

		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					case "GOTRAN_D_1_C313":
						// Tab or Enter without Shift on C313 jumps to C301 of the next row; on the
						// last row the base class handles the move.
						if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							if (GetActiveRowIndex() + 1 < rowList1.meisai.RowsCount)
							{
								MoveFieldNo("GOTRAN_D_1_C301",GetActiveRowIndex() + 1);
								e_.Handled = true;
							}
						}
						break;
				}
			}
			catch
			{
			}

			if (!e_.Handled)
				base.FormMDIBase_MovingCell (e_);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード 

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容
		/// をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GOTRAN_0));
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolBarDataSelect21 = new ToolBarDataSelect2();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarDataSelect21);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1164, 41);
			this.panel1.TabIndex = 1;
			// 
			// toolBarDataSelect21
			// 
			this.toolBarDataSelect21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolBarDataSelect21.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toolBarDataSelect21.Location = new System.Drawing.Point(0, 0);
			this.toolBarDataSelect21.Name = "toolBarDataSelect21";
			this.toolBarDataSelect21.Size = new System.Drawing.Size(1164, 41);
			this.toolBarDataSelect21.TabIndex = 0;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterHeight = 41;
			this.rowList1.FooterWidth = 1145;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Rows;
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
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 1145;
			this.rowList1.Location = new System.Drawing.Point(1, 52);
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
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(1160, 269);
			this.rowList1.TabIndex = 2;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(182, 102);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laComboBox1.ForeColor = System.Drawing.Color.Black;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(199, 150);
			this.laComboBox1.MaxDropDownItems = 9;
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 20);
			this.laComboBox1.TabIndex = 4;
			this.laComboBox1.Visible = false;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(350, 222);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(1095, 117);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
			this.laCheckBox1.TabIndex = 6;
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// Table_GOTRAN_0
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1164, 341);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "GOTRAN_D_1_C301";
			this.Name = "Table_GOTRAN_0";
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
