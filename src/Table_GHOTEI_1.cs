/*
 * A tabbed MDI child form whose four pages hold rows, combo boxes, text boxes and radio groups,
 * optionally built around a DataManager passed to its constructor. When a tab is selected, the row
 * on that page is sent to a fixed field key through MoveFieldNo. The first page's row gets the
 * same call when the form is first shown. Color changes copy the form's back color onto the tab
 * pages and the first four radio groups, and a DPI change re-docks the tab control to fill the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hotei37
{
	public partial class Table_GHOTEI_1 :  FormMDIBase
	{
		private Lambda.Controls.laComboBox laComboBox1;
		private Lambda.Controls.laTextBox laTextBox1;
		private Lambda.Controls.Row row1;
		private Lambda.Controls.Row row2;
		private Lambda.Controls.laComboBox laComboBox2;
		private Lambda.Controls.laTextBox laTextBox2;
		private Lambda.Controls.laComboBox laComboBox3;
		private Lambda.Controls.laTextBox laTextBox3;
		private Lambda.Controls.Row row3;
		private Lambda.Controls.laComboBox laComboBox4;
		private Lambda.Controls.laTextBox laTextBox4;
		private Lambda.Controls.Row row4;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private Lambda.Controls.laRadioGroup laRadioGroup1;
		private Lambda.Controls.laRadioButton laRadioButton1;
		private Lambda.Controls.laRadioButton laRadioButton2;
		private Lambda.Controls.laRadioGroup laRadioGroup2;
		private Lambda.Controls.laRadioButton laRadioButton3;
		private Lambda.Controls.laRadioButton laRadioButton4;
		private Lambda.Controls.laRadioGroup laRadioGroup3;
		private Lambda.Controls.laRadioButton laRadioButton5;
		private Lambda.Controls.laRadioButton laRadioButton6;
		private Lambda.Controls.laRadioGroup laRadioGroup4;
		private Lambda.Controls.laRadioButton laRadioButton7;
		private Lambda.Controls.laRadioButton laRadioButton8;
		/// <summary>
		/// Unlike the other controls, the tab control is public, so code outside the form can reach
		/// it.
		/// </summary>
		public TabControl tabControl1;
		private Lambda.Controls.laRadioGroup laRadioGroup8;
		private Lambda.Controls.laRadioButton laRadioButton9;
		private Lambda.Controls.laRadioButton laRadioButton10;
		private Lambda.Controls.laRadioGroup laRadioGroup5;
		private Lambda.Controls.laRadioButton laRadioButton11;
		private Lambda.Controls.laRadioButton laRadioButton12;
		private Lambda.Controls.laRadioGroup laRadioGroup6;
		private Lambda.Controls.laRadioButton laRadioButton13;
		private Lambda.Controls.laRadioButton laRadioButton14;
		private Lambda.Controls.laRadioGroup laRadioGroup7;
		private Lambda.Controls.laRadioButton laRadioButton15;
		private Lambda.Controls.laRadioButton laRadioButton16;
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Only the DataManager overload below assigns D; this constructor leaves it as it is.
		/// </summary>
		public Table_GHOTEI_1()
		{
			InitializeComponent();
		}
		public Table_GHOTEI_1(DataManager dataManager_)
		{
			InitializeComponent();
			this.D	= dataManager_;
		}

		public override void DPISizeChange()
		{
			base.DPISizeChange();
			// This is set after the base call, so Fill is the final docking whatever the base
			// method applied.
			tabControl1.Dock = DockStyle.Fill;
		}
		protected override void MDIScrollControl()
		{
			base.MDIScrollControl();
			// DummyScrollControl is pinned back to the origin after the base scroll handling runs.
			DummyScrollControl.Location = new Point(0,0);
		}

		public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
		{
			base.FormMDIBase_BeforeCalculate (e);

		}

		private void Table_GHOTEI_1_Paint(object sender, PaintEventArgs e)
		{

		}
		/// <summary>
		/// The color_ argument is not read; every target takes this.BackColor. An exception ends
		/// the loop silently, so the remaining controls keep their old color.
		/// </summary>
		protected override void ColorChange(Color color_)
		{
			try
			{
				// Each value is compared before it is assigned, so controls that already match are
				// not reassigned.
				foreach(TabPage tabb in tabControl1.TabPages)
				{
					if (tabb.BackColor			!= this.BackColor)		tabb.BackColor		= this.BackColor;
				}
				if (tabPage1.BackColor			!= this.BackColor)		tabPage1.BackColor		= this.BackColor;
				if (tabPage2.BackColor			!= this.BackColor)		tabPage2.BackColor		= this.BackColor;
				if (tabPage3.BackColor			!= this.BackColor)		tabPage3.BackColor		= this.BackColor;
				if (tabPage4.BackColor			!= this.BackColor)		tabPage4.BackColor		= this.BackColor;
				// Only radio groups 1 to 4 are recolored; groups 5 to 8 keep their own back color.
				if (laRadioGroup1.BackColor		!= this.BackColor)		laRadioGroup1.BackColor	= this.BackColor;
				if (laRadioGroup2.BackColor		!= this.BackColor)		laRadioGroup2.BackColor	= this.BackColor;
				if (laRadioGroup3.BackColor		!= this.BackColor)		laRadioGroup3.BackColor	= this.BackColor;
				if (laRadioGroup4.BackColor		!= this.BackColor)		laRadioGroup4.BackColor	= this.BackColor;
			}
			catch
			{
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indices 0 to 3 map to rows 1 to 4. For example, selecting the second tab (index 1)
			// calls row2.MoveFieldNo("GHOTEI_T_21_1_1"). Any other index, such as -1, does
			// nothing.
			switch ( tabControl1.SelectedIndex )
			{
				case 0:
					row1.MoveFieldNo ("GHOTEI_T_11_1_1");
					break;
				case 1:
					row2.MoveFieldNo ("GHOTEI_T_21_1_1");
					break;
				case 2:
					row3.MoveFieldNo ("GHOTEI_T_31_1_1");
					break;
				case 3:
					row4.MoveFieldNo ("GHOTEI_T_1_1_1");
					break;
			}

		}

		private void Table_GHOTEI_1_Shown(object sender, EventArgs e)
		{
			// Uses the same key as case 0, so the first display matches having the first tab
			// selected.
			row1.MoveFieldNo ("GHOTEI_T_11_1_1");
		}

		protected override void Dispose( bool disposing )
		{
			// components stays null when no designer components were created. When disposing is
			// false, only the base cleanup runs.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


	}
}
