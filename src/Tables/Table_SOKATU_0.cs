// The product's own input screen Table_SOKATU_0, which FormMain creates and no first-commit file holds (written
// for this build from how FormMain creates it, its sibling Table_KSITYO_0 and CalculateSOKATU*/PrintSOKATU*).
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>給与支払報告書（総括表）: one record of KSITYO1 at a time (the list on the left picks it).</summary>
	public partial class Table_SOKATU_0 : FormMDIBaseHotei
	{
		protected RowList rowList1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		private System.ComponentModel.IContainer components = null;

		public Table_SOKATU_0()
		{
			InitializeComponent();
		}

		public Table_SOKATU_0(DataManager dataManager_)
		{
			InitializeComponent();
			base.D = dataManager_;
			this.InitializeHoteiGrid("KSITYO1", "VIEWIDX", false, MDIType.Normal);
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
