// The product's own input screen Table_HIKYJU_1, which FormMain creates and no first-commit file holds (written
// for this build from how FormMain creates and uses it and its sibling Table_HIFUDO_1).
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>非居住者等に支払われる給与、報酬、年金及び賞金の支払調書（訂正）: the new-filing screen with tabs;
	/// FormMain prints the 前回提出分 report when tab 1 is selected.</summary>
	public partial class Table_HIKYJU_1 : Table_HIKYJU
	{
		public TabControl tabControl1;

		public Table_HIKYJU_1(DataManager dataManager_) : base(dataManager_)
		{
			tabControl1 = new TabControl { Name = "tabControl1", Dock = DockStyle.Top, Height = 24 };
			tabControl1.TabPages.Add("今回提出分", "今回提出分");
			tabControl1.TabPages.Add("前回提出分", "前回提出分");
			foreach (Control c in this.splitContainer1.Panel2.Controls) c.Top += tabControl1.Height;   // the tabs above the cells
			this.splitContainer1.Panel2.Controls.Add(tabControl1);
		}
	}
}
