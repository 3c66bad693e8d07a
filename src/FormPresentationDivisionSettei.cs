// The submission-division dialog (提出区分設定) that the first commit opens from the record screens
// (FormMDIBaseHotei, Table_HOUSYU_0, Table_KOBETU) and does not hold. The screen's
// TeisyutuKubunSettei names the columns: TeisyutuKubun the division of each record, and
// JyukyusyaNo / YakusyokuMei / Simei / Kingaku the number, title, name and amount shown beside it.
// Each record's division is chosen here (提出する = 0 / 提出しない = 1, as the prints and the totals read
// it) and stored on OK; a header click sorts the list (PresentationDivisionCompare). 年末調整(個人別)
// hands only its slips' C1062 (KOBETU6): No. and 氏名 are then the employee's (KSYAIN1 C11, C14, whose
// C1 is the slip's VIEWIDX) and 金額 the slip's 支払金額 (C1066).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    public class FormPresentationDivisionSettei : FormDialogBaseHotei
    {
        private readonly TeisyutuKubunSettei settei;
        private readonly List<DataRow> records = new List<DataRow>();
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private SortOrder order = SortOrder.None;
        private int sortColumn = -1;

        public FormPresentationDivisionSettei(DataManager D_, TeisyutuKubunSettei settei_, string tableName_, string sortColumn_)
        {
            D = D_;
            settei = settei_ ?? new TeisyutuKubunSettei();
            Text = titleLabel.Text = "提出区分設定";
            Size = new Size(620, 480);
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Index", HeaderText = "Index", Visible = false });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Teisyutu", HeaderText = "提出", Width = 50 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "No", HeaderText = "No.", ReadOnly = true, Width = 90 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Yakusyoku", HeaderText = "役職", ReadOnly = true, Width = 100 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Simei", HeaderText = "氏名", ReadOnly = true, Width = 160 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Kingaku", HeaderText = "金額", ReadOnly = true, Width = 110, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight } });
            if (D_ != null && D_.T.Tables.Contains(tableName_))
            {
                DataTable t = D_.T.Tables[tableName_];
                bool slip = tableName_ == "KOBETU6";
                foreach (DataRow r in t.Select("", t.Columns.Contains(sortColumn_) ? sortColumn_ : ""))
                {
                    records.Add(r);
                    DataRow p = slip ? D_.T.Tables["KSYAIN1"].Select("C1 = " + r["VIEWIDX"]).FirstOrDefault() : r;
                    grid.Rows.Add(records.Count - 1, Value(r, settei.TeisyutuKubun) == "0",
                        Value(p, slip ? "C11" : settei.JyukyusyaNo), Value(r, settei.YakusyokuMei), Value(p, slip ? "C14" : settei.Simei), Value(r, slip ? "C1066" : settei.Kingaku));
                }
            }
            grid.ColumnHeaderMouseClick += (s, e) =>
            {
                if (e.ColumnIndex <= 1) return;
                order = sortColumn == e.ColumnIndex && order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                sortColumn = e.ColumnIndex;
                grid.Sort(new PresentationDivisionCompare(sortColumn, order, 0, SortOrder.Ascending));
            };
            ultraGroupBox1.Controls.Add(grid);
            buttonHelp.Visible = false;
            buttonOK.Click += (s, e) => Store();
        }

        private static string Value(DataRow r_, string column_)
        {
            return r_ != null && !string.IsNullOrEmpty(column_) && r_.Table.Columns.Contains(column_) ? Convert.ToString(r_[column_]) : "";
        }

        /// <summary>Writes each record's chosen division (0 / 1) to its column, marked as entered.</summary>
        private void Store()
        {
            grid.EndEdit();
            if (D == null || D.IsReadOnly || string.IsNullOrEmpty(settei.TeisyutuKubun)) return;
            bool inv = D.InvokeEvent;
            D.InvokeEvent = false;
            try
            {
                foreach (DataGridViewRow g in grid.Rows)
                {
                    DataRow r = records[Convert.ToInt32(g.Cells["Index"].Value)];
                    if (!r.Table.Columns.Contains(settei.TeisyutuKubun)) continue;
                    bool on = g.Cells["Teisyutu"].Value is bool && (bool)g.Cells["Teisyutu"].Value;
                    object v = Convert.ChangeType(on ? 0 : 1, r.Table.Columns[settei.TeisyutuKubun].DataType);
                    if (Equals(r[settei.TeisyutuKubun], v)) continue;
                    r[settei.TeisyutuKubun] = v;
                    if (!settei.IsAutoSettei && r.Table.Columns.Contains("A_" + settei.TeisyutuKubun)) r["A_" + settei.TeisyutuKubun] = (byte)FieldAttribute.Edit;
                }
            }
            finally { D.InvokeEvent = inv; }
        }
    }
}
