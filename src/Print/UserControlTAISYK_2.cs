/*
 * Fills a print-range grid with one row per TAISYK1 record, ordered by VIEWIDX, so the user can
 * choose which to print. ShowInitialPanel appends a leading Column0 only when the dialog's
 * IsTeisei flag is set, then three fixed columns. It fills the rows in one of two loops that
 * differ only in whether Column0 is written. Both the visible selection and the hidden default of
 * row n are copied from the dialog's RangeItems at index n, so here the default is not derived
 * from the record.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hotei37.Print
{
    /// <summary>
    /// 退職所得全員の退職所得の受給に関する申告書
    /// </summary>
    public class UserControlTAISYK_2 : UserControlBase
    {
        /// <summary>
        /// Check-box column type from the Lambda print library; its name SelectCheck is the cell
        /// name under which ShowInitialPanel writes the initial selection.
        /// </summary>
        private DataGridViewDisableCheckBoxColumn SelectCheck;
        /// <summary>
        /// Hidden column named DefaultCheck; in this panel it receives the same RangeItems value as
        /// SelectCheck.
        /// </summary>
        private DataGridViewCheckBoxColumn DefaultCheck;
        private DataGridViewCheckBoxColumn IsTeisyutsu;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hidden column whose name VIEWIDX matches the cell that holds each row's TAISYK1 VIEWIDX.
        /// </summary>
        private DataGridViewTextBoxColumn VIEWIDX;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlTAISYK_2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="hoteiPrintRangeDialog2_"></param>
        public UserControlTAISYK_2(HoteiPrintRangeDialog2 hoteiPrintRangeDialog2_) : base(hoteiPrintRangeDialog2_)
        {
            // Passes the dialog to the base class; ShowInitialPanel reads IsTeisei and RangeItems
            // through the inherited hoteiPrintRangeDialog2.
            InitializeComponent();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        public override void ShowInitialPanel()
        {
            // 列を追加
            if (hoteiPrintRangeDialog2.IsTeisei)
            {
                dgvTarget.Columns.Add(new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                    },
                    HeaderText = "異動区分",
                    MinimumWidth = 20,
                    Name = "Column0",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 80,
                });
            }
            // The names Column1 to Column3 set here are the ones both loops write to, so renaming
            // a column means changing its Cells lookups in both loops.
            dgvTarget.Columns.AddRange(new DataGridViewColumn[]{
                new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                    },
                    HeaderText = "受給者No.",
                    MinimumWidth = 20,
                    Name = "Column1",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 80,
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "氏名",
                    MinimumWidth = 20,
                    Name = "Column2",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 220,
                },
                new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                    },
                    HeaderText = "提出区分",
                    MinimumWidth = 20,
                    Name = "Column3",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 105,
                },
            });
            // The loop is split on IsTeisei because Column0 exists only when that flag is set, and
            // writing to a missing column name throws.
            if (!hoteiPrintRangeDialog2.IsTeisei)
            {
                // 対象者を一覧に表示
                foreach (DB.TAISYK1Row row in dataManager.T.Tables["TAISYK1"].Select("", "VIEWIDX"))
                {
                    // Rows.Add returns the new row's index, which is used for RangeItems below, so
                    // the dialog must hold at least one entry per TAISYK1 row.
                    var viewIndex = dgvTarget.Rows.Add();
                    var viewRow = dgvTarget.Rows[viewIndex];
                    viewRow.Cells["VIEWIDX"].Value = row.VIEWIDX;
                    viewRow.Cells["Column1"].Value = row.C11.ToString();
                    viewRow.Cells["Column2"].Value = row.C19;
                    // Only a C20 of exactly 0 shows "提出"; any other value leaves the cell blank.
                    viewRow.Cells["Column3"].Value = (row.C20 == 0) ? "提出" : "";
                    viewRow.Cells["SelectCheck"].Value = hoteiPrintRangeDialog2.RangeItems[viewIndex];
                    // DefaultCheck copies RangeItems rather than computing a value from the
                    // record.
                    viewRow.Cells["DefaultCheck"].Value = hoteiPrintRangeDialog2.RangeItems[viewIndex];
                    viewRow.Cells["IsTeisyutsu"].Value = false;
                }
            }
            else
            {
                // 対象者を一覧に表示
                foreach (DB.TAISYK1Row row in dataManager.T.Tables["TAISYK1"].Select("", "VIEWIDX"))
                {
                    var viewIndex = dgvTarget.Rows.Add();
                    var viewRow = dgvTarget.Rows[viewIndex];
                    viewRow.Cells["VIEWIDX"].Value = row.VIEWIDX;
                    // C21 is converted to display text by GetIdouKubun, a base-class member called
                    // here without qualification.
                    viewRow.Cells["Column0"].Value = GetIdouKubun(row.C21);
                    viewRow.Cells["Column1"].Value = row.C11.ToString();
                    viewRow.Cells["Column2"].Value = row.C19;
                    viewRow.Cells["Column3"].Value = (row.C20 == 0) ? "提出" : "";
                    viewRow.Cells["SelectCheck"].Value = hoteiPrintRangeDialog2.RangeItems[viewIndex];
                    viewRow.Cells["DefaultCheck"].Value = hoteiPrintRangeDialog2.RangeItems[viewIndex];
                    viewRow.Cells["IsTeisyutsu"].Value = false;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only a non-null container is disposed, and only on an explicit Dispose call; the
            // base then releases its own resources.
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
            // UserControlTAISYK_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlTAISYK_2";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
