/*
 * Builds a read-only dialog that lists the import formats saved for the manager's import type and
 * prints each one's settings and column assignments in a text box below the list. Each slot is
 * read through UserControl2.SlotText and UserControl2.SavedPattern, which switch the manager's
 * InputPatern briefly and restore it. The caller reads ListView_ImportItem's active item once the
 * dialog closes.
 */
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;
using Infragistics.Win.UltraWinListView;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 形式の確認: lists the saved import formats of the wizard's import type with their settings
    /// and column assignments. The list's first item stands for a new format; item n for slot n.
    /// The wizard takes the active item as its format when this closes.
    /// </summary>
    public class FormImportType : Form
    {
        public UltraListView ListView_ImportItem;
        private readonly TextImportManager manager;
        private readonly MessageManager M;

        public FormImportType(TextImportManager manager_, MessageManager M_, int inputPatern_)
        {
            manager = manager_;
            M = M_;
            Text = "インポート形式の確認";
            Width = 640;
            Height = 520;
            StartPosition = FormStartPosition.CenterParent;

            var details = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            ListView_ImportItem = new UltraListView { Dock = DockStyle.Top, Height = 150 };
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(details);
            Controls.Add(ListView_ImportItem);
            Controls.Add(ok);
            AcceptButton = ok;

            // Salary and bonus data have six slots and every other type has three, the same rule
            // as UserControl2.SlotCount.
            int slots = manager_.ImportType == TextImportManager.InputType.給与データ || manager_.ImportType == TextImportManager.InputType.賞与データ ? 6 : 3;
            // Item 0 stands for a new format and is keyed "0", so item n is slot n.
            ListView_ImportItem.Items.Add("0", "新しい形式");
            var text = new StringBuilder();
            for (int no = 1; no <= slots; no++)
            {
                ListView_ImportItem.Items.Add(no.ToString(), UserControl2.SlotText(manager_, no));
                HoteiImportPattern pattern = UserControl2.SavedPattern(manager_, no);
                text.AppendLine(UserControl2.SlotText(manager_, no));
                // An empty slot still gets its title line but no details.
                if (pattern.IsEmpty) continue;
                // TitleRowIndex counts from 1 with 0 meaning none, while StartRowIndex counts the
                // lines skipped, so 1 is added: a StartRowIndex of 2 prints "3行目".
                text.AppendLine("  見出し行: " + (pattern.TitleRowIndex > 0 ? pattern.TitleRowIndex + "行目" : "なし") + "　開始行: " + (pattern.StartRowIndex + 1) + "行目" + (pattern.IsGokeiRow ? "　最終行は合計行" : ""));
                for (int i = 0; i < pattern.MappingData.Items.Count; i++)
                {
                    var item = (MappingItem)pattern.MappingData.Items[i];
                    text.AppendLine("  " + manager_.GetItemMei(item.Index.ToString()) + " ← 列" + item.ColumnIndex + " " + item.ColumnName);
                }
            }
            details.Text = text.ToString();
            // A pattern number out of range falls back to item 0, the new format; with three
            // slots, 5 or -1 would both select it.
            ListView_ImportItem.ActiveItem = ListView_ImportItem.Items[inputPatern_ >= 0 && inputPatern_ <= slots ? inputPatern_ : 0];
        }
    }
}
