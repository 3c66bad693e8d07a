/*
 * A data-entry screen that shows the rows of TableName filtered by Index in three RowList grids,
 * each given the same row array: rowList3 in a strip above the tabs, rowList1 on the 今回提出分 tab and
 * rowList2 on the 前回提出分 tab. The DataManager constructor wires the grid and shared toolbar setup,
 * then adjusts the toolbar and automatic setting. SelectDataReDraw rebinds all three grids
 * whenever data is redrawn. Key handling and tab changes move focus between field C18 in the top
 * strip and the first fields on each tab, and InitializeComponent loads each grid's cells from the
 * form's resources.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 不動産１
    /// </summary>
    public class Table_HIFUDO_1 : FormMDIBaseHotei, IHoteiGamen3
    {
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private laTextBox laTextBox1;
        private RowList rowList1;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laComboBox laComboBox2;
        private laTextBox laTextBox2;
        private RowList rowList2;
        private RowList rowList3;
        private laRadioGroup laRadioGroup3;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        public System.Windows.Forms.TabControl tabControl1;
        private ToolBarDataSelect7 toolBarDataSelect71;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton7;
        private laRadioButton laRadioButton8;
        private laRadioButton laRadioButton9;
        private laComboBox laComboBox1;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ツールバーデータセレクト7
        /// </summary>
        public ToolBarDataSelect7 ToolBarDataSelect
        {
            get { return toolBarDataSelect71; }
        }

        /// <summary>
        /// 不動産１
        /// </summary>
        public Table_HIFUDO_1()
            : base()
        {
            // Builds the controls only; unlike the other overload it sets no D and runs no grid or
            // toolbar setup.
            InitializeComponent();
        }

        /// <summary>
        /// 不動産１
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_HIFUDO_1(DataManager dataManager_)
            : base()
        {
            InitializeComponent();
            this.D = dataManager_;

            InitializeHoteiGrid("HIFUDO1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);
            Table_HIFUDO.InitializeHIFUDO(toolBarDataSelect71, this.TeisyutuSettei, this);

            // 年末調整は非表示
            this.toolBarDataSelect71.buttonKJUKYU.Visible = false;
            // Assigned after InitializeHIFUDO has run, so this value is what IsAutoSettei holds
            // once construction ends.
            this.TeisyutuSettei.IsAutoSettei = false;
        }

        /// <summary>
        /// 新規行追加時のデフォルト値再設定
        /// </summary>
        public override void SetDefaultValue()
        {
            // The base defaults are applied first, then C16 is overwritten here.
            base.SetDefaultValue();
            try
            {
                // InvokeEvent is cleared for the write and restored after the try, so it comes
                // back on whether the write succeeds or throws.
                D.InvokeEvent = false;
                // Targets the last row, taken as the newly added one: with 3 rows, index 2 gets
                // C16 = 1. On an empty table the index is -1, which throws and is swallowed by the
                // empty catch.
                D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count - 1]["C16"] = 1;
            }
            catch
            {
 
            }
            D.InvokeEvent = true;
        }

        /// <summary>
        /// グリッドの再セット
        /// </summary>
        public override void DBReDraw()
        {
            GridRedraw(false);
            // Runs after the grid redraw so the three grids are rebound last.
            SelectDataReDraw();
        }

        /// <summary>
        /// 再描画
        /// </summary>
        public override void SelectDataReDraw()
        {
            // Runs before the Select below, so the filter sees TableName as this call leaves it.
            D.CreateInitDBRows(TableName, 1);

            // Builds a filter such as "X = 3" when Column1.ColumnName is X and Index is 3, ordered
            // by SortColumn. Index is concatenated as is, so its text must be valid in DataTable
            // filter syntax.
            rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
            // The same array goes to all three grids, so they always show the same rows; any new
            // array must be assigned to all three.
            rowList2.meisai.DataRows = rowList1.meisai.DataRows;
            rowList3.meisai.DataRows = rowList1.meisai.DataRows;
        }

        /// <summary>
        /// 列の設定
        /// </summary>
        protected override void SettingColumn()
        {
            base.SettingColumn();
            // The first list column is hidden, and the visible ones show C11 and C15.
            Column1.IsVisible = false;
            Column2.ColumnName = "C11";
            Column3.ColumnName = "C15";
            Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
        }

        /// <summary>
        /// セルの移動
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch(e_.FNo)
                {
                    case ("HIFUDO_D_1_C18"):
                        // && binds tighter than ||, so Down matches with or without Shift, while
                        // Tab and Enter match only without it.
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter
                            || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // The first tab is selected before the move so that C11 is on the
                            // visible page.
                            this.tabControl1.SelectedIndex = 0;
                            this.MoveFieldNo("HIFUDO_D_1_C11");
                            e_.Handled = true;
                        }
                        break;
                    case ("HIFUDO_D_1_C11"):
                    case ("HIFUDO_D_1_C112"):
                        // Shift+Tab, Shift+Enter or Up from the first field of either tab returns
                        // focus to C18 in the top strip.
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter
                            || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            rowList3.meisai.MoveFieldNo("HIFUDO_D_1_C18");
                            e_.Handled = true;
                        }
                        break;
                    case ("HIFUDO_D_1_C113"):
                        // Only Up is handled here; every other key falls through to the base
                        // handler.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            rowList3.meisai.MoveFieldNo("HIFUDO_D_1_C18");
                            e_.Handled = true;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch { }
            // Any exception in the switch is swallowed, and the base handler runs only for keys
            // not marked handled.
            if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
        }

        /// <summary>
        /// フォームサイズ変更
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            switch (e.FNo)
            {
                case "HIFUDO_D_1_C14":
                case "HIFUDO_D_1_C114":
                case "HIFUDO_D_1_C71":
                case "HIFUDO_D_1_C171":
                    // Address fields get a scaled width, rounded to the nearest pixel: if
                    // ADDRESS_SIZE were 300 and AdjustmentWidth 1.25, the width would be 375.
                    e.Width = (int)Math.Round(HoteiUtility.ADDRESS_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
                default:
                    // Every other field keeps the base sizing.
                    base.FormMDIBase_InputAreaSizeChange(e);
                    break;
            }
        }

        /// <summary>
        /// タブ選択イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches on the tab's caption text, so renaming 前回提出分 changes which branch runs.
            if ((sender as TabControl).SelectedTab.Text == "前回提出分")
            {
                // When DKIHON_T_1_1_2 holds 1, focus goes to C112 on the previous-submission tab;
                // otherwise it goes to C18 in the top strip.
                if (D["DKIHON_T_1_1_2"].I == 1)
                {
                    rowList2.meisai.MoveFieldNo("HIFUDO_D_1_C112");
                }
                else
                {
                    rowList3.meisai.MoveFieldNo("HIFUDO_D_1_C18");
                }
            }
            else
            {
                rowList3.meisai.MoveFieldNo("HIFUDO_D_1_C11");
            }
        }

        /// <summary>
        /// 画面表示時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_HIFUDO_1_Shown(object sender, EventArgs e)
        {
            // Puts focus on C11 on the first tab when the form first appears.
            this.rowList1.meisai.MoveFieldNo("HIFUDO_D_1_C11");
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 明細セルをリソースから追加します。
        /// </summary>
        private static void AddMeisaiCells(ComponentResourceManager resources, RowList rowList, string name, int cellCount, int fixedCellCount)
        {
            for (int i = 0; i < cellCount; i++)
            {
                // Index 0 uses the bare key, so a count of 3 reads "X.MeisaiCells",
                // "X.MeisaiCells1" and "X.MeisaiCells2".
                string key = name + ".MeisaiCells" + (i == 0 ? "" : i.ToString());
                // Cells are added in key order, and a key missing from the resources makes
                // GetObject return null, which is added as is.
                rowList.MeisaiCells.Add((Cell)resources.GetObject(key));
            }
            for (int i = 0; i < fixedCellCount; i++)
            {
                // Fixed cells follow the same naming pattern under MeisaiFixedCells.
                string key = name + ".MeisaiFixedCells" + (i == 0 ? "" : i.ToString());
                rowList.MeisaiFixedCells.Add((FixedCell)resources.GetObject(key));
            }
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HIFUDO_1));
            this.panel2 = new System.Windows.Forms.Panel();
            this.laRadioGroup3 = new laRadioGroup();
            this.laRadioButton3 = new laRadioButton();
            this.laRadioButton4 = new laRadioButton();
            this.laRadioButton5 = new laRadioButton();
            this.laRadioButton6 = new laRadioButton();
            this.rowList3 = new RowList();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laComboBox1 = new laComboBox();
            this.laRadioGroup2 = new laRadioGroup();
            this.laRadioButton7 = new laRadioButton();
            this.laRadioButton8 = new laRadioButton();
            this.laRadioButton9 = new laRadioButton();
            this.laRadioGroup1 = new laRadioGroup();
            this.laRadioButton1 = new laRadioButton();
            this.laRadioButton2 = new laRadioButton();
            this.laTextBox1 = new laTextBox();
            this.rowList1 = new RowList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laComboBox2 = new laComboBox();
            this.laTextBox2 = new laTextBox();
            this.rowList2 = new RowList();
            this.toolBarDataSelect71 = new ToolBarDataSelect7();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(909, 589);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect71);
            this.panel1.Size = new System.Drawing.Size(909, 57);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.laRadioGroup3);
            this.panel2.Controls.Add(this.rowList3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(726, 33);
            this.panel2.TabIndex = 0;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton3);
            this.laRadioGroup3.Controls.Add(this.laRadioButton4);
            this.laRadioGroup3.Controls.Add(this.laRadioButton5);
            this.laRadioGroup3.Controls.Add(this.laRadioButton6);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(79, 7);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup3.Size = new System.Drawing.Size(447, 17);
            this.laRadioGroup3.TabIndex = 3;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(16, 0);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "異動なし";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(201, 0);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4.TabIndex = 2;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "訂正";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(122, 0);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton5.TabIndex = 1;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "追加";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(286, 0);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton6.TabIndex = 3;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "無効";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 1;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 501;
            this.rowList3.GridType = MeisaiType.Normal;
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 501;
            this.rowList3.Location = new System.Drawing.Point(7, 4);
            AddMeisaiCells(resources, this.rowList3, "rowList3", 1, 1);
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(501, 23);
            this.rowList3.TabIndex = 0;
            this.rowList3.Text = "rowList3";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(726, 552);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laRadioGroup2);
            this.tabPage1.Controls.Add(this.laRadioGroup1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.rowList1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(718, 525);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "今回提出分";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox1.ForeColor = System.Drawing.Color.Black;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(497, 6);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 20);
            this.laComboBox1.TabIndex = 13;
            this.laComboBox1.Visible = false;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton7);
            this.laRadioGroup2.Controls.Add(this.laRadioButton8);
            this.laRadioGroup2.Controls.Add(this.laRadioButton9);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(119, 146);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup2.Size = new System.Drawing.Size(435, 17);
            this.laRadioGroup2.TabIndex = 12;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.Location = new System.Drawing.Point(3, -2);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "一般分";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.Location = new System.Drawing.Point(113, -2);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(101, 24);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "軽減分";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.Location = new System.Drawing.Point(220, -2);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(140, 24);
            this.laRadioButton9.TabIndex = 2;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "非課税又は免税分";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(119, 126);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(313, 17);
            this.laRadioGroup1.TabIndex = 7;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(3, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "提出する";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(113, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(123, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "提出しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(379, 6);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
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
            this.rowList1.FooterWidth = 700;
            this.rowList1.GridType = MeisaiType.Normal;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 700;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            AddMeisaiCells(resources, this.rowList1, "rowList1", 47, 54);
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(700, 519);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laComboBox2);
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.rowList2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(310, 278);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "前回提出分";
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox2.ForeColor = System.Drawing.Color.Black;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(523, 3);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 20);
            this.laComboBox2.TabIndex = 2;
            this.laComboBox2.Visible = false;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(384, 3);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(120, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 1;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 1;
            this.rowList2.FooterWidth = 700;
            this.rowList2.GridType = MeisaiType.Normal;
            this.rowList2.HeaderHeight = 1;
            this.rowList2.HeaderWidth = 700;
            this.rowList2.Location = new System.Drawing.Point(3, 3);
            AddMeisaiCells(resources, this.rowList2, "rowList2", 45, 48);
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(700, 516);
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // toolBarDataSelect71
            // 
            this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect71.Name = "toolBarDataSelect71";
            this.toolBarDataSelect71.Size = new System.Drawing.Size(909, 57);
            this.toolBarDataSelect71.TabIndex = 0;
            // 
            // Table_HIFUDO_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(909, 646);
            this.Name = "Table_HIFUDO_1";
            this.Shown += new System.EventHandler(this.Table_HIFUDO_1_Shown);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
