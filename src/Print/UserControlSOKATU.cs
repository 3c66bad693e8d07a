/*
 * Fills a print-range grid with one row per KSYAIN1-linked municipality from KSITYO1, in VIEWIDX
 * order, so the user can choose which to print. For each municipality it scans the KSYAIN1
 * employees whose C19 equals the municipality's C11. The scan stops at the first employee whose
 * KOBETU6 C1052 is nonzero, and that result drives both the IsTeisei column and the default
 * selection. Columns are appended at run time according to the dialog's IsTeisei and IseLTAX
 * flags, and cells are written under the same names.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using Hand.Fendevio.Hotei37;

namespace Hand.Fendevio.Hotei37.Print
{
    public class UserControlSOKATU : UserControlBase
    {
        private DataGridViewDisableCheckBoxColumn SelectCheck;
        private DataGridViewCheckBoxColumn DefaultCheck;
        private DataGridViewCheckBoxColumn IsTeisyutsu;
        private System.ComponentModel.IContainer components = null;
        private DataGridViewTextBoxColumn VIEWIDX;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlSOKATU()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="hoteiPrintRangeDialog2_"></param>
        public UserControlSOKATU(HoteiPrintRangeDialog2 hoteiPrintRangeDialog2_) : base(hoteiPrintRangeDialog2_)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        public override void ShowInitialPanel()
        {
            // Column0 exists only when IsTeisei is set, and its cell is written under the same
            // guard.
            if (hoteiPrintRangeDialog2.IsTeisei)
            {
                dgvTarget.Columns.Add(new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                    },
                    HeaderText = "異動があった者",
                    MinimumWidth = 20,
                    Name = "Column0",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 110,
                });
            }
            dgvTarget.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "市町村名",
                MinimumWidth = 20,
                Name = "Column1",
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = 150,
            });
            // The eLTAX column is named Column2 in this panel, since only one fixed column
            // precedes it.
            if (hoteiPrintRangeDialog2.IseLTAX)
            {
                dgvTarget.Columns.Add(new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                    },
                    HeaderText = "eLTAX",
                    MinimumWidth = 20,
                    Name = "Column2",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 56,
                });
                hoteiPrintRangeDialog2.Name += "_eLTAX";
            }

            // 対象者を一覧に表示
            foreach (DB.KSITYO1Row row in dataManager.T.Tables["KSITYO1"].Select("", "VIEWIDX"))
            {
                var viewIndex = dgvTarget.Rows.Add();
                var viewRow = dgvTarget.Rows[viewIndex];

                // 市役所の社員に提出対象者がいるかどうか
                var isTeisyutsu = false;
                // Single quotes in the name are doubled so it stays one string literal in the
                // filter expression, and a null C11 is matched as an empty string; for example,
                // O'Hara becomes 'O''Hara'.
                foreach (DB.KSYAIN1Row kSYAIN1Row in dataManager.T.Tables["KSYAIN1"].Select("C19 = '" + (row.C11 ?? "").Replace("'", "''") + "'", "VIEWIDX"))
                {
                    // The first KOBETU6 row for the employee is used; an employee with none makes
                    // the [0] index throw.
                    var kOBETU6Row = (DB.KOBETU6Row)dataManager.T.Tables["KOBETU6"].Select(string.Format("VIEWIDX = {0}", kSYAIN1Row.C1))[0];
                    // One employee with a nonzero C1052 is enough, so the scan breaks at the first
                    // match; with no matching employees isTeisyutsu stays false.
                    if (kOBETU6Row.C1052 != 0)
                    {
                        isTeisyutsu = true;
                        break;
                    }
                }

                viewRow.Cells["VIEWIDX"].Value = row.VIEWIDX;
                if (hoteiPrintRangeDialog2.IsTeisei)
                {
                    viewRow.Cells["Column0"].Value = isTeisyutsu ? "あり" : "";
                }
                viewRow.Cells["Column1"].Value = row.C11;
                if (hoteiPrintRangeDialog2.IseLTAX)
                {
                    // A circle marks municipalities whose C18 is non-empty.
                    viewRow.Cells["Column2"].Value = !string.IsNullOrEmpty(row.C18) ? "○" : "";
                }
                viewRow.Cells["SelectCheck"].Value = hoteiPrintRangeDialog2.RangeItems[viewIndex];
                // Both operands are bool, so & gives the same result as &&; the default is true
                // only when C18 is empty and some employee was found above.
                viewRow.Cells["DefaultCheck"].Value = string.IsNullOrEmpty(row.C18) & isTeisyutsu;
                // Every row starts with this hidden flag false.
                viewRow.Cells["IsTeisyutsu"].Value = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SelectCheck = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.DefaultCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsTeisyutsu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VIEWIDX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // SelectCheck
            // 
            this.SelectCheck.HeaderText = "";
            this.SelectCheck.Name = "SelectCheck";
            this.SelectCheck.ReadOnly = true;
            this.SelectCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectCheck.Width = 40;
            // 
            // DefaultCheck
            // 
            this.DefaultCheck.HeaderText = "デフォルト";
            this.DefaultCheck.Name = "DefaultCheck";
            this.DefaultCheck.ReadOnly = true;
            this.DefaultCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DefaultCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DefaultCheck.Visible = false;
            // 
            // IsTeisyutsu
            // 
            this.IsTeisyutsu.HeaderText = "提出";
            this.IsTeisyutsu.Name = "IsTeisyutsu";
            this.IsTeisyutsu.ReadOnly = true;
            this.IsTeisyutsu.Visible = false;
            // 
            // VIEWIDX
            // 
            this.VIEWIDX.HeaderText = "VIEWIDX";
            this.VIEWIDX.Name = "VIEWIDX";
            this.VIEWIDX.ReadOnly = true;
            this.VIEWIDX.Visible = false;
            // 
            // Column1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "社員No.";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "氏名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 220;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "所属";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 120;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "年調区分";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 110;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "退職";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 50;
            // 
            // UserControlSOKATU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlSOKATU";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
