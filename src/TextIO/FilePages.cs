using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// インポートファイルの指定 (one file): its kind (CSV or tab-separated text) and its name. Next
    /// reads the file into the manager's ImportTable.
    /// </summary>
    public class UserControl1 : TextIOPage
    {
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        private readonly TextBox textBoxFile;

        public UserControl1(FormTextIO3 wizard_) : base(wizard_)
        {
            RadioButton[] kinds = AddChoice("ファイル形式", "CSV形式（カンマ区切り）", "テキスト形式（タブ区切り）");
            radioButton1 = kinds[0];
            radioButton2 = kinds[1];
            AddLabel("インポートするファイル");
            var row = Add(new FlowLayoutPanel { AutoSize = true, WrapContents = false });
            textBoxFile = new TextBox { Width = 420 };
            var browse = new Button { Text = "参照(&R)...", AutoSize = true };
            browse.Click += (s, e) => { string f = BrowseFile(textBoxFile.Text, radioButton1.Checked); if (f != null) textBoxFile.Text = f; };
            row.Controls.Add(textBoxFile);
            row.Controls.Add(browse);
        }

        public void ShowInitialPanel()
        {
            radioButton1.Checked = Manager.IsCSV;
            radioButton2.Checked = !Manager.IsCSV;
            textBoxFile.Text = Manager.FileName;
        }

        public bool CheckInputData()
        {
            if (textBoxFile.Text.Trim().Length == 0)
            {
                return Error("インポートするファイルを指定してください。");
            }
            Manager.IsCSV = radioButton1.Checked;
            Manager.FileName = textBoxFile.Text.Trim();
            Manager.ImportTable = new DataTable();
            return ImportClass.ImportData(Manager.FileName, Manager.ImportTable, Manager.IsCSV, Wizard.M);
        }
    }

    /// <summary>
    /// インポートファイルの指定 for 支払毎入力: the same as the other kinds.
    /// </summary>
    public class UserControl11 : UserControl1
    {
        public UserControl11(FormTextIO3 wizard_) : base(wizard_) { }
    }

    /// <summary>
    /// ファイル形式の選択 for salary and bonus data, whose files are named on the next page.
    /// </summary>
    public class UserControl10 : TextIOPage
    {
        public RadioButton radioButton1;
        public RadioButton radioButton2;

        public UserControl10(FormTextIO3 wizard_) : base(wizard_)
        {
            RadioButton[] kinds = AddChoice("ファイル形式", "CSV形式（カンマ区切り）", "テキスト形式（タブ区切り）");
            radioButton1 = kinds[0];
            radioButton2 = kinds[1];
        }

        public void ShowInitialPanel()
        {
            radioButton1.Checked = Manager.IsCSV;
            radioButton2.Checked = !Manager.IsCSV;
        }

        public bool CheckInputData()
        {
            // Files named for the other kind no longer fit, so a change of kind clears them.
            if (Manager.IsCSV != radioButton1.Checked)
            {
                Wizard.ClearFileNames();
            }
            Manager.IsCSV = radioButton1.Checked;
            return true;
        }
    }

    /// <summary>
    /// インポートファイルの指定 for salary (one file per month) and bonus (one per payment) data.
    /// Next reads every named file: FileNames, FilesIndex (the month or payment, from 0) and
    /// ImportDataSet hold them in order, and ImportTable is the first one, used by the following
    /// pages to show the columns.
    /// </summary>
    public class MonthlyFilesPage : TextIOPage
    {
        private readonly TextBox[] textBoxes;

        protected MonthlyFilesPage(FormTextIO3 wizard_, string[] labels_) : base(wizard_)
        {
            AddLabel("インポートするファイルを指定してください（複数指定できます）");
            textBoxes = new TextBox[labels_.Length];
            for (int i = 0; i < labels_.Length; i++)
            {
                var row = Add(new FlowLayoutPanel { AutoSize = true, WrapContents = false });
                var box = textBoxes[i] = new TextBox { Width = 400 };
                var browse = new Button { Text = "参照...", AutoSize = true };
                browse.Click += (s, e) => { string f = BrowseFile(box.Text, Manager.IsCSV); if (f != null) box.Text = f; };
                row.Controls.Add(new Label { Text = labels_[i], Width = 60, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
                row.Controls.Add(box);
                row.Controls.Add(browse);
            }
        }

        public void ShowInitialPanel()
        {
        }

        public void ClearFileNames()
        {
            foreach (TextBox box in textBoxes) box.Text = "";
        }

        public bool CheckInputData()
        {
            var names = new List<string>();
            var indexes = new List<int>();
            var set = new DataSet();
            for (int i = 0; i < textBoxes.Length; i++)
            {
                string name = textBoxes[i].Text.Trim();
                if (name.Length == 0) continue;
                var table = new DataTable();
                if (!ImportClass.ImportData(name, table, Manager.IsCSV, Wizard.M))
                {
                    return false;
                }
                names.Add(name);
                indexes.Add(i);
                set.Tables.Add(table);
            }
            if (names.Count == 0)
            {
                return Error("インポートするファイルを指定してください。");
            }
            Manager.FileNames = names;
            Manager.FilesIndex = indexes;
            Manager.ImportDataSet = set;
            Manager.FileName = names[0];
            Manager.ImportTable = set.Tables[0];
            return true;
        }
    }

    /// <summary>Salary files: one per month (KMESAI1 columns C13.. to C24..).</summary>
    public class UserControl8 : MonthlyFilesPage
    {
        public UserControl8(FormTextIO3 wizard_) : base(wizard_, new[] { "1月", "2月", "3月", "4月", "5月", "6月", "7月", "8月", "9月", "10月", "11月", "12月" }) { }
    }

    /// <summary>Bonus files: one per payment (KMESAI1 columns C26.. to C30..).</summary>
    public class UserControl9 : MonthlyFilesPage
    {
        public UserControl9(FormTextIO3 wizard_) : base(wizard_, new[] { "1回目", "2回目", "3回目", "4回目", "5回目" }) { }
    }
}
