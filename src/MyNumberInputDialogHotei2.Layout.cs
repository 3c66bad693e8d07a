/*
 * Builds the number-entry dialog. The constructor sets the view indexes of the two extra dependent
 * rows and calls InitializeComponent, which makes the grids, labels and eight tabs (基本情報, 社員情報
 * with an employee list beside its grid, then six payment tabs) and wires their events. On Load
 * each tab is filled in turn, then the unentered-only filter is applied. Cell updates from every
 * grid go through mynumberGrid_AfterCellUpdate, which tracks each row's last number in oldNumbers
 * and guards joining with isUnityNumber. Row activation on the payment tabs goes through
 * ShowPayeeRow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// マイナンバー入力ダイアログの構築部分: the constructor, the layout of the tabs and grids, the
    /// opening of the tabs and the row handlers of the payment tabs. The first commit names them and
    /// does not hold them.
    /// </summary>
    public partial class MyNumberInputDialogHotei2 : FormMyNumberBase
    {
        /// <summary>従属者情報のうち退職手当等を有する者のViewIndex（※変更不可）</summary>
        private readonly string viewIndexOfDependentsInRetirementAllowance;

        /// <summary>本人の削除予定日を被扶養者へ転記するか</summary>
        private bool isDeleteDayTenki = false;

        /// <summary>出力中のファイル名（エラー時の後始末用）</summary>
        private string _errFileName = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MyNumberInputDialogHotei2(DataManager D_, MessageManager messageManagerKobetu_, List<string> newMynumberIDList_)
            : base(D_, messageManagerKobetu_, newMynumberIDList_)
        {
            // 扶養の11人の後: 所得金額調整控除申告書の従属者(12)、退職手当等を有する者(13)
            this.viewIndexOfDependentsInColumnD = "12";
            this.viewIndexOfDependentsInRetirementAllowance = "13";
            this.messageManagerKobetu = messageManagerKobetu_;
            this.unityMynumberInfoList = new List<UnityMynumberInfo>();
            // It runs after the base constructor, and it uses splitContainer1, panelMain and the
            // navigation buttons without creating them, so those must already exist by then.
            InitializeComponent();
        }

        /// <summary>
        /// Every grid except mynumberGrid1 is made here as a MynumberGridHotei; mynumberGrid1 is
        /// made separately as a MynumberGridKSYAIN.
        /// </summary>
        private MynumberGrid NewGrid(string name_)
        {
            MynumberGridHotei g = new MynumberGridHotei { Name = name_, Dock = DockStyle.Fill };
            return g;
        }

        /// <summary>
        /// The Fill grid is added before the 28 px Top strip, so the strip takes the top and the
        /// grid fills the rest. The labels start as Colon and flow left to right in the order they
        /// are passed.
        /// </summary>
        private TabPage NewPage(string text_, Control grid_, params Label[] labels_)
        {
            TabPage page = new TabPage(text_) { Name = text_ };
            FlowLayoutPanel info = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            foreach (Label l in labels_) { l.AutoSize = true; l.Text = Colon; info.Controls.Add(l); }
            page.Controls.Add(grid_);
            page.Controls.Add(info);
            return page;
        }

        /// <summary>
        /// Tab order follows the Add calls, with 基本情報 first, and activeGrid starts as
        /// mynumberGrid3, the grid of that first tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.tabControl1 = new TabControl { Dock = DockStyle.Fill, Name = "tabControl1" };
            this.checkBoxInput = new CheckBox { Text = "未入力のみ表示", Dock = DockStyle.Top, Name = "checkBoxInput" };
            this.labelMei1 = new Label { Name = "labelMei1" };
            this.labelFuri1 = new Label { Name = "labelFuri1" };
            this.labelSyozoku1 = new Label { Name = "labelSyozoku1" };
            this.labelNo1 = new Label { Name = "labelNo1" };
            this.labelMei9 = new Label { Name = "labelMei9" };
            this.labelNo9 = new Label { Name = "labelNo9" };
            this.labelTaisyokuDay = new Label { Name = "labelTaisyokuDay" };
            this.labelMei = new Label { Name = "labelMei" };
            this.labelNo = new Label { Name = "labelNo" };
            this.label5 = new Label { Name = "label5" };
            this.label12 = new Label { Name = "label12" };
            this.label13 = new Label { Name = "label13" };
            this.label7 = new Label { Name = "label7" };
            this.label16 = new Label { Name = "label16" };
            this.label17 = new Label { Name = "label17" };
            this.label20 = new Label { Name = "label20" };
            this.label22 = new Label { Name = "label22" };
            this.label23 = new Label { Name = "label23" };
            this.label26 = new Label { Name = "label26" };
            this.label27 = new Label { Name = "label27" };
            this.label30 = new Label { Name = "label30" };
            this.labelHifudoName = new Label { Name = "labelHifudoName" };
            this.labelHifudoNumber = new Label { Name = "labelHifudoNumber" };
            this.buttonInvalidKSYAIN = new UltraButton { Text = "無効", Enabled = false };
            this.buttonInvalidKKIHON = new UltraButton { Text = "無効", Enabled = false };
            this.buttonInvalidTAISYK = new UltraButton { Text = "無効", Enabled = false };
            this.buttonInvalidKJUKYU = new UltraButton { Text = "無効", Enabled = false };
            this.buttonInvalidKFUDOU = new UltraButton { Text = "無効", Enabled = false };
            this.buttonInvalidHIKYJU = new UltraButton { Text = "無効", Enabled = false };
            this.buttonInvalidHAITOU = new UltraButton { Text = "無効", Enabled = false };
            this.buttonInvalidHIFUDO = new UltraButton { Text = "無効", Enabled = false };

            this.mynumberGrid3 = NewGrid("mynumberGrid3");
            this.mynumberGrid1 = new MynumberGridKSYAIN { Name = "mynumberGrid1", Dock = DockStyle.Fill };
            this.mynumberGrid4 = NewGrid("mynumberGrid4");
            this.mynumberGrid5 = NewGrid("mynumberGrid5");
            this.mynumberGrid6 = NewGrid("mynumberGrid6");
            this.mynumberGrid7 = NewGrid("mynumberGrid7");
            this.mynumberGrid8 = NewGrid("mynumberGrid8");
            this.mynumberGrid2 = NewGrid("mynumberGrid2");

            // 社員一覧（番号・氏名・キー）
            this.dataGridView1 = new DataGridView { Dock = DockStyle.Fill, Name = "dataGridView1", AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            this.key = new DataGridViewTextBoxColumn { Name = "key", Visible = false };
            this.dataGridView1.Columns.Add("No", "番号");
            this.dataGridView1.Columns.Add("Name", "氏名");
            this.dataGridView1.Columns.Add(this.key);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Size = new Size(940, 520);
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            FlowLayoutPanel syainInfo = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            foreach (Label l in new[] { labelNo1, labelSyozoku1, labelFuri1, labelMei1, labelTaisyokuDay }) { l.AutoSize = true; l.Text = Colon; syainInfo.Controls.Add(l); }
            this.splitContainer1.Panel2.Controls.Add(this.mynumberGrid1);
            this.splitContainer1.Panel2.Controls.Add(syainInfo);
            TabPage syain = new TabPage("社員情報") { Name = "社員情報" };
            syain.Controls.Add(this.splitContainer1);

            this.tabControl1.TabPages.Add(NewPage("基本情報", mynumberGrid3, labelNo, labelMei));
            this.tabControl1.TabPages.Add(syain);
            this.tabControl1.TabPages.Add(NewPage("退職所得", mynumberGrid4, label13, label5, label12, label30));
            this.tabControl1.TabPages.Add(NewPage("報酬料金等", mynumberGrid5, label17, label7, label16));
            this.tabControl1.TabPages.Add(NewPage("不動産", mynumberGrid6, label23, label20, label22));
            this.tabControl1.TabPages.Add(NewPage("非居住者（給与等）", mynumberGrid7, label27, label26));
            this.tabControl1.TabPages.Add(NewPage("非居住者（使用料）", mynumberGrid8, labelHifudoNumber, labelHifudoName));
            this.tabControl1.TabPages.Add(NewPage("配当等", mynumberGrid2, labelNo9, labelMei9));
            this.panelMain.Controls.Add(this.tabControl1);
            this.panelMain.Controls.Add(this.checkBoxInput);

            this.mynumberGrid3.AfterRowActivate += new EventHandler(this.mynumberGrid3_AfterRowActivate);
            this.mynumberGrid1.AfterRowActivate += new EventHandler(this.mynumberGrid1_AfterRowActivate);
            this.mynumberGrid1.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mynumberGrid1_CellChange);
            this.mynumberGrid1.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.mynumberGrid1_BeforeExitEditMode_1);
            this.mynumberGrid1.AfterExitEditMode += new EventHandler(this.mynumberGrid1_AfterExitEditMode);
            this.mynumberGrid4.AfterRowActivate += new EventHandler(this.mynumberGrid4_AfterRowActivate);
            this.mynumberGrid5.AfterRowActivate += new EventHandler(this.mynumberGrid5_AfterRowActivate);
            this.mynumberGrid6.AfterRowActivate += new EventHandler(this.mynumberGrid6_AfterRowActivate);
            this.mynumberGrid7.AfterRowActivate += new EventHandler(this.mynumberGrid7_AfterRowActivate);
            this.mynumberGrid8.AfterRowActivate += new EventHandler(this.mynumberGrid8_AfterRowActivate);
            this.mynumberGrid2.AfterRowActivate += new EventHandler(this.mynumberGrid2_AfterRowActivate);
            this.dataGridView1.CellEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.tabControl1.Deselecting += new TabControlCancelEventHandler(this.tabControl1_Deselecting);
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.checkBoxInput.CheckedChanged += new EventHandler(this.checkBoxInput_CheckedChanged);
            this.buttonFirst.Click += new EventHandler(this.buttonFirst_Click);
            this.buttonPrev.Click += new EventHandler(this.buttonPrev_Click);
            this.buttonNext.Click += new EventHandler(this.buttonNext_Click);
            this.buttonLast.Click += new EventHandler(this.buttonLast_Click);
            this.buttonKensaku.Click += new EventHandler(this.buttonKensaku_Click);
            this.buttonCSV.Click += new EventHandler(this.buttonCSV_Click);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.KeyDown += new KeyEventHandler(this.MyNumberInputDialogHotei2_KeyDown);
            this.Shown += new EventHandler(this.MyNumberInputDialogHotei2_Shown);
            this.Load += new EventHandler(this.MyNumberInputDialogHotei2_Load);

            foreach (MynumberGrid g in new MynumberGrid[] { mynumberGrid3, mynumberGrid1, mynumberGrid4, mynumberGrid5, mynumberGrid6, mynumberGrid7, mynumberGrid8, mynumberGrid2 })
            {
                g.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mynumberGrid_AfterCellUpdate);
            }

            this.activeGrid = this.mynumberGrid3;
            this.Name = "MyNumberInputDialogHotei2";
            this.Text = "マイナンバー入力";
            this.ResumeLayout(false);
        }

        /// <summary>各行の変更前の番号（未変更の行は登録済みの番号）</summary>
        private readonly Dictionary<Infragistics.Win.UltraWinGrid.UltraGridRow, string> oldNumbers = new Dictionary<Infragistics.Win.UltraWinGrid.UltraGridRow, string>();

        /// <summary>
        /// The row's last number, once seen, comes from oldNumbers. Before that, it is the number
        /// registered in NUMBER1 under the row's Key, or "" when there is no match or no NUMBER1
        /// table.
        /// </summary>
        private string GetOldNumber(Infragistics.Win.UltraWinGrid.UltraGridRow row_)
        {
            string old;
            if (oldNumbers.TryGetValue(row_, out old)) return old;
            System.Data.DataRow[] dr = IsNUMBER1Table ? D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", row_.Cells["Key"].Text)) : new System.Data.DataRow[0];
            return dr.Length != 0 ? dr[0]["mynumber"].ToString() : "";
        }

        /// <summary>番号の結合の確認中（その中で番号を戻す・揃える更新は確認し直さない）</summary>
        private bool isUnityNumber = false;

        /// <summary>
        /// 番号・削除予定日が変更されたら、同じ者の他の行と番号の結合を確認する
        /// </summary>
        private void mynumberGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            MynumberGrid grid = (MynumberGrid)sender;
            switch (e.Cell.Column.Key)
            {
                case "Number":
                    // The value set (Text is still the editor's text while a typed number is committed).
                    string number = Convert.ToString(e.Cell.Value), old = GetOldNumber(e.Cell.Row);
                    // The cache is updated before the comparison, so the next change to the same
                    // row is compared with this value.
                    oldNumbers[e.Cell.Row] = number;
                    // Joining is skipped when the number did not change, or when this update was
                    // raised from inside UnityNumberIdKobetu, which keeps numbers written back
                    // during a join from starting another one.
                    if (number == old || isUnityNumber) break;
                    isUnityNumber = true;
                    try { UnityNumberIdKobetu(e.Cell.Row, number, old, grid.Rows, grid.Name); }
                    finally { isUnityNumber = false; }
                    break;
                case "DeleteDay":
                    // The DeleteDay case passes the cell's Text, while the Number case reads
                    // Value.
                    UnityDeleteDayKobetu(e.Cell.Row, e.Cell.Text, grid.Rows);
                    break;
            }
        }

        /// <summary>
        /// 各タブの表示
        /// </summary>
        private void MyNumberInputDialogHotei2_Load(object sender, EventArgs e)
        {
            // After the four tabs are filled, the filter handler is run once directly, so the
            // current 未入力のみ表示 state applies without a click.
            KihonInit();
            SyainInit();
            TaisyokuInit();
            HousyuInit();
            checkBoxInput_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 選択行の番号・氏名を表示し、無効ボタンを制御する（支払調書の各タブ共通）
        /// </summary>
        private void ShowPayeeRow(MynumberGrid grid_, Label no_, Label mid_, Label name_, UltraButton invalid_)
        {
            // The labels are reset first, so with no active row, or after an error caught below,
            // they show only the colon.
            no_.Text = Colon;
            if (mid_ != null) mid_.Text = Colon;
            name_.Text = Colon;
            try
            {
                if (grid_.ActiveRow != null)
                {
                    // A No. of "0" is shown as blank.
                    no_.Text = Colon + (grid_.ActiveRow.Cells["No"].Text != "0" ? grid_.ActiveRow.Cells["No"].Text : "");
                    if (mid_ != null) mid_.Text = Colon + grid_.ActiveRow.Cells["furigana"].Text;
                    name_.Text = Colon + grid_.ActiveRow.Cells["shimei"].Text;
                    // The invalid button is enabled only when teiseiSrcKey is non-empty and equal
                    // to Key; for example, Key "A1" with teiseiSrcKey "A1" enables it, and
                    // teiseiSrcKey "" disables it. With no active row, it keeps its previous
                    // state.
                    invalid_.Enabled = (string)grid_.ActiveRow.Cells["teiseiSrcKey"].Value != "" &&
                                       (string)grid_.ActiveRow.Cells["Key"].Value == (string)grid_.ActiveRow.Cells["teiseiSrcKey"].Value;
                }
            }
            catch
            {
            }
            // EnableControl runs whether or not a row was shown or an error was caught.
            EnableControl();
        }

        private void mynumberGrid5_AfterRowActivate(object sender, EventArgs e) { ShowPayeeRow(mynumberGrid5, label17, label7, label16, buttonInvalidKJUKYU); }
        private void mynumberGrid6_AfterRowActivate(object sender, EventArgs e) { ShowPayeeRow(mynumberGrid6, label23, label20, label22, buttonInvalidKFUDOU); }
        /// <summary>
        /// The last three tabs pass null for the reading label, so only the number and name are
        /// shown.
        /// </summary>
        private void mynumberGrid7_AfterRowActivate(object sender, EventArgs e) { ShowPayeeRow(mynumberGrid7, label27, null, label26, buttonInvalidHIKYJU); }
        private void mynumberGrid8_AfterRowActivate(object sender, EventArgs e) { ShowPayeeRow(mynumberGrid8, labelHifudoNumber, null, labelHifudoName, buttonInvalidHIFUDO); }
        private void mynumberGrid2_AfterRowActivate(object sender, EventArgs e) { ShowPayeeRow(mynumberGrid2, labelNo9, null, labelMei9, buttonInvalidHAITOU); }
    }
}
