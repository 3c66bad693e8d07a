// The designer part of Table_SOKATU_0: the row list of one KSITYO1 record, its cells read from its layout
// (Table_SOKATU_0.resx, written by src/Layouts/gen_layouts.py).
namespace Hand.Fendevio.Hotei37
{
	partial class Table_SOKATU_0
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_SOKATU_0));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			for (int i = 0; i < 53; i++) { this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells" + (i == 0 ? "" : i.ToString())))); }
			for (int i = 0; i < 53; i++) { this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells" + (i == 0 ? "" : i.ToString())))); }
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.One;
			this.rowList1.Location = new System.Drawing.Point(3, 3);
			this.rowList1.Name = "rowList1";
			this.rowList1.Size = new System.Drawing.Size(700, 569);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Visible = false;
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Visible = false;
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
			this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
			this.splitContainer1.Panel2.Controls.Add(this.rowList1);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(909, 561);
			this.Name = "Table_SOKATU_0";
			this.Text = "給与支払報告書（総括表）";
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
