/*
 * Implements a two-tab MDI child input screen over the shared DataManager D: the first tab holds
 * row1 with paired radio groups, the second holds row2. Edits flow through the base class's
 * calculation hooks. FormMDIBase_BeforeCalculate inspects each pending value by field number, asks
 * for confirmation, and cancels a commit by setting e.Handled, redrawing and moving the cursor
 * back. FormMDIBase_CalculatedCell reacts to committed values by closing child forms, rebuilding
 * menus and running cross-table checks. Bulk DataTable rewrites run with D.InvokeEvent off and are
 * often followed by D.ForcedInvokeCalculate, while checkSpaceFlag, errorFNo, isMoveReset and
 * isShiftTabMove carry state between key, tab, calculation and cell-entry events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 基本情報入力画面
    /// </summary>
    public class Table_KKIHON : FormMDIBase
    {
        /// <summary>
        /// Controls built by InitializeComponent; each laRadioGroup receives exactly two
        /// laRadioButtons, added both to its Controls and to its RadioButton list, with the first
        /// at X 4 and the second at X 59 or 127.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup5;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
        private Hand.Fendevio.Lambda.Controls.Row row2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        /// <summary>
        /// Unlike the other controls this one is public; its SelectedIndexChanged handler moves the
        /// cursor to a fixed field on each tab switch.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup7;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton13;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton14;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup8;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton15;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton16;
        /// <summary>
        /// 新規/訂正
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.FixedCell fixedCell_1_1_19 = null;

		/// <summary>
		/// スペースキー押下か
		/// </summary>
		private bool checkSpaceFlag = false;

		/// <summary>
		/// 新規/訂正、e-Tax対象フラグの検証用
		/// </summary>
		private string errorFNo = "";
        /// <summary>
        /// 年分の検証用（計算項目設定エラーが発生しても、年分の項目に遷移する）
        /// </summary>
        private bool isMoveReset = false;



        // Before_Col SelectedIndexChanged イベントが発生した際、メソッド MoveFieldNo() で該当コントロールへ
        // カーソルを移動するが、このメソッドが呼び出されるとき、シフト+タブキーが押されているかどうかを判断する
        // フラグ
        // false : シフト+タブキーが押されていない場合
        // true : シフト+タブキーが押されている場合
        private bool isShiftTabMove = false; 

        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose keeps
        /// Dispose from touching it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Builds the controls only and does not set D; the overload below is the one that attaches
        /// a DataManager.
        /// </summary>
        public Table_KKIHON()
        {
            InitializeComponent();
        }

        public Table_KKIHON(DataManager dataManager_)
        {
            InitializeComponent();

            // Load reads D, so D has to be set here, before the form is shown.
            D = dataManager_;
        }

        /// <summary>
        /// 初期
        /// </summary>
        private void Table_KKIHON_Load(object sender, EventArgs e)
        {
            // Any exception in these steps is swallowed, so a failure leaves the later steps, such
            // as the fixedCell_1_1_19 lookup, undone without notice.
            try
            {
                // Nudges the base class's DummyScrollControl 4 pixels left and 3 up relative to
                // where it is, for example from (10, 10) to (6, 7).
                DummyScrollControl.Location = new System.Drawing.Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);

                // 法定調書合計表
                laRadioButton7.Enabled = D["KKIHON_T_1_1_7"].I == 0;		// 新規分
                // Exactly one of the pair is enabled: with KKIHON_T_1_1_7 at 0 only 新規分 can be
                // chosen, with any other value only 訂正分.
                laRadioButton8.Enabled = !laRadioButton7.Enabled;           // 訂正分

                // Runs after the enable state is set and reads the same KKIHON_T_1_1_7 value to
                // decide the checkbox and the DKIHON_T_1_1_2 attribute.
                ChangeCheckBox();

                // Finds the fixed cell by geometry rather than by name: the first one at (0, 21)
                // with size (20, 1) is kept and the loop stops; if none matches, fixedCell_1_1_19
                // stays null.
                foreach (Hand.Fendevio.Lambda.Controls.FixedCell fixedCell in this.row1.FixedCells)
                {
                    if (fixedCell.Location == new System.Drawing.Point(0, 21) && fixedCell.Size == new System.Drawing.Size(20, 1))
                    {
                        this.fixedCell_1_1_19 = fixedCell;
                        break;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// DPISizeChange
        /// </summary>
        public override void DPISizeChange()
        {
            // The base adjustment runs first so the row1 width set next overrides it; the target
            // is 213 + 630 = 843 logical pixels, passed through AdjustDPI with this window's
            // handle.
            base.DPISizeChange();
            //除外者内訳の画面横幅を表示領域内に調整する（213：給与_支払等の内訳書エリア左X座標＋630：給与_支払等の内訳書エリア横幅）　6 / シート以下が見え切らないため
            row1.Width = Hand.Fendevio.Lambda.Utility.AdjustDPI(Handle, 213 + 630);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tabPage1 carries row1, whose cells and fixed cells are deserialized
        /// from the form's resources, plus eight radio groups, a checkbox, a combo box and a text
        /// box; tabPage2 carries row2 and a text box. It also wires the Load, Paint, KeyDown and
        /// tab-switch handlers and sets DefaultFieldNo to "X_Number", with layout suspended on the
        /// tab control, pages, radio groups and form until all settings are applied.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KKIHON));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laRadioGroup8 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton15 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton16 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup7 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton13 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton14 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup6 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.laRadioGroup8.SuspendLayout();
            this.laRadioGroup7.SuspendLayout();
            this.laRadioGroup6.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(754, 661);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laRadioGroup8);
            this.tabPage1.Controls.Add(this.laRadioGroup7);
            this.tabPage1.Controls.Add(this.laCheckBox1);
            this.tabPage1.Controls.Add(this.laRadioGroup6);
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.laRadioGroup5);
            this.tabPage1.Controls.Add(this.laRadioGroup4);
            this.tabPage1.Controls.Add(this.laRadioGroup3);
            this.tabPage1.Controls.Add(this.laRadioGroup2);
            this.tabPage1.Controls.Add(this.laRadioGroup1);
            this.tabPage1.Controls.Add(this.row1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(746, 634);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本情報";
            // 
            // laRadioGroup8
            // 
            this.laRadioGroup8.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup8.Cell = null;
            this.laRadioGroup8.Controls.Add(this.laRadioButton15);
            this.laRadioGroup8.Controls.Add(this.laRadioButton16);
            this.laRadioGroup8.CurrentRecordNum = 0;
            this.laRadioGroup8.DataItem = null;
            this.laRadioGroup8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup8.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup8.IsDBFirstSetting = true;
            this.laRadioGroup8.Location = new System.Drawing.Point(165, 604);
            this.laRadioGroup8.Name = "laRadioGroup8";
            this.laRadioGroup8.RadioButton.Add(this.laRadioButton15);
            this.laRadioGroup8.RadioButton.Add(this.laRadioButton16);
            this.laRadioGroup8.Size = new System.Drawing.Size(378, 19);
            this.laRadioGroup8.TabIndex = 13;
            // 
            // laRadioButton15
            // 
            this.laRadioButton15.AutoSize = true;
            this.laRadioButton15.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton15.Name = "laRadioButton15";
            this.laRadioButton15.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton15.TabIndex = 0;
            this.laRadioButton15.TabStop = true;
            this.laRadioButton15.Text = "行う";
            this.laRadioButton15.UseVisualStyleBackColor = true;
            // 
            // laRadioButton16
            // 
            this.laRadioButton16.AutoSize = true;
            this.laRadioButton16.Location = new System.Drawing.Point(127, 1);
            this.laRadioButton16.Name = "laRadioButton16";
            this.laRadioButton16.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton16.TabIndex = 1;
            this.laRadioButton16.TabStop = true;
            this.laRadioButton16.Text = "行わない";
            this.laRadioButton16.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup7
            // 
            this.laRadioGroup7.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup7.Cell = null;
            this.laRadioGroup7.Controls.Add(this.laRadioButton13);
            this.laRadioGroup7.Controls.Add(this.laRadioButton14);
            this.laRadioGroup7.CurrentRecordNum = 0;
            this.laRadioGroup7.DataItem = null;
            this.laRadioGroup7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup7.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup7.IsDBFirstSetting = true;
            this.laRadioGroup7.Location = new System.Drawing.Point(165, 464);
            this.laRadioGroup7.Name = "laRadioGroup7";
            this.laRadioGroup7.RadioButton.Add(this.laRadioButton13);
            this.laRadioGroup7.RadioButton.Add(this.laRadioButton14);
            this.laRadioGroup7.Size = new System.Drawing.Size(378, 19);
            this.laRadioGroup7.TabIndex = 12;
            // 
            // laRadioButton13
            // 
            this.laRadioButton13.AutoSize = true;
            this.laRadioButton13.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton13.Name = "laRadioButton13";
            this.laRadioButton13.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton13.TabIndex = 0;
            this.laRadioButton13.TabStop = true;
            this.laRadioButton13.Text = "使用する";
            this.laRadioButton13.UseVisualStyleBackColor = true;
            // 
            // laRadioButton14
            // 
            this.laRadioButton14.AutoSize = true;
            this.laRadioButton14.Location = new System.Drawing.Point(127, 1);
            this.laRadioButton14.Name = "laRadioButton14";
            this.laRadioButton14.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton14.TabIndex = 1;
            this.laRadioButton14.TabStop = true;
            this.laRadioButton14.Text = "使用しない";
            this.laRadioButton14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(406, 566);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox1.TabIndex = 11;
            this.laCheckBox1.Text = "前回提出分の入力を行う";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup6
            // 
            this.laRadioGroup6.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup6.Cell = null;
            this.laRadioGroup6.Controls.Add(this.laRadioButton11);
            this.laRadioGroup6.Controls.Add(this.laRadioButton12);
            this.laRadioGroup6.CurrentRecordNum = 0;
            this.laRadioGroup6.DataItem = null;
            this.laRadioGroup6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup6.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup6.IsDBFirstSetting = true;
            this.laRadioGroup6.Location = new System.Drawing.Point(165, 524);
            this.laRadioGroup6.Name = "laRadioGroup6";
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup6.Size = new System.Drawing.Size(121, 19);
            this.laRadioGroup6.TabIndex = 8;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.AutoSize = true;
            this.laRadioButton11.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton11.TabIndex = 0;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "有";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.AutoSize = true;
            this.laRadioButton12.Location = new System.Drawing.Point(59, 1);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton12.TabIndex = 1;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "無";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(199, 95);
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
            this.laTextBox1.Location = new System.Drawing.Point(199, 146);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.laRadioButton9);
            this.laRadioGroup5.Controls.Add(this.laRadioButton10);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new System.Drawing.Point(165, 584);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup5.Size = new System.Drawing.Size(378, 19);
            this.laRadioGroup5.TabIndex = 7;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton9.TabIndex = 0;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "利用する";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.AutoSize = true;
            this.laRadioButton10.Location = new System.Drawing.Point(127, 1);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton10.TabIndex = 1;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "利用しない";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.laRadioButton7);
            this.laRadioGroup4.Controls.Add(this.laRadioButton8);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new System.Drawing.Point(165, 564);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup4.Size = new System.Drawing.Size(378, 19);
            this.laRadioGroup4.TabIndex = 6;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.AutoSize = true;
            this.laRadioButton7.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton7.TabIndex = 0;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "新規分";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.AutoSize = true;
            this.laRadioButton8.Location = new System.Drawing.Point(127, 1);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton8.TabIndex = 1;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "訂正分";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton5);
            this.laRadioGroup3.Controls.Add(this.laRadioButton6);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(165, 504);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup3.Size = new System.Drawing.Size(121, 19);
            this.laRadioGroup3.TabIndex = 5;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton5.TabIndex = 0;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "有";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(59, 1);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton6.TabIndex = 1;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "無";
            this.laRadioButton6.UseVisualStyleBackColor = true;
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
            this.laRadioGroup2.Location = new System.Drawing.Point(165, 484);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.Size = new System.Drawing.Size(378, 19);
            this.laRadioGroup2.TabIndex = 4;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "行う";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(127, 1);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "行わない";
            this.laRadioButton4.UseVisualStyleBackColor = true;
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
            this.laRadioGroup1.Location = new System.Drawing.Point(165, 444);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(378, 19);
            this.laRadioGroup1.TabIndex = 3;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(4, 1);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "使用する";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(127, 1);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(95, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "使用しない";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Blue;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(738, 625);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.row2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(746, 634);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "支給日";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(210, 100);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Blue;
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells29"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells30"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells31"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells32"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells33"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells34"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells35"))));
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells36"))));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells50"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells51"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells52"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells53"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells54"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells55"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(450, 286);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // Table_KKIHON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(754, 661);
            this.Controls.Add(this.tabControl1);
            this.DefaultFieldNo = "X_Number";
            this.Name = "Table_KKIHON";
            this.Load += new System.EventHandler(this.Table_KKIHON_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Table_KKIHON_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KKIHON_KeyDown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.laRadioGroup8.ResumeLayout(false);
            this.laRadioGroup8.PerformLayout();
            this.laRadioGroup7.ResumeLayout(false);
            this.laRadioGroup7.PerformLayout();
            this.laRadioGroup6.ResumeLayout(false);
            this.laRadioGroup6.PerformLayout();
            this.laRadioGroup5.ResumeLayout(false);
            this.laRadioGroup5.PerformLayout();
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup4.PerformLayout();
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>前回との比較不要項目設定</summary>
        /// <param name="isMeisaiInput_">法定調書_規定項目任意項目明細書入力方法が正副で、且つ
        /// 法定調書_規定項目任意項目明細書一部手入力が無と同じ</param>
        /// <remarks>
        /// ・0：不要（同左）
        /// ・1：必要（明細書入力方法が副、または明細書一部手入力が同左）
        /// </remarks>
        private void CalcHOUSYU(bool isMeisaiInput_)
        {
            // Events are turned off so the row writes below do not raise D's change handling; they
            // are turned back on after the try, whether the loop finishes or throws.
            D.InvokeEvent = false;
            try
            {
                DataTable table = D.T.Tables["HOUSYU1"];
                DB.HOUSYU1Row row;
                // Both column values are fixed before the loop and written to every row:
                // isMeisaiInput_ true gives C105 = 0, false gives C105 = 1.
                byte value1 = (byte)(isMeisaiInput_ ? 0 : 1);
                // C106 becomes 1 only when KKIHON_T_1_1_17 is 1 and isMeisaiInput_ is true; true
                // with KKIHON_T_1_1_17 = 0 gives C105 = 0 and C106 = 0, and false gives C105 = 1
                // and C106 = 0 whatever KKIHON_T_1_1_17 holds.
                byte value2 = (byte)((D["KKIHON_T_1_1_17"].I == 1 && isMeisaiInput_) ? 1 : 0);
                for (int rIdx = 0; rIdx < table.Rows.Count; rIdx++)
                {
                    // A row that is not a DB.HOUSYU1Row becomes null here, and the next call
                    // throws into the catch, leaving that row and all later ones unchanged.
                    row = table.Rows[rIdx] as DB.HOUSYU1Row;
                    row.BeginEdit();
                    row.C105 = value1;
                    row.C106 = value2;
                    row.EndEdit();
                }
            }
            catch (Exception e_)
            {
                // Failures are reported through the debug message helper and not rethrown, so the
                // caller goes on as if the update had succeeded.
                HoteiUtility.DebugMessageShow(e_.ToString());
            }
            D.InvokeEvent = true;
        }

        /// <summary>
        /// エラー項目移動
        /// </summary>
        /// <param name="sender"></param>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // errorFNo is set only when the X_NENBUN branch of FormMDIBase_BeforeCalculate rejects
            // a value; the next entry into another cell pulls the cursor back to that field once.
            if (errorFNo != "")
            {
                // While the cursor is still on the rejected field nothing changes and errorFNo
                // stays set, so the pull-back waits until the user leaves it.
                if (GetActiveFldNo() != errorFNo)
                {
                    // The field number is copied and errorFNo cleared before MoveFieldNo, so a
                    // cell entry raised by that move finds nothing pending and does not move
                    // again.
                    string errorFNo_ = errorFNo;
                    errorFNo = "";
                    MoveFieldNo(errorFNo_);
                }
            }

            // The base handler runs on every entry, after any redirect.
            base.FormMDIBase_EnterCell(sender);
        }

        /// <summary>
        /// BeforeCalculate
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
        {
            // The base handler runs first; the checks below may then cancel the commit through
            // e.Handled.
            base.FormMDIBase_BeforeCalculate(e);

            // 年分に移動するかどうかを判断する
            if (isMoveReset)
            {
                // While isMoveReset is set, a pending value for any field other than X_NENBUN is
                // cancelled and the cursor sent to X_NENBUN; the flag is cleared before the move,
                // so this happens for one commit only, and the return skips the field checks.
                if (e.FNo != "X_NENBUN")
                {
                    this.ReDraw();
                    e.Handled = true;
                    isMoveReset = false;
                    MoveFieldNo("X_NENBUN");
                    return;
                }
            }
            // Any exception inside the switch is swallowed; e.Handled keeps whatever value it had
            // when the throw happened.
            try
            {
                // Cancelling follows one pattern throughout: e.Handled = true, ReDraw to show the
                // stored value again, then MoveFieldNo back to the same field.
                switch (e.FNo)
                {
                    // Only the values "0" and "1" are checked, and only when IsInputKSYAIN finds
                    // KSYAIN1 data differing from column defaults; otherwise the value commits
                    // without a prompt.
                    case "KKIHON_T_1_1_19":
                        if (e.Value == "0" || e.Value == "1")
                        {
                                if (!IsInputKSYAIN()) break;

                                // "0" asks with HOTEI005 and "1" with HOTEI089.
                                string messageID = e.Value == "0" ? "HOTEI005" : "HOTEI089";

                                // Any answer other than "OK" cancels the value.
                                if (D.MessageManKobetu.MessageShow(messageID) != "OK")
                                {
                                    e.Handled = true;       // 値の確定をキャンセル
                                    this.ReDraw();
                                    MoveFieldNo("KKIHON_T_1_1_19");
                                }
                                else
                                {
                                    ((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
                                    // On OK the KOBETU_NENTYO child form is closed first, and
                                    // D.IsReadOnly is tested only after that close; read-only data
                                    // also cancels the value.
                                    if (D.IsReadOnly)
                                    {
                                        e.Handled = true;
                                        this.ReDraw();
                                        MoveFieldNo("KKIHON_T_1_1_19");
                                    }
                                }
                        }
                        break;

                    // Every value for this field is checked, not just particular ones; HOTEI090 is
                    // asked only when IsInputKSYAIN finds entered KSYAIN1 data.
                    case "KKIHON_T_1_1_4":
						if (IsInputKSYAIN())
						{
							//法人に変更すると、社員・個人個人一時保存情報の情報を一部削除します。(再度確認)
							if (D.MessageManKobetu.MessageShow("HOTEI090") != "OK")
							{
								e.Handled = true;       // 値の確定をキャンセル
								this.ReDraw();
								MoveFieldNo("KKIHON_T_1_1_4");
							}
							else
							{
								((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
								// As in the case above, read-only data cancels the change after
								// KOBETU_NENTYO has already been closed.
								if (D.IsReadOnly)
								{
									e.Handled = true;
									this.ReDraw();
									MoveFieldNo("KKIHON_T_1_1_4");
								}
							}
						}
                        break;

                    // Only the value "0" needs confirmation and the FormSyukei dialog; other
                    // values go straight to the common step at the end of this case.
                    case "KKIHON_T_1_1_5":  // 法定調書_規定項目任意項目明細書入力方法
                        if (e.Value == "0")
                        {
                            //正副合算にすると、税務署・市区町村提出区分設定内容を一部削除します。
                            if (D.MessageManKobetu.MessageShow("HOTEI006") == "OK")
                            {
                                // The dialog is disposed when the using block ends, whichever
                                // button closed it.
                                using (FormSyukei frm = new FormSyukei(D))
                                {
                                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        // The dialog's choice is stored in KKIHON_T_1_1_17 (0 when
                                        // radioButton1 is checked, else 1) before CalcHOUSYU runs
                                        // below, which reads that field for column C106.
                                        if (!D.IsReadOnly)
                                        {
                                            // 提出先管理用初回
                                            D["KKIHON_T_1_1_17"].I = (frm.radioButton1.Checked) ? 0 : 1;
                                            D.Modified = true;//データを変更したので更新フラグを更新
                                        }
										else
										{
											e.Handled = true;       
											this.ReDraw();
											MoveFieldNo("KKIHON_T_1_1_5");
										}
									
                                    }
                                    else
                                    {
                                        // Closing the dialog with anything but OK cancels the
                                        // value.
                                        e.Handled = true;       // 値の確定をキャンセル
                                        this.ReDraw();
                                        MoveFieldNo("KKIHON_T_1_1_5");
                                    }
                                }
                            }
                            else
                            {
                                e.Handled = true;       // 値の確定をキャンセル
                                this.ReDraw();
                                MoveFieldNo("KKIHON_T_1_1_5");
                            }
                        }
                        // Runs for every uncancelled value of this field: "0" passes true to both
                        // row updates, any other value passes false.
                        if (!e.Handled)
                        {
                            CalcHOUSYU(e.Value == "0");
                            CalcNHOSYU(e.Value == "0");

							// 一部保存で作成メニューを非表示にする処理
                            Table_KJUKYU forma = ((FormMain)MdiParent).SearchChildForm("KJUKYU_KIHON") as Table_KJUKYU;
                            if (forma != null)
                            {
                                // Both buttons are enabled for any value other than "1", so "0" or
                                // "2" enables them and "1" disables them.
                                forma.ToolBarDataSelect.buttonList.Enabled = (e.Value != "1") ? true : false; 
                                forma.ToolBarDataSelect.buttonAcceptance.Enabled = (e.Value != "1") ? true : false;
                            }
						}
                        break;

                    // Both branches prompt (HOTEI012 for "0", HOTEI016 otherwise), close the same
                    // three child forms on OK, and commit the value themselves: e.Handled is set
                    // even on success while the value is written straight into D with SC, so the
                    // normal commit does not run.
                    case "KKIHON_T_1_1_8":  // 提出先（e-Tax / 市区町村）
                        if (e.Value == "0")
                        {
                            //e-Tax窓口で作業を行うと、市区町村提出区分設定内容を削除します。
							if (D.MessageManKobetu.MessageShow("HOTEI012") == "OK")
							{
								//市区町村提出設定の作成データを削除するチェック処理
								((FormMain)this.MdiParent).ChildFormClose("KSITYO_KIHON");
								((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
								((FormMain)this.MdiParent).ChildFormClose("SOKATU_NENTYO");


								// Read-only data cancels the change after the child forms have
								// already been closed.
								if (D.IsReadOnly)
								{
									e.Handled = true;       // 値の確定をキャンセル
									this.ReDraw();
									MoveFieldNo("KKIHON_T_1_1_8");
								}
								else
								{
									// The value is written directly and redrawn, then the KSITYO
									// screen is opened and X_TihozeiCheck set to 1.
									e.Handled = true;
									D["KKIHON_T_1_1_8"].SC = e.Value;
									this.ReDraw();
									((FormMain)this.MdiParent).MDIFormShow("KSITYO", "KIHON", "市町村情報");

									D["X_TihozeiCheck"].I = 1;
								}
							}
							else
							{
                                // A refusal cancels and returns the cursor; the three child forms
                                // stay open.
                                e.Handled = true;
                                this.ReDraw();
								MoveFieldNo("KKIHON_T_1_1_8");

							}
						}
						else
						{
							//e-Tax窓口に変更すると、市区町村提出区分設定内容を一部削除します。
							if (D.MessageManKobetu.MessageShow("HOTEI016") == "OK")
							{
								((FormMain)this.MdiParent).ChildFormClose("KSITYO_KIHON");
								((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
								((FormMain)this.MdiParent).ChildFormClose("SOKATU_NENTYO");
								if (D.IsReadOnly)
								{
									e.Handled = true;       // 値の確定をキャンセル
									this.ReDraw();
									MoveFieldNo("KKIHON_T_1_1_8");
									break;
								}
								else
								{
									e.Handled = true;
									D["KKIHON_T_1_1_8"].SC = e.Value;
									this.ReDraw();
									// X_TihozeiCheck is set to 0 for every value other than "0",
									// after the direct write; the KSITYO screen is not opened on
									// this path.
									D["X_TihozeiCheck"].I = 0;
								}
							}
							else
							{
								e.Handled = true;   // 値の確定をキャンセル
								this.ReDraw();
								MoveFieldNo("KKIHON_T_1_1_8");
							}
						}
                        break;

                    // Acts only on a change from stored 0 to "1"; every other transition commits
                    // normally without a prompt.
                    case "DKIHON_T_1_1_2":  // 納税地の異動情報（地方税）
                        {
                            bool isControl = D["DKIHON_T_1_1_2"].I == 0 && e.Value == "1";
                           
                            if (isControl)
                            {
								// checkSpaceFlag is set when the last key pressed was Space; in
								// that case the flag is cleared and HOTEI017 is first shown
								// through the base MessageMan, before the MessageManKobetu
								// confirmation below.
								if (checkSpaceFlag)
								{
									checkSpaceFlag = false;
									base.MessageMan.MessageShow("HOTEI017");
								}

								//納税地の異動がない月に提出する場合、前回提出分の入力が行えなくなります。よろしいですか？
								if (D.MessageManKobetu.MessageShow("HOTEI017") == "Yes")
                                {
                                    // On "Yes" (compared with "Yes", not "OK") the field is made
                                    // Writable and the value written straight into D with SC;
                                    // e.Handled blocks the normal commit, so this direct write is
                                    // the only one.
                                    e.Handled = true;       // 値の確定をキャンセル
                                    D["DKIHON_T_1_1_2"].A = Lambda.FieldAttribute.Writable;
                                    D["DKIHON_T_1_1_2"].SC = e.Value;
                                    this.ReDraw();
                                }
                                else
                                {
                                    // Any other answer leaves the stored 0 and returns the cursor
                                    // to the field.
                                    e.Handled = true;       // 値の確定をキャンセル
                                    this.ReDraw();
                                    MoveFieldNo("DKIHON_T_1_1_2");
                                }
                            }
                        }
                        break;
                    // Runs only when the new text differs from the stored one; the checks run in
                    // order, each later one is skipped once e.Handled is set, and errorFNo makes
                    // FormMDIBase_EnterCell bring the cursor back.
                    case "X_NENBUN":

                        // 年分が役員報酬支給有効開始年分以降の年分から役員報酬支給有効開始年分より前の年分の値に変更された場合
						if (e.Value != D["X_NENBUN"].S)
                        {
                            // {個別入力／総括一括入力}画面を起動時の役員報酬情報の変更確認>>
                            if (D["KKIHON_T_1_1_7"].I == 1)
                            {
                                //訂正分が入力されているため年分の変更ができません。
                                //年分を変更する場合は、基本情報の、新規訂正区分で「新規分」を指定することで、変更することができます。
                                D.MessageManKobetu.MessageShow("HOTEI197");
                                // With KKIHON_T_1_1_7 at 1 the year cannot change at all.
                                e.Handled = true;
                                errorFNo = e.FNo;
                            }

                            // {個別入力／総括一括入力}画面を起動時の役員報酬情報の変更確認>>
                            if (!e.Handled && e.Value == "0")
                            {
                                //年分が0の値に入力は出来ません。
                                D.MessageManKobetu.MessageShow("HOTEI093");
                                e.Handled = true;
                                errorFNo = e.FNo;
                            }

                            // 役員報酬支給有効開始年分
                            int newNenbun;
                            // Applies only when the stored year is above 7 and the new text is not
                            // a number or is 7 or less: stored 8 with new "5" or "abc" enters,
                            // stored 8 with new "9" does not, and stored 7 never does.
                            if (!e.Handled && D["X_NENBUN"].I > 7 && (!int.TryParse(e.Value, out newNenbun) || newNenbun <= 7))
                            {
                                // Scans TSYKEI1 in VIEWIDX order for the first row with any of C11
                                // to C22 nonzero; the break after that match stops the scan, so
                                // HOTEI191 is asked at most once, and with no such row nothing is
                                // cleared.
                                foreach (DB.TSYKEI1Row tsykei1 in D.T.Tables["TSYKEI1"].Select("", "VIEWIDX"))
                                {
                                    if (
                                        tsykei1.C11 != 0 ||
                                        tsykei1.C12 != 0 ||
                                        tsykei1.C13 != 0 ||
                                        tsykei1.C14 != 0 ||
                                        tsykei1.C15 != 0 ||
                                        tsykei1.C16 != 0 ||
                                        tsykei1.C17 != 0 ||
                                        tsykei1.C18 != 0 ||
                                        tsykei1.C19 != 0 ||
                                        tsykei1.C20 != 0 ||
                                        tsykei1.C21 != 0 ||
                                        tsykei1.C22 != 0
                                    )
                                    {
                                        // Refusing cancels the year change and records the field
                                        // for the EnterCell redirect.
                                        if (D.MessageManKobetu.MessageShow("HOTEI191") != "OK")
                                        {
                                            e.Handled = true;
                                            errorFNo = e.FNo;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // Events are off while every TNONYU1 row is
                                                // rewritten; the finally turns them back on and
                                                // forces a full recalculation even if the loop
                                                // throws.
                                                D.InvokeEvent = false;
                                                foreach (DB.TNONYU1Row tnonyu1 in D.T.Tables["TNONYU1"].Select("", "VIEWIDX"))
                                                {
                                                    tnonyu1.BeginEdit();

                                                    // 退職所得の源泉徴収簿（退職所得申告書第三表）  11名分 〜 22名分
                                                    for (int i = 11; i <= 22; i++)
                                                    {
                                                        // For each i from 11 to 22 six value columns are
                                                        // zeroed; i = 11 clears C1105, C1106, C1107, C1109,
                                                        // C1110 and C1111, and C{i}08 is left as it is.
                                                        tnonyu1[string.Format("C{0}05", i)] = 0;
                                                        tnonyu1[string.Format("C{0}06", i)] = 0;
                                                        tnonyu1[string.Format("C{0}07", i)] = 0;
                                                        tnonyu1[string.Format("C{0}09", i)] = 0;
                                                        tnonyu1[string.Format("C{0}10", i)] = 0;
                                                        tnonyu1[string.Format("C{0}11", i)] = 0;

                                                        // The matching attribute columns A_C{i}12 to
                                                        // A_C{i}16 are made UnWritable, for example A_C1112
                                                        // to A_C1116 when i is 11.
                                                        tnonyu1[string.Format("A_C{0}12", i)] = (byte)Lambda.FieldAttribute.UnWritable;
                                                        tnonyu1[string.Format("A_C{0}13", i)] = (byte)Lambda.FieldAttribute.UnWritable;
                                                        tnonyu1[string.Format("A_C{0}14", i)] = (byte)Lambda.FieldAttribute.UnWritable;
                                                        tnonyu1[string.Format("A_C{0}15", i)] = (byte)Lambda.FieldAttribute.UnWritable;
                                                        tnonyu1[string.Format("A_C{0}16", i)] = (byte)Lambda.FieldAttribute.UnWritable;

                                                        // j maps 11..22 to 1..12, so i = 11 locks
                                                        // TNONYU_T_1_1_4 to TNONYU_T_1_1_8 and i = 22 locks
                                                        // TNONYU_T_1_12_4 to TNONYU_T_1_12_8; these D
                                                        // attributes are set again for each TNONYU1 row.
                                                        int j = i - 10;
                                                        D[string.Format("TNONYU_T_1_{0}_4", j)].A = Lambda.FieldAttribute.UnWritable;
                                                        D[string.Format("TNONYU_T_1_{0}_5", j)].A = Lambda.FieldAttribute.UnWritable;
                                                        D[string.Format("TNONYU_T_1_{0}_6", j)].A = Lambda.FieldAttribute.UnWritable;
                                                        D[string.Format("TNONYU_T_1_{0}_7", j)].A = Lambda.FieldAttribute.UnWritable;
                                                        D[string.Format("TNONYU_T_1_{0}_8", j)].A = Lambda.FieldAttribute.UnWritable;
                                                    }
                                                    tnonyu1.EndEdit();
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            finally
                                            {
                                                D.InvokeEvent = true;
                                                D.ForcedInvokeCalculate();
                                            }
                                        }
                                        // Ends the TSYKEI1 scan after the first matching row,
                                        // whatever the answer.
                                        break;
                                    }
                                }
                            }


                            // 年分が役員報酬支給有効開始年分以降の年分から役員報酬支給有効開始年分より前の年分の値に変更された場合
                            if (!e.Handled && D["DKIHON_T_1_1_4"].S != string.Empty)
                            {
                                // Detail display is forced on just for HOTEI088 and then restored
                                // to its saved value; this runs only when no earlier check
                                // cancelled and DKIHON_T_1_1_4 is not empty.
                                bool isDetailMessageDispBak = D.MessageManKobetu.IsDetailMessageDisp;
                                D.MessageManKobetu.IsDetailMessageDisp = true;
                                //税務署によっては市区町村コードだけでは市区町村の特定ができないため、
                                //誤った市区町村を登録されることを防止するために、市区町村名を入力するためのリストを表示します。
                                //リストに表示されない場合は、矢印上にマウスをあてると表示される地方団体コードを参考に、届出書の提出先の市区町村名を選択してください。
                                D.MessageManKobetu.MessageShow("HOTEI088");
                                D.MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBak;

                                // 一時保存の市区町村情報を消去
                                if (!D.IsReadOnly)
                                {
                                    // The stored DKIHON_T_1_1_4 text is cleared only for writable
                                    // data; e.Handled stays false on this path.
                                    D["DKIHON_T_1_1_4"].SS = string.Empty;
                                }
                            }
                        }
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 常駐チェックボックスの表示非表示
        /// </summary>
        private void ChangeCheckBox()
        {
            try
            {
                // The checkbox is shown only when KKIHON_T_1_1_7 is nonzero, and DKIHON_T_1_1_2
                // follows it: shown with value 1 gives Writable, shown with any other value gives
                // Modified, hidden gives Display.
                laCheckBox1.Visible = (D["KKIHON_T_1_1_7"].I != 0);
                
                // 納税地の異動情報（地方税）
                D["DKIHON_T_1_1_2"].A = laCheckBox1.Visible ?
                    (D["DKIHON_T_1_1_2"].I == 1 ? Lambda.FieldAttribute.Writable : Lambda.FieldAttribute.Modified) : Lambda.FieldAttribute.Display;
            }
            catch
            {
            }
        }

        /// <summary>
        /// CalculatedCell
        /// </summary>
        /// <param name="fno_"></param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // Runs after a value has been committed; the base handler runs first, then the
            // field-specific reactions.
            base.FormMDIBase_CalculatedCell(fno_);

            try
            {
                // After any case, and also for field numbers not listed, ReDraw runs once at the
                // end of the try.
                switch (fno_)
                {
                    // A year change closes six child forms, then runs the two detail checks and
                    // rebuilds the 年末調整 and 支払調書 menus.
                    case "X_NENBUN":
                        {
                            ((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
                            ((FormMain)this.MdiParent).ChildFormClose("KMESAI_NENTYO");
                            ((FormMain)this.MdiParent).ChildFormClose("TMESAI_NENTYO");
                            ((FormMain)this.MdiParent).ChildFormClose("TAISYK_TYOSYO");
                            ((FormMain)this.MdiParent).ChildFormClose("TNONYU_TYOSYO");
                            ((FormMain)this.MdiParent).ChildFormClose("HAITOU_HAITO");
                            this.ShowMessageKOBETU2();      // 外国人支払調書（別表２）＆配当(支払調書／剰余金の分配等とみなされる金額に関する支払通知書)：支払金額が38万以上の場合年齢はメッセージ出力（旧版もあり）
                            this.ShowMessageKOBETU8();      // 退職所得申告書第二表〜第四表 ＆退職所得の源泉徴収票／特別徴収票： 法人区分が「個人」の場合、退職基因は変更してはいけないメッセージ＆クリアー処理

                            ((FormMain)this.MdiParent).SetMenuList("NENTYO", "年末調整");
                            ((FormMain)this.MdiParent).SetMenuList("TYOSYO", "支払調書");
                        }
                        break;

                    case "X_TYOSYUGIMUSYANM":
                        {
                            // 通常は前回適用年分が終わってもメニュー状態を維持する。確定時のみ消す。
                            // (実際は通常時でもメニュー状態は強制的に消えて、再ロードされるのだが、
                            //  その過程でチェックが入る項目もあるので、チェックは確定時のみ実行し、
                            //  他はメニュー状態を維持する)
                            ((FormMain)this.MdiParent).MenuEnableSet();
                        }
                        break;

                    case "KKIHON_T_1_1_4":
                        {
                            ((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");
                        }
                        break;

                    // Closes KOBETU_NENTYO, runs the HOTEI146 check, then both Table_KOBETU checks
                    // on KOBETU2 and KOBETU5 rows in VIEWIDX order; each check runs regardless of
                    // the other's result.
                    case "KKIHON_T_1_1_19":
                        {
                            // 個人INPUT＆COMP30で使用。BorderControl相当の制御
                            ((FormMain)this.MdiParent).ChildFormClose("KOBETU_NENTYO");

                            // HOTEI146>>
                            ShowMessageHotei146();
                            
                            bool isExecute = false;
                            // 「所得者の控除対象扶養親族の数が16人以上になっています。控除対象扶養親族の数の入力データが正しいかよくご確認ください。」>>
                            DataRow[] dr_KOBETU2 = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
                            DataRow[] dr_KOBETU5 = D.T.Tables["KOBETU5"].Select("", "VIEWIDX");
                            if (Table_KOBETU.InputKafuCheckExecute(dr_KOBETU2, dr_KOBETU5, D, false))
                            {
                                isExecute = true;
                            }

                            if (Table_KOBETU.InputKinroCheckExecute(dr_KOBETU2, dr_KOBETU5, D, false))
                            {
                                isExecute = true;
                            }

                            // One forced recalculation covers both checks and runs only if at
                            // least one returned true.
                            if (isExecute)
                            {
                                D.ForcedInvokeCalculate();
                            }
                        }
                        break;
                    // Rebuilds the 支払調書 menu and closes three child forms before refreshing the
                    // menu state.
                    case "KKIHON_T_1_1_5":
                        {
                            ((FormMain)MdiParent).SetMenuList("TYOSYO", "支払調書");
                            ((FormMain)MdiParent).ChildFormClose("HOUSYU_TYOSYO");
                            ((FormMain)MdiParent).ChildFormClose("GOTRAN_TYOSYO");
                            ((FormMain)MdiParent).ChildFormClose("NHOSYU_NOFU");

                            ((FormMain)this.MdiParent).MenuEnableSet();
                        }
                        break;

                    // Six fields share one reaction: rebuild the 納付書 menu and close the two
                    // related child forms.
                    case "KKIHON_T_1_1_6":
                    case "KKIHON_T_1_1_10":
                    case "KKIHON_T_1_1_12":
                    case "KKIHON_T_1_1_14":
                    case "KKIHON_T_1_1_16":
                    case "KKIHON_T_1_1_18":
                        {
                            ((FormMain)MdiParent).SetMenuList("NOFU", "納付書");
                            ((FormMain)MdiParent).ChildFormClose("NIPPAN_NOFU");
                            ((FormMain)MdiParent).ChildFormClose("NNOTOK_NOFU");
                        }
                        break;

                    // Nothing here beyond the shared ReDraw; the prompts and direct writes for
                    // this field happen in FormMDIBase_BeforeCalculate.
                    case "KKIHON_T_1_1_8":  // 提出先（e-Tax / 市区町村）
                        break;

                    case "KKIHON_T_1_1_21":  // 令和４年分以降の年分選択を「20」（e-Tax送信の作成）に変更したら、この画面は閉じる
                        {
                            ((FormMain)this.MdiParent).ChildFormClose("KSYAIN_KIHON");
                            ((FormMain)this.MdiParent).MenuEnableSet();
                        }
                        break;
                }

                //初期表示される項目が変わったので畳み直し
                this.ReDraw();
            }
            catch (Exception e_)
            {
                // Errors go to the debug message and are not rethrown; a throw inside the switch
                // also skips the ReDraw.
                HoteiUtility.DebugMessageShow(e_.ToString());
            }
        }

        #region コントロールイベント
        //Tab移動イベント
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 lands on KKIHON_T_1_1_8 when isShiftTabMove is set and on X_Number otherwise;
            // tab 1 lands on KKIHON_T_2_5_1; other indexes move nothing.
            switch (this.tabControl1.SelectedIndex)
            {
                // 基本情報
                case 0:
                    if( isShiftTabMove )
                    {
                        MoveFieldNo("KKIHON_T_1_1_8");
                    }
                    else
                    {
                        MoveFieldNo("X_Number");
                    }
                    break;
                // 支給日
                case 1:
                    MoveFieldNo("KKIHON_T_2_5_1");
                    break;
            }
            // The flag is cleared after every switch, so it affects one switch only.
            isShiftTabMove = false;
        }
        //Formペイント時イベント
        private void Table_KKIHON_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                // Copies the form's background color to each tab page on every paint; the
                // inequality test keeps pages that already match from being reassigned.
                foreach (TabPage tabPage in tabControl1.TabPages)
                {
                    if( tabPage.BackColor != this.BackColor ) tabPage.BackColor = this.BackColor;
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>前回との比較不要項目設定</summary>
        /// <param name="isRendou_">法定調書_規定項目任意項目明細書入力方法が正副で、且つ
        /// 法定調書_規定項目任意項目明細書一部手入力が無と同じ</param>
        /// <remarks>
        /// ・0：不要（同左）
        /// ・1：必要（明細書入力方法が副、または明細書一部手入力が同左）
        /// </remarks>
        private void CalcNHOSYU(bool isRendou_)
        {
            try
            {
                // Events are off while every NHOSYU1 row gets C165 = 0 when isRendou_ is true and
                // 1 when false; they are turned back on after the try, even if a row fails.
                D.InvokeEvent = false;
                DataTable table = D.T.Tables["NHOSYU1"];
                for (int rIdx = 0; rIdx < table.Rows.Count; rIdx++)
                {
                    table.Rows[rIdx].BeginEdit();
                    table.Rows[rIdx]["C165"] = (object)(isRendou_ ? 0 : 1);
                    table.Rows[rIdx].EndEdit();
                }
            }
            catch
            {
            }

            D.InvokeEvent = true;

            if (!isRendou_)
            {
                if (((FormMainBase)this.MdiParent).SearchChildForm("NHOSYU_NOFU") != null)
                {
                }
            }
        }

        #region データ出力用メソッド
        /// <summary>
        /// 年分を数値で返す
        /// </summary>
        /// <param name="d_">オブジェクト格納クラス</param>
        /// <returns></returns>
        public static int GetNenbun(DataManager d_)
        {
            // Returns the stored integer view of X_NENBUN with no range check.
            return d_["X_NENBUN"].I;
        }

        /// <summary>
        /// 報酬、料金の支払調書の申告書管理_法人区分（要素外）引数に渡したオブジェクトで「法人」の場合true、「個人」の場合はfalseを返します。
        /// </summary>
        /// <param name="d_">オブジェクト格納クラス</param>
        /// <returns></returns>
        public static bool IsHokenryokojoSinkokusyo(DataManager d_)
        {
            // True when KKIHON_T_1_1_4 is 0, false for any other value.
            return d_["KKIHON_T_1_1_4"].I == 0;
        }
        /// <summary>
        /// 配当、剰余金の分配に関する支払通知書の基本情報_提出（要素外）引数に渡したオブジェクトで「法人」の場合true、「個人」の場合はfalseを返します。
        /// </summary>
        /// <param name="d_">オブジェクト格納クラス</param>
        /// <returns></returns>
        public static bool IsHaigushakojoSinkokusyo(DataManager d_)
        {
            // True when KKIHON_T_1_1_19 is 0, false for any other value.
            return d_["KKIHON_T_1_1_19"].I == 0;
        }

        /// <summary>
        /// 新規訂正区分を返す
        /// </summary>
        /// <param name="d_">オブジェクト格納クラス</param>
        /// <returns></returns>
        public static DenshiTeisyutuKubun GetDenshiTeisyutuKubun(DataManager d_)
        {
            // 0 maps to 新規分 and any other value, such as 1 or 2, to 訂正分.
            return (DenshiTeisyutuKubun)((d_["KKIHON_T_1_1_7"].I == 0) ? (int)Table_KKIHON.DenshiTeisyutuKubun.新規分 : (int)Table_KKIHON.DenshiTeisyutuKubun.訂正分);
        }


        /// <summary>
        /// ｅ-Tax経由で作成するかどうかを返す
        /// </summary>
        /// <param name="d_">オブジェクト格納クラス</param>
        /// <returns></returns>
        public static bool IsUseELTax(DataManager d_)
        {
            // True only when KKIHON_T_1_1_8 is 0.
            return (d_["KKIHON_T_1_1_8"].I == 0);
        }


        /// <summary>
        /// 年税額調整方法の設定を返す
        /// </summary>
        /// <param name="d_">オブジェクト格納クラス</param>
        /// <returns></returns>
        public static KihonNentyoHoho GetNentyoHoho(DataManager d_)
        {
            // Matches the exact stored text, including its full-width digits; an empty or
            // unmatched string yields なし.
            switch (d_["KKIHON_T_1_1_3"].S)
            {
                case "給与(12月)で調整":
                    return KihonNentyoHoho.給与12月で調整;
                case "現金支給で調整":
                    return KihonNentyoHoho.現金支給で調整;
                case "賞与１回目で調整":
                    return KihonNentyoHoho.賞与１回目で調整;
                case "賞与２回目で調整":
                    return KihonNentyoHoho.賞与２回目で調整;
                case "賞与３回目で調整":
                    return KihonNentyoHoho.賞与３回目で調整;
                case "賞与４回目で調整":
                    return KihonNentyoHoho.賞与４回目で調整;
                case "賞与５回目で調整":
                    return KihonNentyoHoho.賞与５回目で調整;
                default:
                    return KihonNentyoHoho.なし;
            }
        }
        #endregion

        private void Table_KKIHON_KeyDown(object sender, KeyEventArgs e)
        {
			// Reset on every key and set only for Space, so the flag describes the most recent key
			// press when the DKIHON_T_1_1_2 branch of FormMDIBase_BeforeCalculate reads it.
			checkSpaceFlag = false;
			if (e.KeyCode == Keys.Space)
			{
				checkSpaceFlag = true;
			}
        }

		/// <summary>
		/// Reports whether any KSYAIN1 row holds data different from a new row's defaults; an empty
		/// table gives false.
		/// </summary>
		private bool IsInputKSYAIN()
		{
			DataTable dt = D.T.Tables["KSYAIN1"];
			if(dt.Rows.Count > 0)
			{
				// The new row is never added to the table; it only supplies each column's default
				// for comparison.
				System.Data.DataRow newRow = dt.NewRow();
				foreach (System.Data.DataRow row in D.T.Tables["KSYAIN1"].Rows)
				{
					foreach (System.Data.DataColumn column in dt.Columns)
					{
						string dt_columns_name = column.ColumnName;
                        // Only columns whose names start with 'C' are compared, excluding C1, and
                        // values are compared as strings, so a default of "" against a stored
                        // "abc" in C5 returns true at once.
                        if( dt_columns_name == "VIEWIDX" || dt_columns_name=="C1") continue;
                        if (dt_columns_name[0] != 'C') continue;

                        if (newRow[dt_columns_name].ToString() != row[dt_columns_name].ToString()) return true;
					}
				}
			}

			return false;
		}

        private void ShowMessageKOBETU2()
        {
            // Set when any KOBETU2 row has an age category cleared; it decides whether the message
            // and recalculation run.
            bool isChanged = false;
            try 
            {
                // Events are off during both passes and turned back on after the try, even if a
                // query throws.
                this.D.InvokeEvent = false;
                
                // Ten column pairs step by 20: i = 0 checks C1539 with C440, and i = 9 checks
                // C1719 with C620.
                for (int i = 0; i <= 9; i++)
                {
                    //国籍の国名/地域
                    //外国人支払調書（別表２）申告書管理_外国人支払調書（別表２）を提出する支払者
                    //支払を受ける者
                    //外国居住者／非居住者／内国法人／外国法人（別表１のみ
                    //2:非居住者
                    string coutry_key = string.Format("C{0}", 1539+20*i);
                    string age_key = string.Format("C{0}", 440 + 20 * i);
                    // Selects rows whose category contradicts the age: '30歳未満又は70歳以上' with an age
                    // from 30 to 69, or '留学', '障害者' or '38万円以上の支払' with an age under 30 or 70 and
                    // over; '留学' with 25 matches, '留学' with 45 does not.
                    string sql = "(" + coutry_key + " = '30歳未満又は70歳以上' AND 30 <= " + age_key + " AND " + age_key + " < 70) OR " +
                    "((" + coutry_key + " = '留学' OR " + coutry_key + " = '障害者' OR " + coutry_key + " = '38万円以上の支払') " +
                    "AND (" + age_key + " < 30 OR 70 <= " + age_key + "))";
                    
                    DataRow[] rows = this.D.T.Tables["KOBETU2"].Select(sql, "VIEWIDX");
                    if (rows.Length != 0)
                    {
                        isChanged = true;
                        // Matching rows have only the category cleared; the age stays.
                        foreach (DB.KOBETU2Row row in rows)
                        {
                            row.BeginEdit();
                            row[coutry_key] = "";
                            row.EndEdit();
                        }
                    } 
                }

                // C1914	年齢_区分
                // C1914: 0:30歳未満又は70歳以上、1:留学、2:障害者、3:38万円以上の支払、4:居住者で組合員等の持分の払戻
                // C1919	年齢
                //外国人支払調書（別表２）申告書管理_外国人支払調書（別表２）を提出する支払者
                //支払を受ける者
                //外国居住者／非居住者／内国法人／外国法人（別表１のみ）// 2 : 非居住者
                DataRow[] rows2 = this.D.T.Tables["KOBETU2"].Select(
                                        @"C1914 = '30歳未満又は70歳以上' and 30 <= C1919 and C1919 < 70 or ( C1914 = '留学' or C1914 = '障害者' or C1914 = '38万円以上の支払' ) and(C1919 < 30 or 70 <= C1919)",
                    "VIEWIDX"
                );
                // The same rule is applied to C1914 with C1919; in this filter AND binds tighter
                // than OR, giving the same grouping as the loop's explicit parentheses.
                if (rows2.Length != 0)
                {
                    isChanged = true;
                    foreach (DB.KOBETU2Row row in rows2)
                    {
                        row.BeginEdit();
                        row.C1914 = "";
                        row.EndEdit();
                    }
                } 
            }
            catch {}
            this.D.InvokeEvent = true;

            // The message is shown once however many rows changed, with detail display forced on
            // and then restored, followed by a recalculation of KOBETU.
            if (isChanged)
            {
                bool isDetailMessageDispBak = this.MessageMan.IsDetailMessageDisp;
                this.MessageMan.IsDetailMessageDisp = true;
                //明細書（ページ：XXページ）において、国籍又は国名・地域もしくは年齢が変更されました。
                //明細書を再確認してください。
                this.MessageMan.MessageShow("HOTEI172");
                this.MessageMan.IsDetailMessageDisp = isDetailMessageDispBak;
                this.D.ForcedInvokeCalculate("KOBETU");
            }
        }

        /// <summary>>個別入力入力画面　支払を受ける者法人個人　＞明細書（退職所得申告書）を行参照で、退職基因 </summary>
        /// <remarks>
        /// 明細書（退職所得申告書第二表）において源泉徴収簿に退職基因の 1:会社都合による退職／3:日本国内に引き続いて 5年以上勤務している者の役員等の退職 4．予定支給年齢到達／7:国外転勤等のため日本国外の事業所等に勤務 8:定年延長等のうち、法人区分が「個人」になっている場合は、退職基因が
        ///5:大震災等又は大規模な災害に起因する厚生労働大臣指定事由(H26新設)のどれと、ハイフン（一個目）
        /// </remarks>
        private void ShowMessageKOBETU8()
        {
            // Uses the open KOBETU_NENTYO screen when there is one, otherwise a new Table_KOBETU
            // built on the same D.
            FormMDIBase form = ((FormMain)this.MdiParent).SearchChildForm("KOBETU_NENTYO");
            Table_KOBETU table_KOBETU = (form == null) ? new Table_KOBETU(this.D) : form as Table_KOBETU;
            DB.KOBETU8Row[] row_KOBETU8_array = (DB.KOBETU8Row[])this.D.T.Tables["KOBETU8"].Select("", "VIEWIDX");
            List<String> messageList = new List<string>();
            this.D.InvokeEvent = false;
            try
            {
                // For each KOBETU8 row, the KOBETU2 row with the same VIEWIDX is backed up, then
                // Table_KOBETU.ShowMessageKOBETU8 is called with the row's C1950 text and false,
                // and its returned ID collected; a KOBETU2 row that is not found throws into the
                // catch and ends the loop.
                for (int i = 0; i < row_KOBETU8_array.Length; i++)
                {
                    table_KOBETU.BackupBeforeCalcValue(
                        (DB.KOBETU2Row)this.D.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", row_KOBETU8_array[i].VIEWIDX), "")[0]
                    );
                    messageList.Add(
                        table_KOBETU.ShowMessageKOBETU8(row_KOBETU8_array[i], row_KOBETU8_array[i]["C1950"].ToString(), false)
                    );
                }
            }
            catch { }
            // Events come back on after the loop even if it failed part-way.
            this.D.InvokeEvent = true;
            //4:予定支給年齢到達／7:国外転勤等のため日本国外の事業所等に勤務 8:定年延長等
            if (messageList.Contains("HOTEI096") ||
                messageList.Contains("HOTEI097"))
            {
                // HOTEI138 and one KOBETU recalculation follow if any collected ID is HOTEI096 or
                // HOTEI097, however many rows returned them.
                this.D.MessageManKobetu.MessageShow("HOTEI138");
                this.D.ForcedInvokeCalculate("KOBETU");
            }
        }

        /// <summary>
        /// HOTEI146>>
        /// </summary>
        private void ShowMessageHotei146()
        {
			try
			{
				// With KKIHON_T_1_1_19 at 0 the message needs a KOBETU2 match and a KOBETU8 match
				// sharing a VIEWIDX; otherwise one KOBETU2 query with the extra C731 and C732
				// conditions decides it.
				if (D["KKIHON_T_1_1_19"].I == 0)
				{
					DataRow[] drKobetu2 = D.T.Tables["KOBETU2"].Select("C401 = 0 AND C1517 = '' AND C421 <> '' AND 0 <= C420", "");

					DataRow[] drKobetu8 = D.T.Tables["KOBETU8"].Select("C1952 = 1 AND C1953 = 0", "");

					if (drKobetu2.Length == 0 || drKobetu8.Length == 0) return;   // 存在しないとき、メッセージは表示しない

					System.Collections.Generic.List<int> listC1;
					DataRow[] lagDataRow;
					DataRow[] smaDataRow;
					// The VIEWIDX list is filled from drKobetu2 when drKobetu8 has more rows,
					// otherwise from drKobetu8, and the other set is probed; with 3 KOBETU2 and 5
					// KOBETU8 matches, the 3 KOBETU2 indexes are listed and the 5 KOBETU8 rows
					// checked, and either way the test is whether the sets share an index.
					if (drKobetu8.Length > drKobetu2.Length)
					{
						lagDataRow = drKobetu2;
						smaDataRow = drKobetu8;
					}
					else
					{
						smaDataRow = drKobetu2;
						lagDataRow = drKobetu8;
					}

					listC1 = new System.Collections.Generic.List<int>();
					foreach (DataRow dr in lagDataRow)
					{
						listC1.Add((int)dr["VIEWIDX"]);
					}

					foreach (DataRow dr in smaDataRow)
					{
						if (listC1.Contains((int)dr["VIEWIDX"]))
						{
							//令和3年分以降の年分の所得者が退職所得のある者である場合の「退職所得の受給に関する申告書」の提出が円滑に行われるようお手伝いするため、「個人異動届書（6月提出）」に所得者の退職所得がある者として記載する申告書通番号が正しくありません。退職所得がある者として適切な申告書通番号を記載して作成してください。
							D.MessageManKobetu.MessageShow("HOTEI146");
							// The break keeps the message to one showing.
							break;
						}
					}
				}
				else
				{
					// Any matching KOBETU2 row shows the message once.
					if (D.T.Tables["KOBETU2"].Select("C401 = 0 AND C731 = 1 AND C732 = 0 AND C1517 = '' AND C421 <> '' AND 0 <= C420", "").Length != 0)
					{
						//令和3年分以降の年分の所得者が退職所得のある者である場合の「退職所得の受給に関する申告書」の提出が円滑に行われるようお手伝いするため、「個人異動届書（6月提出）」に所得者の退職所得がある者として記載する申告書通番号が正しくありません。退職所得がある者として適切な申告書通番号を記載して作成してください。
						D.MessageManKobetu.MessageShow("HOTEI146");
					}
				}
			} 
			catch 
			{
			}
		}

		#region サイズ調整
		/// <summary>
		/// InputAreaSizeChange
		/// </summary>
		public override void FormMDIBase_InputAreaSizeChange(Lambda.Controls.SizeChangeEventArgs e)
		{
			switch (e.FNo)
			{
				case "X_TYOSYUGIMUSYAADRKN":
				case "X_TYOSYUGIMUSYAADR":
					// The two address fields get ADDRESS_SIZE scaled by the control manager's
					// width factor and rounded with Math.Round's default to-even rule, so 250 ×
					// 1.25 = 312.5 becomes 312.
					e.Width = (int)Math.Round((HoteiUtility.ADDRESS_SIZE * Lambda.Controls.ControlsManager.GetInstance().AdjustmentWidth), 0);
					// Handled keeps the base sizing from replacing this width.
					e.Handled = true;
					break;
				default:
					base.FormMDIBase_InputAreaSizeChange(e);
					break;
			}
		}
		#endregion

		/// <summary>
		/// 新規訂正区分を表す列挙型
		/// </summary>
		public enum DenshiTeisyutuKubun
		{
			/// <summary>
			/// 新規
			/// </summary>
			新規分 = 0,
			/// <summary>
			/// 訂正
			/// </summary>
			訂正分 = 1
		}

		/// <summary>
		/// 年税額調整方法を表す整数値
		/// の列挙型
		/// </summary>
		public enum KihonNentyoHoho
		{
			/// <summary>
			///なし
			/// </summary>
			なし = 0,
			/// <summary>
			/// 給与(12月)で調整
			/// </summary>
			給与12月で調整 = 1,
			/// <summary>
			/// 現金支給で調整
			/// </summary>
			現金支給で調整 = 2,
			/// <summary>
			/// 賞与１回目で調整
			/// </summary>
			賞与１回目で調整 = 3,
			/// <summary>
			/// 賞与２回目で調整
			/// </summary>
			賞与２回目で調整 = 4,
			/// <summary>
			/// 賞与３回目で調整
			/// </summary>
			賞与３回目で調整 = 5,
			/// <summary>
			/// 賞与４回目で調整
			/// </summary>
			賞与４回目で調整 = 6,
			/// <summary>
			/// 賞与５回目で調整
			/// </summary>
			賞与５回目で調整 = 7
		}
	}
}
