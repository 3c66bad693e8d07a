// The designer part of Table_GHAITO: one row of cells over the GHAITO_T_* fields, read from its layout
// (Table_GHAITO.resx, written by src/Layouts/gen_layouts.py), in a scrolling panel.
namespace Hand.Fendevio.Hotei37
{
	partial class Table_GHAITO
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GHAITO));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.panelRows = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			for (int i = 0; i < 236; i++) { this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells" + (i == 0 ? "" : i.ToString())))); }
			for (int i = 0; i < 236; i++) { this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells" + (i == 0 ? "" : i.ToString())))); }
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(777, 2480);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Visible = false;
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Visible = false;
			this.panelRows.AutoScroll = true;
			this.panelRows.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRows.Name = "panelRows";
			this.panelRows.Controls.Add(this.laTextBox1);
			this.panelRows.Controls.Add(this.laComboBox1);
			this.panelRows.Controls.Add(this.row1);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.panelRows);
			this.Name = "Table_GHAITO";
			this.Text = "配当等の支払調書合計表";
			this.ResumeLayout(false);
		}
	}
}
