/*
 * Handles the Table_KOBETU form's custom keyboard moves between input fields, its toolbar actions,
 * its load and DPI setup, and checks that clear flags once an amount passes a limit.
 * FormMDIBase_MovingCell looks at the field being left and the key pressed, moves focus with
 * MoveFieldNo on a chosen row list, and sets Handled; any move it does not handle goes to the base
 * class. The static check methods walk paired KOBETU2 and KOBETU5 rows by index and reset flag
 * columns to 0. InputKafuCheck picks those rows by X_NENBUN, runs both checks, and forces a
 * recalculation only when a flag was reset.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.Misc;
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
	public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
		/// <summary>
		/// Switches on e_.FNo, the field focus is leaving, and tests the key and sometimes row
		/// data. Exceptions are swallowed, so a throw before Handled is set falls through to the
		/// base navigation at the end.
		/// </summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					case "KOBETU_D_2_C421":
						// データ表示
						RowList rowList;
						// The 扶養控除等 tab uses rowList2_0, and every other tab uses rowList2_3. Only
						// the backward move below uses this choice.
						if( ultraTabControl1.ActiveTab.Key == KobetuTabKey.扶養控除等.ToString() )
						{
							rowList = this.rowList2_0;
						}
						else
						{
							rowList = this.rowList2_3;
						}
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							rowList.meisai.MoveFieldNo("KOBETU_D_2_C416");
							e_.Handled = true;
						}
						else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
							|| (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							// Shift+Tab or Shift+Return goes back to C732 when KKIHON_T_1_1_19 is
							// 1 and to C417 otherwise, which matches the C723 case below acting
							// only when that value is 0.
							if (D["KKIHON_T_1_1_19"].I == 1)
							{
								rowList.meisai.MoveFieldNo("KOBETU_D_2_C732");
							}
							else
							{
								rowList.meisai.MoveFieldNo("KOBETU_D_2_C417");
							}
							e_.Handled = true;
						}
						break;
					case "KOBETU_D_2_C416":
					case "KOBETU_D_2_C417":
						// Down goes to C421 in the list under the selected inner tab. Handled is
						// set even when neither tab key matches, so the base move is suppressed in
						// that case too.
						if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if (ultraTabControl1.ActiveTab.Key == KobetuTabKey.扶養控除等.ToString())
							{
								if (this.tabControl2_1.SelectedIndex == 0)
								{
									this.rowList2_1.meisai.MoveFieldNo("KOBETU_D_2_C421");
								}
								else
								{
									this.rowList2_2.meisai.MoveFieldNo("KOBETU_D_2_C421");
								}
							}
							else if (ultraTabControl1.ActiveTab.Key == KobetuTabKey.扶養控除等_年分8.ToString())
							{
								if (this.tabControl2_2.SelectedIndex == 0)
								{
									this.rowList2_4.meisai.MoveFieldNo("KOBETU_D_2_C421");
								}
								else
								{
									this.rowList2_5.meisai.MoveFieldNo("KOBETU_D_2_C421");
								}
							}
							e_.Handled = true;
						}
						break;
					case "KOBETU_D_2_C723":
						// When KKIHON_T_1_1_19 is not 0 this case does nothing and the base
						// navigation runs.
						if (D["KKIHON_T_1_1_19"].I == 0)
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
							|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
							{
								// X_NENBUN up to 7 uses the tabControl2_1 pair (rowList2_1/2_2)
								// and higher values use the tabControl2_2 pair. For example,
								// X_NENBUN 8 with the first inner tab selected lands in
								// rowList2_4.
								if( D["X_NENBUN"].I <= 7 )
								{
									if (this.tabControl2_1.SelectedIndex == 0)
									{
										this.rowList2_1.meisai.MoveFieldNo("KOBETU_D_2_C421");
									}
									else
									{
										this.rowList2_2.meisai.MoveFieldNo("KOBETU_D_2_C421");
									}
								}
								else
								{
									if (this.tabControl2_2.SelectedIndex == 0)
									{
										this.rowList2_4.meisai.MoveFieldNo("KOBETU_D_2_C421");
									}
									else
									{
										this.rowList2_5.meisai.MoveFieldNo("KOBETU_D_2_C421");
									}
								}
								e_.Handled = true;
							}
						}
						break;
					// Unlike C723, this field's forward moves are handled whatever KKIHON_T_1_1_19
					// holds.
					case "KOBETU_D_2_C732":
						if (e_.KeyEventArgs.KeyCode == Keys.Down || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
							|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							if( D["X_NENBUN"].I <= 7 )
							{
								if (this.tabControl2_1.SelectedIndex == 0)
								{
									this.rowList2_1.meisai.MoveFieldNo("KOBETU_D_2_C421");
								}
								else
								{
									this.rowList2_2.meisai.MoveFieldNo("KOBETU_D_2_C421");
								}
							}
							else
							{
								if (this.tabControl2_2.SelectedIndex == 0)
								{
									this.rowList2_4.meisai.MoveFieldNo("KOBETU_D_2_C421");
								}
								else
								{
									this.rowList2_5.meisai.MoveFieldNo("KOBETU_D_2_C421");
								}
							}
							e_.Handled = true;
						}
						break;

					// The C1901–C1910 cases act only when the active row's C1900 reads "1", and
					// they move within this.Row rather than a named row list.
					case "KOBETU_D_2_C1901":
						//1300	○適用を受ける：　あり
						if ( this.GetActiveRow()[ "C1900" ].ToString() == "1" )
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
							|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
							{
								this.Row.MoveFieldNo( "KOBETU_D_2_C1902" );
								e_.Handled = true;
							}
						}
						break;
					case "KOBETU_D_2_C1902":
						//1300	○適用を受ける：　あり
						if (this.GetActiveRow()["C1900"].ToString() == "1")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Right)
							{
								this.Row.MoveFieldNo( "KOBETU_D_2_C2271" );
								e_.Handled = true;
							}
							else if (e_.KeyEventArgs.KeyCode == Keys.Up)
							{
								this.Row.MoveFieldNo( "KOBETU_D_2_C1901" );
								e_.Handled = true;
							}
						}
						break;

					case "KOBETU_D_2_C1903":
						//1300	○適用を受ける：　あり
						if (this.GetActiveRow()["C1900"].ToString() == "1")
						{
							if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
							|| (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
							{
								this.Row.MoveFieldNo("KOBETU_D_2_C1902");
								e_.Handled = true;
							}
						}
						break;

					case "KOBETU_D_2_C1910":
						//1300	○適用を受ける：　あり
						if (this.GetActiveRow()["C1900"].ToString() == "1")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Left)
							{
								this.Row.MoveFieldNo("KOBETU_D_2_C1909");
								e_.Handled = true;
							}
						}
						break;
						
					// The KOBETU_D_6 cases act only while the active row's C1061 reads "0", and
					// they skip over fields. For example, Down from C1064 goes straight to C1073
					// and Right goes to C1065.
					case "KOBETU_D_6_C1064":	//令和年の表示
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down)
							{
								this.Row.MoveFieldNo("KOBETU_D_6_C1073");
								e_.Handled = true;
							}
							else if(e_.KeyEventArgs.KeyCode == Keys.Right)
							{
								this.Row.MoveFieldNo("KOBETU_D_6_C1065");
								e_.Handled = true;
							}
						}
						break;
					case "KOBETU_D_6_C1065":	//○令和年中（平成年中）分の控除証明書記載の年間
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down)
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1078" );
								e_.Handled = true;
							}
							else if( e_.KeyEventArgs.KeyCode == Keys.Right )
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1069" );
								e_.Handled = true;
							}
						}
						break;
					case "KOBETU_D_6_C1069":	//保険料又は掛金の全額
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down)
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1337" );
								e_.Handled = true;
							}
							else if( e_.KeyEventArgs.KeyCode == Keys.Left )
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1065" );
								e_.Handled = true;
							}
						}
						break;
					case "KOBETU_D_6_C1078":	//１年分の保険料又は掛金の額
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down)
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1087" );
								e_.Handled = true;
							}
							else if( e_.KeyEventArgs.KeyCode == Keys.Up )
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1065" );
								e_.Handled = true;
							}
						}
						break;
					case "KOBETU_D_6_C1081":	//証明書の額
					case "KOBETU_D_6_C1083":	//当年中増減分
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down)
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1087" );
								e_.Handled = true;
							}
							else if( e_.KeyEventArgs.KeyCode == Keys.Up )
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1065" );
								e_.Handled = true;
							}
						}
						break;
					case "KOBETU_D_6_C1337":	// 社会保険料控除等の金額
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down)
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1087" );
								e_.Handled = true;
							}
							else if( e_.KeyEventArgs.KeyCode == Keys.Up )
							{
								// Up from C1337 goes to C1068, not to C1069, which Down reaches it
								// from.
								this.Row.MoveFieldNo( "KOBETU_D_6_C1068" );
								e_.Handled = true;
							}
						}
						break;
					case "KOBETU_D_6_C1087":	//当年中に支払った金額（本人加入分）

						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Up)
							{
                                this.Row.MoveFieldNo( "KOBETU_D_6_C1078" );
								e_.Handled = true;
							}
						}
						break;

					// Up from any of these five fields goes back to C1118.
					case "KOBETU_D_6_C1103":
					case "KOBETU_D_6_C1104":
					case "KOBETU_D_6_C1096":
					case "KOBETU_D_6_C1095":
					case "KOBETU_D_6_C1105":
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Up)
							{
								this.Row.MoveFieldNo("KOBETU_D_6_C1118");
								e_.Handled = true;
							}
						}
						break;
					// Down goes to C1095 when C1061 is 0. Otherwise it goes to C1092 only when
					// A_C1314 is 1, and in the remaining case Handled stays false and the base
					// move runs.
					case "KOBETU_D_6_C1118":
						if (e_.KeyEventArgs.KeyCode == Keys.Down )
						{
							DB.KOBETU6Row row = (DB.KOBETU6Row)this.GetActiveRow();
							if (row.C1061 == 0)
							{
								this.Row.MoveFieldNo( "KOBETU_D_6_C1095" );
								e_.Handled = true;
							}
							else
							{
								if (row.A_C1314 == 1)
								{
									this.Row.MoveFieldNo("KOBETU_D_6_C1092");
									e_.Handled = true;
								}
							}
						}
						break;
					case "KOBETU_D_6_C1305":
					case "KOBETU_D_6_C1180":
					case "KOBETU_D_6_C1181":
					case "KOBETU_D_6_C1182":
					case "KOBETU_D_6_C1183":
					case "KOBETU_D_6_C1185":
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Up)
							{
								this.Row.MoveFieldNo("KOBETU_D_6_C1177");
								e_.Handled = true;
							}
						}
						break;

					case "KOBETU_D_6_C1178":
					case "KOBETU_D_6_C1306":
					case "KOBETU_D_6_C1187":
					case "KOBETU_D_6_C1188":
					case "KOBETU_D_6_C1189":
					case "KOBETU_D_6_C1192":
						if (this.GetActiveRow()["C1061"].ToString() == "0")
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down)
							{
								this.Row.MoveFieldNo("KOBETU_D_6_C1118");
								e_.Handled = true;
							}
						}
						break;
					case "KOBETU_D_6_C1129":
						// The (byte) cast unboxes the column value. Any other stored type throws,
						// the catch swallows it, and the base navigation runs.
						if ((byte)this.GetActiveRow()["A_C1095"] == 1)
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Up)
							{
								this.Row.MoveFieldNo("KOBETU_D_6_C1105");
								e_.Handled = true;
							}
						}

						break;

					// Forward Tab or Return goes to C1934 and Down goes to C1938. Both targets are
					// in rowList8_3 on the 基礎控除_配偶者控除等 tab and in rowList8_7 otherwise.
					case "KOBETU_D_8_C1925":
						if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
							|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							if (ultraTabControl1.ActiveTab.Key == KobetuTabKey.基礎控除_配偶者控除等.ToString())
							{
								this.rowList8_3.meisai.MoveFieldNo("KOBETU_D_8_C1934");
							}
							else
							{
								this.rowList8_7.meisai.MoveFieldNo("KOBETU_D_8_C1934");
							}

							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if (ultraTabControl1.ActiveTab.Key == KobetuTabKey.基礎控除_配偶者控除等.ToString())
							{
								this.rowList8_3.meisai.MoveFieldNo("KOBETU_D_8_C1938");
							}
							else
							{
								this.rowList8_7.meisai.MoveFieldNo("KOBETU_D_8_C1938");
							}

							e_.Handled = true;
						}
						break;
					// Backward moves and Up both return to C1925, found in rowList8_0 or
					// rowList8_4 by the same tab test.
					case "KOBETU_D_8_C1934":
						if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
							|| (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							if (ultraTabControl1.ActiveTab.Key == KobetuTabKey.基礎控除_配偶者控除等.ToString())
							{
								this.rowList8_0.meisai.MoveFieldNo("KOBETU_D_8_C1925");
							}
							else
							{
								this.rowList8_4.meisai.MoveFieldNo("KOBETU_D_8_C1925");
							}
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (ultraTabControl1.ActiveTab.Key == KobetuTabKey.基礎控除_配偶者控除等.ToString())
							{
								this.rowList8_0.meisai.MoveFieldNo("KOBETU_D_8_C1925");
							}
							else
							{
								this.rowList8_4.meisai.MoveFieldNo("KOBETU_D_8_C1925");
							}
							e_.Handled = true;
						}
						break;
					case "KOBETU_D_8_C1938":
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (ultraTabControl1.ActiveTab.Key == KobetuTabKey.基礎控除_配偶者控除等.ToString())
							{
								this.rowList8_0.meisai.MoveFieldNo("KOBETU_D_8_C1925");
							}
							else
							{
								this.rowList8_4.meisai.MoveFieldNo("KOBETU_D_8_C1925");
							}
							e_.Handled = true;
						}
						break;
				}
			}
			catch
			{
			}
			// The base class sees the key only when no case above took it.
			if (!e_.Handled)
				base.FormMDIBase_MovingCell(e_);
		}

		/// <summary>
		/// LeaveCell runs first so the cell being edited is committed before the dialog reads D. On
		/// OK it recalculates and marks D modified unless D is read-only, passing the first six
		/// characters of the form's Name. It then redraws and puts focus back on the active field.
		/// </summary>
		public override void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
		{
			if (this.Row.Editor != null)
				(this.Row.Editor as IInputCompo).LeaveCell();
            using (FormPresentationDivisionSettei form = new FormPresentationDivisionSettei(this.D, this.TeisyutuSettei, "KOBETU6", "VIEWIDX"))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					if (!this.D.IsReadOnly)
					{
						this.D.ForcedInvokeCalculate(Name.Substring(0, 6));
						this.D.Modified = true;
					}
					// With the タブ表示 button checked and more than one tab group, all MDI children
					// are redrawn. With it checked and one group, only this form is redrawn. With
					// it unchecked, all children are redrawn.
					if ((((this.MdiParent as FormMain).Toolbars.Tools["タブ表示"] as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked))
					{
						if ((this.MdiParent as FormMain).ultraTabbedMdiManager1.TabGroups.Count > 1)
							(this.MdiParent as FormMain).RedrawMDIChildren();
						else
							this.ReDraw();
					}
					else
						(this.MdiParent as FormMain).RedrawMDIChildren();

					//ご要望対象の行番号にフォーカスを戻しておく
					this.MoveFieldNo(GetActiveFldNo(), 0);
				}
			}
		}
		
		/// <summary>
		/// Commits any open edit, then shows FormDataList modally and disposes it when it closes.
		/// </summary>
		public override void ToolBarExecuteList(object sender, System.EventArgs e)
		{
			if (this.Row.Editor != null)
				(this.Row.Editor as IInputCompo).LeaveCell();
			using (FormDataList form = new FormDataList(this.D, this, false))
			{
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Keeps at most one modeless search window. The first click creates it, makes this form
		/// its owner and stores it in _formEmployeeSerch. Later clicks only activate it until its
		/// FormClosed handler clears the field.
		/// </summary>
		public override void ToolBarExecuteEmployeeSerch(object sender, System.EventArgs e)
		{
			try
			{
				if (this.Row.Editor != null)
					(this.Row.Editor as IInputCompo).LeaveCell();
				if (_formEmployeeSerch == null)
				{
					var form = new FormEmployeeSerch(this);
					form.FormClosed += new FormClosedEventHandler(_form_FormClosed);
					form.TopMost = false;
					this.AddOwnedForm(form);
					this._formEmployeeSerch = form;
					form.Show();
				}
				else
				{
					this._formEmployeeSerch.Activate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clearing the reference lets the next toolbar click create a fresh search window.
		/// </summary>
		private void _form_FormClosed(object sender, FormClosedEventArgs e)
		{
			this._formEmployeeSerch = null;
		}
		
		/// <summary>
		/// Closing the search window here also raises its FormClosed handler, which resets
		/// _formEmployeeSerch to null.
		/// </summary>
		private void Table_KOBETU_Deactivate(object sender, EventArgs e)
		{
			if( this._formEmployeeSerch != null )
				this._formEmployeeSerch.Close();
		}

		/// <summary>
		/// Selects the first tab and focuses C101 before calling SwapKOBETU2 and SetCellText.
		/// </summary>
		private void Table_KOBETU_Load(object sender, EventArgs e)
		{
			this.ultraTabControl1.Tabs[ 0 ].Selected = true;

			//初期表示に移動
			this.rowList1.meisai.MoveFieldNo("KOBETU_D_1_C101");
			this.SwapKOBETU2();

			this.SetCellText();
								
		}

		/// <summary>
		/// After the base DPI adjustment, these controls get fixed logical widths scaled for the
		/// current DPI: 1240 for tabControl2_2 and 1200 for the listed row lists.
		/// </summary>
		public override void DPISizeChange()
		{
			base.DPISizeChange();

			//幅の固定
			this.tabControl2_2.Width = Utility.AdjustDPI(this.Handle, 1240);
			this.rowList1.Width = this.rowList2_5.Width = this.rowList4_0.Width = this.rowList6_0_1.Width
				= this.rowList6_1_1.Width = this.rowList6_2_1.Width = this.rowList6_3_1.Width 
				= this.rowList7_0_1.Width = this.rowList7_1_1.Width
				 = Utility.AdjustDPI(this.Handle, 1200);
		}

		/// <summary>
		/// rows2_ and rows5_ are paired by index, so rows5_ must be at least as long as rows2_. A
		/// shorter array throws, the outer catch swallows it, and the result reflects only the rows
		/// already done. Returns true if any flag was reset.
		/// </summary>
		public static bool InputKafuCheckExecute(DataRow[] rows2_, DataRow[] rows5_, DataManager D, bool isMsg_)
		{
			bool isExecute = false;
			try
			{
				for (int i = 0; i < rows2_.Length; i++)
				{
					DB.KOBETU2Row row2 = rows2_[i] as DB.KOBETU2Row;
					DB.KOBETU5Row row5 = rows5_[i] as DB.KOBETU5Row;
					try
					{
						// InvokeEvent is off only while this row is checked and edited, and the
						// finally turns it back on even if an edit throws.
						D.InvokeEvent = false;
						if (CalculateKOBETU1.IsYoken1(row5))
						{
							// The limit is strict: C724 of 5,000,001 with C727 = 1 resets C727 to
							// 0 (showing HOTEI120 when isMsg_), while exactly 5,000,000 leaves
							// both flags alone.
							if (row2.C724 > 5000000)
							{
								if (row2.C727 == 1)
								{
									if (isMsg_) D.MessageManKobetu.MessageShow("HOTEI120");
									row2.BeginEdit();
									row2.C727 = 0;
									row2.EndEdit();
									isExecute = true;
								}

								// C728 is checked on its own, so one row can reset both flags and
								// show both messages.
								if (row2.C728 == 1)
								{
									if (isMsg_) D.MessageManKobetu.MessageShow("HOTEI121");
									row2.BeginEdit();
									row2.C728 = 0;
									row2.EndEdit();
									isExecute = true;
								}
							}
						}
					}
					finally
					{
						D.InvokeEvent = true;
					}
				}
			}
			catch
			{
			}
			return isExecute;
		}

		/// <summary>
		/// Uses the same index pairing and per-row InvokeEvent handling as InputKafuCheckExecute,
		/// but resets C416 against a limit chosen by C1925.
		/// </summary>
		public static bool InputKinroCheckExecute(DataRow[] rows2_, DataRow[] rows5_, DataManager D, bool isMsg_)
		{
			bool isExecute = false;
			try
			{
				for (int i = 0; i < rows2_.Length; i++)
				{
					DB.KOBETU2Row row2 = rows2_[i] as DB.KOBETU2Row;
					DB.KOBETU5Row row5 = rows5_[i] as DB.KOBETU5Row;
					try
					{
						D.InvokeEvent = false;
						if (CalculateKOBETU1.IsYoken1(row5))
						{
							// When C1925 is 0 the limit is 850,000, and the message is HOTEI192.
							if (row2.C1925 == 0 && row2.C724 > 850000)
							{
								if (row2.C416 == 1)
								{
									if (isMsg_) D.MessageManKobetu.MessageShow("HOTEI192");
									row2.BeginEdit();
									row2.C416 = 0;
									row2.EndEdit();
									isExecute = true;
								}
							}
							// When C1925 is nonzero the limit is 750,000. For example, C724 =
							// 800,000 with C416 = 1 is reset here and shows HOTEI030, but would be
							// kept when C1925 is 0.
							if (row2.C1925 != 0 && row2.C724 > 750000)
							{
								if (row2.C416 == 1)
								{
									if (isMsg_) D.MessageManKobetu.MessageShow("HOTEI030");
									row2.BeginEdit();
									row2.C416 = 0;
									row2.EndEdit();
									isExecute = true;
								}
							}
						}
					}
					finally
					{
						D.InvokeEvent = true;
					}
				}
			}
			catch
			{
			}
			return isExecute;
		}

		/// <summary>
		/// Runs both checks on the current year's rows with messages shown, recalculates only if a
		/// flag changed, and then redraws the MDI children.
		/// </summary>
		public void InputKafuCheck()
		{
			this.D.InvokeEvent = false;
			bool result1 = false;
			bool result2 = false;
			try
			{
				DataRow[] rows2_;
				DataRow[] rows5_;
				// X_NENBUN up to 7 checks rowList2_0 against rowList5_0, and higher values check
				// rowList2_3 against rowList5_1.
				if (D["X_NENBUN"].I <= 7)
				{
					rows2_ = this.rowList2_0.meisai.DataRows;
					rows5_ = this.rowList5_0.meisai.DataRows;
				}
				else
				{
					rows2_ = this.rowList2_3.meisai.DataRows;
					rows5_ = this.rowList5_1.meisai.DataRows;
				}
				result1 = InputKafuCheckExecute(rows2_, rows5_, this.D, true);
				result2 = InputKinroCheckExecute(rows2_, rows5_, this.D, true);
			}
			catch
			{
			}
			// Runs after the catch, so InvokeEvent is turned back on even when a check throws.
			this.D.InvokeEvent = true;
			// The non-short-circuit | simply combines two results already computed. The forced
			// KOBETU calculation runs only when either check reset a flag.
			if( result1 | result2 )
				this.D.ForcedInvokeCalculate("KOBETU");

			try
			{
				// Redraw errors are swallowed so a failed repaint does not undo the check.
				this.MdiParentForm.RedrawMDIChildren();
			}
			catch
			{
			}
		}
    }
}
