/*
 * Runs the print dialog for year-end withholding and statutory reports, one tab per category of
 * report, on top of HandPrintHakushiDialog. Load fills each category grid and retitles its tab.
 * IsID decides per category which report IDs are offered. IsRange registers, per ID, a source
 * table in DBTableName, one print flag per record in RangeItems and an optional sort setting in
 * dicPrintRangeDetailSetting. RangeButtonClick lets the user edit those flags, and
 * ChangeGenhyoColorID moves them between a plain ID and its "_C" colour ID. LoadPrintClass then
 * reads the sort setting when the print class is loaded, so an ID must pass through IsRange before
 * the range button or the colour switch touches it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Hotei37.Print;
using System.Drawing.Printing;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Hooks the base dialog through overrides (IsID, IsRange, LoadPrintClass, SavePrintSettings)
    /// and through the onRangeButtonClick event. It adds two tab pages of its own, source slips and
    /// payment returns, plus a print-settings page that holds injiControl1.
    /// </summary>
    public class PrintHakushiDialog : HandPrintHakushiDialog
    {
        #region メンバ変数
        private UltraTabPageControl ultraTabPageControl1;
        private UltraLabel labelTitle;
        private UltraTabPageControl tabPageGENHYO;
        /// <summary>
        /// In this grid and handDataGridViewTNONYU the columns are, by index: 0 colour check, 1
        /// form, 2 report name, 3 submission copy, 4 input copy, 5 file copy, 6 range button, 7
        /// attachment, 8 ID. Load and ChangeGenhyoColorID use these indexes directly.
        /// </summary>
        protected HandDataGridView handDataGridViewGENHYO;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn37;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn38;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn39;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn8;
        private DataGridViewDisableCheckBoxColumn ColumnBesshi3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        protected UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelColor;
        private System.Windows.Forms.RadioButton radioButtonGenhyoColor2;
        private System.Windows.Forms.RadioButton radioButtonGenhyoColor1;
        private UltraLabel ultraLabel1;
        private UltraTabPageControl tabPageTNONYU;
        protected HandDataGridView handDataGridViewTNONYU;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn40;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn41;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn42;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn43;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn9;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn44;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        /// <summary>
        /// Holds one entry per ID that IsRange accepted. The value is a PrintRangeDetailSetting for
        /// the IDs in IsRange's last switch and null for the rest. RangeButtonClick reads it with
        /// the indexer, so the key must exist. LoadPrintClass reads it with TryGetValue and takes
        /// the sort flags only when the value is not null.
        /// </summary>
        private Dictionary<string, PrintRangeDetailSetting> dicPrintRangeDetailSetting = new Dictionary<string, PrintRangeDetailSetting>();  //印刷詳細設定を保持するDictionary
        /// <summary>
        /// The print-settings panel. Load reads its settings from DataManager. SaveInjiSettei,
        /// SavePrintSettings and the close button write them back. Its source-slip colour radios
        /// drive ultraLabelColor.
        /// </summary>
        private InjiControl injiControl1;

        #endregion  //メンバ変数
        #region 作成イベント
        //コンストラクタ
        public PrintHakushiDialog() : base()
        {
            //イニシャライズ
            InitializeComponent();
            //処理する印刷のDLLを指定する
            this.PRINTDATADLL = "HoteiPrn37.dll";

            // Every range button in the grids ends up in RangeButtonClick below, which edits
            // RangeItems for the row's ID.
            onRangeButtonClick += new RangeButtonClick(RangeButtonClick);

            // InitializeComponent, called just above, anchors these buttons Top|Left. Re-anchoring
            // them Top|Right here, after that call, keeps them at the right edge when the form is
            // resized.
            UltraButton[] ultraButton = new UltraButton[] { this.buttonHikaeSelect, this.buttonTeishutsuSelect, this.buttonAllSelect, this.buttonPrintOut, this.buttonClose };
            for (int i = 0; i < ultraButton.Length; i++)
            {
                ultraButton[i].Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            }
        }
        // 基底クラスのフォームサイズ設定
        protected override void BeforeLoadFormSetting()
        {
            // Runs the base setup first, then overrides the sizes. The minimum becomes 870x650
            // (910-40, 690-40) and the start size becomes 900x690 (910-10, 690).
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(910 - 40, 690 - 40));
            this.Size = new System.Drawing.Size(910 - 10, 690);
            Utility.FormSizeChange(this, new System.Drawing.Size(910 - 10, 690));
        }
        // Load
        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            //ヘッダー・フッター
            HoteiUtility.SetHeaderFooter(this.HeaderFooter);

            // プリンタコンボボックスのアンカー
            comboBoxPrinters.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));

            // Must run before ChangeGenhyoColorLabel further down, because that method reads the
            // colour choice out of injiControl1.injiSetteiGenhyo.
            this.injiControl1.SetteiLoad(this.DataManager);

            // 税理士情報
            this.tabPage1.Tab.Text = "税理士情報";
            // The category string passed here is the form_ value that IsID switches on, so the two
            // must match exactly for the filtering to apply.
            this.SetHandGridView(this.handDataGridView1, "基本情報");
            this.handDataGridView1.Columns[3].HeaderText = string.Empty;

            // 年末調整
            this.tabPage2.Tab.Text = "年末調整";
            this.SetHandGridView(this.handDataGridView2, "年末調整");
            this.handDataGridView2.Columns[3].HeaderText = string.Empty;
            // Hides the colour column (0) and the file-copy column (5). The loop below also hides
            // each column-5 cell, so its check box is not drawn.
            this.handDataGridView2.Columns[5].Visible = false;
            this.handDataGridView2.Columns[0].Visible = false;
            foreach (DataGridViewRow row in this.handDataGridView2.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
            }

            // 源泉徴収票
            this.tabPrintList.Tabs.Remove(this.tabPageGENHYO.Tab);
            // Removes the hidden GENHYO tab created in InitializeComponent and inserts a new tab
            // with key "GENHYO" at position 2. It then binds the existing tabPageGENHYO to that
            // tab and re-adds the page to the control, so the source-slip page sits third in the
            // tab order.
            this.tabPrintList.Tabs.Insert(2, "GENHYO", "源泉徴収票");
            this.tabPrintList.Tabs[2].TabPage = this.tabPageGENHYO;
            this.tabPrintList.Controls.Add(this.tabPageGENHYO);

            //源泉徴収票
            this.SetHandGridView(this.handDataGridViewGENHYO, "源泉徴収票");
            // Same layout as the other grids: the submission-copy header is blanked, and the
            // colour and file-copy columns are hidden.
            this.handDataGridViewGENHYO.Columns[3].HeaderText = string.Empty;
            this.handDataGridViewGENHYO.Columns[5].Visible = false;
            this.handDataGridViewGENHYO.Columns[0].Visible = false;
            foreach (DataGridViewRow row in this.handDataGridViewGENHYO.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;

                //カラー印刷用IDを非表示にする
                string id_ = row.Cells[8].Value.ToString();
                // An ID containing "_C" is the colour twin of another row. Such a row is
                // unchecked, disabled and hidden, so only the plain row is shown.
                // ChangeGenhyoColorID then renames that visible row's ID to the colour one, which
                // is why this hiding must run first.
                if (id_.IndexOf("_C") != -1)
                {
                    ((DataGridViewDisableCheckBoxCell)row.Cells[0]).EnabledCell = false;
                    ((DataGridViewDisableCheckBoxCell)row.Cells[0]).VisibleCell = false;
                    ((DataGridViewCheckBoxCell)((DataGridViewDisableCheckBoxCell)row.Cells[0])).Value = false;
                    row.Visible = false;
                }
            }
            // Applies the default radio state right away (colour is checked in
            // InitializeComponent), then shows the current colour from the settings panel.
            ChangeGenhyoColorID();
            ChangeGenhyoColorLabel();

            //納入申告書
            if (this.DataManager["X_NENBUN"].I > 7)
            {
                //可視
                this.tabPrintList.Tabs[8].Visible = true;

                //タブの順番を変更
                this.tabPrintList.Tabs[8].Reposition(this.tabPrintList.Tabs[5], Infragistics.Win.RelativePosition.After);

                //DataGridViewの値を設定
                for (int i = 1; i <= 12; i++)
                {
                    //納入申告書の該当月の源泉徴収税額が0の場合、表示しない
                    if (this.DataManager.T.Tables["TNONYU1"].Select(string.Format("C{0}17 > 0", i + 10), "VIEWIDX").Length == 0)
                    {
                        // A month with no matching TNONYU1 record gets no row at all, so the grid
                        // can hold anywhere from 0 to 12 rows.
                        continue;
                    }
                    // The row values follow the column layout: unchecked boxes, the caption "n月分"
                    // in the name column, true in the attachment column, and "TNONYU_n" as the ID
                    // in column 8.
                    int rowListIndex = this.handDataGridViewTNONYU.Rows.Add(new object[9] { false, string.Empty, string.Format("{0}月分", i), false, false, false, false, true, string.Format("TNONYU_{0}", i) });
                    // These rows are added here by hand, so IsRange is called directly to register
                    // the table, the filter and the per-record flags for each monthly ID.
                    IsRange(string.Format("TNONYU_{0}", i));    //RangeItemsにデータを設定
                }

                this.handDataGridViewTNONYU.Columns[3].HeaderText = string.Empty;
                this.handDataGridViewTNONYU.Columns[6].Visible = true;             //編集するためには、選択欄をTrueにしとかないといけない
                // Tab and cell-click handling for this grid is wired only when the tab is shown.
                this.handDataGridViewTNONYU.KeyDown += new KeyEventHandler(handDataGridView_KeyDown);
                this.handDataGridViewTNONYU.CellContentClick += new DataGridViewCellEventHandler(handDataGridView_CellContentClick);
            }

            //法定調書
            this.tabPage7.Tab.Text = "法定調書";
            this.SetHandGridView(this.handDataGridView7, "法定調書");
            this.handDataGridView7.Columns[3].HeaderText = string.Empty;
            this.handDataGridView7.Columns[5].Visible = false;
            this.handDataGridView7.Columns[0].Visible = false;
            foreach (DataGridViewRow row in this.handDataGridView7.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
                // Builds the captions of the two statutory-slip rows. The GHOTEI_C row gets a
                // submission/colour suffix and the GHOTEI row gets a file-copy/mono suffix. The +=
                // appends the suffix to the name already in the cell.
                if (row.Cells[8].Value.ToString() == "GHOTEI_C")
                {
                    DataGridViewCell cell = row.Cells[2];
                    cell.Value += "【提出用】（カラー）";
                }
                else if (row.Cells[8].Value.ToString() == "GHOTEI")
                {
                    DataGridViewCell cell = row.Cells[2];
                    cell.Value += "【控用】　（白黒）";
                }
            }
            // Lets Tab leave the statutory-slip grid instead of moving between its cells.
            this.handDataGridView7.KeyDown += new KeyEventHandler(handDataGridView_KeyDown);

            // 納付書
            this.tabPage3.Tab.Text = "納付書";
            // The category "所得税徴収高計算書" selects the NIPPAN/NNOTOK/NHOSYU rules in IsID. The tab
            // itself is titled differently.
            this.SetHandGridView(this.handDataGridView3, "所得税徴収高計算書");
            this.handDataGridView3.Columns[3].HeaderText = string.Empty;
            this.handDataGridView3.Columns[5].Visible = false;
            this.handDataGridView3.Columns[0].Visible = false;

            // 非居住者
            this.tabPage4.Tab.Text = "非居住者";
            this.SetHandGridView(this.handDataGridView4, "非居住者");
            this.handDataGridView4.Columns[3].HeaderText = string.Empty;
            this.handDataGridView4.Columns[5].Visible = false;
            this.handDataGridView4.Columns[0].Visible = false;
            foreach (DataGridViewRow row in this.handDataGridView4.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
            }

            // 配当
            this.tabPage5.Tab.Text = "配当";
            this.SetHandGridView(this.handDataGridView5, "配当");
            this.handDataGridView5.Columns[3].HeaderText = string.Empty;
            this.handDataGridView5.Columns[5].Visible = false;
            this.handDataGridView5.Columns[0].Visible = false;
            foreach (DataGridViewRow row in this.handDataGridView5.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
            }

            // 一覧
            this.tabPage6.Tab.Text = "一覧";
            this.SetHandGridView(this.handDataGridView6, "一覧表");
            this.handDataGridView6.Columns[3].HeaderText = string.Empty;

            //ヘッダフッタ不要のため、デザイン上削除していたパネルを非表示にする
            this.panel4.Visible = false;
            // Tooltips of the dialog follow the user's setting in the application configuration.
            this.ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
            // Any of the four colour radios in the settings panel refreshes the label on the
            // source-slip tab, so the label tracks the choice as it changes.
            this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_1.CheckedChanged += new EventHandler(radioButtonColor_CheckedChanged);
            this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_2.CheckedChanged += new EventHandler(radioButtonColor_CheckedChanged);
            this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_3.CheckedChanged += new EventHandler(radioButtonColor_CheckedChanged);
            this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_4.CheckedChanged += new EventHandler(radioButtonColor_CheckedChanged);

            //各クリックイベントの追加
            this.handDataGridView7.CellContentClick += new DataGridViewCellEventHandler(handDataGridView_CellContentClick);
            this.handDataGridViewGENHYO.CellContentClick += new DataGridViewCellEventHandler(handDataGridView_CellContentClick);
        }
        /// <summary>
        /// Opens on the year-end tab and switches the settings panel to its matching page, so the
        /// two tab controls start in step.
        /// </summary>
        private void PrintHakushiDialog_Shown(object sender, EventArgs e)
        {
            //初期表示は年調にする
            this.tabPrintList.SelectedTab = this.tabPage2.Tab;

            //印刷物選択に合わせて、印刷設定のタブも切り替える
            injiControl1.ChangeTab(InjiControl.InjiTabKey.源泉徴収簿);
        }

        #endregion  //作成イベント
        #region dataGridViewイベント
        private void radioButtonColor_CheckedChanged(object sender, EventArgs e)
        {
            // Called for each colour radio change. Only the label text is refreshed here, and no
            // ID is changed.
            ChangeGenhyoColorLabel();
        }
        private void ChangeGenhyoColorLabel()
        {
            // If reading the colour fails, the exception is dropped and the label keeps its
            // previous text (initially 橙色).
            try
            {
                //源泉徴収票のカラー設定をラベルに表示する
                this.ultraLabelColor.Text = injiControl1.injiSetteiGenhyo.GetGenhyoColor();
            }
            catch
            { }
        }

        // Tabキーで次のコントロールへ移動する
        private void handDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys go on to the grid's normal handling.
            if (e.KeyCode != Keys.Tab) return;
            // Only a bare Shift counts as going back. Ctrl+Shift+Tab, for example, has other
            // modifiers and moves forward.
            if (e.Modifiers.Equals(Keys.Shift))
            {
                // The arguments skip controls that are not tab stops, include nested controls and
                // wrap around at the end.
                this.SelectNextControl((Control)sender, false, true, true, true);
            }
            else
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
            // Marks the key handled so the grid does not also move its current cell.
            e.Handled = true;
        }

        /// <summary>
        /// ID－印刷物選択(DataGridView(HandDataGridView))
        /// </summary>
        /// <param name="ID_"></param>
        /// <param name="form_"></param>
        /// <returns></returns>
        protected override bool IsID(string ID_, string form_)
        {
            switch (form_)
            {
                case "基本情報":
                    switch (ID_)    //iTextSharp_PDF化_20121010089
                    {
                        case "KKIHON":      // 一覧表
                            return false;
                        case "KSYAIN":
                        case "KSYAIN_1":
                        case "KSYAIN_2":
                        case "KSYAIN_3":
                        case "KJUKYU":
                        case "KFUDOU":
                            return false;
                    }
                    break;
                case "年末調整":
                    switch (ID_)    //iTextSharp_PDF化_20121010089
                    {
                        case "SKISOH_1"://年末調整関係書類：連結に係る特別控除に関する計算書
                            // Offered when the year value is 7 or lower, KKIHON_T_1_1_19 is 0, and
                            // at least one KOBETU2 record has C1924 = 1.
                            return (this.DataManager["X_NENBUN"].I <= 7 && this.DataManager["KKIHON_T_1_1_19"].I == 0 &&
                                    this.DataManager.T.Tables["KOBETU2"].Select("C1924 = 1").Length > 0);
                        case "SKISOH_2": //年末調整関係書類：連結に係る特別控除に関する計算書
                            // At year 7 or lower it needs KKIHON_T_1_1_19 = 0 and either no
                            // KSYAIN1 records or some KOBETU2 record with C1924 = 0. Above 7, only
                            // KKIHON_T_1_1_19 = 0 is checked.
                            if (this.DataManager["X_NENBUN"].I <= 7)
                                return (this.DataManager["KKIHON_T_1_1_19"].I == 0 && (this.DataManager.T.Tables["KSYAIN1"].Rows.Count == 0
                                        || (this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0 && this.DataManager.T.Tables["KOBETU2"].Select("C1924 = 0").Length > 0)));
                            else
                                return (this.DataManager["KKIHON_T_1_1_19"].I == 0);
                        case "KGENBO"://その他：家族控除申請一覧
                            return this.DataManager["X_NENBUN"].I > 7;
                        case "KGENBO_3"://その他：源泉徴収簿の源泉徴重しない学生等で再就職した者の人数一覧表2012.8.28プリンタ無し。DLL、Config, KeyChain
                            // KGENBO_3 and KGENBO_4 exclude each other. At year 7 or lower,
                            // GensenTokushin 0 offers _3 and 1 offers _4, and above 7 neither is
                            // offered.
                            return (this.DataManager["X_NENBUN"].I <= 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GensenTokushin == 0);
                        case "KGENBO_4"://その他：源泉徴収簿の源泉徴重しない学生等で再就職した者の人数一覧表2012.8.28プリンタ無し。DLL、Config, KeyChain
                            return (this.DataManager["X_NENBUN"].I <= 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GensenTokushin == 1);
                        case "SHUYOU"://その他：控除対象申告書・選択：７年以前の場合３７年選択時。
                            // SHUYOU and SHUYOU_2 split on the year. At 8 only SHUYOU is offered,
                            // and at 6 only SHUYOU_2. At exactly 7 the Nenbun option decides: 0
                            // gives SHUYOU and 1 gives SHUYOU_2.
                            return (this.DataManager["X_NENBUN"].I > 7 ||
                                   (this.DataManager["X_NENBUN"].I == 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 0));
                        case "SHUYOU_2"://その他：控除対象申告書・選択：７年以降の場合２６、５年時選択時。
                            return (this.DataManager["X_NENBUN"].I < 7 ||
                                   (this.DataManager["X_NENBUN"].I == 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 1));
                        // Hidden only when the flag field equals 1. Any other value, including 0,
                        // offers the report.
                        case "SHOKEN": return (this.DataManager["KKIHON_T_1_1_4"].I != 1);                   //年末調整関係書類：支給明細書
                        case "SKISOH": return (this.DataManager["KKIHON_T_1_1_19"].I != 1);                  //年末調整関係書類：連結に係る総収入
                    }
                    break;
                case "源泉徴収票":
                    switch (ID_)    //iTextSharp_PDF化_20121010089
                    {
                        case "GENHYO_14":  //源泉徴収簿：個人別明細書
                        case "GENHYO_15":  //源泉徴収簿：個人別明細書
                        case "GENHYO_16":  //源泉徴収簿：総括表
                            return false;
                        case "SOKATU_2":   //源泉徴収簿：人数・金額一覧表
                            return false;
                        case "GENHYO_17":       //給与支払報告書·総括表　等 20130618094
                        case "GENHYO_17_M":     //給与支払報告書·総括表　等 20130618094
                        case "GENHYO_17_C":     //給与支払報告書·総括表　等 20130618094
                        case "GENHYO_18":       //給与支払報告書·総括表　等 20130618094
                        case "GENHYO_18_Teisei":       //給与支払報告書·総括表　等 20130618094
                        case "GENHYO_19":       //給与支払報告書·総括表　等 20130618094
                        case "GENHYO_15_PDF":   //給与支払報告書·総括表　等 20130618094
                        case "SOKATU_1":
                        case "SOKATU_1_C":
                        case "SOKATU_1_M":
                        case "SOKATU_3":                                        //      20130618094
                            return false;
                        case "GENHYO_21":       //給与支払報告書·総括表　等 20130618094
                            return false;
                        case "GENHYO_14_Teisei":       //給与支払報告書·総括表　等 20130618094
                            return false;

                        //ここから下 カラー対応 20130704175
                        case "GENHYO_16_C":     //給与支払報告書·総括表　等 20130618094
                        case "GENHYO_16_H_C":   //給与支払報告書·総括表　等 20130618094
                        case "GENHYO_20_C":     //給与支払報告書·総括表　等 20130618094
                        case "SOKATU_C":
                            return false;
                    }
                    break;
                case "法定調書":
                    switch (ID_)    //iTextSharp_PDF化_20121010089
                    {
                        case "TAISYK_2":    //公的年金等以外の支払調書
                        case "TAISYK_3":    //公的年金等以外の支払調書
                        case "TAISYK_4":    //公的年金等以外の支払調書
                            // TAISYK_2 to _4 apply up to year 7 and TAISYK_6 to _8 above it, so
                            // for any year exactly one of the two sets is offered.
                            return (this.DataManager["X_NENBUN"].I <= 7);
                        case "TAISYK_6":    //公的年金等以外の支払調書
                        case "TAISYK_7":    //公的年金等以外の支払調書
                        case "TAISYK_8":    //公的年金等以外の支払調書
                            return (this.DataManager["X_NENBUN"].I > 7);
                        case "GHOTEI_1":    //給与支払報告書（法人向け）
                        case "GHOTEI_2":    //給与支払報告書（法人向け）
                        case "GHOTEI_3":    //給与支払報告書（法人向け）
                        case "GHOTEI_4":    //給与支払報告書（法人向け）
                        case "GHOTEI_C1":    //給与支払報告書（法人向け）
                        case "GHOTEI_C2":    //給与支払報告書（法人向け）
                        case "GHOTEI_C3":    //給与支払報告書（法人向け）
                        case "GHOTEI_C4":    //給与支払報告書（法人向け）
                        case "TAISYK_1":    //公的年金等以外の支払調書
                        case "TAISYK_10":    //公的年金等以外の支払調書
                        case "HOUSYU_1":    //公的年金等以外の支払調書
                        case "SIYORY_1":    //公的年金等以外の支払調書
                        case "ASSENN_1":    //公的年金等以外の支払調書
                        case "YZRIUK_1":    //公的年金等以外の支払調書
                            return (false);
                        case "TAISYK_5":    //公的年金等以外の支払調書
                        case "TAISYK_9":    //公的年金等以外の支払調書
                        case "HOUSYU_2":    //公的年金等以外の支払調書
                        case "SIYORY_2":    //公的年金等以外の支払調書
                        case "ASSENN_2":    //公的年金等以外の支払調書
                        case "YZRIUK_2":    //公的年金等以外の支払調書
                        case "FUTSUU"://給与支払報告書（法人向け）
                        case "FUTSUU_1"://給与支払報告書（法人向け）
                            return (false);
                        case "TNONYU":
                            return (false);
                    }
                    break;
                case "所得税徴収高計算書":
                    switch (ID_)    //iTextSharp_PDF化_20121010089
                    {
                        case "NIPPAN_1":    //所得税徴収高計算書(納付書)
                        case "NIPPAN_2":    //所得税徴収高計算書(納付書)
                        case "NNOTOK_1":    //所得税徴収高計算書(納付書)
                        case "NNOTOK_2":    //所得税徴収高計算書(納付書)
                        case "NHOSYU_1":    //所得税徴収高計算書(納付書)
                        case "NHOSYU_2":    //所得税徴収高計算書(納付書)
                            return (false);
                        case "NIPPAN"://所得税徴収高計算書(納付書)
                            bool bl
                            = true;
                            // NIPPAN is hidden only when both half-year flags are 0 and the two
                            // ranges are exactly 1 to 6 and 7 to 12. For those values
                            // GetNIPPANEffectivelyMonth clears all twelve months, so nothing would
                            // be left to print.
                            if (this.DataManager["KKIHON_T_1_1_6"].I == 0 && this.DataManager["KKIHON_T_1_1_18"].I == 0)
                            {
                                if (this.DataManager["KKIHON_T_1_1_10"].I == 1
                                    && this.DataManager["KKIHON_T_1_1_12"].I == 6
                                    && this.DataManager["KKIHON_T_1_1_14"].I == 7
                                    && this.DataManager["KKIHON_T_1_1_16"].I == 12)
                                {
                                    bl = false;
                                }
                            }
                            return bl;
                        case "NNOTOK":      //所得税徴収高計算書(納付書)    20130502115
                            // Offered when at least one half-year flag is 0.
                            // GetNNOTOKEffectivelyMonth marks those same halves as printable.
                            return (this.DataManager["KKIHON_T_1_1_6"].I == 0 || this.DataManager["KKIHON_T_1_1_18"].I == 0);
                    }
                    break;
                case "非居住者":
                    switch (ID_)    //iTextSharp_PDF化_20121010089
                    {
                        case "GHKYJU_1":    //非居住者：給与所得に係る源泉徴収票
                        case "GHKYJU_2":    //非居住者：給与所得に係る源泉徴収票
                        case "GHKYJU_3":    //非居住者：給与所得に係る源泉徴収票
                        case "GHKYJU_4":    //非居住者：給与所得に係る源泉徴収票
                        case "GHFUDO_1":    //非居住者：退職所得に係る源泉徴収票
                        case "GHFUDO_2":    //非居住者：退職所得に係る源泉徴収票
                        case "GHFUDO_3":    //非居住者：退職所得に係る源泉徴収票
                        case "GHFUDO_4":    //非居住者：退職所得に係る源泉徴収票
                        case "HIKYJU_1":    //非居住者：給与所得の支払明細書
                        case "HIFUDO_1":    //非居住者：退職所得の支払明細書
                            return (false);
                        case "HIKYJU_2":    //非居住者：給与所得の支払明細書(別紙A3)
                        case "HIFUDO_2":    //非居住者：退職所得の支払明細書(別紙A3)
                            return (false);
                    }
                    break;
                case "配当":
                    switch (ID_)    //iTextSharp_PDF化_20121010089
                    {
                        case "GHAITO_91":   //配当等とみなす剰余金の分配及び基金利息の計算書
                        case "GHAITO_92":   //配当等とみなす剰余金の分配及び基金利息の計算書
                        case "GHAITO_93":   //配当等とみなす剰余金の分配及び基金利息の計算書
                        case "GHAITO_94":   //配当等とみなす剰余金の分配及び基金利息の計算書
                            return (false);
                        case "HAITOU_1":    //配当、剰余金の分配及び基金利息の支払調書
                            return (false);
                        case "HAITOU_2":    //配当、剰余金の分配及び基金利息の支払調書
                            return (false);
                    }
                    break;
                case "一覧表":
                    switch (ID_)    //iTextSharp_PDF化_20121010089
                    {
                        case "STYORN":      //総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表
                        case "STYORN_1":    //総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表
                        case "STYORN_3":    //総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表
                        case "STYORN_5":    //総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表
                        case "HITORN":      //社会保険等料一覧表（一人別・月別）
                        case "TUKIRN_1":    //（月毎）従業員一覧表
                            return (false);
                        case "KMESAI":      //源泉徴収簿：個人別明細書
                            // Each of the KMESAI, STYORN and TAISRN pairs is split on year 7, so
                            // exactly one of each pair is offered.
                            return (this.DataManager["X_NENBUN"].I <= 7);
                        case "KMESAI_1":    //一覧表印刷：個別明細書(月別)
                            return (this.DataManager["X_NENBUN"].I > 7);
                        case "STYORN_2":      //総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表
                            return (this.DataManager["X_NENBUN"].I <= 7);
                        case "STYORN_4":      //総括表の印刷、総括表(金額)、厚生年金(保険料)表の印刷、総括表(月毎)、月一覧表
                            return (this.DataManager["X_NENBUN"].I > 7);
                        case "GOTRAN":    //ごとう健保エラーチェック結果
                        case "HITORI":    //受給者一覧
                            // Both reports depend on the same flag field being 0.
                            return (this.DataManager["KKIHON_T_1_1_5"].I == 0);
                        case "TAISRN":
                            return (this.DataManager["X_NENBUN"].I <= 7);   //支払調書一覧
                        case "TAISRN_1":
                            return (this.DataManager["X_NENBUN"].I > 7);    //支払調書一覧
                    }
                    break;
            }
            // Any category or ID not handled above is offered.
            return (true);
        }

        /// <summary>
        /// 範囲指定の有効・無効
        /// </summary>
        /// <param name="ID_"></param>
        /// <returns></returns>
        /// 
        protected override bool IsRange(string ID_)
        {
            // Empty means no filter, so RecordCount and the Select calls below cover the whole
            // table.
            string selectString = string.Empty;
            switch (ID_)
            {
                // 源泉徴収簿
                case "KGENBO":      // 家族控除申請一覧
                case "KGENBO_3":    // 源泉徴収簿の源泉徴重しない学生等で再就職した者の人数一覧表2012.8.28プリンタ無し。DLL、Config, KeyChain
                case "KGENBO_4":    // 源泉徴収簿の源泉徴重しない学生等で再就職した者の人数一覧表2012.8.28プリンタ無し。DLL、Config, KeyChain
                case "SHUYOU":      // 控除対象予定者申告書
                case "SHUYOU_2":    // 控除対象予定者申告書
                case "SHOKEN":      // 源泉徴収簿
                // 源泉徴収票
                case "GENHYO_14":   // 個人別明細書(カラー)
                case "GENHYO_14_H": // 個人別明細書 障害
                case "GENHYO_15":   // 個人別明細書
                case "GENHYO_15_H": // 個人別明細書 障害
                case "GENHYO_16":   // 総括表
                case "GENHYO_16_C":   // 総括表(カラー)
                case "GENHYO_16_H": // 総括表 障害
                case "GENHYO_16_H_C": // 総括表 障害 (カラー)
                case "GENHYO_20":   // 別紙合計表
                case "GENHYO_20_C":   // 別紙合計表(カラー)
                    // Every ID in this group counts its records from KSYAIN1, although several
                    // fill their flags from the sorted KOBETU rows below.
                    DBTableName.Add(ID_, "KSYAIN1");
                    break;
                // 法定調書
                case "SKISOH_1":    // 年末調整関係書類：連結に係る特別控除に関する計算書
                    // Above year 7 no table is registered for SKISOH_1, and the sizing step below
                    // then gives it an empty flag array.
                    if (this.DataManager["X_NENBUN"].I <= 7)
                    {
                        DBTableName.Add(ID_, "KOBETU2");
                        selectString = "C1925 = 1";
                    }
                    break;
                case "SKISOH_2":    // 年末調整関係書類：連結に係る特別控除に関する計算書
                    if (this.DataManager["X_NENBUN"].I <= 7)
                    {
                        DBTableName.Add(ID_, "KOBETU2");
                        selectString = "C1925 = 0";
                    }
                    else
                    {
                        DBTableName.Add(ID_, "KOBETU2");
                    }
                    break;
                case "SOKATU_0":  // 総括集計表
                case "SOKATU_C":
                    DBTableName.Add(ID_, "KSITYO1");
                    break;

                // These IDs register no table. Their flags are one per period rather than per
                // record, 18 in all.
                case "KMESAI":      // 源泉徴収簿：個人別明細書　20130604091                                                   1004
                case "KMESAI_1":    // 複数月：月別個別明細書
                case "TMESAI":      // 支払調書一覧表の印刷
                    break;
                case "HOUSYU":      // （納入）月別受給者一覧表
                case "HITORI":      // 受給者一覧
                    DBTableName.Add(ID_, "KJUKYU1");
                    break;
                case "TAISYK_2":    // 法定調書関係書類 １ （継続）   20120702KanriCS_124
                case "TAISYK_3":    // 法定調書関係書類 １ （継続）   20120702KanriCS_124
                case "TAISYK_4":    // 法定調書関係書類 １ （継続）   20120702KanriCS_124
                case "TAISYK_6":    // 公的年金等以外の支払調書
                case "TAISYK_7":    // 公的年金等以外の支払調書
                case "TAISYK_8":    // 公的年金等以外の支払調書
                    DBTableName.Add(ID_, "TAISYK1");
                    break;
                case "SIYORY":
                    DBTableName.Add(ID_, "SIYORY1");
                    break;
                case "YZRIUK":
                    DBTableName.Add(ID_, "YZRIUK1");
                    break;
                case "ASSENN":
                    DBTableName.Add(ID_, "ASSENN1");
                    break;
                case "HIKYJU":  // 非居住者：給与所得の支払明細書                                                              1015
                    DBTableName.Add(ID_, "HIKYJU1");
                    break;
                case "HIFUDO":  // 非居住者：退職所得の支払明細書                                                              1016
                    DBTableName.Add(ID_, "HIFUDO1");
                    break;
                case "HAITOU":  // 配当、剰余金の分配及び基金利息の支払調書                                                    1018
                    DBTableName.Add(ID_, "HAITOU1");
                    break;
                case "NIPPAN":  // 所得税徴収高計算書(納付書)
                    DBTableName.Add(ID_, "NIPPAN1");
                    break;
                case "NNOTOK":  // 所得税徴収高計算書(納付書)
                    DBTableName.Add(ID_, "NNOTOK1");
                    break;
                case "NHOSYU":  // 所得税徴収高計算書(納付書)
                    DBTableName.Add(ID_, "NHOSYU1");
                    break;
                case "TNONYU_1":    //納入申告書            20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_2":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_3":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_4":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_5":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_6":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_7":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_8":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_9":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_10":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_11":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_12":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                    DBTableName.Add(ID_, "TNONYU1");
                    // The month comes from the ID. "TNONYU_3" splits to "3", 3 + 10 = 13, and the
                    // filter becomes "C1317 > 0", the same one Load used to decide whether to add
                    // the row.
                    selectString = string.Format("C{0}17 > 0", int.Parse(ID_.Split(new char[1] { '_' })[1]) + 10);
                    break;
                default:
                    return (false);
            }

            // KMESAI, KMESAI_1 and TMESAI get 18 flags, matching the 18 period labels in
            // RangeButtonClick. SKISOH_1 gets as many flags as its filtered KOBETU2 count, or none
            // when no table was registered. Every other ID gets as many flags as
            // PrintUtility.RecordCount reports for its table and filter.
            bool[] array = (
                ID_ == "KMESAI" || ID_ == "KMESAI_1" || ID_ == "TMESAI")
                ? new bool[18] : ID_ == "SKISOH_1" ? DBTableName.ContainsKey(ID_) ?
                new bool[Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(
                                this.DataManager.T.Tables[(string)DBTableName[ID_]], selectString)] :
                                new bool[0] :
                new bool[Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(
                                this.DataManager.T.Tables[(string)DBTableName[ID_]], selectString)];
            // 印刷対象を設定
            switch (ID_)
            {
                case "SHUYOU":      // 控除対象予定者申告書
                case "SHUYOU_2":    // 控除対象予定者申告書
                    // Rows come from HoteiUtility.GetSortKOBETU with key "2", and the loop runs
                    // over those rows, not over the array. The flag array was sized from KSYAIN1,
                    // so the sorted list must not be longer than that count.
                    DataRow[] rows = HoteiUtility.GetSortKOBETU(this.DataManager, "2");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        //C401が0か1、かつC1107が未入力のものを対象とする
                        DB.KOBETU2Row row = ((DB.KOBETU2Row)rows[i]);
                        // Each KOBETU2 row must have a KOBETU6 row with the same VIEWIDX. The [0]
                        // index fails when none exists.
                        DB.KOBETU6Row row6 = ((DB.KOBETU6Row)this.DataManager.T.Tables["KOBETU6"].Select(string.Format("VIEWIDX = {0}", row.VIEWIDX))[0]);
                        array[i] = ((row.C401 == 0 || row.C401 == 1) && string.IsNullOrEmpty(row6.C1107));
                    }
                    break;
                case "SHOKEN":      // 源泉徴収簿
                case "SKISOH":      // 年末調整関係書類：連結に係る総収入
                    rows = HoteiUtility.GetSortKOBETU(this.DataManager, "2");
                    // Here the loop runs over the array instead, so the sorted KOBETU2 list needs
                    // at least as many rows as KSYAIN1 has records. A record prints by default
                    // when C401 reads "0".
                    for (int i = 0; i < array.Length; i++) array[i] = (rows[i]["C401"].ToString() == "0");
                    break;
                case "SKISOH_1":    // 年末調整関係書類：連結に係る特別控除に関する計算書
                    rows = HoteiUtility.GetSortKOBETU(this.DataManager, "2");
                    // Only rows with C1925 = 1 take a slot, in sorted order, which matches the
                    // filtered count used to size the array. Example: C1925 of [1, 0, 1] with C401
                    // of [0, 0, 2] gives two flags, [true, false].
                    if (this.DataManager["X_NENBUN"].I <= 7)
                    {
                        int i = 0;
                        foreach (DB.KOBETU2Row row in rows)
                        {
                            if (row.C1925 == 1)
                            {
                                array[i] = (row.C401 == 0);
                                i++;
                            }
                        }
                    }
                    break;
                case "SKISOH_2":    // 年末調整関係書類：連結に係る特別控除に関する計算書
                    rows = HoteiUtility.GetSortKOBETU(this.DataManager, "2");
                    // Mirrors SKISOH_1 for C1925 = 0. Above year 7 no filter was set, so each
                    // sorted KOBETU2 row maps one-to-one to a flag by position.
                    if (this.DataManager["X_NENBUN"].I <= 7)
                    {
                        int i = 0;
                        foreach (DB.KOBETU2Row row in rows)
                        {
                            if (row.C1925 == 0)
                            {
                                array[i] = (row.C401 == 0);
                                i++;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < array.Length; i++) array[i] = (rows[i] as DB.KOBETU2Row).C401 == 0;
                    }
                    break;
                case "GENHYO_15":   // 個人別明細書     20130604091
                case "GENHYO_15_H": // 個人別明細書(障害者)    20130604091
                case "GENHYO_20":   // 別紙総括表
                case "GENHYO_20_C":   // 別紙総括表
                    rows = HoteiUtility.GetSortKOBETU(this.DataManager, "6");
                    // Sorted KOBETU6 rows ("6") are paired with the KSYAIN1-sized array by
                    // position. A record prints when C1066 or C1088 is non-zero, and both columns
                    // must hold decimal values for these casts.
                    for (int i = 0; i < array.Length; i++) array[i] = ((decimal)rows[i]["C1066"] != decimal.Zero ||
                                                                       (decimal)rows[i]["C1088"] != decimal.Zero);
                    break;
                case "GENHYO_14":   // 個人別明細書     20130604091
                case "GENHYO_14_H": // 個人別明細書(障害者)    20130604091
                    rows = HoteiUtility.GetSortKOBETU(this.DataManager, "6");
                    // The same amounts are compared as text here. The record also needs C1062 to
                    // read "0" to print.
                    for (int i = 0; i < array.Length; i++) array[i] = rows[i]["C1062"].ToString() == "0" && 
                                    (rows[i]["C1066"].ToString() != "0" || rows[i]["C1088"].ToString() != "0");
                    break;
                case "GENHYO_16":   // 総括表
                case "GENHYO_16_C":   // 総括表
                case "GENHYO_16_H":   // 総括表(障害者用) 
                case "GENHYO_16_H_C": // 総括表(障害者用) 
                    // Pairs KSYAIN1 records in VIEWIDX order with sorted KOBETU6 rows by position,
                    // so both lists must list the same employees in the same order. A record
                    // prints when C22 is empty and either amount is non-zero.
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    DataRow[] rowsKSYAIN1 = HoteiUtility.GetSortKOBETU(this.DataManager, "6");
                    for (int i = 0; i < array.Length; i++) array[i] = (((rows[i]["C22"].ToString() == "")) && ((decimal)rowsKSYAIN1[i]["C1066"] != decimal.Zero || (decimal)rowsKSYAIN1[i]["C1088"] != decimal.Zero));
                    break;
                case "SOKATU_0":  // 総括集計表
                case "SOKATU_C":  // 総括集計表
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    // A record prints by default only when C18 is empty.
                    for (int i = 0; i < array.Length; i++)
                        array[i] = (rows[i]["C18"].ToString() == "");
                    break;
                case "TAISYK_2":    //公的年金等以外の支払調書
                case "TAISYK_4":    //公的年金等以外の支払調書
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++)
                    {
                        bool bln = false;
                        for (int j = 0; j <= 2; j++)
                        {
                            // Checks C31, C41 and C51 (j = 0, 1, 2). The first non-zero one marks
                            // the record to print.
                            if ((decimal)rows[i][string.Format("C{0}", 31 + (10 * j))] != decimal.Zero)
                            {
                                bln = true;
                                break;
                            }
                        }
                        array[i] = bln;
                    }
                    break;
                case "TAISYK_3":    //公的年金等以外の支払調書
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    // The column is read as text, so a record prints when C20 reads "0".
                    for (int i = 0; i < array.Length; i++) array[i] = rows[i]["C20"].ToString() == "0";
                    break;
                case "TAISYK_6":    //公的年金等以外の支払調書
                case "TAISYK_7":    //公的年金等以外の支払調書
                case "TAISYK_8":    //公的年金等以外の支払調書
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++)
                    {
                        DB.TAISYK1Row row = (DB.TAISYK1Row)rows[i];
                        // Uses the typed row. A record prints when C311 is 0 and any of C31, C41
                        // or C51 is non-zero.
                        array[i] = (row.C311 == 0 && (row.C31 != decimal.Zero || row.C41 != decimal.Zero || row.C51 != decimal.Zero));
                    }
                    break;
                case "HOUSYU":      // （納入）月別受給者一覧表
                case "HITORI":      // 受給者一覧
                    // Rows come from HoteiUtility.GetSortHOUSYU, while the array was sized from
                    // KJUKYU1. The loop checks C115, C125 and so on up to C165 (j = 0 to 5).
                    rows = HoteiUtility.GetSortHOUSYU(this.DataManager);
                    for (int i = 0; i < array.Length; i++)
                    {
                        bool bln = false;
                        for (int j = 0; j <= 5; j++)
                        {
                            if ((decimal)rows[i][string.Format("C{0}", 115 + (10 * j))] != decimal.Zero)
                            {
                                bln = true;
                                break;
                            }
                        }
                        array[i] = bln;
                    }
                    break;
                case "TMESAI":      // 支払調書一覧表の印刷の月別個別表印刷
                    for (int i = 0; i < array.Length; i++)
                        array[i] = (this.DataManager[string.Format("TMESAI_T_1_{0}_1", i + 1)].C != 0);
                    break;

                case "KMESAI":      // 支払調書一覧表の印刷の月別個別表印刷
                case "KMESAI_1":    // 支払調書一覧表の印刷の月別個別表印刷      20130604091
                    // Same rule as TMESAI, using the KMESAI_T_1_n_1 fields.
                    for (int i = 0; i < array.Length; i++) array[i] = (this.DataManager[string.Format("KMESAI_T_1_{0}_1", i + 1)].C != 0);
                    break;

                case "SIYORY":      // 支払調書クロス用紙
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++)
                    {
                        bool bln = false;
                        for (int j = 0; j <= 4; j++)
                        {
                            // Checks C25, C35, C45, C55 and C65 (j = 0 to 4).
                            if ((decimal)rows[i][string.Format("C{0}", 25 + (10 * j))] != decimal.Zero)
                            {
                                bln = true;
                                break;
                            }
                        }
                        array[i] = bln;
                    }
                    break;
                case "YZRIUK":      // 銀行等の預貯金利息の支払調書
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++)
                    {
                        bool bln = false;
                        for (int j = 0; j <= 2; j++)
                        {
                            // The step here is 20, so the columns checked are C30, C50 and C70.
                            if ((decimal)rows[i][string.Format("C{0}", 30 + (20 * j))] != decimal.Zero)
                            {
                                bln = true;
                                break;
                            }
                        }
                        array[i] = bln;
                    }
                    break;
                case "ASSENN":      // 金地金建値の支払調書
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++) array[i] = ((decimal)rows[i]["C26"] != decimal.Zero || (decimal)rows[i]["C36"] != decimal.Zero);
                    break;
                case "HIKYJU":      // 非居住者：給与所得の支払明細書
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++)
                    {
                        bool bln = false;
                        for (int j = 0; j <= 3; j++)
                        {
                            // Checks C25 to C55 in steps of 10 (j = 0 to 3).
                            if ((decimal)rows[i][string.Format("C{0}", 25 + (10 * j))] != decimal.Zero)
                            {
                                bln = true;
                                break;
                            }
                        }
                        array[i] = bln;
                    }
                    break;
                case "HIFUDO":      // 非居住者：退職所得の支払明細書
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++)
                    {
                        bool bln = false;
                        for (int j = 0; j <= 4; j++)
                        {
                            // Checks C26 to C66 in steps of 10 (j = 0 to 4).
                            if ((decimal)rows[i][string.Format("C{0}", 26 + (10 * j))] != decimal.Zero)
                            {
                                bln = true;
                                break;
                            }
                        }
                        array[i] = bln;
                    }
                    break;
                case "HAITOU":      // 配当、剰余金の分配及び基金利息の支払調書
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++) array[i] = ((decimal)rows[i]["C27"] != decimal.Zero);
                    break;
                case "NIPPAN":      // 所得税徴収高計算書(納付書)
                    // Once NIPPAN1 has any record, the per-record array is replaced by one true
                    // flag per printable month. Example: flag _6 = 0 with months 1 to 3, and flag
                    // _18 = 1, gives 9 months and so 9 flags. The labels in RangeButtonClick are
                    // built from the same month list, so position k in both refers to the same
                    // month.
                    if (array.Length != 0)
                    {
                        bool[] blEffectively = GetNIPPANEffectivelyMonth(this.DataManager);
                        int intEffectively = 0;
                        for (int i = 0; i < blEffectively.Length; i++)
                            if (blEffectively[i]) intEffectively++;
                        array = new bool[intEffectively];
                        for (int i = 0; i < array.Length; i++) array[i] = true;
                    }
                    break;
                case "NNOTOK":      // 所得税徴収高計算書(納付書)
                    // Same compaction for the two half-year payments, giving at most two flags.
                    if (array.Length != 0)
                    {
                        bool[] blEffectively = GetNNOTOKEffectivelyMonth(this.DataManager);
                        int intEffectively = 0;
                        for (int i = 0; i < blEffectively.Length; i++)
                            if (blEffectively[i]) intEffectively++;
                        array = new bool[intEffectively];
                        for (int i = 0; i < array.Length; i++) array[i] = true;
                    }
                    break;
                case "NHOSYU":      // 所得税徴収高計算書(納付書)
                    rows = this.DataManager.T.Tables[(string)DBTableName[ID_]].Select(selectString, "VIEWIDX");
                    for (int i = 0; i < array.Length; i++)
                    {
                        bool bln = false;
                        // The guard only matters when the array is non-empty but the Select
                        // returned no rows. In that case each flag stays false rather than reading
                        // missing rows.
                        if (rows.Length != 0)
                        {
                            for (int j = 0; j < 12; j++)
                            {
                                // Month j pairs C(11+10j) with C(13+10j). For j = 0 that is C11
                                // with C13, and for j = 11 it is C121 with C123. A non-zero C153
                                // alone also marks the record, on the first pass.
                                if (((rows[i][string.Format("C{0}", 11 + (10 * j))].ToString() != "") &&
                                     ((decimal)rows[i][string.Format("C{0}", 13 + (10 * j))] != decimal.Zero)) ||
                                    ((decimal)rows[i]["C153"] != decimal.Zero))
                                {
                                    bln = true;
                                    break;
                                }
                            }
                        }
                        array[i] = bln;
                    }
                    break;
                case "TNONYU_1":    //納入申告書
                case "TNONYU_2":    //納入申告書
                case "TNONYU_3":    //納入申告書
                case "TNONYU_4":    //納入申告書
                case "TNONYU_5":    //納入申告書
                case "TNONYU_6":    //納入申告書
                case "TNONYU_7":    //納入申告書
                case "TNONYU_8":    //納入申告書
                case "TNONYU_9":    //納入申告書
                case "TNONYU_10":    //納入申告書
                case "TNONYU_11":    //納入申告書
                case "TNONYU_12":    //納入申告書
                    // Every record already passed the month filter, so each one is selected.
                    for (int i = 0; i < array.Length; i++) array[i] = true;
                    break;
                default:
                    for (int i = 0; i < array.Length; i++) array[i] = true;
                    break;
            }

            // The finished flags are what the range dialogs edit and what ChangeGenhyoColorID
            // copies between IDs.
            RangeItems.Add(ID_, array);

            switch (ID_)
            {
                case "KGENBO":      // 家族控除申請一覧
                case "KGENBO_3":    // 源泉徴収簿の源泉徴重しない学生等で再就職した者の人数一覧表2012.8.28プリンタ無し。DLL、Config, KeyChain
                case "KGENBO_4":    // 源泉徴収簿の源泉徴重しない学生等で再就職した者の人数一覧表2012.8.28プリンタ無し。DLL、Config, KeyChain
                case "SHUYOU":      // 控除対象予定者申告書
                case "SHUYOU_2":    // 控除対象予定者申告書
                case "SKISOH":      // 年末調整関係書類：連結に係る総収入
                case "SKISOH_1":    // 年末調整関係書類：連結に係る特別控除に関する計算書
                case "SKISOH_2":    // 年末調整関係書類：連結に係る特別控除に関する計算書
                case "SHOKEN":      // 源泉徴収簿
                case "GENHYO_15":   // 個人別明細書
                case "GENHYO_15_H": // 個人別明細書(障害者)    20130604091
                case "GENHYO_16":   // 総括表
                case "GENHYO_16_C":   // 総括表
                case "GENHYO_16_H": // 総括表(障害者用)    20130604091
                case "GENHYO_16_H_C": // 総括表(障害者用)    20130604091
                case "GENHYO_20":   // 別紙総括表
                case "GENHYO_20_C":   // 別紙総括表
                    // Only these IDs get a PrintRangeDetailSetting, which feeds the sort flags in
                    // LoadPrintClass. The indexer overwrites, so this step tolerates an existing
                    // key even though the Add calls above do not.
                    dicPrintRangeDetailSetting[ID_] = new PrintRangeDetailSetting(this.DataManager, ID_);
                    break;
                default:
                    // A null entry still creates the key, so RangeButtonClick's indexer lookup
                    // finds it for any ID accepted above.
                    dicPrintRangeDetailSetting[ID_] = null;
                    break;
            }
            return (true);
        }
        /// <summary>
        /// Opens the range dialog for a grid row and, only on OK, stores the edited flags back into
        /// RangeItems. The IDs listed first use HoteiPrintRangeDialog2, which builds its own list
        /// from DataManager and may receive a detail setting. Every other ID uses PrintRangeDialog,
        /// fed with labels built here.
        /// </summary>
        private void RangeButtonClick(string id_, string title_)
        {
            switch (id_)
            {
                case "KGENBO":      // 家族控除申請
                case "KGENBO_3":    // 家族控除申
                case "KGENBO_4":    // 家族控除申請一覧
                case "SHUYOU":      // 控除対象予定者申告書
                case "SHUYOU_2":    // 控除対象予定者申告書
                case "SHOKEN":      // 源泉徴収簿
                case "SKISOH_1":    // 年末調整関係書類：連結に係る特別控除に関する計算書
                case "SKISOH_2":    // 年末調整関係書類：連結に係る特別控除に関する計算書
                case "GENHYO_14":   // 個人別明細書（カラー保存用）
                case "GENHYO_14_H": // 個人別明細書(カラー保存用) 障害
                case "GENHYO_15":   // 個人別明細書
                case "GENHYO_15_H": // 個人別明細書(障害者)    20130604091
                case "GENHYO_16":   // 総括表
                case "GENHYO_16_C":   // 総括表(カラー保存用)
                case "GENHYO_16_H": // 総括表(障害者用)    20130604091
                case "GENHYO_16_H_C": // 総括表(障害者用)(カラー保存用)    20130604091
                case "GENHYO_20":   // 別紙総括表
                case "GENHYO_20_C":   // 別紙総括表(カラー保存用)
                case "SOKATU_0":  // 総括集計表
                case "SOKATU_C":  // 総括集計表 (カラー保存用)
                case "SOKATU_2":  // 人数・金額一覧表
                case "SOKATU_2_C":  // 人数・金額一覧表 (カラー保存用)
                case "TAISYK_2":    // 支払調書
                case "TAISYK_3":    // 支払調書
                case "TAISYK_4":    // 支払調書
                case "TAISYK_6":    // 公的年金等以外の支払調書
                case "TAISYK_7":    // 公的年金等以外の支払調書
                case "TAISYK_8":    // 公的年金等以外の支払調書
                case "HOUSYU":      // （納入）月別受給者一覧表
                case "SIYORY":
                case "YZRIUK":
                case "ASSENN":
                case "HIKYJU":  // 非居住者：給与所得の支払明細書                                                              1015
                case "HIFUDO":  // 非居住者：退職所得の支払明細書                                                              1016
                case "HAITOU":  // 配当、剰余金の分配及び基金利息の支払調書                                                    1018
                case "TNONYU_1":    //納入申告書            20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_2":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_3":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_4":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_5":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_6":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_7":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_8":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_9":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_10":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_11":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                case "TNONYU_12":    //納入申告書　　　　　　20130502115  TNONYU1(相続税授受計算書)で処理
                    // The detail setting may be null for IDs outside IsRange's last switch. The
                    // dialog gets the current flags, and the finally block disposes it even if
                    // ShowDialog throws.
                    HoteiPrintRangeDialog2 dlg = new HoteiPrintRangeDialog2(this.DataManager, id_, title_, PrintAction.PrintToPrinter, dicPrintRangeDetailSetting[id_]);
                    try
                    {
                        dlg.RangeItems = (bool[])RangeItems[id_];
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            RangeItems[id_] = dlg.RangeItems;
                    }
                    finally
                    {
                        dlg.Dispose();
                    }
                    break;
                default:
                    using (PrintRangeDialog dlgs = new PrintRangeDialog(id_, false))
                    {
                        dlgs.Title = title_;
                        bool[] blRanges = (bool[])RangeItems[id_];
                        System.Collections.ArrayList alStrings = new System.Collections.ArrayList();
                        System.Collections.ArrayList alStringsKubun = new System.Collections.ArrayList();
                        // Looked up by the ID's registered table name. Only the HITORI branch
                        // below reads rows from this table.
                        DataTable dt = this.DataManager.T.Tables[(string)DBTableName[id_]];
                        switch (id_)
                        {
                            case "HITORI":      // 受給者一覧
                                dlgs.Letter = "印刷する受給者を選択してください。";
                                // One label per flag, taken from C15 of each KJUKYU1 record in
                                // VIEWIDX order.
                                DataRow[] rows = dt.Select("", "VIEWIDX");
                                for (int i = 0; i < blRanges.Length; i++)
                                    alStrings.Add(rows[i]["C15"]);
                                break;
                            case "NIPPAN":      // 所得税徴収高計算書(納付書)
                                dlgs.Letter = "印刷する月を選択してください。";
                                if (blRanges.Length != 0)
                                {
                                    // Labels only the printable months, in calendar order, so
                                    // their count and order match the compacted flags IsRange
                                    // built for NIPPAN.
                                    bool[] blEffectively = GetNIPPANEffectivelyMonth(this.DataManager);
                                    if (blEffectively[0]) alStrings.Add("１月");
                                    if (blEffectively[1]) alStrings.Add("２月");
                                    if (blEffectively[2]) alStrings.Add("３月");
                                    if (blEffectively[3]) alStrings.Add("４月");
                                    if (blEffectively[4]) alStrings.Add("５月");
                                    if (blEffectively[5]) alStrings.Add("６月");
                                    if (blEffectively[6]) alStrings.Add("７月");
                                    if (blEffectively[7]) alStrings.Add("８月");
                                    if (blEffectively[8]) alStrings.Add("９月");
                                    if (blEffectively[9]) alStrings.Add("10月");
                                    if (blEffectively[10]) alStrings.Add("11月");
                                    if (blEffectively[11]) alStrings.Add("12月");
                                }
                                break;
                            case "KMESAI":      // 源泉徴収簿：個人別明細書　20130604091
                            case "KMESAI_1":    // 複数月：月別個別明細書        20130604091
                            case "TMESAI":      // 支払調書一覧表の印刷          20130604091
                                dlgs.Letter = "印刷する月を選択してください。";
                                if (blRanges.Length != 0)
                                {
                                    // Eighteen labels for the 18 period flags of KMESAI, KMESAI_1
                                    // and TMESAI: eleven months, two December runs and five bonus
                                    // runs.
                                    alStrings.Add("１月");
                                    alStrings.Add("２月");
                                    alStrings.Add("３月");
                                    alStrings.Add("４月");
                                    alStrings.Add("５月");
                                    alStrings.Add("６月");
                                    alStrings.Add("７月");
                                    alStrings.Add("８月");
                                    alStrings.Add("９月");
                                    alStrings.Add("10月");
                                    alStrings.Add("11月");
                                    alStrings.Add("12月分１回目");
                                    alStrings.Add("12月分２回目");
                                    alStrings.Add("賞与１回目");
                                    alStrings.Add("賞与２回目");
                                    alStrings.Add("賞与３回目");
                                    alStrings.Add("賞与４回目");
                                    alStrings.Add("賞与５回目");
                                }
                                break;
                            case "NNOTOK":      // 所得税徴収高計算書(納付書)
                                dlgs.Letter = "印刷する月を選択してください。";
                                if (blRanges.Length != 0)
                                {
                                    bool[] blEffectively = GetNNOTOKEffectivelyMonth(this.DataManager);
                                    // At most two labels, one per printable half-year, matching
                                    // the NNOTOK flags.
                                    if (blEffectively[0]) alStrings.Add("１月～６月");
                                    if (blEffectively[1]) alStrings.Add("７月～12月");
                                }
                                break;
                            case "NHOSYU":      // 所得税徴収高計算書(納付書)
                                dlgs.Letter = "印刷する月を選択してください。";
                                if (blRanges.Length != 0)
                                {
                                    // NHOSYU flags are per record in IsRange, while these labels
                                    // are per month, twelve in all.
                                    alStrings.Add("１月");
                                    alStrings.Add("２月");
                                    alStrings.Add("３月");
                                    alStrings.Add("４月");
                                    alStrings.Add("５月");
                                    alStrings.Add("６月");
                                    alStrings.Add("７月");
                                    alStrings.Add("８月");
                                    alStrings.Add("９月");
                                    alStrings.Add("10月");
                                    alStrings.Add("11月");
                                    alStrings.Add("12月");
                                }
                                break;
                        }
                        dlgs.RangeItems = blRanges;
                        dlgs.StringItems = alStrings;
                        dlgs.StringItemsKubun = alStringsKubun;
                        alStrings.Clear();
                        alStringsKubun.Clear();

                        // Cancel leaves RangeItems as it was.
                        if (dlgs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            RangeItems[id_] = dlgs.RangeItems;
                    }
                    break;
            }
        }

        /// <summary>
        /// 所得税徴収高計算書:毎月有効のリストを返す
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        public static bool[] GetNIPPANEffectivelyMonth(DataManager D)
        {
            bool[] array = new bool[12];
            //例外
            if (D["KKIHON_T_1_1_6"].I == 0 || D["KKIHON_T_1_1_18"].I == 0)
            {
                for (int i = 0; i < 12; i++)
                {
                    array[i] = true;
                }

                if (D["KKIHON_T_1_1_6"].I == 0)
                {
                    int from = D["KKIHON_T_1_1_10"].I;
                    int to = D["KKIHON_T_1_1_12"].I;
                    // From and to must lie within 1 to 12 with from at least 1, or the index
                    // leaves the array. If from is after to, nothing is cleared.
                    for (int i = from - 1; i < to; i++)
                    {
                        array[i] = false;
                    }
                }
                else
                {
                    // With this half's flag non-zero its months keep the true set above.
                    for (int i = 0; i < 6; i++)
                    {
                        array[i] = true;
                    }
                }

                if (D["KKIHON_T_1_1_18"].I == 0)
                {
                    int from = D["KKIHON_T_1_1_14"].I;
                    int to = D["KKIHON_T_1_1_16"].I;
                    for (int i = from - 1; i < to; i++)
                    {
                        array[i] = false;
                    }
                }
                else
                {
                    for (int i = 6; i < 12; i++)
                    {
                        array[i] = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < 12; i++)
                {
                    array[i] = true;
                }
            }
            return (array);
        }
        /// <summary>
        /// 納付書：毎月有効のリストを返す
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        public static bool[] GetNNOTOKEffectivelyMonth(DataManager D)
        {
            // Two flags, the first half and then the second half. A half is printable when its
            // KKIHON flag is 0, the same test IsID uses to offer NNOTOK.
            bool[] array = new bool[2];
            //例外
            array[0] = D["KKIHON_T_1_1_6"].I == 0 ? true : false;
            array[1] = D["KKIHON_T_1_1_18"].I == 0 ? true : false;
            return (array);
        }

        /// <summary>
        /// 文字列のバイト数(Shift_JIS)が第2引数に満たない場合、末尾を半角スペースで埋める
        /// </summary>
        /// <param name="text_"></param>
        /// <param name="count_"></param>
        public static string SetHalfSpace(string text_, int count_)
        {
            // テキスト未取得時の対応　20130605
            try {
                // Code page 932 is Shift_JIS, so a full-width character counts 2 bytes. Example:
                // "あ" padded to 5 gets 3 half-width spaces. Text already at or over count_ comes
                // back unchanged, since nothing is cut.
                int intCount = System.Text.Encoding.GetEncoding(932).GetByteCount(text_);
                // If text_ is null the byte count throws, the catch swallows it, and null is
                // returned.
                for (int i = intCount; i < count_; i++) text_ += " ";
            }
            catch { }
            return (text_);
        }
        #endregion
        #region 印刷関係のイベント

        /// <summary>
        /// The base. call reaches the base version of SavePrintSettings, skipping the override
        /// below, and then the settings panel is saved as well.
        /// </summary>
        protected override void SaveInjiSettei()    // 20130125199
        {
            // 印刷設定を保存する
            base.SavePrintSettings();
            injiControl1.SetteiSave(this.DataManager);
        }
        protected override int OnPrintOut()
        {
            // Printing goes through the base dialog, which loads each report through
            // LoadPrintClass.
            return base.OnPrintOut();
        }
        /// <summary>
        /// Passes the two sort flags of the ID's detail setting to PrintHotei.Load. An ID with no
        /// entry or a null entry loads with both flags false. Colour IDs share their plain ID's
        /// setting through ChangeGenhyoColorID.
        /// </summary>
        protected override PrintClass LoadPrintClass(string ID_)
        {
            PrintRangeDetailSetting printRangeDetailSetting;
            if (dicPrintRangeDetailSetting.TryGetValue(ID_, out printRangeDetailSetting) && printRangeDetailSetting != null)
            {
                return PrintHotei.Load(ID_, this.DataManager, false, printRangeDetailSetting.IsSortSyozoku, printRangeDetailSetting.IsSortSityo);
            }  else  return (PrintHotei.Load(ID_, this.DataManager, false, false, false));
        }
        #endregion
        #region ヘルプ
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            // Both the help button and F1 open the same help entry for this form's name.
            HoteiHelp.HelpMain(this.Name, 0, 1);
        }
        // F1でヘルプを開く
        private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode) HoteiHelp.HelpMain(this.Name, 0, 1);
        }

        #endregion ヘルプ
        #region 共通
        /// <summary>
        /// Matches on the visible tab text, so these strings must stay equal to the captions set in
        /// InitializeComponent and Load. Select-all is turned off on the list tab and the
        /// payment-return tab.
        /// </summary>
        private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            switch (tabPrintList.SelectedTab.Text)
            {
                case "一覧":
                case "納入申告書":
                    buttonAllSelect.Enabled = false;
                    break;
                default:
                    buttonAllSelect.Enabled = true;
                    break;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Settings are saved when the close button is clicked, even without printing.
            this.injiControl1.SetteiSave(this.DataManager);
        }

        /// <summary>
        /// Replaces the base save entirely, so only the settings panel is written. SaveInjiSettei
        /// calls the base version itself.
        /// </summary>
        protected override void SavePrintSettings()
        {
            this.injiControl1.SetteiSave(this.DataManager);
        }

        private void radioButtonGenhyoColor1_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is attached to the colour radio only. The mono radio shares its group
            // box, so checking it unchecks this one and the handler still fires.
            ChangeGenhyoColorID();
        }
        /// <summary>
        /// Switches the source-slip rows between mono and colour IDs in place, in three fixed
        /// pairs. The row's ID cell is renamed, and its range flags and detail setting are copied
        /// under the new key so the user's choices carry over. The old keys stay in both maps. If
        /// any step throws, the catch ends the pass and leaves rows already renamed as they are.
        /// </summary>
        private void ChangeGenhyoColorID()
        {
            try
            {
                //源泉徴収票のキー
                List<string> G20idList = new List<string>(new string[] { "GENHYO_20", "GENHYO_16_H", "SOKATU_0" }),
                            G20idList_C = new List<string>(new string[] { "GENHYO_20_C", "GENHYO_16_H_C", "SOKATU_C" });
                if (this.radioButtonGenhyoColor1.Checked)
                {
                    //源泉徴収票のカラー設定がカラー印刷のとき　⇒　予めキー名を_Cにして置いて印刷ボタン押下時確認しない。
                    foreach (DataGridViewRow row in this.handDataGridViewGENHYO.Rows)
                    {
                        //該当ページか、有効の場合、選択されている
                        string value = row.Cells[8].Value.ToString();
                        // Rows outside the three mono IDs, including those already carrying a
                        // colour ID, are left alone, so running this twice in colour mode changes
                        // nothing more.
                        if (!G20idList.Contains(value)) continue;
                        // SOKATU_0 becomes SOKATU_C, while the others gain a suffix, for example
                        // GENHYO_16_H becomes GENHYO_16_H_C.
                        string id_ = value == "SOKATU_0" ? "SOKATU_C" : string.Join("", new string[] { value, "_C" });
                        row.Cells[8].Value = id_;
                        // This copies the reference to the flag array, so the mono and colour keys
                        // point at the same array until RangeButtonClick stores a new one.
                        this.RangeItems[id_] = this.RangeItems[value];
                        this.dicPrintRangeDetailSetting[id_] = this.dicPrintRangeDetailSetting[value];
                    }
                }
                else
                {
                    //源泉徴収票のカラー設定が白黒印刷のとき　⇒　キー名を元に戻す
                    foreach (DataGridViewRow row in this.handDataGridViewGENHYO.Rows)
                    {
                        //該当ページか、有効の場合、選択されている
                        string id_ = row.Cells[8].Value.ToString();
                        if (!G20idList_C.Contains(id_)) continue;
                        // Reverses the naming. SOKATU_C has "_C" replaced by "_0", giving
                        // SOKATU_0, and GENHYO_20_C loses "_C", giving GENHYO_20.
                        string id = id_ == "SOKATU_C" ? id_.Replace("_C", "_0") : id_.Replace("_C", "");
                        row.Cells[8].Value = id;
                        this.RangeItems[id] = this.RangeItems[id_];
                        this.dicPrintRangeDetailSetting[id] = this.dicPrintRangeDetailSetting[id_];
                    }
                }
            }
            catch
            { }
        }
        #endregion　共通
        #region Windows フォーム デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Releases the component container only on explicit disposal, and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the source-slip and payment-return pages, each with a nine-column grid whose
        /// hidden last column holds the ID. Their tabs start hidden, and Load re-inserts or shows
        /// them. It also adds the 印字設定 page holding injiControl1 and resizes, anchors and sets
        /// tooltips on controls inherited from the base form. The colour radio starts checked, so
        /// Load's ChangeGenhyoColorID begins in colour mode. The constructor runs this before
        /// setting the button anchors.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.tabPageGENHYO = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridViewGENHYO = new Hand.Fendevio.Lambda.Print.HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn36 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn37 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn38 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn39 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn8 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableButtonColumn();
            this.ColumnBesshi3 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelColor = new Infragistics.Win.Misc.UltraLabel();
            this.radioButtonGenhyoColor2 = new System.Windows.Forms.RadioButton();
            this.radioButtonGenhyoColor1 = new System.Windows.Forms.RadioButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPageTNONYU = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridViewTNONYU = new Hand.Fendevio.Lambda.Print.HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn40 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn41 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn42 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn43 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn9 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableButtonColumn();
            this.dataGridViewDisableCheckBoxColumn44 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.injiControl1 = new InjiControl();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            this.tabPrintList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPageGENHYO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridViewGENHYO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tabPageTNONYU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridViewTNONYU)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrintList
            // 
            this.tabPrintList.Controls.Add(this.tabPageGENHYO);
            this.tabPrintList.Controls.Add(this.tabPageTNONYU);
            this.tabPrintList.Size = new System.Drawing.Size(618, 372);
            this.tabPrintList.TabPageMargins.ForceSerialization = true;
            ultraTab1.TabPage = this.tabPageGENHYO;
            ultraTab1.Text = "源泉徴収票";
            ultraTab1.Visible = false;
            ultraTab2.TabPage = this.tabPageTNONYU;
            ultraTab2.Text = "納入申告書";
            ultraTab2.Visible = false;
            this.tabPrintList.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
            this.tabPrintList.Controls.SetChildIndex(this.tabPageTNONYU, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPageGENHYO, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage7, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage6, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage5, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage4, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage3, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // tabPage1 - tabPage7
            // 
            this.tabPage1.Size = new System.Drawing.Size(736, 333);
            this.tabPage2.Size = new System.Drawing.Size(616, 333);
            this.tabPage3.Size = new System.Drawing.Size(736, 333);
            this.tabPage4.Size = new System.Drawing.Size(736, 333);
            this.tabPage5.Size = new System.Drawing.Size(736, 333);
            this.tabPage6.Size = new System.Drawing.Size(736, 333);
            this.tabPage7.Size = new System.Drawing.Size(736, 333);
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Size = new System.Drawing.Size(764, 601);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Size = new System.Drawing.Size(622, 599);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // panel3
            // 
            this.panel3.Size = new System.Drawing.Size(618, 400);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(742, 599);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // comboBoxPrinters
            // 
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new System.Drawing.Size(451, 30);
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // tabPageGENHYO
            // 
            this.tabPageGENHYO.Controls.Add(this.handDataGridViewGENHYO);
            this.tabPageGENHYO.Controls.Add(this.ultraGroupBox1);
            this.tabPageGENHYO.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageGENHYO.Name = "tabPageGENHYO";
            this.tabPageGENHYO.Size = new System.Drawing.Size(736, 333);
            // 
            // handDataGridViewGENHYO
            // 
            this.handDataGridViewGENHYO.AllowUserToAddRows = false;
            this.handDataGridViewGENHYO.AllowUserToDeleteRows = false;
            this.handDataGridViewGENHYO.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridViewGENHYO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.handDataGridViewGENHYO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridViewGENHYO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn36,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewDisableCheckBoxColumn37,
            this.dataGridViewDisableCheckBoxColumn38,
            this.dataGridViewDisableCheckBoxColumn39,
            this.dataGridViewDisableButtonColumn8,
            this.ColumnBesshi3,
            this.dataGridViewTextBoxColumn24});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridViewGENHYO.DefaultCellStyle = dataGridViewCellStyle2;
            this.handDataGridViewGENHYO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridViewGENHYO.isHotei = false;
            this.handDataGridViewGENHYO.Location = new System.Drawing.Point(0, 70);
            this.handDataGridViewGENHYO.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridViewGENHYO.Name = "handDataGridViewGENHYO";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridViewGENHYO.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.handDataGridViewGENHYO.RowHeadersVisible = false;
            this.handDataGridViewGENHYO.RowTemplate.Height = 25;
            this.handDataGridViewGENHYO.ShowCellToolTips = false;
            this.handDataGridViewGENHYO.Size = new System.Drawing.Size(736, 263);
            this.handDataGridViewGENHYO.TabIndex = 2;
            this.handDataGridViewGENHYO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.handDataGridView_KeyDown);
            // 
            // dataGridViewDisableCheckBoxColumn36
            // 
            this.dataGridViewDisableCheckBoxColumn36.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn36.Name = "dataGridViewDisableCheckBoxColumn36";
            this.dataGridViewDisableCheckBoxColumn36.Visible = false;
            this.dataGridViewDisableCheckBoxColumn36.Width = 70;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "様式";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            this.dataGridViewTextBoxColumn22.Width = 150;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn23.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn37
            // 
            this.dataGridViewDisableCheckBoxColumn37.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn37.Name = "dataGridViewDisableCheckBoxColumn37";
            this.dataGridViewDisableCheckBoxColumn37.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn37.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn38
            // 
            this.dataGridViewDisableCheckBoxColumn38.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn38.Name = "dataGridViewDisableCheckBoxColumn38";
            this.dataGridViewDisableCheckBoxColumn38.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn38.Visible = false;
            this.dataGridViewDisableCheckBoxColumn38.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn39
            // 
            this.dataGridViewDisableCheckBoxColumn39.HeaderText = "控　用";
            this.dataGridViewDisableCheckBoxColumn39.Name = "dataGridViewDisableCheckBoxColumn39";
            this.dataGridViewDisableCheckBoxColumn39.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn39.Visible = false;
            this.dataGridViewDisableCheckBoxColumn39.Width = 70;
            // 
            // dataGridViewDisableButtonColumn8
            // 
            this.dataGridViewDisableButtonColumn8.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn8.Name = "dataGridViewDisableButtonColumn8";
            this.dataGridViewDisableButtonColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn8.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn8.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn8.Visible = false;
            this.dataGridViewDisableButtonColumn8.Width = 80;
            // 
            // ColumnBesshi3
            // 
            this.ColumnBesshi3.HeaderText = "別　紙";
            this.ColumnBesshi3.Name = "ColumnBesshi3";
            this.ColumnBesshi3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnBesshi3.Visible = false;
            this.ColumnBesshi3.Width = 70;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "ID";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.Visible = false;
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelColor);
            this.ultraGroupBox1.Controls.Add(this.radioButtonGenhyoColor2);
            this.ultraGroupBox1.Controls.Add(this.radioButtonGenhyoColor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(736, 70);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "給与支払報告書の印刷（対象…個人別明細書、総括表）";
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // ultraLabelColor
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabelColor.Appearance = appearance3;
            this.ultraLabelColor.AutoSize = true;
            this.ultraLabelColor.Location = new System.Drawing.Point(360, 43);
            this.ultraLabelColor.Name = "ultraLabelColor";
            this.ultraLabelColor.Size = new System.Drawing.Size(32, 22);
            this.ultraLabelColor.TabIndex = 2;
            this.ultraLabelColor.Text = "橙色";
            this.ultraLabelColor.UseAppStyling = false;
            // 
            // radioButtonGenhyoColor2
            // 
            this.radioButtonGenhyoColor2.AutoSize = true;
            this.radioButtonGenhyoColor2.Location = new System.Drawing.Point(129, 21);
            this.radioButtonGenhyoColor2.Name = "radioButtonGenhyoColor2";
            this.radioButtonGenhyoColor2.Size = new System.Drawing.Size(79, 24);
            this.radioButtonGenhyoColor2.TabIndex = 1;
            this.radioButtonGenhyoColor2.Text = "白黒印刷";
            this.radioButtonGenhyoColor2.UseVisualStyleBackColor = true;
            // 
            // radioButtonGenhyoColor1
            // 
            this.radioButtonGenhyoColor1.AutoSize = true;
            this.radioButtonGenhyoColor1.Checked = true;
            this.radioButtonGenhyoColor1.Location = new System.Drawing.Point(15, 21);
            this.radioButtonGenhyoColor1.Name = "radioButtonGenhyoColor1";
            this.radioButtonGenhyoColor1.Size = new System.Drawing.Size(92, 24);
            this.radioButtonGenhyoColor1.TabIndex = 0;
            this.radioButtonGenhyoColor1.TabStop = true;
            this.radioButtonGenhyoColor1.Text = "カラー印刷";
            this.radioButtonGenhyoColor1.UseVisualStyleBackColor = true;
            this.radioButtonGenhyoColor1.CheckedChanged += new System.EventHandler(this.radioButtonGenhyoColor1_CheckedChanged);
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(251, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(340, 41);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "個人別明細書の印刷カラーは印字設定より変更可能です\r\n　⇒現在の設定：";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // tabPageTNONYU
            // 
            this.tabPageTNONYU.Controls.Add(this.handDataGridViewTNONYU);
            this.tabPageTNONYU.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageTNONYU.Name = "tabPageTNONYU";
            this.tabPageTNONYU.Size = new System.Drawing.Size(736, 333);
            // 
            // handDataGridViewTNONYU
            // 
            this.handDataGridViewTNONYU.AllowUserToAddRows = false;
            this.handDataGridViewTNONYU.AllowUserToDeleteRows = false;
            this.handDataGridViewTNONYU.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridViewTNONYU.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.handDataGridViewTNONYU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridViewTNONYU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn40,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewDisableCheckBoxColumn41,
            this.dataGridViewDisableCheckBoxColumn42,
            this.dataGridViewDisableCheckBoxColumn43,
            this.dataGridViewDisableButtonColumn9,
            this.dataGridViewDisableCheckBoxColumn44,
            this.dataGridViewTextBoxColumn27});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridViewTNONYU.DefaultCellStyle = dataGridViewCellStyle5;
            this.handDataGridViewTNONYU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridViewTNONYU.isHotei = false;
            this.handDataGridViewTNONYU.Location = new System.Drawing.Point(0, 0);
            this.handDataGridViewTNONYU.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridViewTNONYU.Name = "handDataGridViewTNONYU";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridViewTNONYU.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.handDataGridViewTNONYU.RowHeadersVisible = false;
            this.handDataGridViewTNONYU.RowTemplate.Height = 25;
            this.handDataGridViewTNONYU.ShowCellToolTips = false;
            this.handDataGridViewTNONYU.Size = new System.Drawing.Size(736, 333);
            this.handDataGridViewTNONYU.TabIndex = 3;
            // 
            // dataGridViewDisableCheckBoxColumn40
            // 
            this.dataGridViewDisableCheckBoxColumn40.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn40.Name = "dataGridViewDisableCheckBoxColumn40";
            this.dataGridViewDisableCheckBoxColumn40.Visible = false;
            this.dataGridViewDisableCheckBoxColumn40.Width = 70;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "様式";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Visible = false;
            this.dataGridViewTextBoxColumn25.Width = 150;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn26.HeaderText = "帳票名";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // dataGridViewDisableCheckBoxColumn41
            // 
            this.dataGridViewDisableCheckBoxColumn41.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn41.Name = "dataGridViewDisableCheckBoxColumn41";
            this.dataGridViewDisableCheckBoxColumn41.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn41.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn42
            // 
            this.dataGridViewDisableCheckBoxColumn42.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn42.Name = "dataGridViewDisableCheckBoxColumn42";
            this.dataGridViewDisableCheckBoxColumn42.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn42.Visible = false;
            this.dataGridViewDisableCheckBoxColumn42.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn43
            // 
            this.dataGridViewDisableCheckBoxColumn43.HeaderText = "控　用";
            this.dataGridViewDisableCheckBoxColumn43.Name = "dataGridViewDisableCheckBoxColumn43";
            this.dataGridViewDisableCheckBoxColumn43.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn43.Visible = false;
            this.dataGridViewDisableCheckBoxColumn43.Width = 70;
            // 
            // dataGridViewDisableButtonColumn9
            // 
            this.dataGridViewDisableButtonColumn9.HeaderText = "選　択";
            this.dataGridViewDisableButtonColumn9.Name = "dataGridViewDisableButtonColumn9";
            this.dataGridViewDisableButtonColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableButtonColumn9.Text = "範囲指定";
            this.dataGridViewDisableButtonColumn9.UseColumnTextForButtonValue = true;
            this.dataGridViewDisableButtonColumn9.Visible = false;
            this.dataGridViewDisableButtonColumn9.Width = 80;
            // 
            // dataGridViewDisableCheckBoxColumn44
            // 
            this.dataGridViewDisableCheckBoxColumn44.HeaderText = "別　紙";
            this.dataGridViewDisableCheckBoxColumn44.Name = "dataGridViewDisableCheckBoxColumn44";
            this.dataGridViewDisableCheckBoxColumn44.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn44.Visible = false;
            this.dataGridViewDisableCheckBoxColumn44.Width = 70;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "ID";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.Visible = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.injiControl1);
            this.ultraTabPageControl1.Controls.Add(this.labelTitle);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(742, 599);
            // 
            // injiControl1
            // 
            this.injiControl1.AutoScroll = true;
            this.injiControl1.BackColor = System.Drawing.SystemColors.Control;
            this.injiControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.injiControl1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.injiControl1.Location = new System.Drawing.Point(0, 40);
            this.injiControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.injiControl1.Name = "injiControl1";
            this.injiControl1.Size = new System.Drawing.Size(742, 559);
            this.injiControl1.TabIndex = 3;
            // 
            // labelTitle
            // 
            appearance5.BackColor = System.Drawing.Color.Navy;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance5;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(4, 0);
            this.labelTitle.Size = new System.Drawing.Size(742, 40);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "印字設定を行います";
            this.labelTitle.UseAppStyling = false;
            // 
            // PrintHakushiDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 651);
            this.MinimumSize = new System.Drawing.Size(775, 580);
            this.Name = "PrintHakushiDialog";
            this.Load += new System.EventHandler(this.PrintHakushiDialog_Load);
            this.Shown += new System.EventHandler(this.PrintHakushiDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintHakushiDialog_KeyDown);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            this.tabPrintList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPageGENHYO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridViewGENHYO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.tabPageTNONYU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridViewTNONYU)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
