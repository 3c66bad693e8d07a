// The product's own input screen Table_HAITOU, which FormMain creates and no first-commit file holds (written
// for this build from how FormMain creates it, its sibling Table_HAITOU_1 and CalculateHAITOU*/PrintHAITOU*).
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>配当、剰余金の分配、金銭の分配及び基金利息の支払調書: one record of HAITOU1 at a time (the list on the left picks it).</summary>
	public partial class Table_HAITOU : FormMDIBaseHotei
	{
		protected RowList rowList1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		private System.ComponentModel.IContainer components = null;

		public Table_HAITOU()
		{
			InitializeComponent();
		}

		public Table_HAITOU(DataManager dataManager_)
		{
			InitializeComponent();
			base.D = dataManager_;
			this.InitializeHoteiGrid("HAITOU1", "VIEWIDX", true, MDIType.Normal);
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
