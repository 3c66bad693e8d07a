using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// インポート形式の選択: a new format (InputPatern 0) or one of the saved formats (1 to 3; 1 to
    /// 6 for salary and bonus). Next loads the chosen one into the manager's ImportPatern.
    /// </summary>
    public class UserControl2 : TextIOPage
    {
        private readonly RadioButton[] patterns;

        public UserControl2(FormTextIO3 wizard_) : base(wizard_)
        {
            patterns = AddChoice("インポート形式", new string[SlotCount(wizard_) + 1]);
        }

        /// <summary>Saved slots per import type.</summary>
        internal static int SlotCount(FormTextIO3 wizard_)
        {
            TextImportManager.InputType type = wizard_.textImportManager.ImportType;
            return type == TextImportManager.InputType.給与データ || type == TextImportManager.InputType.賞与データ ? 6 : 3;
        }

        /// <summary>The saved format in slot no_ of the manager's import type.</summary>
        internal static HoteiImportPattern SavedPattern(TextImportManager manager_, int no_)
        {
            int current = manager_.InputPatern;
            manager_.InputPatern = no_;
            HoteiImportPattern pattern = manager_.GetConfigImportPatern();
            manager_.InputPatern = current;
            return pattern;
        }

        /// <summary>"形式n：name" for a slot, "（未登録）" when nothing is saved in it.</summary>
        internal static string SlotText(TextImportManager manager_, int no_)
        {
            HoteiImportPattern pattern = SavedPattern(manager_, no_);
            return "形式" + no_ + "：" + (pattern.IsEmpty ? "（未登録）" : pattern.PaternName);
        }

        public void ShowInitialPanel()
        {
            patterns[0].Text = "新しい形式を作成する";
            for (int i = 1; i < patterns.Length; i++)
            {
                patterns[i].Text = SlotText(Manager, i);
                patterns[i].Enabled = !SavedPattern(Manager, i).IsEmpty;
            }
            // A format that is no longer saved falls back to a new one.
            int selected = Manager.InputPatern;
            Check(patterns, selected > 0 && selected < patterns.Length && patterns[selected].Enabled ? selected : 0);
        }

        /// <summary>The 形式の確認 button is of use when any format is saved.</summary>
        public bool GetIsKeishikiButton()
        {
            for (int i = 1; i < patterns.Length; i++)
            {
                if (!SavedPattern(Manager, i).IsEmpty) return true;
            }
            return false;
        }

        /// <summary>Takes the chosen format as the manager's InputPatern.</summary>
        public void SetSelectPattern()
        {
            Manager.InputPatern = Checked(patterns);
        }

        public bool CheckInputData()
        {
            SetSelectPattern();
            Manager.LoadConfig();
            return true;
        }
    }

    /// <summary>インポート形式の選択 for salary and bonus data (six slots).</summary>
    public class UserControl2_2 : UserControl2
    {
        public UserControl2_2(FormTextIO3 wizard_) : base(wizard_) { }
    }

    /// <summary>インポート完了 (the format was not changed).</summary>
    public class UserControl7 : TextIOPage
    {
        public UserControl7()
        {
            AddLabel("インポートが完了しました。");
            AddLabel("［終了］ボタンを押して画面を閉じてください。");
        }
    }

    /// <summary>
    /// インポート形式の保存 after an import with a new format: the slot and the name to save it
    /// under. When the import failed, the format can still be saved.
    /// </summary>
    public class UserControl7_1 : TextIOPage
    {
        private readonly Label labelResult;
        protected readonly RadioButton[] slots;
        protected readonly TextBox textBoxName;

        public UserControl7_1(FormTextIO3 wizard_) : base(wizard_)
        {
            labelResult = AddLabel("");
            slots = AddChoice("保存先", new string[UserControl2.SlotCount(wizard_)]);
            AddLabel("形式の名前");
            textBoxName = Add(new TextBox { Width = 300 });
        }

        public void ShowInitialPanel(int selected_)
        {
            labelResult.Text = Wizard.IsImportErrorFirst ? "インポートできませんでした。作成したインポート形式を保存できます。" : "インポートが完了しました。作成したインポート形式を保存できます。";
            for (int i = 0; i < slots.Length; i++) slots[i].Text = UserControl2.SlotText(Manager, i + 1);
            Check(slots, selected_ - 1);
            textBoxName.Text = Manager.ImportPatern.PaternName;
        }

        /// <summary>
        /// Sets the slot (NewSaveimportPattern) and the name to save the format under; a format
        /// left unnamed is named after its slot.
        /// </summary>
        public bool CheckInputData()
        {
            Wizard.NewSaveimportPattern = Checked(slots) + 1;
            string name = textBoxName.Text.Trim();
            Manager.ImportPatern.PaternName = name.Length > 0 ? name : "形式" + Wizard.NewSaveimportPattern;
            return true;
        }
    }

    /// <summary>インポート完了 after a saved format was changed: overwrite it or keep it.</summary>
    public class UserControl7_2 : TextIOPage
    {
        public RadioButton radioButton1;
        public RadioButton radioButton2;

        public UserControl7_2(FormTextIO3 wizard_) : base(wizard_)
        {
            AddLabel("インポートが完了しました。インポート形式が変更されています。");
            RadioButton[] choice = AddChoice("変更したインポート形式", "上書き保存する", "保存しない");
            radioButton1 = choice[0];
            radioButton2 = choice[1];
        }

        public void ShowInitialPanel()
        {
            radioButton1.Checked = true;
        }

        public bool CheckInputData()
        {
            return true;
        }
    }

    /// <summary>
    /// インポート完了 after a saved salary or bonus format was changed: overwrite it, keep it, or
    /// save it as a new format in another slot.
    /// </summary>
    public class UserControl7_3 : UserControl7_1
    {
        public RadioButton radioButtonOverwrite;
        public RadioButton radioButtonNotSave;
        public RadioButton radioButtonNew;

        public UserControl7_3(FormTextIO3 wizard_) : base(wizard_)
        {
            RadioButton[] choice = AddChoice("変更したインポート形式", "上書き保存する", "保存しない", "新しい形式として保存する");
            radioButtonOverwrite = choice[0];
            radioButtonNotSave = choice[1];
            radioButtonNew = choice[2];
        }

        public new void ShowInitialPanel(int selected_)
        {
            base.ShowInitialPanel(selected_);
            radioButtonOverwrite.Checked = true;
        }

        public new bool CheckInputData()
        {
            return !radioButtonNew.Checked || base.CheckInputData();
        }
    }
}
