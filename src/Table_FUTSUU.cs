/*
 * Lists rows of the KSITYO1 table whose VIEWIDX is among the values from
 * HoteiUtility.GetInputFutsuu in dataGridView1, and puts the table rows matching the current Index
 * into the RowList panel. The constructor stores the DataManager before setting the table name,
 * sort column and splitter, then trims the toolbar. DBReDraw first syncs the grid through
 * GridRedraw and then refills the detail panel through SelectDataReDraw. GridRedraw keeps the
 * grid's row count equal to the number of matching table rows, and SetGrid then copies values into
 * the grid row by row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 経過表画面
    /// </summary>
    public class Table_FUTSUU : FormMDIBaseHotei, IHoteiGamen1
    {

        # region メンバ変数
        /// <summary>
        /// Detail panel whose DataRows are replaced on each SelectDataReDraw.
        /// </summary>
        private RowList rowList1;
        private ToolBarDataSelect1 toolBarDataSelect11;
        private laTextBox laTextBox1;
        private System.ComponentModel.IContainer components = null;
        #endregion
        # region インスタンス化
        /// <summary>
        /// Exposes the toolbar built in InitializeComponent so that code holding the form can reach
        /// it.
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get
            {
                return this.toolBarDataSelect11;
            }

        }
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_FUTSUU()
        {
            InitializeComponent();
        }

        public Table_FUTSUU(DataManager dataManager_)
        {
            InitializeComponent();

            // D must be set before anything below that reads the table through it.
            this.D = dataManager_;

            InitializeHoteiGrid("KSITYO1", "VIEWIDX", true, MDIType.Normal);
            toolBarDataSelect11.Initialize(this);
            // Hides four of the toolbar's buttons on this screen, after Initialize has run.
            toolBarDataSelect11.buttonNew.Visible = false;
            toolBarDataSelect11.buttonList.Visible = false;
            toolBarDataSelect11.buttonAcceptance.Visible = false;
            toolBarDataSelect11.buttonTeisyutu.Visible = false;
        }
        # endregion

        # region メソッド
        #region 処理
        /// <summary>
        /// Records the table, sort column and MDI type in the base properties, and fixes the
        /// splitter at 190.
        /// </summary>
        protected override void InitializeHoteiGrid(string tableName_, string sortColumn_, bool isAdd_, MDIType type_)
        {
            this.TableName = tableName_;
            this.SortColumn = sortColumn_;
            this.Type = type_;
            this.SplitterDistance = 190;
        }
        /// <summary>
        /// Hides the first and third grid columns and shows only C11, left-aligned.
        /// </summary>
        protected override void SettingColumn()
        {
            base.SettingColumn();
            this.Column1.IsVisible = false;
            this.Column2.ColumnName = "C11";
            this.Column2.Width = HoteiUtility.SITYOUSON_SIMEI_SIZE;
            this.Column2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column3.IsVisible = false;
        }
        public override void DBReDraw()
        {
            GridRedraw(false);
            SelectDataReDraw();
        }

        /// <summary>
        /// Filters the table with an expression of the form "&lt;Column1 name&gt; = &lt;Index&gt;",
        /// sorted by SortColumn, so Index must format as a valid literal for that column.
        /// </summary>
        public override void SelectDataReDraw()
        {
            D.CreateInitDBRows(TableName, 1);
            rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
        }
        #endregion  
        #region CallMethod

        protected override void SetGrid()
        {
            int TABLE_INDEX = D.T.Tables.IndexOf(TableName);
            List<string> viewidx = HoteiUtility.GetInputFutsuu(D);
            // When the list is empty, -1 keeps the IN list non-empty, so the filter expression
            // still parses.
            string viewidxs = viewidx.Count > 0 ? string.Join(",", viewidx.ToArray()) : "-1";
            DataRow[] r = D.T.Tables[TABLE_INDEX].Select(string.Format("VIEWIDX IN ({0})",viewidxs), SortColumn);
            dataGridView1.SuspendLayout();
            try
            {
                bool blank1 = Utility.IsNullOrEmpty(Column1.ColumnName);
                bool blank2 = Utility.IsNullOrEmpty(Column2.ColumnName);
                bool blank3 = Utility.IsNullOrEmpty(Column3.ColumnName);
                // Assumes the grid already has at least r.Length rows, which GridRedraw(true)
                // arranges before calling here.
                for (int i = 0; i < r.Length; i++)
                {
                    // A column with a blank name is written as an empty string instead of being
                    // read from the row.
                    dataGridView1.Rows[i].SetValues(
                          blank1 ? "" : r[i][Column1.ColumnIndex].ToString()
                        , blank2 ? "" : r[i][Column2.ColumnIndex].ToString()
                        , blank3 ? "" : r[i][Column3.ColumnIndex].ToString());
                }
            }
            catch
            {
            }
            finally
            {
                dataGridView1.ResumeLayout();
            }
        }

        /// <summary>
        /// With IsRebuilding false, the grid is only refilled when its row count already matches
        /// the filter; otherwise the method calls itself with true.
        /// </summary>
        protected override void GridRedraw(bool IsRebuilding)
        {
            if (IsRebuilding)
            {
                try
                {
                    // IsListMake stays true while rows are added, removed and filled, and the
                    // finally block clears it even if a step throws.
                    this.IsListMake = true;
                    dataGridView1.SuspendLayout();
                    int RowsCount = dataGridView1.Rows.Count;
                    List<string> viewidx = HoteiUtility.GetInputFutsuu(D);
                    string viewidxs = viewidx.Count > 0 ? string.Join(",", viewidx.ToArray()) : "-1";
                    int dataRowsLength = this.D.T.Tables[TableName].Select(string.Format("VIEWIDX IN ({0})", viewidxs)).Length;

                    if (dataRowsLength < RowsCount)
                    {
                        // Example: 5 grid rows and 3 matching rows run the loop for i = 3 and 4,
                        // removing two rows from the top.
                        for (int i = dataRowsLength; i < RowsCount; i++)
                        {
                            dataGridView1.Rows.RemoveAt(0);
                        }
                    }
                    else if (dataRowsLength > RowsCount)
                    {
                        // Example: 5 grid rows and 7 matching rows add 2 rows at the end.
                        dataGridView1.Rows.Add(dataRowsLength - RowsCount);
                    }

                    // Rows are filled only after the count matches, so SetGrid's index loop stays
                    // in range.
                    SetGrid();
                    SelectDataGridView();
                    this.IsListMake = false;
                }
                catch
                {
                }
                finally
                {
                    this.IsListMake = false;
                    dataGridView1.ResumeLayout();
                }
            }
            else
            {
                List<string> viewidx = HoteiUtility.GetInputFutsuu(D);
                string viewidxs = viewidx.Count > 0 ? string.Join(",", viewidx.ToArray()) : "-1";
                int dataRowsLength = this.D.T.Tables[TableName].Select(string.Format("VIEWIDX IN ({0})", viewidxs)).Length;

                if (dataRowsLength == dataGridView1.Rows.Count)
                {
                    SetGrid();
                }
                else
                {
                    GridRedraw(true);
                }
            }
        }
        #endregion

        # endregion

        #region デザイナ
        /// <summary>
        /// Disposes the designer components container only when called with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the detail panel and text box to the splitter's second panel, docks the toolbar in
        /// panel1, and loads the RowList cells from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_FUTSUU));
            this.rowList1 = new RowList();
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.laTextBox1 = new laTextBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(817, 395);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(817, 57);
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 829;
            this.rowList1.GridType = default(MeisaiType);
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 829;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells25"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells26"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells27"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells28"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells29"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells30"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells31"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells32"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells33"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells34"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells35"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(829, 298);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(817, 57);
            this.toolBarDataSelect11.TabIndex = 0;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(238, 135);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(113, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // Table_FUTSUU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(817, 452);
            this.Name = "Table_FUTSUU";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
