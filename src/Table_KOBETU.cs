/*
 * Builds an MDI form on FormMDIBaseHotei that holds tab pages of RowList blocks with their text,
 * combo, check and radio controls. It keeps a toolbar's employee combo box in step with the rows
 * of dataGridView1. The DataManager constructor does the setup in a fixed order: it lays out the
 * controls, assigns D, builds the tabs and the grid, initializes the toolbar, and only then wires
 * the toolbar and grid handlers. When a grid cell is entered, dataGridView1_CellEnter may leave a
 * pending check-box editor or move focus to another field number, depending on the active tab and
 * the current row's data. The IsSettingEmployeeComboBox flag lets SetEmployeeComboBox fill the
 * combo box without comboBoxKobetu_SelectedIndexChanged redrawing the form. IsPaint stays false
 * until the DataManager constructor has finished its setup.
 */
#pragma warning disable 1591

namespace Hand.Fendevio.Hotei37
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinTabbedMdi;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinListView;

    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using Microsoft.VisualBasic;
    using System.ComponentModel;

    /// <summary>
    /// 個別情報
    /// </summary>
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
        /// <summary>
        /// 
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

        /// <summary>
        /// 
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox10;

        /// <summary>
        /// 
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;

        /// <summary>
        /// 
        /// </summary>
        public ToolBarDataSelect3 toolBarDataSelect31;

        /// <summary>
        /// 
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList15;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox15;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox20;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox21;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox22;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox17;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox15;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList16;

        /// <summary>
        /// 
        /// </summary>
        public ToolBarDataSelect3 ToolBarDataSelect
        {
            // Returns the same toolBarDataSelect31 instance, so the comboBoxKobetu and buttonSyain
            // handlers wired in the constructor also fire for callers who reach the toolbar
            // through this property.
            get
            {
                return ((ToolBarDataSelect3)(this.toolBarDataSelect31));
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private bool IsSettingEmployeeComboBox = false;

        /// <summary>
        /// 
        /// </summary>
        private bool IsPaint = false;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.FieldAttribute BeforeAttr = 0;

        /// <summary>
        /// 
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4_0;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox4_0;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4_0_1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4_0_2;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4_0_3;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList4_0;

        /// <summary>
        /// 
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox8_3;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox8_0;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList8_0;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8_0_1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8_3_1;

        /// <summary>
        /// 
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_3_2;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_3_1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_3_7;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_3_5;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_3_8;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_3_6;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_3_4;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_3_3;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2_3_1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;

        /// <summary>
        /// 
        /// </summary>
        public System.Windows.Forms.TabControl tabControl2_2;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2_4;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2_4;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList2_4;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_5_2;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_5_1;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2_5;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2_5;

        /// <summary>
        /// 
        /// </summary>
        public Hand.Fendevio.Lambda.Controls.RowList rowList2_5;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList2_3;

        /// <summary>
        /// These designer fields have no doc comments; the numeric suffixes tie each RowList to the
        /// text box, combo box, check boxes, radio groups and button that share its suffix, such as
        /// rowList6_0_1 with laButton6_0, laComboBox6_0_1, laTextBox6_0_1 and
        /// laRadioGroup6_0_1/6_0_2.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private Hand.Fendevio.Lambda.Controls.RowList rowList6_0_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList6_1_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList6_2_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList6_3_1;
        private Hand.Fendevio.Lambda.Controls.laButton laButton6_0;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox6_0_1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6_0_1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_0_2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_0_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
        private Hand.Fendevio.Lambda.Controls.laButton laButton6_1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox6_1_1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6_1_1;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_1_2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_1_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton13;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton14;
        private Hand.Fendevio.Lambda.Controls.laButton laButton6_2;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_2_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton15;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton16;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton17;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton18;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_2_2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton45;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton46;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_2_3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton47;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton48;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_2_4;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton49;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton50;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox6_2_1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6_2_1;
        private Hand.Fendevio.Lambda.Controls.laButton laButton6_3;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_3_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton51;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton52;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton53;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton54;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_3_2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton55;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton56;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_3_3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton57;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton58;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6_3_4;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton59;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton60;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox6_3_1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6_3_1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox7_0_1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox7_0_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList7_0_1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox7_1_1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox7_1_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList7_1_1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5_0;
        private Hand.Fendevio.Lambda.Controls.RowList rowList5_0;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2_5_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2_5_1_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2_5_1_2;
        public System.Windows.Forms.TabControl tabControl2_1;
        private System.Windows.Forms.TabPage tabPage3;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2_1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList2_1;
        private System.Windows.Forms.TabPage tabPage4;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2_2_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2_2_1_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2_2_1_2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_2_3;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_2_2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_2_1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2_2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2_2;
        public Hand.Fendevio.Lambda.Controls.RowList rowList2_2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList2_0;
        private Hand.Fendevio.Lambda.Controls.RowList rowList8_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList8_3;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8_7_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList8_7;
        private Hand.Fendevio.Lambda.Controls.RowList rowList8_5;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8_4_1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox8_7;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox8_4;
        private Hand.Fendevio.Lambda.Controls.RowList rowList8_4;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox8_3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox8_2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox8_7;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox8_6;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5_1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList5_1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_9;

        /// <summary>
        /// 
        /// </summary>
        private bool checkSpaceFlag = false;

        #region タブグループ2_3
        /// <summary>
        /// Pages and controls grouped under this region; laRadioGroup2_0_1 holds four radio
        /// buttons, unlike most other groups here, which hold two.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2_0;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2_0;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_7;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_5;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_8;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_6;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_4;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_0_3;
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2_0_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2_0_1_1;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2_0_1_2;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2_0_1_3;
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2_0_1_4;
        /// <summary>
        /// 
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region タブグループ2_2
        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2_3;

        /// <summary>
        /// 
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2_3;

        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2_5_3;

        #endregion

        #region Table_KOBETU コンストラクタ
        /// <summary>
        /// Table_KOBETU コンストラクタ
        /// </summary>
        public Table_KOBETU()
        {
            // This overload only creates the controls and calls RegisterMultiInputCells. It does
            // not set D, call InitTab or InitializeHoteiGrid, initialize the toolbar or wire any
            // handler, and IsPaint keeps its default false.
            InitializeComponent();
            // Called after InitializeComponent, so every designer-created control field is already
            // assigned when it runs; multiInputCells is already an empty list at this point
            // because field initializers run before the constructor body.
            RegisterMultiInputCells();
        }
        #endregion

        #region Table_KOBETU コンストラクタ
        /// <summary>
        /// Table_KOBETU コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_KOBETU(DataManager dataManager_)
        {
            // Controls are created first and D is assigned next, so D is already set while
            // InitTab, InitializeHoteiGrid and the toolbar's Initialize run.
            InitializeComponent();
            this.D = dataManager_;
            // Paired with ResumeLayout after the try. Because the catch swallows every exception,
            // layout is always resumed, even when a setup step fails.
            this.SuspendLayout();
            // An exception in any step ends the remaining steps quietly. For example, if
            // InitializeHoteiGrid throws, the toolbar is not initialized, no toolbar or CellEnter
            // handler is wired, and TeisyutuSettei is left unchanged.
            try
            {
                InitTab();
                InitializeHoteiGrid("KSYAIN1", "VIEWIDX", false, FormMDIBaseHotei.MDIType.Normal);

                // The toolbar is initialized before the handlers below are attached, so any
                // SelectedIndexChanged raised during its Initialize does not reach
                // comboBoxKobetu_SelectedIndexChanged.
                this.toolBarDataSelect31.Initialize(this);
                this.toolBarDataSelect31.comboBoxKobetu.SelectedIndexChanged += new System.EventHandler(this.comboBoxKobetu_SelectedIndexChanged);
                this.toolBarDataSelect31.comboBoxKobetu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxKobetu_KeyDown);

                this.toolBarDataSelect31.buttonSyain.Click += new System.EventHandler(this.buttonSyain_Click);

                // These two TeisyutuSettei values are set once, at the end of successful setup,
                // each time a form is built with a DataManager.
                TeisyutuSettei.IsAutoSettei = true;
                TeisyutuSettei.TeisyutuKubun = "C1062";

                // 设定被选择了单元格事项时的处理
                this.dataGridView1.CellEnter += this.dataGridView1_CellEnter;
            }
            catch { }
            // IsPaint becomes true only after layout resumes. It is set whether or not the try
            // block completed.
            this.ResumeLayout();
            IsPaint = true;
        }


        /// <summary>
        /// 処理定義
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEnter(
            object sender,
            DataGridViewCellEventArgs e)
        {
            // Every exception in this handler is swallowed, so a failure in any check below only
            // ends the handling for this cell entry.
            try
            {
                // The active field number drives every branch below; the branches compare it with
                // fixed field-number strings.
                var fldNo = this.GetActiveFldNo();

                // The radio group is hidden on any field other than KOBETU_D_2_C401. This handler
                // only ever hides it and never makes it visible.
                if (fldNo != "KOBETU_D_2_C401")
                {
                    this.laRadioGroup2_3_1.Visible = false;
                }

                // Focus is redirected only when the active row is a DB.KOBETU6Row and its C1061 is
                // 0. Entering KOBETU_D_6_C1310 with C1061 = 0 moves to KOBETU_D_6_C1063; with
                // C1061 = 1 the focus stays. For any other row type the as-cast gives null and
                // nothing moves.
                if (
                       fldNo == "KOBETU_D_6_C1316"
                    || fldNo == "KOBETU_D_6_C1310"
                )
                {
                    // 行の取得
                    var wkRow = this.GetActiveRow() as DB.KOBETU6Row;
                    if (wkRow != null
                         && wkRow.C1061 == 0)
                    {
                        this.Row.MoveFieldNo("KOBETU_D_6_C1063");
                    }
                }

                // The ActiveTab key is matched against the KobetuTabKey names. If ActiveTab is
                // null, reading Key throws and the catch ends the handler, so neither tab branch
                // runs.
                if ((this.ultraTabControl1.ActiveTab as Infragistics.Win.UltraWinTabControl.UltraTab).Key == KobetuTabKey.扶養控除等.ToString())
                {
                    // The else-if chain takes at most one action per cell entry. A rowList2_0
                    // whose meisai is not the current Row and still has a check-box editor has
                    // that cell left first; the same check then applies to rowList2_2. The
                    // C1902/C1920 redirect is reached only when neither list has such a pending
                    // editor.
                    if (this.Row != this.rowList2_0.meisai && this.rowList2_0.meisai.Editor is laCheckBox)
                    {
                        this.rowList2_0.ExecuteLeaveCell(false);
                    }
                    else if (this.Row != this.rowList2_2.meisai && this.rowList2_2.meisai.Editor is laCheckBox)
                    {
                        this.rowList2_2.ExecuteLeaveCell(false);
                    }
                    else if (fldNo == "KOBETU_D_2_C1902")
                    {
                        // Entering KOBETU_D_2_C1902 sends focus to KOBETU_D_2_C1920, and entering
                        // C1920 sends it back to C1902, so the two fields act as a pair on this
                        // tab.
                        Row.MoveFieldNo("KOBETU_D_2_C1920");
                    }
                    else if (fldNo == "KOBETU_D_2_C1920")
                    {
                        Row.MoveFieldNo("KOBETU_D_2_C1902");
                    }
                }
                else if ((this.ultraTabControl1.ActiveTab as Infragistics.Win.UltraWinTabControl.UltraTab).Key == KobetuTabKey.扶養控除等_年分8.ToString())
                {
                    // Same order of checks as the 扶養控除等 tab, but using rowList2_3 and rowList2_5.
                    // The C1902/C1920 swap is repeated here unchanged.
                    if (this.Row != this.rowList2_3.meisai && this.rowList2_3.meisai.Editor is laCheckBox)
                    {
                        this.rowList2_3.ExecuteLeaveCell(false);
                    }
                    else if (this.Row != this.rowList2_5.meisai && this.rowList2_5.meisai.Editor is laCheckBox)
                    {
                        this.rowList2_5.ExecuteLeaveCell(false);
                    }
                    else if (fldNo == "KOBETU_D_2_C1902")
                    {
                        Row.MoveFieldNo("KOBETU_D_2_C1920");
                    }
                    else if (fldNo == "KOBETU_D_2_C1920")
                    {
                        Row.MoveFieldNo("KOBETU_D_2_C1902");
                    }
                }

            }
            catch { }
        }
        #endregion       

        #region SetDefaultValue
        /// <summary>
        /// 
        /// </summary>
        public override void SetDefaultValue()
        {
            // Only delegates to the base implementation; this override is where any default values
            // specific to this form would be added.
            base.SetDefaultValue();
        }
        #endregion


        #region buttonSyain_Click
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonSyain_Click(object sender, EventArgs e)
        {
            // The cell being edited is left before another MDI form opens. The editor is cast with
            // as, so it must implement IInputCompo whenever it is non-null, or the call throws; no
            // catch surrounds it here.
            if (this.Row.Editor != null) (this.Row.Editor as IInputCompo).LeaveCell();
            (this.MdiParent as FormMain).MDIFormShow("KSYAIN", "KIHON", "社員情報");
        }
        #endregion

        #region comboBoxKobetu_SelectedIndexChanged
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxKobetu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While SetEmployeeComboBox repopulates the items and sets SelectedIndex, this flag is
            // true, so those programmatic changes do not trigger a redraw.
            if (!IsSettingEmployeeComboBox)
            {
                // The combo box index doubles as a grid row index because items are added in grid
                // row order. Choosing the third item (index 2) reads Rows[2].Cells[0]; if that
                // cell holds "105", SelectReDraw(105) runs. A value that is not an integer makes
                // int.Parse throw, and nothing here catches it.
                this.SelectReDraw(int.Parse(this.dataGridView1.Rows[this.toolBarDataSelect31.comboBoxKobetu.SelectedIndex].Cells[0].Value.ToString()));
            }
        }
        #endregion

        #region SetEmployeeComboBox
        /// <summary>
        /// 
        /// </summary>
        private void SetEmployeeComboBox()
        {
            // Column index in dataGridView1 whose cell text becomes each combo box item; column 0
            // is the one parsed back into an id when the selection changes.
            const int C_NAME = 2;
            try
            {
                // Set before Items.Clear, because clearing and then setting SelectedIndex both
                // raise SelectedIndexChanged, which must be ignored while the list is rebuilt.
                IsSettingEmployeeComboBox = true;
                this.toolBarDataSelect31.SuspendLayout();
                toolBarDataSelect31.comboBoxKobetu.Items.Clear();
                // One item per grid row, in the same order, which keeps item index i matching
                // Rows[i]. A null Value in column 2 throws at ToString; the catch then leaves the
                // list holding only the rows added so far.
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    DataGridViewRow r = dataGridView1.Rows[i];
                    toolBarDataSelect31.comboBoxKobetu.Items.Add(r.Cells[C_NAME].Value.ToString());
                }
                // The selection follows the grid's current row. With no current cell, no item is
                // selected and the index stays at -1 after Clear.
                if (dataGridView1.CurrentCell != null)
                {
                    this.toolBarDataSelect31.comboBoxKobetu.SelectedIndex = dataGridView1.CurrentCell.RowIndex;
                }
            }
            catch { }
            // These two lines run after the catch, so layout is resumed and the guard flag is
            // cleared even when filling the list failed.
            this.toolBarDataSelect31.ResumeLayout();
            IsSettingEmployeeComboBox = false;
        }
        #endregion

        #region ポップアップの社員検索
        /// <summary>
        /// 
        /// </summary>
        private FormEmployeeSerch _formEmployeeSerch = null;
        #endregion

        #region 端末操作によるフォース計算
        /// <summary>
        /// 端末操作によるフォース計算
        /// </summary>
        private bool _isForcedInvokeCalculate = false;
        #endregion

        /// <summary>
        /// Error field names start as empty strings, and the KOBETU6 row list, fixed cells, cells
        /// and C1311 fixed cell all start null, so code reading them must handle the unset state.
        /// </summary>
        private string errorFieldNameKOBETU2 = "";
        private string errorFieldNameKOBETU8 = "";
        private RowList rowListKOBETU6 = null;
        private List<FixedCell> fixedCellsKOBETU6 = null;
        private List<Cell> cellsKOBETU6 = null;
        private FixedCell fixedCellKOBETU6_C1311 = null;
        /// <summary>
        /// Both collections start empty rather than null, so they can be added to or looked up from
        /// the constructor onward without a null check.
        /// </summary>
        private List<Cell> multiInputCells = new List<Cell>();
        private Dictionary<string, string> _beforeCalcValues = new Dictionary<string, string>();

    }
}
#pragma warning restore 1591
