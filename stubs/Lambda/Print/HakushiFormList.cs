// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the form lists of the
// blank-paper print dialogs. Each list is a grid of the forms of one group of the catalogue
// (LayoutLibrary.FormsOf): カラー, 様式, 帳票名, 提出用, 入力用, 控用, 選択 (range button), 別紙, ID.
// The checked rows become the forms of one HandDocument.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    public static partial class HakushiFormList
    {
        public const int CellColor = 0, CellNumber = 1, CellTitle = 2, CellTeishutsu = 3, CellInput = 4, CellHikae = 5, CellRange = 6, CellBesshi = 7, CellID = 8;

        /// <summary>The copies a checked cell prints: 提出用, 入力用, 控用, 別紙.</summary>
        public static int FlagOf(int cell_)
        {
            switch (cell_)
            {
                case CellTeishutsu: return (int)Targets.Submit;
                case CellInput: return (int)Targets.Recipient;
                case CellHikae: return (int)Targets.Company;
                case CellBesshi: return (int)Targets.OCR;
                default: return 0;
            }
        }

        /// <summary>Gives an empty grid the nine columns of a form list.</summary>
        public static void SetupColumns(DataGridView grid_)
        {
            if (grid_.Columns.Count != 0) return;
            grid_.AllowUserToAddRows = false;
            grid_.AllowUserToDeleteRows = false;
            grid_.RowHeadersVisible = false;
            grid_.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "カラー", Width = 70, Visible = false });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "様式", ReadOnly = true, Visible = false });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "提出用", Width = 70 });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "入力用", Width = 70, Visible = false });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "控　用", Width = 70 });
            grid_.Columns.Add(new DataGridViewDisableButtonColumn { HeaderText = "選　択", Width = 80, Text = "選択", UseColumnTextForButtonValue = true, Visible = false });
            grid_.Columns.Add(new DataGridViewDisableCheckBoxColumn { HeaderText = "別　紙", Width = 70, Visible = false });
            grid_.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "ID", Visible = false });
        }

        /// <summary>Lists the forms of a group that isID_ admits; isRange_ says (and prepares)
        /// whether a form's records can be chosen.</summary>
        public static void Fill(DataGridView grid_, string group_, Func<string, string, bool> isID_, Func<string, bool> isRange_)
        {
            SetupColumns(grid_);
            foreach (string[] f in LayoutLibrary.FormsOf(group_))
            {
                if (!isID_(f[0], group_)) continue;
                int index = grid_.Rows.Add(new object[] { false, "", f[1], false, false, false, "選択", false, f[0] });
                DataGridViewRow row = grid_.Rows[index];
                bool submit = bool.Parse(f[2]);
                var t = row.Cells[CellTeishutsu] as DataGridViewDisableCheckBoxCell;
                if (t != null) t.EnabledCell = t.VisibleCell = true;
                var h = row.Cells[CellHikae] as DataGridViewDisableCheckBoxCell;
                if (h != null) h.EnabledCell = h.VisibleCell = submit;
                bool range = isRange_(f[0]);
                var b = row.Cells[CellRange] as DataGridViewDisableButtonCell;
                if (b != null) b.EnabledCell = b.VisibleCell = range;
                if (range) grid_.Columns[CellRange].Visible = true;
            }
        }

        /// <summary>Checks (or clears) one column in every row where that cell can be checked.</summary>
        public static void CheckColumn(DataGridView grid_, int cell_, bool checked_)
        {
            if (grid_ == null || cell_ >= grid_.Columns.Count || !grid_.Columns[cell_].Visible) return;
            foreach (DataGridViewRow row in grid_.Rows)
            {
                var c = row.Cells[cell_] as DataGridViewDisableCheckBoxCell;
                if (row.Visible && c != null && c.EnabledCell && c.VisibleCell) c.Value = checked_;
            }
            grid_.EndEdit();
        }

        /// <summary>Whether any row of the grid has a checked copy.</summary>
        public static bool AnyChecked(DataGridView grid_)
        {
            foreach (DataGridViewRow row in grid_.Rows)
                if (TargetsOf(row) != 0) return true;
            return false;
        }

        /// <summary>The copies checked in a row (0: the row does not print).</summary>
        public static int TargetsOf(DataGridViewRow row_)
        {
            if (!row_.Visible) return 0;
            int flags = 0;
            foreach (int cell in new[] { CellTeishutsu, CellInput, CellHikae, CellBesshi })
            {
                if (cell >= row_.Cells.Count || !row_.DataGridView.Columns[cell].Visible) continue;
                var c = row_.Cells[cell] as DataGridViewDisableCheckBoxCell;
                if (c != null && c.EnabledCell && c.VisibleCell && c.Value is bool && (bool)c.Value) flags |= FlagOf(cell);
            }
            return flags;
        }

        /// <summary>The print ID of a row (its last cell).</summary>
        public static string IdOf(DataGridViewRow row_)
        {
            return Convert.ToString(row_.Cells[row_.Cells.Count - 1].Value);
        }

        /// <summary>Whether a record list (bool[]) has a chosen record, or is empty (prints a blank form).</summary>
        public static bool AnySelected(object range_)
        {
            var items = range_ as IEnumerable;
            if (items == null) return true;
            bool empty = true;
            foreach (object o in items)
            {
                empty = false;
                if (o is bool && (bool)o) return true;
            }
            return empty;
        }
    }
}
