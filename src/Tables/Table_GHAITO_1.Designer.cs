// The designer part of Table_GHAITO_1: one row of cells over the GHAITO_T_* fields, read from its layout
// (Table_GHAITO_1.resx, written by src/Layouts/gen_layouts.py), in a scrolling panel under the tabs of its parts.
namespace Hand.Fendevio.Hotei37
{
	partial class Table_GHAITO_1
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GHAITO_1));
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
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabControl1.TabPages.Add("今回提出分", "今回提出分");
			this.tabControl1.TabPages.Add("前回提出分", "前回提出分");
			this.tabControl1.TabPages.Add("訂正後", "訂正後");
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl1.Height = 24;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.panelRows);
			this.Controls.Add(this.tabControl1);
			this.Name = "Table_GHAITO_1";
			this.Text = "配当等の支払調書合計表";
			this.ResumeLayout(false);
		}
	}
}
