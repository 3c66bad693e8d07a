// The designer part of Table_GHOTEI_1, which the first commit declares the controls of and does not
// hold: four tab pages, each with its row of cells, its text and combo editors and two radio groups.
// The cells themselves are read from the screen's layout (row1.Cells, ...) like the other screens.
namespace Hand.Fendevio.Hotei37
{
	partial class Table_GHOTEI_1
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_GHOTEI_1));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
			this.row3 = new Hand.Fendevio.Lambda.Controls.Row();
			this.row4 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laComboBox4 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioGroup6 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioGroup7 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioGroup8 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton13 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton14 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton15 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton16 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			var pages = new System.Windows.Forms.TabPage[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4 };
			var rows = new Hand.Fendevio.Lambda.Controls.Row[] { this.row1, this.row2, this.row3, this.row4 };
			var texts = new Hand.Fendevio.Lambda.Controls.laTextBox[] { this.laTextBox1, this.laTextBox2, this.laTextBox3, this.laTextBox4 };
			var combos = new Hand.Fendevio.Lambda.Controls.laComboBox[] { this.laComboBox1, this.laComboBox2, this.laComboBox3, this.laComboBox4 };
			var groups = new Hand.Fendevio.Lambda.Controls.laRadioGroup[] { this.laRadioGroup1, this.laRadioGroup5, this.laRadioGroup2, this.laRadioGroup6, this.laRadioGroup3, this.laRadioGroup7, this.laRadioGroup4, this.laRadioGroup8 };
			var buttons = new Hand.Fendevio.Lambda.Controls.laRadioButton[] { this.laRadioButton1, this.laRadioButton2, this.laRadioButton11, this.laRadioButton12, this.laRadioButton3, this.laRadioButton4, this.laRadioButton13, this.laRadioButton14,
				this.laRadioButton5, this.laRadioButton6, this.laRadioButton15, this.laRadioButton16, this.laRadioButton7, this.laRadioButton8, this.laRadioButton9, this.laRadioButton10 };
			string[] titles = { "１１", "２１", "３１", "本表" };
			for (int i = 0; i < 4; i++)
			{
				pages[i].Text = titles[i];
				pages[i].Name = "tabPage" + (i + 1);
				pages[i].AutoScroll = true;
				rows[i].Name = "row" + (i + 1);
				rows[i].Location = new System.Drawing.Point(1, 1);
				rows[i].Size = new System.Drawing.Size(777, 560);
				string[] keys = { "row" + (i + 1) + ".Cells", "row" + (i + 1) + ".FixedCells" };
				for (int k = 0; k < 1000; k++)
				{
					object c = resources.GetObject(keys[0] + (k == 0 ? "" : k.ToString()));
					object f = resources.GetObject(keys[1] + (k == 0 ? "" : k.ToString()));
					if (c == null && f == null) break;
					rows[i].Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)c);
					rows[i].FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)f);
				}
				texts[i].Name = "laTextBox" + (i + 1);
				texts[i].Visible = false;
				combos[i].Name = "laComboBox" + (i + 1);
				combos[i].Visible = false;
				pages[i].Controls.Add(texts[i]);
				pages[i].Controls.Add(combos[i]);
				for (int g = 0; g < 2; g++)
				{
					var grp = groups[i * 2 + g];
					grp.Name = "laRadioGroup" + (i * 2 + g + 1);
					grp.Size = new System.Drawing.Size(200, 20);
					grp.Visible = false;
					for (int b = 0; b < 2; b++)
					{
						var btn = buttons[i * 4 + g * 2 + b];
						btn.Text = b == 0 ? "有" : "無";
						btn.Location = new System.Drawing.Point(4 + b * 90, 0);
						btn.Size = new System.Drawing.Size(80, 20);
						grp.Controls.Add(btn);
						grp.RadioButton.Add(btn);
					}
					pages[i].Controls.Add(grp);
				}
				pages[i].Controls.Add(rows[i]);
				this.tabControl1.TabPages.Add(pages[i]);
			}
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.tabControl1);
			this.Name = "Table_GHOTEI_1";
			this.Text = "給与所得の源泉徴収票等の法定調書合計表";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_GHOTEI_1_Paint);
			this.Shown += new System.EventHandler(this.Table_GHOTEI_1_Shown);
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
