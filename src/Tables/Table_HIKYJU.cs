// The product's own input screen Table_HIKYJU, which FormMain creates and no first-commit file holds (written
// for this build from how FormMain creates it, its sibling Table_HIFUDO and CalculateHIKYJU*/PrintHIKYJU*).
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>非居住者等に支払われる給与、報酬、年金及び賞金の支払調書: one record of HIKYJU1 at a time (the list on the left picks it).</summary>
	public partial class Table_HIKYJU : FormMDIBaseHotei
	{
		protected RowList rowList1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		private System.ComponentModel.IContainer components = null;

		public Table_HIKYJU()
		{
			InitializeComponent();
		}

		public Table_HIKYJU(DataManager dataManager_)
		{
			InitializeComponent();
			base.D = dataManager_;
			this.InitializeHoteiGrid("HIKYJU1", "VIEWIDX", true, MDIType.Normal);
		}

		public override void DBReDraw()
		{
			this.GridRedraw(false);
			this.SelectDataReDraw();
		}

		public override void SelectDataReDraw()
		{
			this.D.CreateInitDBRows(this.TableName, 1);
			rowList1.meisai.DataRows = this.D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index, this.SortColumn);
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
