/*
 * Shows and edits the rows of a DataManager table that match the current index, in two row lists
 * bound to the same row array. The DataManager constructor sets up the grid and toolbar through
 * Table_KSITYO_0.InitializeKSITYO. Each button handler runs between StartButtonClick and
 * EndButtonClick, calls a base grid operation, then calls Table_KSITYO_0 helpers to update related
 * data, and finally recomputes which buttons are enabled. Deletes and recalculations also refresh
 * other open child forms, found by name through the MDI parent, and reset its menu list. Keyboard
 * handling links one field in each list so the cursor can jump between them.
 */
using System;
using System.Data;

using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Hotei37;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hotei37
{
    public class Table_KSITYO_1 : FormMDIBaseHotei,
                                  IHoteiGamen1
    {
        /// <summary>
        /// Parameterless delegate that lets BeforeButtonDelete run RedrawRelationTable through
        /// Control.Invoke.
        /// </summary>
        private delegate void DelegateProcess();

        private ToolBarDataSelect1 toolBarDataSelect11;
        private RowList rowList1;
        private Button buttonDown;
        private Button buttonUp;
        private Button buttonDelete;
        private Button buttonAdd;
        private laTextBox laTextBox1;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        /// <summary>
        /// Second list; SelectDataReDraw gives it the same DataRows as rowList1, so both show the
        /// same rows through different cells.
        /// </summary>
        private RowList rowList3;
        private Button buttonBulkDeletion;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls; D is not assigned here and no grid setup runs.
        /// </summary>
        public Table_KSITYO_1()
        {
            InitializeComponent();
        }

        #region コンポーネント プロパティ
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get { return toolBarDataSelect11; }
        }
        #endregion

        #region 初期化
        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_KSITYO_1(DataManager dataManager_)
        {
            InitializeComponent();

            // D is assigned first because InitializeKSITYO below receives it.
            this.D = dataManager_;

            InitializeHoteiGrid("KSITYO1", "VIEWIDX", false, FormMDIBaseHotei.MDIType.Normal);

            Table_KSITYO_0.InitializeKSITYO(this.toolBarDataSelect11, D, this);

        }

        /// <summary>
        ///DPIサイズが変わった場合のSizeChange
        /// </summary>
        public override void DPISizeChange()
        {
            // Base scaling runs first, so rowList1's rescaled position and width are in place
            // before the buttons are laid out from them. Example: rowList1 at X=3 with width 402
            // puts buttonAdd at X=415. The other buttons keep their Y and take the same X, which
            // keeps the column aligned.
            base.DPISizeChange();

            //ボタン配置
            this.buttonAdd.Location = new System.Drawing.Point(this.rowList1.Location.X + this.rowList1.Width + 10, this.buttonAdd.Location.Y);
            this.buttonDelete.Location = new System.Drawing.Point(this.buttonAdd.Location.X, this.buttonDelete.Location.Y);
            this.buttonBulkDeletion.Location = new System.Drawing.Point(this.buttonAdd.Location.X, this.buttonBulkDeletion.Location.Y);
            this.buttonUp.Location = new System.Drawing.Point(this.buttonAdd.Location.X, this.buttonUp.Location.Y);
            this.buttonDown.Location = new System.Drawing.Point(this.buttonAdd.Location.X, this.buttonDown.Location.Y);
        }
        #endregion

        #region 再表示処理
        /// <summary>
        /// 再表示処理
        /// </summary>
        public override void DBReDraw()
        {
            // The grid is redrawn first, then the row lists and button states.
            GridRedraw(false);
            SelectDataReDraw();
        }

        public override void SelectDataReDraw()
        {
            // Keeps only rows whose Column1 equals Index, ordered by SortColumn. The filter is
            // built by concatenation, so a column named X with Index 3 gives the filter "X = 3".
            rowList1.meisai.DataRows = D.T.Tables[this.TableName].Select(this.Column1.ColumnName + " = " + this.Index,
                                                                          this.SortColumn);
            // Reusing the same array keeps rowList3 in step with rowList1, row for row.
            rowList3.meisai.DataRows = rowList1.meisai.DataRows;
            // Called after the rows change because the button states depend on the grid's row
            // count and current row.
            ChangeButtonEnabled();
        }

        #endregion


        #region SwitchingGrid処理

        #region 作成時設定(定義部)
        /****************************************************************/
        //列設定
        protected override void SettingColumn()
        {
            base.SettingColumn();

            // Column2 is hidden, and Column3 is rebound to C11 at the name-width constant.
            this.Column2.IsVisible = false;
            this.Column3.ColumnName = "C11";
            this.Column3.Width = HoteiUtility.SITYOUSON_SIMEI_SIZE;
        }
        #endregion

        #region 各種イベント

        /// <summary>
        /// Enterキー＆カーソルによって移動処理
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // C15 in rowList1 and C67 in rowList3 are linked. From C15, Tab or Return without
                // Shift, or Down, moves to C67. From C67, Shift+Tab, Shift+Return or Up moves back
                // to C15. Down is matched even while Shift is held.
                if (e_.FNo == "KSITYO_D_1_C15")
                {
                    if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return))
                     || e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        MoveFieldNo(this.rowList3, "KSITYO_D_1_C67", true);
                        e_.Handled = true;
                    }
                }
                else if (e_.FNo == "KSITYO_D_1_C67")
                {
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        MoveFieldNo(this.rowList1, "KSITYO_D_1_C15", true);
                        e_.Handled = true;
                    }
                }
            }
            catch
            { }

            // Base navigation runs only when no jump was made, so a jump is not followed by a
            // second default move. An exception in the jump code is swallowed and still falls
            // through to here.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// ボタンの可用性の変更
        /// </summary>
        private void ChangeButtonEnabled()
        {
            try
            {
                // Read-only disables all five buttons. Otherwise states are set only while the
                // grid has a current cell, and buttonAdd is left as it is.
                if (D.IsReadOnly)
                {
                    this.buttonAdd.Enabled = false;
                    this.buttonDelete.Enabled = false;
                    this.buttonBulkDeletion.Enabled = false;
                    this.buttonUp.Enabled = false;
                    this.buttonDown.Enabled = false;
                }
                else
                {
                    if (dataGridView1.CurrentCell != null)
                    {
                        int rowidx = dataGridView1.CurrentCell.RowIndex;
                        // Delete needs more than one grid row, so a single row disables it. Bulk
                        // delete also needs KKIHON_T_1_1_7 to be 0. Up is off at row 0. Down is
                        // off at the last row: with 3 rows and rowidx 2, 2 < 2 is false.
                        buttonDelete.Enabled = (dataGridView1.Rows.Count > 1);       //行削除
                        buttonBulkDeletion.Enabled = buttonDelete.Enabled & D["KKIHON_T_1_1_7"].I == 0;       //一括削除
                        buttonUp.Enabled = (rowidx > 0);
                        buttonDown.Enabled = (rowidx < dataGridView1.Rows.Count - 1);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 新規ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // EndButtonClick sits after the catch, so it runs whether or not the action
                // throws.
                HoteiUtility.StartButtonClick(sender as Button);

                this.ToolBarExecuteNew(sender, e);

                // Numbering via Saiban runs only after ToolBarExecuteNew has created the new row.
                Table_KSITYO_0.Saiban(D);
            }
            catch (Exception ex)
            {
                HoteiUtility.DebugMessageShow(ex.ToString());
            }
            HoteiUtility.EndButtonClick(sender as Button);

            ChangeButtonEnabled();
        }

        /// <summary>
        /// 行削除前に市町村名の削除
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="D_"></param>
        public override void BeforeButtonDelete(DataRow row_, DataManager D_)
        {
            //部品共通バッファリング
            base.BeforeButtonDelete(row_, D);

            //市町村関係マスタを削除する
            Table_KSITYO_0.RelationDeleteSityouSonMei(D, row_["C1"].ToString());

            //他画面を再表示する
            DelegateProcess pro = new DelegateProcess(this.RedrawRelationTable);
            // Invoke runs the redraw synchronously on the form's thread before deletion continues.
            this.Invoke(pro);
        }

        /// <summary>
        /// 他画面を再表示する
        /// </summary>
        private void RedrawRelationTable()
        {
            // Runs only when X_NENBUN is above 7. The form registered as "TAISYK_TYOSYO" is cast
            // to Table_TAISYK_2 when KKIHON_T_1_1_7 is 0, and to Table_TAISYK_3 otherwise. If no
            // such form is open, nothing is redrawn.
            if (D["X_NENBUN"].I > 7)
            {
                if (D["KKIHON_T_1_1_7"].I == 0)
                {
                    Table_TAISYK_2 winControl = (Table_TAISYK_2)((FormMain)this.MdiParent).SearchChildForm("TAISYK_TYOSYO");

                    if (winControl != null)
                    {
                        winControl.ReDraw();
                    }
                }
                else
                {
                    Table_TAISYK_3 winControl = (Table_TAISYK_3)((FormMain)this.MdiParent).SearchChildForm("TAISYK_TYOSYO");

                    if (winControl != null)
                    {
                        winControl.ReDraw();
                    }
                }
            }

        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // After the base delete, an open TNONYU form is redrawn and its view row reset.
                // Any exception is swallowed, so the steps after the catch still run.
                ButtonDelete();

                //異動者に関して
                Table_TNONYU winControl = (Table_TNONYU)((FormMain)this.MdiParent).SearchChildForm("TNONYU_TYOSYO");

                if (winControl != null)
                {
                    winControl.ReDraw();
                    winControl.ChangeViewRow();
                }

            }
            catch
            { }

            // After the button is released and states are recomputed, the parent's menu list is
            // reset to the TYOSYO entries.
            HoteiUtility.EndButtonClick(sender as Button);

            ChangeButtonEnabled();

            ((FormMain)this.MdiParent).SetMenuList("TYOSYO", "支払調書");
        }

        /// <summary>
        /// 一括削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBulkDeletion_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // Ends editing of the current cell before the modal bulk-delete dialog opens.
                if (this.Row.Editor != null)
                {
                    ((IInputCompo)this.Row.Editor).LeaveCell();
                }

                //一括削除画面起動
                using (FormKSITYODelete Frm = new FormKSITYODelete(this))
                {
                    // Modal and owned by this form; the using block disposes the dialog once it
                    // closes.
                    Frm.ShowDialog(this);
                }
            }
            catch
            { }

            HoteiUtility.EndButtonClick(sender as Button);

            ChangeButtonEnabled();

            ((FormMain)this.MdiParent).SetMenuList("TYOSYO", "支払調書");
        }

        /// <summary>
        /// 削除後処理
        /// </summary>
        public override void AfterButtonDelete()
        {
            //支払調書INDEXの再初期化
            Table_KSITYO_0.InitializeKSITYO(this.toolBarDataSelect11, D, this);

            //異動者に関して
            Table_TNONYU winControl = (Table_TNONYU)((FormMain)this.MdiParent).SearchChildForm("TNONYU_TYOSYO");

            // Follows reinitializing the toolbar index: an open TNONYU form is redrawn and its
            // view row reset.
            if (winControl != null)
            {
                winControl.ReDraw();
                winControl.ChangeViewRow();
            }
        }

        /// <summary>
        /// 上へボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // The row moves first, then RelationMoveSityouSonMei gets the active row read
                // after the move, tagged MOVE_UP.
                ButtonUp();

                //市町村検証関係処理
                Table_KSITYO_0.RelationMoveSityouSonMei(D, (FormMain)this.MdiParent, (DB.KSITYO1Row)GetActiveRow(), DBEditType.MOVE_UP);
            }
            catch
            { }

            HoteiUtility.EndButtonClick(sender as Button);

            ChangeButtonEnabled();
        }

        /// <summary>
        /// 下へボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            try
            {
                HoteiUtility.StartButtonClick(sender as Button);

                // Same order as buttonUp_Click, tagged MOVE_DOWN.
                ButtonDown();

                //市町村検証関係処理
                Table_KSITYO_0.RelationMoveSityouSonMei(D, (FormMain)this.MdiParent, (DB.KSITYO1Row)GetActiveRow(), DBEditType.MOVE_DOWN);
            }
            catch
            { }

            HoteiUtility.EndButtonClick(sender as Button);

            ChangeButtonEnabled();
        }

        /// <summary>
        /// 再計算実行前処理
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Base pre-calculation runs first, then the related data is updated using the active
            // row's C1 and the same event args.
            base.FormMDIBase_BeforeCalculate(e);

            //支払調書添付管理
            Table_KSITYO_0.RelationChangeSityouSonMei(D, GetActiveRow()["C1"].ToString(), e, this);
        }

        /// <summary>
        /// 再計算実行後処理
        /// </summary>
        /// <param name="fno_"></param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // The duplicate-name check runs after base post-calculation for the field just
            // calculated, and then the menu list is reset.
            base.FormMDIBase_CalculatedCell(fno_);

            //市町村名重複チェック
            Table_KSITYO_0.DuplicateSityosonMei(D, GetActiveRow(), fno_);

            ((FormMain)this.MdiParent).SetMenuList("TYOSYO", "支払調書");
        }

        /// <summary>
        /// On load the menu list is set to the NENTYO entries; delete and calculation handlers
        /// later switch it to TYOSYO.
        /// </summary>
        private void Table_KSITYO_1_Load(object sender, EventArgs e)
        {
            ((FormMain)this.MdiParent).SetMenuList("NENTYO", "年末調整");
        }

        #endregion

        #region IHoteiFunction メンバ
        public override void SetDefaultValue()
        {
            // KSITYO defaults are applied after the base defaults.
            base.SetDefaultValue();

            Table_KSITYO_0.KSITYO_SetDefaultValue(D);
        }
        #endregion

        #region IHoteiGamen1 メンバ
        public override void ToolBarExecuteTeisyutuKubun(object sender, EventArgs e)
        {
            // Ends editing of the current cell before the parent opens the SOKATU form.
            if (this.Row.Editor != null)
            {
                ((IInputCompo)this.Row.Editor).LeaveCell();
            }

            ((FormMain)MdiParent).MDIFormShow("SOKATU", "NENTYO", "給与支払報告書(総括表)");
        }
        #endregion

        #endregion

        #region Designer で追加されたコード

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then hands off to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The buttons share X=429 and stack at Y 8, 38, 68, 98 and 128 in the
        /// order Add, Delete, Bulk delete, Up, Down. DPISizeChange later realigns their X. The
        /// form's default field is KSITYO_D_1_C11.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KSITYO_1));
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.rowList1 = new RowList();
            this.buttonDown = new Button();
            this.buttonUp = new Button();
            this.buttonDelete = new Button();
            this.buttonAdd = new Button();
            this.laTextBox1 = new laTextBox();
            this.laRadioGroup2 = new laRadioGroup();
            this.laRadioButton3 = new laRadioButton();
            this.laRadioButton4 = new laRadioButton();
            this.rowList3 = new RowList();
            this.buttonBulkDeletion = new Button();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            this.splitContainer1.Panel2.Controls.Add(this.laRadioGroup2);
            this.splitContainer1.Panel2.Controls.Add(this.rowList3);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.buttonDown);
            this.splitContainer1.Panel2.Controls.Add(this.buttonUp);
            this.splitContainer1.Panel2.Controls.Add(this.buttonBulkDeletion);
            this.splitContainer1.Panel2.Controls.Add(this.buttonDelete);
            this.splitContainer1.Panel2.Controls.Add(this.buttonAdd);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(829, 285);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(829, 57);
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(829, 57);
            this.toolBarDataSelect11.TabIndex = 0;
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
            this.rowList1.FooterWidth = 402;
            this.rowList1.GridType = MeisaiType.Normal;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 402;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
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
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(402, 165);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // buttonDown
            // 
            this.buttonDown.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDown.Location = new System.Drawing.Point(429, 128);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(89, 24);
            this.buttonDown.TabIndex = 12;
            this.buttonDown.Text = "下へ移動(&B)";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUp.Location = new System.Drawing.Point(429, 98);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(89, 24);
            this.buttonUp.TabIndex = 11;
            this.buttonUp.Text = "上へ移動(&U)";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDelete.Location = new System.Drawing.Point(429, 38);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(89, 24);
            this.buttonDelete.TabIndex = 9;
            this.buttonDelete.Text = "削除(&D)";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdd.Location = new System.Drawing.Point(429, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(89, 24);
            this.buttonAdd.TabIndex = 8;
            this.buttonAdd.Text = "新規(&I)";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(527, 54);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 13;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(14, 192);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.Size = new System.Drawing.Size(229, 19);
            this.laRadioGroup2.TabIndex = 26;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.Location = new System.Drawing.Point(6, -2);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(65, 24);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "１枚";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.Location = new System.Drawing.Point(118, -2);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(65, 24);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "２枚";
            this.laRadioButton4.UseVisualStyleBackColor = true;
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
            this.rowList3.FooterWidth = 624;
            this.rowList3.GridType = MeisaiType.Normal;
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 624;
            this.rowList3.Location = new System.Drawing.Point(3, 170);
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(624, 101);
            this.rowList3.TabIndex = 24;
            this.rowList3.Text = "rowList3";
            // 
            // buttonBulkDeletion
            // 
            this.buttonBulkDeletion.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBulkDeletion.Location = new System.Drawing.Point(429, 68);
            this.buttonBulkDeletion.Name = "buttonBulkDeletion";
            this.buttonBulkDeletion.Size = new System.Drawing.Size(89, 24);
            this.buttonBulkDeletion.TabIndex = 10;
            this.buttonBulkDeletion.Text = "一括削除(&X)";
            this.buttonBulkDeletion.UseVisualStyleBackColor = true;
            this.buttonBulkDeletion.Click += new System.EventHandler(this.buttonBulkDeletion_Click);
            // 
            // Table_KSITYO_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(829, 342);
            this.DefaultFieldNo = "KSITYO_D_1_C11";
            this.Name = "Table_KSITYO_1";
            this.Load += new System.EventHandler(this.Table_KSITYO_1_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.laRadioGroup2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
