/*
 * An MDI child screen that edits the rows of one data table that match the current index, showing
 * the same rows in three row lists: a strip above the tabs and one list on each of two tab pages.
 * The data constructor first builds the controls and sets D, then runs shared grid and toolbar
 * setup, then wires the toolbar button and the cell-enter handler. Keyboard moves link field
 * ASSENN_D_1_C17 in the top strip with the first fields on each tab. A combo box maps its selected
 * item to a KFUDOU1 row ordered by VIEWIDX and writes that row's C1 into the active row.
 * AfterComboBoxLoadCell does the reverse lookup, and only one search window is open at a time.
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
    /// <history>
    /// 2017/01/26 1.8.5.0
    /// </history>
    public class Table_ASSENN_1 : FormMDIBaseHotei, IHoteiGamen3
    {
        #region プロパティ

        /// <summary>
        /// Created in InitializeComponent and filled with the top panel; the data constructor hands
        /// it to Table_ASSENN_0.InitializeASSENN.
        /// </summary>
        private ToolBarDataSelect7 toolBarDataSelect71;

        /// <summary>
        ///  ツールバーを得る
        /// </summary>
        /// <history>
        /// 1.8.5.0 2017/01/26
        /// </history>
        public ToolBarDataSelect7 ToolBarDataSelect { get { return toolBarDataSelect71; } }

        #endregion

        #region クラス全体で使用する変数

        //小画面
        private FormKFUDOUSearch _formKFUDOUSearch = null;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デザイン用のInitializeComponentのみのコンストラクタ
        /// </summary>
        /// <history>
        /// 1.8.5.0 2017/01/26
        /// </history>
        public Table_ASSENN_1()
        {
            // Builds the controls only; D and the grid and toolbar setup of the other constructor
            // are left undone.
            InitializeComponent();
        }

        /// <summary>
        /// ユーザーコントロールを初期化する
        /// </summary>
        /// <param name="dataManager_">データ</param>
        /// <history>
        /// 1.8.5.0 2017/01/26
        /// </history>
        public Table_ASSENN_1(DataManager dataManager_)
        {
            // Controls must exist before the setup calls below, which use toolBarDataSelect71 and
            // dataGridView1.
            InitializeComponent();

            D = dataManager_;

            InitializeHoteiGrid("ASSENN1", "VIEWIDX", true, FormMDIBaseHotei.MDIType.Normal);

            // Toolbar setup is shared with Table_ASSENN_0 through its static method, given this
            // form and TeisyutuSettei.
            Table_ASSENN_0.InitializeASSENN(toolBarDataSelect71, TeisyutuSettei, this);

            // buttonKJUKYU is routed to buttonKFUDOU_Click, which opens the KFUDOU screen in the
            // MDI parent.
            toolBarDataSelect71.buttonKJUKYU.Click += new EventHandler(buttonKFUDOU_Click);

            dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
        }

        #endregion

        #region メソッド

        /// <summary>
        /// DPIの変更に伴うサイズ変更
        /// </summary>
        /// <history>
        /// 1.8.0.0 2016/07/11
        /// </history>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            // The value 800 is scaled for the DPI of this window's handle, replacing the designer
            // width of 655.
            rowList3.Width = Utility.AdjustDPI(this.Handle, 800);
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Hides laRadioGroup2 whenever the active field is anything but ASSENN_D_1_C17;
                // nothing in this class shows it again.
                if (GetActiveFldNo() != "ASSENN_D_1_C17") laRadioGroup2.Visible = false;
                // Exceptions here are swallowed so entering a cell never raises an error to the
                // grid.
                if (CanCellEnter) laComboBox1.IsNoChangeBeforeCalc = true;
            }
            catch { }
        }


        /// <summary>
        ///  受給者（不動産）情報ボタンのボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        /// 1.8.1.0 2017/03/06
        /// </history>
        public void buttonKFUDOU_Click(object sender, EventArgs e)
        {
            //子画面を開く時に、しないと上書きされてしまうため
            if (Row.Editor != null) ((IInputCompo)(Row.Editor)).LeaveCell();
            ((FormMain)MdiParent).MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
        }


        /// <summary>
        ///  OpenSmallFormボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolBarExecuteAcceptance(object sender, EventArgs e)
        {
            // Any pending cell edit is ended first so its value is not overwritten when the child
            // window opens.
            try
            {
                //子画面を開く時に、しないと上書きされてしまうため
                if (Row.Editor != null) ((IInputCompo)(Row.Editor)).LeaveCell();
                // Only one search window exists: the first call creates it, and later calls bring
                // it to the front.
                if (_formKFUDOUSearch == null)
                {
                    FormKFUDOUSearch form = new FormKFUDOUSearch(this);
                    // The handler clears _formKFUDOUSearch, so the next call creates a fresh
                    // window.
                    form.FormClosed += _form_FormClosed;
                    form.TopMost = false;
                    // Makes the search window owned by this form, so it is minimized and closed
                    // along with its owner.
                    AddOwnedForm(form);
                    _formKFUDOUSearch = form;
                    form.Show();
                }
                else
                {
                    _formKFUDOUSearch.Activate();
                }
            }
            catch { }
        }
        void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            _formKFUDOUSearch = null;
        }

        /// <summary>
        /// Closing the search window raises FormClosed, which also resets _formKFUDOUSearch to
        /// null.
        /// </summary>
        private void Table_ASSENN_1_Deactivate(object sender, EventArgs e)
        {
            if (_formKFUDOUSearch != null)
                _formKFUDOUSearch.Close();
        }

        /// <summary>
        /// DBから再描画
        /// </summary>
        /// <history>
        /// 1.0.0.0 2016/02/23
        /// </history>
        public override void DBReDraw()
        {
            // Redraws the grid without the flag, then queries the rows again and reassigns them to
            // the row lists.
            GridRedraw(false);
            SelectDataReDraw();
        }

        /// <summary>
        /// DBから再検索して再描画
        /// </summary>
        /// <history>
        /// 1.0.0.0 2016/02/23
        /// </history>
        public override void SelectDataReDraw()
        {
            // Makes sure the table has its initial rows, requesting one, before the filter runs.
            D.CreateInitDBRows(TableName, 1);
            // The filter is "<Column1's name> = Index". If the column were named C1 and Index were
            // 3, it would read "C1 = 3", with rows sorted by SortColumn.
            rowList1.meisai.DataRows = D.T.Tables[TableName].Select(Column1.ColumnName + " = " + Index, SortColumn);
            // All three lists get the same array, so they show and edit the same rows.
            rowList2.meisai.DataRows = rowList1.meisai.DataRows;
            rowList3.meisai.DataRows = rowList1.meisai.DataRows;
        }

        /// <summary>
        /// グリッドで使う列名を個別ロジックで設定する
        /// </summary>
        /// <history>
        /// 1.0.0.0 2016/02/23
        /// </history>
        protected override void SettingColumn()
        {
            // The base sets up the columns first. This screen then hides Column1 and maps columns
            // 2 and 3 to C11 and C15.
            base.SettingColumn();

            Column1.IsVisible = false;
            Column2.ColumnName = "C11";
            Column3.ColumnName = "C15";
            Column3.Width = HoteiUtility.JYUKYUSYAFUDOUSAN_SIMEI_SIZE;
        }

        /// <summary>
        /// 初期値を設定する
        ///　新規入力の際の初期値を記載してください。
        /// </summary>
        /// <history>
        /// 1.0.0.0 2016/02/23
        /// </history>
        public override void SetDefaultValue()
        {

            // Sets C16 to 1 on the table's last row, which is taken to be the row just added by
            // the base call.
            base.SetDefaultValue();

            try
            {
                // Events are off during the assignment so it raises no data events.
                D.InvokeEvent = false;
                D.T.Tables[TableName].Rows[D.T.Tables[TableName].Rows.Count - 1]["C16"] = 1;
            }
            catch { }

            // Events are turned back on outside the try, so they are restored even if the write
            // throws, for example on an empty table where the index is -1.
            D.InvokeEvent = true;

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On the "前回提出分" tab, focus goes to C112 in rowList3 when DKIHON_T_1_1_2 is 1, and to
            // C17 in the top strip otherwise. Any other tab sends focus to C17.
            if ((sender as TabControl).SelectedTab.Text == "前回提出分")
            {
                if (D["DKIHON_T_1_1_2"].I == 1)
                {
                    rowList3.meisai.MoveFieldNo("ASSENN_D_1_C112");
                }
                else
                {
                    rowList1.meisai.MoveFieldNo("ASSENN_D_1_C17");
                }
            }
            else
            {
                rowList1.meisai.MoveFieldNo("ASSENN_D_1_C17");
            }
        }

        private void Table_ASSENN_1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// セルフォーカス移動時後イベント
        /// </summary>
        /// <history>
        /// 1.0.0.0 2016/02/23
        /// </history>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "ASSENN_D_1_C17":
                        // Tab or Enter without Shift, or the Down key, from C17 switches to the
                        // first tab and moves to C11.
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                            (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            tabControl1.SelectedIndex = 0;
                            MoveFieldNo("ASSENN_D_1_C11");
                            e_.Handled = true;
                        }
                        break;
                    case "ASSENN_D_1_C11":
                    case "ASSENN_D_1_C112":
                        // Shift+Tab, Shift+Enter or the Up key from C11 or C112 returns focus to
                        // C17 in the top strip.
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                            (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            rowList1.meisai.MoveFieldNo("ASSENN_D_1_C17");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch { }
            // The base handling runs only when no case above set Handled, which also covers an
            // exception thrown before that point.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }

        private void Table_ASSENN_1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Table_ASSENN_1_Shown(object sender, EventArgs e)
        {
            // When the form is first shown, focus goes to C17, the same field as DefaultFieldNo.
            rowList1.meisai.MoveFieldNo("ASSENN_D_1_C17");
        }

        private void splitContainer1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// ユーザーコントロールの色を変更する
        /// </summary>
        /// <history>
        /// 1.0.0.0 2016/02/23
        /// </history>
        protected override void ColorChange(Color color_)
        {
            try
            {

                base.ColorChange(color_);

                // Each tab page and both radio groups take the form's BackColor after the base has
                // changed it.
                foreach (TabPage tabpage in tabControl1.TabPages)
                {
                    if (tabpage.BackColor != this.BackColor)
                        tabpage.BackColor = this.BackColor;
                }

                if (tabPage1.BackColor != this.BackColor)
                    tabPage1.BackColor = this.BackColor;
                if (tabPage2.BackColor != this.BackColor)
                    tabPage2.BackColor = this.BackColor;

                if (laRadioGroup1.BackColor != this.BackColor)
                    laRadioGroup1.BackColor = this.BackColor;
                if (laRadioGroup2.BackColor != this.BackColor)
                    laRadioGroup2.BackColor = this.BackColor;
            }
            catch { }
        }

        /// <summary>
        /// IsNoChangeBeforeCalcをSetする
        /// </summary>
        /// <param name="isNoChangeBeforeCalc_"></param>
        public void SetIsNoChangeBeforeCalc(bool isNoChangeBeforeCalc_)
        {
            // Lets other code set the combo's flag directly; dataGridView1_CellEnter sets it to
            // true when CanCellEnter.
            laComboBox1.IsNoChangeBeforeCalc = isNoChangeBeforeCalc_;
        }

        /// <summary>
        /// 文字整形前イベント(計算処理前イベント)
        /// </summary>
        /// <history>
        /// 1.0.0.0 2016/02/23
        /// </history>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);

            // Events stay off for the whole switch and are turned back on after the catch,
            // whatever happens inside.
            D.InvokeEvent = false;

            try
            {
                switch (e.FNo)
                {

                    case "ASSENN_D_1_C15":
                        int cmbNo = 0;
                        int no = (int)GetActiveRow()["C1"];

                        // Index 0 means no choice, so cmbNo stays 0. Index n maps to the KFUDOU1
                        // row at n-1 in VIEWIDX order; for example, index 2 takes rows[1].
                        if (laComboBox1.SelectedIndex > 0)
                        {
                            DataRow[] rows = D.T.Tables["KFUDOU1"].Select("","VIEWIDX");
                            DataRow choisedRow = rows[laComboBox1.SelectedIndex - 1];

                            cmbNo = (int)choisedRow["C1"];

                            // If the chosen row's C1 already equals the active row's C1, nothing
                            // is written.
                            if (no == cmbNo) break;
                        }

                        if (no != cmbNo) {
                            // When e.Handled, events are re-enabled before the write so the change
                            // is raised. All MDI children are then redrawn through the grandparent
                            // FormMainBase, or only this form if there is none.
                            if(e.Handled) D.InvokeEvent = true;
                            GetActiveRow()["C1"] = cmbNo;
                            if (e.Handled) {
                                if(this.Parent.Parent is FormMainBase) ((FormMainBase)this.Parent.Parent).RedrawMDIChildren();
                                else ReDraw();
                            }
                        }
                        break;
                }


            }
            catch { }
            D.InvokeEvent = true;


        }

        public override void AfterComboBoxLoadCell()
        {
            base.AfterComboBoxLoadCell();
          
            try
            {
                string fno = laComboBox1.GetFldNo();
                switch (fno)
                {
                    case "ASSENN_D_1_C15":
                        // The lookup runs only when Row is a Rows instance.
                        if (!(Row is Rows)) break;
                        DataRow[] rows = D.T.Tables["KFUDOU1"].Select("","VIEWIDX");
                        int len = rows.Length;
                        int no = (int)GetActiveRow()["C1"];

                        // Finds the KFUDOU1 row whose C1 matches the active row and whose C16 text
                        // equals the combo text, then selects i+1, the inverse of the -1 offset in
                        // FormMDIBase_BeforeCalculate. If no row matches, the selection is left as
                        // it is.
                        for (int i = 0; i < len; i++)
                        {
                            if (((int)rows[i]["C1"]) == no && laComboBox1.Text == (rows[i]["C16"]).ToString())
                            {
                                laComboBox1.SelectedIndex = i + 1;
                                break;
                            }
                        }
                        break;
                }
            }
            catch { }
        }

        #endregion

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is disposed only on explicit disposal, and only if it was created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hand.Fendevio.Hotei37.Table_ASSENN_1));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.toolBarDataSelect71 = new Hand.Fendevio.Hotei37.ToolBarDataSelect7();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(855, 499);
            this.splitContainer1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect71);
            this.panel1.Size = new System.Drawing.Size(855, 57);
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
            this.rowList1.FooterWidth = 522;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Standard;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 522;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(522, 23);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.Controls.Add(this.laRadioButton5);
            this.laRadioGroup2.Controls.Add(this.laRadioButton6);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(78, 6);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup2.Size = new System.Drawing.Size(447, 17);
            this.laRadioGroup2.TabIndex = 1;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.laRadioGroup2);
            this.panel2.Controls.Add(this.rowList1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(672, 33);
            this.panel2.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(672, 462);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laRadioGroup1);
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.rowList2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(664, 435);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "今回提出分";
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
            this.laRadioGroup1.TabIndex = 5;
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
            this.laRadioButton2.Size = new System.Drawing.Size(129, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "提出しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(275, 223);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(275, 180);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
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
            this.rowList2.FooterWidth = 560;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Standard;
            this.rowList2.HeaderHeight = 1;
            this.rowList2.HeaderWidth = 560;
            this.rowList2.Location = new System.Drawing.Point(3, 3);
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells23")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells24")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells25")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells26")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells27")));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells28")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells27")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells28")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells29")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells30")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells31")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells32")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells33")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells34")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells35")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells36")));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells37")));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(560, 426);
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.laComboBox2);
            this.tabPage2.Controls.Add(this.rowList3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(664, 435);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "前回提出分";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(224, 193);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 2;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(264, 130);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 1;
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
            this.rowList3.FooterWidth = 655;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Standard;
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 655;
            this.rowList3.Location = new System.Drawing.Point(3, 3);
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells6")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells7")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells8")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells9")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells10")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells11")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells12")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells13")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells14")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells15")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells16")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells17")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells18")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells19")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells20")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells21")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells22")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells23")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells24")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells25")));
            this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells26")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells8")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells9")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells10")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells11")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells12")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells13")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells14")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells15")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells16")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells17")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells18")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells19")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells20")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells21")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells22")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells23")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells24")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells25")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells26")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells27")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells28")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells29")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells30")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells31")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells32")));
            this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells33")));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(655, 395);
            this.rowList3.TabIndex = 0;
            this.rowList3.Text = "rowList3";
            // 
            // toolBarDataSelect71
            // 
            this.toolBarDataSelect71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect71.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect71.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect71.Name = "toolBarDataSelect71";
            this.toolBarDataSelect71.Size = new System.Drawing.Size(855, 57);
            this.toolBarDataSelect71.TabIndex = 0;
            // 
            // Table_ASSENN_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(855, 556);
            this.DefaultFieldNo = "ASSENN_D_1_C17";
            this.Name = "Table_ASSENN_1";
            this.Deactivate += new System.EventHandler(this.Table_ASSENN_1_Deactivate);
            this.Load += new System.EventHandler(this.Table_ASSENN_1_Load);
            this.Shown += new System.EventHandler(this.Table_ASSENN_1_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_ASSENN_1_Paint);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.laRadioGroup1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// rowList1 is the strip above the tabs holding C17; rowList2 on the first tab and rowList3
        /// on the second share its DataRows.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        /// <summary>
        /// Public, unlike the other controls here.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        private System.ComponentModel.IContainer components = null;
    }
}
