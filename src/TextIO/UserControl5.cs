using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 項目の割り当て: which column of the file goes into each item of the import type (the
    /// format's MappingData; column 0 = not read). The key items (those the manager flags "true")
    /// must be assigned; they become Key1Index to Key3Index. Start runs the import.
    /// </summary>
    public class UserControl5 : TextIOPage
    {
        private readonly DataGridView grid;
        private readonly List<string> columnTexts = new List<string>();

        public UserControl5(FormTextIO3 wizard_) : base(wizard_)
        {
            AddLabel("読み込む項目ごとに、ファイルの列を割り当ててください（※は必須）");
            grid = Add(new DataGridView { Width = 640, Height = 360, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, EditMode = DataGridViewEditMode.EditOnEnter });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Item", HeaderText = "項目", ReadOnly = true, Width = 260 });
            grid.Columns.Add(new DataGridViewComboBoxColumn { Name = "Column", HeaderText = "ファイルの列", Width = 340, FlatStyle = FlatStyle.Flat });
        }

        /// <summary>The items of the import type that this format shows, as their row in ImportItems.</summary>
        private IEnumerable<int> VisibleItems()
        {
            string[,] items = Manager.ImportItems;
            for (int i = 0; i < items.GetLength(0); i++)
            {
                // IsHiddenRow is asked for every row, as it also sets which name rows are keys.
                if (!Manager.IsHiddenRow(i) && items[i, 0] != "") yield return i;
            }
        }

        public void ShowInitialPanel()
        {
            DataTable table = Manager.ImportTable;
            int title = Manager.ImportPatern.TitleRowIndex;
            columnTexts.Clear();
            columnTexts.Add("（割り当てない）");
            for (int c = 1; c < table.Columns.Count; c++)
            {
                string heading = title > 0 && title <= table.Rows.Count ? table.Rows[title - 1][c].ToString() : "";
                columnTexts.Add("列" + c + (heading != "" ? "：" + heading : ""));
            }
            var combo = (DataGridViewComboBoxColumn)grid.Columns["Column"];
            combo.Items.Clear();
            combo.Items.AddRange(columnTexts.ToArray());

            grid.Rows.Clear();
            string[,] items = Manager.ImportItems;
            foreach (int i in VisibleItems())
            {
                int index = int.Parse(items[i, 0]);
                int column = Manager.GetColumnIndex(index);
                int row = grid.Rows.Add((items[i, 2] == "true" ? "※" : "") + items[i, 1], columnTexts[column < columnTexts.Count ? column : 0]);
                grid.Rows[row].Tag = index;
            }
        }

        /// <summary>Keeps the assignment in the format without importing (used on Back).</summary>
        public void CheckInputDataBefore()
        {
            grid.EndEdit();
            DataTable table = Manager.ImportTable;
            int title = Manager.ImportPatern.TitleRowIndex;
            Manager.ImportPatern.MappingData.Items.Clear();
            foreach (DataGridViewRow row in grid.Rows)
            {
                int column = columnTexts.IndexOf(Convert.ToString(row.Cells["Column"].Value));
                if (column <= 0) continue;
                string name = title > 0 && title <= table.Rows.Count ? table.Rows[title - 1][column].ToString() : table.Columns[column].ColumnName;
                Manager.ImportPatern.MappingData.Items.Add(new MappingItem((int)row.Tag, column, name));
            }
        }

        /// <summary>Keeps the assignment and checks that every key item has a column.</summary>
        public bool CheckKeyMapping()
        {
            CheckInputDataBefore();
            string[,] items = Manager.ImportItems;
            var keys = new List<int>();
            foreach (int i in VisibleItems())
            {
                if (items[i, 2] != "true") continue;
                int column = Manager.GetColumnIndex(int.Parse(items[i, 0]));
                if (column == 0)
                {
                    return Error("「" + items[i, 1] + "」に列を割り当ててください。");
                }
                keys.Add(column);
            }
            Manager.Key1Index = keys.Count > 0 ? keys[0] : -1;
            Manager.Key2Index = keys.Count > 1 ? keys[1] : -1;
            Manager.Key3Index = keys.Count > 2 ? keys[2] : -1;
            return true;
        }

        /// <summary>Imports the file into the data; false when the import stopped.</summary>
        public bool CheckInputData()
        {
            CheckInputDataBefore();
            if (!new ImportClass(Manager, Wizard.D).Execute())
            {
                return false;
            }
            Wizard.IsCalc = true;
            return true;
        }
    }
}
