/*
 * Builds the parts of the record choice dialog. UserControlBase creates the grid and its fixed
 * columns. Each UserControlRecordList subclass supplies only Records(), and the shared
 * ShowInitialPanel turns those rows into grid lines ticked from RangeItems by position. The footer
 * classes share two ordering check boxes that are hidden by default; each subclass shows the ones
 * it offers, and the properties report a box only while it is visible. UserControlFooterSubmitter
 * works on a list's grid directly and resets SelectCheck from IsTeisyutsu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37.Print
{
    /// <summary>
    /// The record list of the record choice dialog (HoteiPrintRangeDialog2): a grid (dgvTarget) with
    /// the choice column SelectCheck and the hidden DefaultCheck, IsTeisyutsu and VIEWIDX columns;
    /// the derived list adds its own columns and rows in ShowInitialPanel, one row per entry of the
    /// dialog's RangeItems. The dialog reads SelectCheck back on OK.
    /// </summary>
    public class UserControlBase : UserControl
    {
        /// <summary>
        /// This field and dataManager are set only by the dialog constructor; the parameterless
        /// constructor leaves both null. The record lists read both in ShowInitialPanel, so they
        /// must be built with the dialog.
        /// </summary>
        protected HoteiPrintRangeDialog2 hoteiPrintRangeDialog2;
        protected DataManager dataManager;
        public HoteiDataGridView dgvTarget = new HoteiDataGridView();

        public UserControlBase()
        {
            dgvTarget.Dock = DockStyle.Fill;
            dgvTarget.AllowUserToAddRows = false;
            dgvTarget.AllowUserToDeleteRows = false;
            dgvTarget.RowHeadersVisible = false;
            // SelectCheck uses the disable-able cell type. DisableBlankName and the submitter
            // button cast to DataGridViewDisableCheckBoxCell and skip any cell that is not one.
            dgvTarget.Columns.Add(new DataGridViewDisableCheckBoxColumn { Name = "SelectCheck", HeaderText = "", Width = 40 });
            dgvTarget.Columns.Add(new DataGridViewCheckBoxColumn { Name = "DefaultCheck", HeaderText = "デフォルト", Visible = false });
            dgvTarget.Columns.Add(new DataGridViewCheckBoxColumn { Name = "IsTeisyutsu", HeaderText = "提出", Visible = false });
            dgvTarget.Columns.Add(new DataGridViewTextBoxColumn { Name = "VIEWIDX", HeaderText = "VIEWIDX", Visible = false });
            Controls.Add(dgvTarget);
        }

        /// <summary>
        /// this() runs first, so the grid and its four columns exist before the dialog and its data
        /// are stored.
        /// </summary>
        public UserControlBase(HoteiPrintRangeDialog2 hoteiPrintRangeDialog2_)
            : this()
        {
            hoteiPrintRangeDialog2 = hoteiPrintRangeDialog2_;
            dataManager = hoteiPrintRangeDialog2_.DataManager;
        }

        /// <summary>Fills the list when the dialog opens.</summary>
        public virtual void ShowInitialPanel()
        {
        }

        /// <summary>The change kind of a statement (its C21): 訂正, 追加 or 無効; empty when unchanged.</summary>
        protected string GetIdouKubun(int kubun_)
        {
            // Any other value, such as 0 or 4, falls to default and gives an empty string.
            switch (kubun_)
            {
                case 1: return "訂正";
                case 2: return "追加";
                case 3: return "無効";
                default: return "";
            }
        }

        /// <summary>Rows whose given column is empty cannot be chosen (a file needs the name).</summary>
        protected void DisableBlankName(string columnName_)
        {
            // columnName_ must be a column of dgvTarget, since the indexer below is used on every
            // row.
            foreach (DataGridViewRow row in dgvTarget.Rows)
            {
                // Convert.ToString turns null and DBNull into an empty string, so rows with no
                // value are disabled as well as rows with "".
                if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[columnName_].Value))) continue;
                var cell = row.Cells["SelectCheck"] as DataGridViewDisableCheckBoxCell;
                if (cell == null) continue;
                // The tick is cleared before the cell is disabled, so a disabled row never stays
                // chosen.
                cell.Value = false;
                cell.EnabledCell = false;
            }
        }
    }

    /// <summary>
    /// A record list over rows of the data: one row per record in the order the report numbers its
    /// records, showing the record's number and its first texts.
    /// </summary>
    public abstract class UserControlRecordList : UserControlBase
    {
        protected UserControlRecordList()
        {
        }

        protected UserControlRecordList(HoteiPrintRangeDialog2 hoteiPrintRangeDialog2_)
            : base(hoteiPrintRangeDialog2_)
        {
        }

        /// <summary>The records, in the order of the dialog's RangeItems.</summary>
        protected abstract DataRow[] Records();

        public override void ShowInitialPanel()
        {
            // The two columns are added on each call, so the panel is meant to be filled once.
            dgvTarget.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColumnNo", HeaderText = "No.", ReadOnly = true, Width = 60 });
            dgvTarget.Columns.Add(new DataGridViewTextBoxColumn { Name = "ColumnText", HeaderText = "内容", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // RangeItems is matched by position in Records(), not by VIEWIDX. If RangeItems has 2
            // entries and there are 3 records, the third row starts unticked.
            bool[] range = hoteiPrintRangeDialog2.RangeItems;
            DataRow[] rows = Records();
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow row = rows[i];
                int index = dgvTarget.Rows.Add();
                DataGridViewRow viewRow = dgvTarget.Rows[index];
                // Without a VIEWIDX column the grid index is used, so the first row gets 0.
                viewRow.Cells["VIEWIDX"].Value = row.Table.Columns.Contains("VIEWIDX") ? row["VIEWIDX"] : index;
                // Without a C1 column the number counts from 1: grid index 0 shows 1.
                viewRow.Cells["ColumnNo"].Value = row.Table.Columns.Contains("C1") ? row["C1"] : index + 1;
                viewRow.Cells["ColumnText"].Value = TextOf(row);
                viewRow.Cells["SelectCheck"].Value = i < range.Length && range[i];
                viewRow.Cells["DefaultCheck"].Value = false;
                viewRow.Cells["IsTeisyutsu"].Value = false;
            }
        }

        /// <summary>The first three non-empty texts of a record.</summary>
        private static string TextOf(DataRow row_)
        {
            var texts = new List<string>();
            foreach (DataColumn c in row_.Table.Columns)
            {
                // Only string-typed columns whose names start with "C" count, taken in table
                // column order.
                if (c.DataType != typeof(string) || !c.ColumnName.StartsWith("C")) continue;
                string s = Convert.ToString(row_[c]);
                if (!string.IsNullOrEmpty(s)) texts.Add(s);
                if (texts.Count == 3) break;
            }
            return string.Join("　", texts.ToArray());
        }

        protected DataRow[] Table(string name_, string filter_ = "")
        {
            // An empty filter returns every row. The rows come sorted by VIEWIDX ascending, so the
            // table must have that column.
            return dataManager.T.Tables[name_].Select(filter_, "VIEWIDX");
        }
    }

    /// <summary>年末調整 forms (家族控除申請, 扶養控除等申告書, 源泉徴収簿): the employees in KOBETU2 order.</summary>
    public class UserControlNenmatsu : UserControlRecordList
    {
        public UserControlNenmatsu(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return HoteiUtility.GetSortKOBETU(dataManager, "2"); }
    }

    /// <summary>SKISOH_1: the employees with the old-premium calculation (KOBETU2 C1925 = 1).</summary>
    public class UserControlSKISOH_1 : UserControlRecordList
    {
        public UserControlSKISOH_1(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records()
        {
            // C1925 is converted first, so a null C1925 throws even in later years. When X_NENBUN
            // is above 7 (for example 8), every employee passes whatever C1925 holds.
            return Array.FindAll(HoteiUtility.GetSortKOBETU(dataManager, "2"), r => Convert.ToInt32(r["C1925"]) == 1 || dataManager["X_NENBUN"].I > 7);
        }
    }

    /// <summary>SKISOH_2: the employees without it (KOBETU2 C1925 = 0, or all from year 8).</summary>
    public class UserControlSKISOH_2 : UserControlRecordList
    {
        public UserControlSKISOH_2(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records()
        {
            // The year is tested first here, so above 7 every row passes without C1925 being
            // converted.
            return Array.FindAll(HoteiUtility.GetSortKOBETU(dataManager, "2"), r => dataManager["X_NENBUN"].I > 7 || Convert.ToInt32(r["C1925"]) == 0);
        }
    }

    public class UserControlTAISYK_4 : UserControlRecordList
    {
        public UserControlTAISYK_4(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("TAISYK1"); }
    }

    public class UserControlTAISYK_6 : UserControlRecordList
    {
        public UserControlTAISYK_6(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("TAISYK1"); }
    }

    public class UserControlHITORI : UserControlRecordList
    {
        public UserControlHITORI(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("KJUKYU1"); }
    }

    /// <summary>報酬・料金等の支払調書: the payments in the order the report sorts them.</summary>
    public class UserControlHOUSYU : UserControlRecordList
    {
        public UserControlHOUSYU(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return HoteiUtility.GetSortHOUSYU(dataManager); }
    }

    public class UserControlSIYORY : UserControlRecordList
    {
        public UserControlSIYORY(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("SIYORY1"); }
    }

    public class UserControlYZRIUK : UserControlRecordList
    {
        public UserControlYZRIUK(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("YZRIUK1"); }
    }

    public class UserControlASSENN : UserControlRecordList
    {
        public UserControlASSENN(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("ASSENN1"); }
    }

    public class UserControlHIKYJU : UserControlRecordList
    {
        public UserControlHIKYJU(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("HIKYJU1"); }
    }

    public class UserControlHIFUDO : UserControlRecordList
    {
        public UserControlHIFUDO(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("HIFUDO1"); }
    }

    public class UserControlHAITOU : UserControlRecordList
    {
        public UserControlHAITOU(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records() { return Table("HAITOU1"); }
    }

    /// <summary>納入申告書 of one month (TNONYU_m): the rows with a payment in that month.</summary>
    public class UserControlTNONYU : UserControlRecordList
    {
        public UserControlTNONYU(HoteiPrintRangeDialog2 d_) : base(d_) { }
        protected override DataRow[] Records()
        {
            int month = int.Parse(hoteiPrintRangeDialog2.ID.Split('_')[1]);
            return Table("TNONYU1", string.Format("C{0}17 > 0", month + 10));
        }
    }

    /// <summary>
    /// The foot of the record choice dialog. The plain one has no options; the others offer the
    /// print order (所属順 / 市町村順) or the submitters only (提出者のみ).
    /// </summary>
    public class UserControlFooterDefault : UserControl
    {
        /// <summary>
        /// Both boxes start hidden. Only the subclasses that offer an order make them visible.
        /// </summary>
        protected readonly CheckBox checkSyozoku = new CheckBox { Text = "所属順に印刷する", Location = new Point(10, 8), AutoSize = true, Visible = false };
        protected readonly CheckBox checkSityo = new CheckBox { Text = "市町村順に印刷する", Location = new Point(200, 8), AutoSize = true, Visible = false };
        protected PrintAction printAction;

        public UserControlFooterDefault()
        {
            Height = 34;
            Controls.Add(checkSyozoku);
            Controls.Add(checkSityo);
            // Ticking one box unticks the other, so at most one order is chosen. Unticking changes
            // nothing else.
            checkSyozoku.CheckedChanged += (s, e) => { if (checkSyozoku.Checked) checkSityo.Checked = false; };
            checkSityo.CheckedChanged += (s, e) => { if (checkSityo.Checked) checkSyozoku.Checked = false; };
        }

        protected UserControlFooterDefault(PrintAction printAction_)
            : this()
        {
            printAction = printAction_;
            // Only PrintAction.PrintToFile changes the wording to 出力. Every other action keeps 印刷.
            string verb = printAction_ == PrintAction.PrintToFile ? "出力" : "印刷";
            checkSyozoku.Text = "所属順に" + verb + "する";
            checkSityo.Text = "市町村順に" + verb + "する";
        }

        public bool CheckSyozoku
        {
            // A hidden box reads false even if its setter has ticked it, so callers see only the
            // options this footer offers.
            get { return checkSyozoku.Visible && checkSyozoku.Checked; }
            set { checkSyozoku.Checked = value; }
        }

        public bool CheckSityo
        {
            get { return checkSityo.Visible && checkSityo.Checked; }
            set { checkSityo.Checked = value; }
        }

        public virtual void ShowInitialPanel()
        {
        }
    }

    public class UserControlFooterSyozoku : UserControlFooterDefault
    {
        public UserControlFooterSyozoku(PrintAction printAction_) : base(printAction_) { checkSyozoku.Visible = true; }
    }

    public class UserControlFooterSityo : UserControlFooterDefault
    {
        public UserControlFooterSityo(PrintAction printAction_) : base(printAction_) { checkSityo.Visible = true; }
    }

    public class UserControlFooterSityoAndSyozoku : UserControlFooterDefault
    {
        public UserControlFooterSityoAndSyozoku(PrintAction printAction_) : base(printAction_)
        {
            checkSyozoku.Visible = true;
            checkSityo.Visible = true;
        }
    }

    /// <summary>支払調書: a button that ticks the records marked for submission (IsTeisyutsu).</summary>
    public class UserControlFooterSubmitter : UserControlFooterDefault
    {
        private readonly UserControlBase list;
        /// <summary>
        /// The button shares the top-left area with the check boxes, which stay hidden here because
        /// the parameterless base constructor runs. For this footer CheckSyozoku and CheckSityo
        /// therefore always read false.
        /// </summary>
        private readonly Button buttonSubmitter = new Button { Text = "提出対象者を選択", Location = new Point(10, 4), Width = 160 };

        public UserControlFooterSubmitter(UserControlBase list_)
        {
            list = list_;
            Controls.Add(buttonSubmitter);
            buttonSubmitter.Click += (s, e) =>
            {
                foreach (DataGridViewRow row in list.dgvTarget.Rows)
                {
                    var cell = row.Cells["SelectCheck"] as DataGridViewDisableCheckBoxCell;
                    // Disabled rows keep their state. Every enabled row is overwritten, so a row
                    // whose IsTeisyutsu is not true becomes unticked even if the user had ticked
                    // it; a null or non-bool value counts as not submitted.
                    if (cell != null && cell.EnabledCell) cell.Value = row.Cells["IsTeisyutsu"].Value is bool && (bool)row.Cells["IsTeisyutsu"].Value;
                }
            };
        }
    }
}
