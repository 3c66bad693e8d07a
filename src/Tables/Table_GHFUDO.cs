// The product's own input screen Table_GHFUDO, which FormMain creates and no first-commit file holds (written
// for this build from how FormMain creates it, its sibling Table_GHOTEI_1 and CalculateGHFUDO*/PrintGHFUDO*).
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>非居住者等に支払われる不動産の使用料等の支払調書合計表: its GHFUDO_T_* fields (CalculateMain recalculates the totals on every edit).</summary>
	public partial class Table_GHFUDO : FormMDIBase
	{
		private Row row1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		private Panel panelRows;
		private System.ComponentModel.IContainer components = null;

		public Table_GHFUDO()
		{
			InitializeComponent();
		}

		public Table_GHFUDO(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		protected override void MDIScrollControl()
		{
			base.MDIScrollControl();
			DummyScrollControl.Location = new System.Drawing.Point(0, 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
