/*
 * Fills a print-range grid with one row per employee record so the user can choose whom to print.
 * ShowInitialPanel first appends columns: a change column only when the dialog's IsTeisei flag is
 * set, the fixed columns, and an eLTAX column only when IseLTAX is set. It then walks the records
 * that HoteiUtility.GetSortKOBETU returns for "6", in that order, and joins each one to its
 * KSYAIN1 and KOBETU2 rows. Cells are written by column name, so every name written must match a
 * column added earlier in the same call. The selection for grid row n is read from the dialog's
 * RangeItems at index n.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using System.Linq;
using Hand.Fendevio.Hotei37;

namespace Hand.Fendevio.Hotei37.Print
{
    public class UserControlGENHYO16 : UserControlBase
    {
        /// <summary>
        /// Check-box column type from the Lambda print library; ShowInitialPanel writes each row's
        /// initial selection into the cell of this name.
        /// </summary>
        private DataGridViewDisableCheckBoxColumn SelectCheck;
        /// <summary>
        /// Hidden column; ShowInitialPanel stores here whether the row would be selected by
        /// default, computed from the record rather than taken from RangeItems.
        /// </summary>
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
        public UserControlGENHYO16()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="hoteiPrintRangeDialog2_"></param>
        public UserControlGENHYO16(HoteiPrintRangeDialog2 hoteiPrintRangeDialog2_) : base(hoteiPrintRangeDialog2_)
        {
            // Passes the dialog to the base class; ShowInitialPanel reads IsTeisei, IseLTAX, Name
            // and RangeItems through the inherited hoteiPrintRangeDialog2.
            InitializeComponent();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        public override void ShowInitialPanel()
        {
            // Added before the fixed columns so that, when present, the change column sits to
            // their left; Column0 exists only in this case.
            if (hoteiPrintRangeDialog2.IsTeisei)
            {
                dgvTarget.Columns.Add(new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                    },
                    HeaderText = "市町村異動区分",
                    MinimumWidth = 20,
                    Name = "Column0",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 125,
                });
            }
            // These are the names Column1 to Column6 that the row loop writes to, so renaming a
            // column means changing its Cells lookup too.
            dgvTarget.Columns.AddRange(new DataGridViewColumn[] {
                new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                    },
                    HeaderText = "社員No.",
                    MinimumWidth = 20,
                    Name = "Column1",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 80,
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "所属",
                    MinimumWidth = 20,
                    Name = "Column2",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 120,
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "氏名",
                    MinimumWidth = 20,
                    Name = "Column3",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 220,
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "年調区分",
                    MinimumWidth = 20,
                    Name = "Column4",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 110,
                },
                new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                    },
                    HeaderText = "退職",
                    MinimumWidth = 20,
                    Name = "Column5",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 50,
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "提出市町村",
                    MinimumWidth = 20,
                    Name = "Column6",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 147,
                },
            });
            if (hoteiPrintRangeDialog2.IseLTAX)
            {
                dgvTarget.Columns.Add(new DataGridViewTextBoxColumn()
                {
                    DefaultCellStyle = new DataGridViewCellStyle()
                    {
                        Alignment = DataGridViewContentAlignment.MiddleCenter,
                    },
                    HeaderText = "eLTAX",
                    MinimumWidth = 25,
                    Name = "Column7",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Width = 56,
                });
                // Appends a suffix to the dialog's Name each time the eLTAX column is added.
                hoteiPrintRangeDialog2.Name += "_eLTAX";
            }

            // 対象者を一覧に表示
            foreach (DataRow row in HoteiUtility.GetSortKOBETU(dataManager, "6"))
            {
                // Select returns the matches as an array and only the first is used; a record
                // without a KSYAIN1 row whose C1 equals its VIEWIDX makes the [0] index throw.
                DB.KSYAIN1Row kSYAIN1Row = (DB.KSYAIN1Row)dataManager.T.Tables["KSYAIN1"].Select(string.Format("C1 = {0}", row["VIEWIDX"]))[0];
                // KOBETU2 is looked up by the same key, because the filter above makes
                // kSYAIN1Row.C1 equal to the record's VIEWIDX; a missing row throws the same way.
                DB.KOBETU2Row kOBETU2Row = (DB.KOBETU2Row)dataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", kSYAIN1Row.C1))[0];

                // Rows.Add returns the new row's index, which is also the index into RangeItems
                // below, so RangeItems must have an entry for every row this loop adds.
                var viewIndex = dgvTarget.Rows.Add();
                var viewRow = dgvTarget.Rows[viewIndex];
                viewRow.Cells["VIEWIDX"].Value = kSYAIN1Row.VIEWIDX;
                if (hoteiPrintRangeDialog2.IsTeisei)
                {
                    // C1052 is unboxed as byte, so the column must hold exactly that type; the
                    // value 1 shows "異動あり" and any other value leaves the cell blank.
                    viewRow.Cells["Column0"].Value = (byte)row["C1052"] == 1 ? "異動あり" : "";
                }
                viewRow.Cells["Column1"].Value = kSYAIN1Row.C11.ToString();
                viewRow.Cells["Column2"].Value = kSYAIN1Row.C12;
                viewRow.Cells["Column3"].Value = kSYAIN1Row.C14;
                viewRow.Cells["Column4"].Value = HoteiUtility.GetNentyoKubun(kOBETU2Row.C401.ToString());
                viewRow.Cells["Column5"].Value = row["C1107"].ToString();
                viewRow.Cells["Column6"].Value = kSYAIN1Row.C19;
                if (hoteiPrintRangeDialog2.IseLTAX)
                {
                    viewRow.Cells["Column7"].Value = !string.IsNullOrEmpty(kSYAIN1Row.C22) ? "○" : "";
                }
                viewRow.Cells["SelectCheck"].Value = hoteiPrintRangeDialog2.RangeItems[viewIndex];
                if (!hoteiPrintRangeDialog2.IsTeisei)
                {
                    // Without IsTeisei, the default is true only when C22 is empty and at least
                    // one of C1066 and C1088 is nonzero; for example, C22 empty, C1066 0 and C1088
                    // 1200 gives true, while any non-empty C22 gives false.
                    viewRow.Cells["DefaultCheck"].Value = string.IsNullOrEmpty(kSYAIN1Row.C22) && (((decimal)row["C1066"] != 0) || ((decimal)row["C1088"] != 0));
                }
                else
                {
                    // With IsTeisei, the default instead requires C22 empty and C1052 equal to 1,
                    // the same value that shows "異動あり" in Column0.
                    viewRow.Cells["DefaultCheck"].Value = string.IsNullOrEmpty(kSYAIN1Row.C22) && (byte)row["C1052"] == 1;
                }
                viewRow.Cells["IsTeisyutsu"].Value = false;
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
            // UserControlGENHYO16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlGENHYO16";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
