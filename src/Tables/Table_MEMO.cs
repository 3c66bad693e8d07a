// The product's own input screen Table_MEMO, which FormMain creates and no first-commit file holds (written
// for this build: the memo of the data, X_MEMO, which the data's property dialog edits too).
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>メモ: the memo of the data (X_MEMO).</summary>
	public partial class Table_MEMO : FormMDIBase
	{
		private readonly TextBox textMemo = new TextBox { Name = "textMemo", Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

		public Table_MEMO(DataManager dataManager_)
		{
			this.D = dataManager_;
			this.Name = "Table_MEMO";
			this.Text = "メモ";
			textMemo.Text = this.D["X_MEMO"].S;
			textMemo.Leave += (s, e) => { if (textMemo.Text != this.D["X_MEMO"].S) this.D["X_MEMO"].S = textMemo.Text; };
			Controls.Add(textMemo);
		}

		public override void DBReDraw()
		{
			base.DBReDraw();
			textMemo.Text = this.D["X_MEMO"].S;
		}
	}
}
