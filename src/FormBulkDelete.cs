// The bulk-delete dialogs of the list screens (employees, recipients, dependants, municipalities),
// which the first commit opens (Table_KSYAIN, Table_KJUKYU, Table_KFUDOU, Table_KSITYO_0/1) and does
// not hold: the screen's records with a check box each; 削除 deletes the checked ones through the
// screen's own ButtonBulkDelete (FormMDIBaseHotei), which confirms nothing more and shows progress.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    public class FormBulkDeleteBase : FormDialogBaseHotei
    {
        private readonly FormMDIBaseHotei mdi;
        /// <summary>
        /// Lists the screen's records read-only except for the Check column; user row adding and
        /// deleting are turned off, so only the 削除 button removes records.
        /// </summary>
        protected readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        protected FormBulkDeleteBase() { }

        protected FormBulkDeleteBase(FormMDIBaseHotei mdi_, string title_, string noColumn_, string nameColumn_)
        {
            mdi = mdi_;
            // Takes the screen's data manager, so the dialog reads the same DataSet the screen
            // shows.
            D = mdi_.D;
            Text = titleLabel.Text = title_;
            Size = new Size(460, 480);
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Check", HeaderText = "", Width = 30 });
            // Hidden column holding each record's VIEWIDX, which CheckedViewIndexes reads back as
            // the key of the record to delete.
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "VIEWIDX", Visible = false });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "No", HeaderText = "No.", ReadOnly = true, Width = 90 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", HeaderText = "名称", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            DataTable table = mdi_.D.T.Tables[mdi_.TableName];
            // The empty filter selects every row, sorted by the screen's own sort column, so the
            // list follows the screen's order; a No or name column the table lacks shows as blank.
            foreach (DataRow r in table.Select("", mdi_.SortColumn))
                grid.Rows.Add(false, r["VIEWIDX"], table.Columns.Contains(noColumn_) ? r[noColumn_] : "", table.Columns.Contains(nameColumn_) ? r[nameColumn_] : "");
            ultraGroupBox1.Controls.Add(grid);
            buttonOK.Text = "削除(&D)";
            // With no DialogResult the click does not close the dialog by itself; buttonOK_Click
            // sets OK only after deleting, so an empty selection leaves the dialog open.
            buttonOK.DialogResult = DialogResult.None;
            buttonCancel.Text = "閉じる(&C)";
            buttonHelp.Visible = false;
            buttonOK.Click += buttonOK_Click;
        }

        /// <summary>The VIEWIDX of every checked record.</summary>
        public List<int> CheckedViewIndexes()
        {
            // Commits a check box still in edit, so the last click is counted.
            grid.EndEdit();
            var list = new List<int>();
            // A check cell never clicked holds no bool, so the type test skips it.
            foreach (DataGridViewRow r in grid.Rows)
                if (r.Cells["Check"].Value is bool && (bool)r.Cells["Check"].Value) list.Add(Convert.ToInt32(r.Cells["VIEWIDX"].Value));
            return list;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var list = CheckedViewIndexes();
            if (list.Count == 0) return;
            // Keep at least one record, as the single delete button does.
            if (list.Count >= grid.Rows.Count) list.RemoveAt(list.Count - 1);
            // Example: 5 rows, all checked: the list order follows the grid, so the bottom row is
            // dropped and 4 indexes are deleted.
            mdi.ButtonBulkDelete(list);
            DialogResult = DialogResult.OK;
        }
    }

    public class FormKSYAINDelete : FormBulkDeleteBase
    {
        public FormKSYAINDelete(Table_KSYAIN mdi_) : base(mdi_, "社員の一括削除", "C11", "C14") { }
    }

    public class FormKJUKYUDelete : FormBulkDeleteBase
    {
        public FormKJUKYUDelete(Table_KJUKYU mdi_) : base(mdi_, "受給者の一括削除", "C11", "C15") { }
    }

    public class FormKFUDOUDelete : FormBulkDeleteBase
    {
        public FormKFUDOUDelete(Table_KFUDOU mdi_) : base(mdi_, "受給者の一括削除", "C11", "C16") { }
    }

    public class FormKSITYODelete : FormBulkDeleteBase
    {
        /// <summary>
        /// Takes the base screen type, so both municipality screens can open it.
        /// </summary>
        public FormKSITYODelete(FormMDIBaseHotei mdi_) : base(mdi_, "市町村の一括削除", "C1", "C11") { }
    }
}
