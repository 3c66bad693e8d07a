// The product's own input screen Table_HOUSYU_1, which FormMain creates and no first-commit file holds (written
// for this build from how FormMain and HoteiUtility use it and its sibling Table_HOUSYU_0).
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>報酬、料金、契約金及び賞金の支払調書（訂正）: the new-filing screen (its layout, toolbar and
	/// handlers) with tabs; tab 0 is 今回提出分, tab 1 (前回提出分) prints the "_1" report.</summary>
	public partial class Table_HOUSYU_1 : Table_HOUSYU_0
	{
		public TabControl tabControl1;

		public Table_HOUSYU_1(DataManager dataManager_) : base(dataManager_)
		{
			tabControl1 = new TabControl { Name = "tabControl1", Dock = DockStyle.Top, Height = 24 };
			tabControl1.TabPages.Add("今回提出分", "今回提出分");
			tabControl1.TabPages.Add("前回提出分", "前回提出分");
			foreach (Control c in this.splitContainer1.Panel2.Controls) c.Top += tabControl1.Height;   // the tabs above the cells
			this.splitContainer1.Panel2.Controls.Add(tabControl1);
		}
	}
}
