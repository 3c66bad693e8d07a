// The product's own input screen Table_GHAITO, which FormMain creates and no first-commit file holds (written
// for this build from how FormMain creates it, its sibling Table_GHOTEI_1 and CalculateGHAITO*/PrintGHAITO*).
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>配当等の支払調書合計表: its GHAITO_T_* fields (CalculateMain recalculates the totals on every edit).</summary>
	public partial class Table_GHAITO : FormMDIBase
	{
		private Row row1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		private Panel panelRows;
		private System.ComponentModel.IContainer components = null;

		public Table_GHAITO()
		{
			InitializeComponent();
		}

		public Table_GHAITO(DataManager dataManager_)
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
