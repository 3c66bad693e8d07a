/*
 * Runs a tabbed print-selection dialog. On load it shapes each tab's grid of printable items and
 * marks which item IDs apply through IsID. For each range-capable ID it stores a pre-selection in
 * RangeItems and a detail setting in dicPrintRangeDetailSetting. Most IDs keep one bool per
 * record, built by IsRangeFirst. A fixed list of IDs keeps a RangeData built by
 * IsRangeFirst_Other, and RangeButtonClick, SetSelectedItems and IsPrintHantei branch on that same
 * list. Range buttons edit these entries and printing reads them back, while a per-tab check box
 * hides rows that have no flagged records.
 */
namespace Hand.Fendevio.Hotei37
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Print;
    using Hand.Fendevio.MahoujinShared37;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Overrides the base dialog's hooks (IsID, IsRange, onSelectAll, onCheck, IsPrintHantei,
    /// SetSelectedItems, LoadPrintClass, HoteiPrintHantei) so the shared print flow runs on this
    /// dialog's item IDs. Every grid row carries its ID as a string in cell 8, and the row loops in
    /// this class read it from there.
    /// </summary>
    public class PrintHakushiDialogTeisei : HoteiPrintHakushiDialog
    {
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private UltraLabel labelTitle;
        private UltraTabPageControl tabPageTNONYU;
        /// <summary>
        /// Grid for the TNONYU_1 to TNONYU_12 rows. It starts empty, and PrintHakushiDialog_Load
        /// adds one row for each month that has data, but only when X_NENBUN is above 7.
        /// </summary>
        protected HandDataGridView handDataGridViewTNONYU;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn42;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn43;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn44;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn9;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        /// <summary>
        /// Holds the print-layout settings. They are loaded from DataManager on Load and saved back
        /// on form closing, on the close button and through SaveInjiSettei. Its four GENHYO colour
        /// radio buttons drive the colour label.
        /// </summary>
        private InjiControl injiControl1;

        /// <summary>
        /// Per-ID detail settings for range printing. IsRange stores a new PrintRangeDetailSetting
        /// for its listed IDs and null for every other registered ID. RangeButtonClick reads the
        /// entry with the indexer, so the ID must already have gone through IsRange. LoadPrintClass
        /// uses TryGetValue and treats a missing or null entry as no sorting. ChangeGenhyoColorID
        /// copies entries between the plain and _C keys.
        /// </summary>
        Dictionary<string, Print.PrintRangeDetailSetting> dicPrintRangeDetailSetting = new Dictionary<string, Print.PrintRangeDetailSetting>();

        /// <summary>
        /// Remembers the filter check box state for each tab, keyed by tab text.
        /// CheckBoxVisible_SelectedPrintTab reads it only for these four tab texts, so these keys
        /// must exist before any of those tabs is selected. onCheck writes the state under whatever
        /// tab text is current.
        /// </summary>
        private Dictionary<string, bool> dicCheckBoxStatus = new Dictionary<string, bool>() {
            { "源泉徴収票", false },
            { "法定調書", false },
            { "非居住者", false },
            { "配当", false }
        };

        // シカム状態
        bool isCheck = false;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the designer controls before touching them, then sets the print data DLL name and
        /// hooks the range-button event on the base.
        /// </summary>
        public PrintHakushiDialogTeisei()
        {
            this.InitializeComponent();
            base.PRINTDATADLL = "HoteiPrn37.dll";

            // Range-specification button clicks raised by the base grids arrive at
            // RangeButtonClick, which chooses the dialog by item ID.
            base.onRangeButtonClick += new RangeButtonClick(this.RangeButtonClick);

            // The chained assignment gives all three buttons the same top-left anchor, so resizing
            // the form in BeforeLoadFormSetting does not move them.
            this.buttonAllSelect.Anchor = this.buttonPrintOut.Anchor = this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        }

        /// <summary>
        /// Runs the base setup first and then enlarges the form. The minimum of 870x650 and the
        /// size of 900x690 replace the 775x580 minimum and 764x651 client size set in
        /// InitializeComponent.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            this.Width = 900;

            Lambda.Utility.FormMinimumSizeChange(this, new Size(870, 650));
            Lambda.Utility.FormSizeChange(this, new Size(900, 690));
        }

        /// <summary>
        /// Runs once when the form loads. It loads the print-layout settings first, then configures
        /// each tab's grid in turn, and finally wires the colour radio buttons. Each grid is filled
        /// by SetHandGridView with a form name, and IsID later receives that same name. The row
        /// loops that follow read the IDs in cell 8 of the rows SetHandGridView leaves in the grid.
        /// </summary>
        private void PrintHakushiDialog_Load(object sender, EventArgs e)
        {
            HoteiUtility.SetHeaderFooter(this.HeaderFooter);

            // The settings must be loaded before ChangeGenhyoColorLabel asks the control for the
            // GENHYO colour later in this method.
            injiControl1.SetteiLoad(DataManager);


            #region 税理士情報

            this.tabPage1.Tab.Text = "税理士情報";

            SetHandGridView(this.handDataGridView1, "基本情報");

            // Column 3 keeps its cells but shows no header text. The same is done for every grid
            // on the tabs below.
            this.handDataGridView1.Columns[3].HeaderText = string.Empty;

            #endregion

            #region 年末調整

            this.tabPage2.Tab.Text = "年末調整";

            SetHandGridView(this.handDataGridView2, "年末調整");
            this.handDataGridView2.Columns[3].HeaderText = string.Empty;

            // Hides column 5 and column 0. The loop then also sets VisibleCell false on cell 5 of
            // every row, so the cell itself is flagged hidden as well as its column.
            this.handDataGridView2.Columns[5].Visible = false;

            this.handDataGridView2.Columns[0].Visible = false;
            foreach (DataGridViewRow row in handDataGridView2.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
            }

            #endregion

            #region 源泉徴収票

            // Removes the GENHYO tab and inserts it again at index 2 under key "GENHYO". It then
            // reattaches its page and re-adds the page control, which moves the tab to the third
            // position with its grid intact.
            this.tabPrintList.Tabs.Remove(this.tabPageGENHYO.Tab);
            this.tabPrintList.Tabs.Insert(2, "GENHYO", "源泉徴収票");
            this.tabPrintList.Tabs[2].TabPage = this.tabPageGENHYO;
            this.tabPrintList.Controls.Add(this.tabPageGENHYO);

            SetHandGridView(this.handDataGridViewGENHYO, "源泉徴収票");
            this.handDataGridViewGENHYO.Columns[3].HeaderText = string.Empty;
            this.handDataGridViewGENHYO.Columns[5].Visible = false;

            this.handDataGridViewGENHYO.Columns[0].Visible = false;
            foreach (DataGridViewRow row in handDataGridViewGENHYO.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
                // Value.ToString() needs a non-null ID in cell 8 of every row. IndexOf("_C")
                // matches anywhere in the ID. Such rows get their colour check box cleared,
                // disabled and hidden, so they cannot be chosen from this grid.
                string sRowKey = row.Cells[8].Value.ToString();
                if (sRowKey.IndexOf("_C") != -1)
                {
                    ((DataGridViewDisableCheckBoxCell)row.Cells[0]).EnabledCell = false;
                    ((DataGridViewDisableCheckBoxCell)row.Cells[0]).VisibleCell = false;
                    ((DataGridViewDisableCheckBoxCell)row.Cells[0]).Value = false;

                    // The row is hidden as well as its check box, so only the plain IDs are shown.
                    // ChangeGenhyoColorID switches those rows to their _C IDs when the colour
                    // radio button is on.
                    row.Visible = false;
                }
            }

            // Aligns row IDs with the current colour radio button before anything else reads them.
            // Passing true lets it re-run onCheck if the filter box is already checked. The label
            // is then refreshed from the inji control.
            ChangeGenhyoColorID(true);
            ChangeGenhyoColorLabel();

            #endregion

            #region 納入申告書

            // The 納入申告書 tab exists in the designer but starts hidden. When X_NENBUN is above 7,
            // the tab at index 8 is shown and repositioned right after the tab at index 5.
            if (DataManager["X_NENBUN"].I > 7)
            {
                tabPrintList.Tabs[8].Visible = true;
                tabPrintList.Tabs[8].Reposition(this.tabPrintList.Tabs[5], RelativePosition.After);

                for (int i = 1; i <= 12; i++)
                {
                    // Each month has its own amount column. For i = 1 the filter is "C1117 > 0",
                    // and for i = 12 it is "C2217 > 0". A month with no matching TNONYU1 record
                    // gets no row, so the grid can end up with fewer than twelve rows or none.
                    if (DataManager.T.Tables["TNONYU1"].Select(string.Format("C{0}17 > 0", i + 10), "VIEWIDX").Length == 0)
                    {
                        continue;
                    }
                    // The nine values fill the nine designer columns in order. They are the hidden
                    // colour box, the hidden style text, the name "{i}月分", the 提出用/入力用/控用 boxes
                    // set to false, the range button cell, the 別紙 box set to true, and the ID
                    // TNONYU_i in cell 8.
                    int index = this.handDataGridViewTNONYU.Rows.Add(new object[] { false, "", string.Format("{0}月分", i), false, false, false, false, true, string.Format("TNONYU_{0}", i) });
                    // Registers the month right away, so RangeItems holds its bool array before
                    // the user can press its range button. IsRangeFirst sizes that array with the
                    // same "C{i+10}17 > 0" filter, so it has one slot per record counted here.
                    IsRange(string.Format("TNONYU_{0}", i));
                }

                this.handDataGridViewTNONYU.Columns[3].HeaderText = string.Empty;

                // Column 6 is the range-button column, which the designer created hidden; showing
                // it lets each month open its range dialog.
                this.handDataGridViewTNONYU.Columns[6].Visible = true;

                // Attached here explicitly because this grid is built by hand rather than through
                // SetHandGridView.
                handDataGridViewTNONYU.KeyDown += new KeyEventHandler(handDataGridView_KeyDown);
                handDataGridViewTNONYU.CellContentClick += new DataGridViewCellEventHandler(handDataGridView_CellContentClick);
            }

            #endregion

            #region 法定調書

            this.tabPage3.Tab.Text = "法定調書";

            SetHandGridView(this.handDataGridView3, "法定調書");
            this.handDataGridView3.Columns[3].HeaderText = string.Empty;
            this.handDataGridView3.Columns[5].Visible = false;

            this.handDataGridView3.Columns[0].Visible = false;
            foreach (DataGridViewRow row in handDataGridView3.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
                string sRowKey = row.Cells[8].Value.ToString();
                // Only GHOTEI rows get a suffix on their name in cell 2. An ID containing "_C"
                // gets the 提出用 colour suffix, and any other GHOTEI ID gets the 控用 black-and-white
                // suffix.
                if (sRowKey.IndexOf("GHOTEI") != -1)
                {
                    if (sRowKey.IndexOf("_C") != -1)
                    {
                        // The ?. operator turns a null name into null, and string concatenation
                        // treats null as empty, so a row without a name shows just the suffix.
                        row.Cells[2].Value = row.Cells[2].Value?.ToString() + "【提出用】（カラー）";
                    }
                    else
                    {
                        row.Cells[2].Value = row.Cells[2].Value?.ToString() + "【控用】　（白黒）";
                    }
                }
            }

            #endregion

            #region 納付書

            tabPage4.Tab.Text = "納付書";

            // The tab is titled 納付書, but the grid is built with the form name 所得税徴収高計算書, which is
            // the case IsID matches for NIPPAN, NNOTOK and related IDs.
            SetHandGridView(this.handDataGridView4, "所得税徴収高計算書");
            this.handDataGridView4.Columns[3].HeaderText = string.Empty;
            this.handDataGridView4.Columns[5].Visible = false;

            this.handDataGridView4.Columns[0].Visible = false;

            #endregion

            #region 非居住者

            tabPage5.Tab.Text = "非居住者";

            SetHandGridView(this.handDataGridView5, "非居住者");
            this.handDataGridView5.Columns[3].HeaderText = string.Empty;
            this.handDataGridView5.Columns[5].Visible = false;

            this.handDataGridView5.Columns[0].Visible = false;
            foreach (DataGridViewRow row in handDataGridView5.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
            }

            #endregion

            #region 配当

            tabPage6.Tab.Text = "配当";

            SetHandGridView(this.handDataGridView6, "配当");
            this.handDataGridView6.Columns[3].HeaderText = string.Empty;
            this.handDataGridView6.Columns[5].Visible = false;

            this.handDataGridView6.Columns[0].Visible = false;
            foreach (DataGridViewRow row in handDataGridView6.Rows)
            {
                ((DataGridViewDisableCheckBoxCell)row.Cells[5]).VisibleCell = false;
            }

            #endregion

            #region 一覧表

            tabPage7.Tab.Text = "一覧";

            // The 一覧 tab keeps columns 0 and 5 visible, unlike the other tabs, and only its header
            // in column 3 is cleared.
            SetHandGridView(this.handDataGridView7, "一覧表");
            this.handDataGridView7.Columns[3].HeaderText = string.Empty;

            this.handDataGridView7.KeyDown += new KeyEventHandler(handDataGridView_KeyDown);
            #endregion

            // Hides panel4 on this dialog.
            this.panel4.Visible = false;

            //ToolTipの表示非表示
            ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;

         // All four colour radio buttons in the inji control feed one handler, which only
         // refreshes the label. Unlike radioButtonGenhyoColor1 on the form, they do not rename any
         // row IDs.
         this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_1.CheckedChanged += new System.EventHandler(this.radioButtonColor_CheckedChanged);
         this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_2.CheckedChanged += new System.EventHandler(this.radioButtonColor_CheckedChanged);
         this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_3.CheckedChanged += new System.EventHandler(this.radioButtonColor_CheckedChanged);
         this.injiControl1.injiSetteiGenhyo.radioButtonCOLOR1_GENHYO_4.CheckedChanged += new System.EventHandler(this.radioButtonColor_CheckedChanged);
      }

      /// <summary>
      /// Runs after Load, once the grids are filled. It selects the 年末調整 tab and switches the inji
      /// control to its 源泉徴収簿 page, which raises tabPrintList_SelectedTabChanged with the check box
      /// settings for that tab.
      /// </summary>
      private void PrintHakushiDialog_Shown(object sender, EventArgs e)
      {
         tabPrintList.SelectedTab = tabPage2.Tab;
         injiControl1.ChangeTab(InjiControl.InjiTabKey.源泉徴収簿);
      }

      private void radioButtonColor_CheckedChanged(object sender, EventArgs e)
      {
         ChangeGenhyoColorLabel();
      }

      /// <summary>
      /// Copies the colour name reported by the inji control into the label. Any exception is
      /// swallowed and leaves the previous text in place.
      /// </summary>
      private void ChangeGenhyoColorLabel()
      {
         try
         {
            this.ultraLabelColor.Text = injiControl1.injiSetteiGenhyo.GetGenhyoColor();
         }
         catch { }
      }

      /// <summary>
      /// 選択要素かどうか判定する
      /// </summary>
      /// <param name="ID_"></param>
      /// <param name="form_"></param>
      /// <returns></returns>
      protected override bool IsID(string ID_, string form_)
        {
            // The outer switch is on the form name passed with each grid, and the inner switch is
            // on the row ID. A form or ID that matches no case, or whose inner switch breaks,
            // reaches the final return true, so unlisted items count as selectable.
            switch (form_)
            {
                #region 税理士情報

                // These IDs are never selectable under 基本情報, and every other ID there falls
                // through to true.
                case "基本情報":
                    switch (ID_)
                    {
                        case "KKIHON":
                        case "KSYAIN":
                        case "KSYAIN_1":
                        case "KSYAIN_2":
                        case "KSYAIN_3":
                        case "KJUKYU":
                        case "KFUDOU": return false;
                        default: break;
                    }
                    break;

                #endregion

                #region 年末調整

                case "年末調整":
                    switch (ID_)
                    {
                        // SKISOH_1 needs three things at once: X_NENBUN at most 7, KKIHON_T_1_1_19
                        // equal to 0, and at least one KOBETU2 record with C1924 = 1.
                        case "SKISOH_1": return DataManager["X_NENBUN"].I <= 7 && DataManager["KKIHON_T_1_1_19"].I == 0 && DataManager.T.Tables["KOBETU2"].Select("C1924 = 1").Length != 0;
                        case "SKISOH_2": return DataManager["KKIHON_T_1_1_19"].I == 0;
                        case "KGENBO": return DataManager["X_NENBUN"].I > 7;
                        // Exactly one of KGENBO, KGENBO_3 and KGENBO_4 is true when GensenTokushin
                        // is 0 or 1. KGENBO applies above 7, and at 7 or below the setting picks
                        // _3 for 0 or _4 for 1.
                        case "KGENBO_3": return DataManager["X_NENBUN"].I <= 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GensenTokushin == 0;
                        case "KGENBO_4": return DataManager["X_NENBUN"].I <= 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GensenTokushin == 1;
                        // Example: X_NENBUN 9 gives SHUYOU true and SHUYOU_2 false, and 5 gives
                        // the reverse. At exactly 7 the Nenbun option decides, with 0 choosing
                        // SHUYOU and 1 choosing SHUYOU_2, while any other option value leaves both
                        // false.
                        case "SHUYOU": return DataManager["X_NENBUN"].I > 7 || (DataManager["X_NENBUN"].I == 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 0);
                        case "SHUYOU_2": return DataManager["X_NENBUN"].I < 7 || (DataManager["X_NENBUN"].I == 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 1);
                        // SHOKEN depends on KKIHON_T_1_1_4 and SKISOH on KKIHON_T_1_1_19, and each
                        // is hidden only when its flag is exactly 1.
                        case "SHOKEN": return DataManager["KKIHON_T_1_1_4"].I != 1;
                        case "SKISOH": return DataManager["KKIHON_T_1_1_19"].I != 1;
                        default: break;
                    }
                    break;

                #endregion

                #region 源泉徴収票

                // In 源泉徴収票 the listed IDs are excluded, and every other ID is selectable through
                // the inner default rather than the outer return.
                case "源泉徴収票":
                    switch (ID_)
                    {
                        #region 不要項目
                        case "KMESAI":
                        case "KMESAI_1":
                        case "TMESAI": return false;
                        case "GENHYO_14":
                        case "GENHYO_15":
                        case "GENHYO_16": return false;
                        case "SOKATU_2": return false;
                        case "GENHYO_15_PDF":
                        case "GENHYO_17":
                        case "GENHYO_17_M":
                        case "GENHYO_17_C":
                        case "GENHYO_18":
                        case "GENHYO_18_Teisei":
                        case "GENHYO_19":
                        case "SOKATU_1":
                        case "SOKATU_1_C":
                        case "SOKATU_1_M":
                        case "SOKATU_3": return false;
                        case "GENHYO_21": return false;
                        case "GENHYO_14_Teisei":
                        case "FUTSUU":
                        case "FUTSUU_1":
                        case "GENHYO_16_C":
                        case "GENHYO_16_H_C":
                        case "GENHYO_20_C":
                        case "SOKATU_C": return false;
                        #endregion

                        default: return true;
                    }

                #endregion

                #region 合計表等

                // 合計表等 has no exclusions, so it breaks out to the final return true.
                case "合計表等":
                    break;

                #endregion

                #region 法定調書

                case "法定調書":
                    switch (ID_)
                    {
                        case "TAISYK_2":
                        case "TAISYK_3":
                        // The TAISYK variants come in pairs chosen by X_NENBUN: _2, _3 and _4 at 7
                        // or below, _6, _7 and _8 above 7.
                        case "TAISYK_4": return DataManager["X_NENBUN"].I <= 7;
                        case "TAISYK_6":
                        case "TAISYK_7":
                        case "TAISYK_8": return DataManager["X_NENBUN"].I > 7;

                        #region 不要項目
                        case "GHOTEI":
                        case "GHOTEI_C": return false;
                        case "TAISYK_1":
                        case "TAISYK_10":
                        case "HOUSYU_1":
                        case "SIYORY_1":
                        case "ASSENN_1":
                        case "YZRIUK_1": return false;
                        case "TAISYK_5":
                        case "TAISYK_9":
                        case "HOUSYU_2":
                        case "SIYORY_2":
                        case "ASSENN_2":
                        case "YZRIUK_2":
                        case "FUTSUU":
                        case "FUTSUU_1":
                        case "TNONYU": return false;
                        #endregion

                        default: return true;
                    }

                #endregion

                #region 所得税

                case "所得税徴収高計算書":

                    switch (ID_)
                    {
                        case "NIPPAN_1":
                        case "NIPPAN_2":
                        case "NNOTOK_1":
                        case "NNOTOK_2":
                        case "NHOSYU_1":
                        case "NHOSYU_2": return false;
                        case "NIPPAN":
                            // NIPPAN is hidden only when both KKIHON_T_1_1_6 and _18 are 0 and the
                            // two periods are 1 to 6 and 7 to 12. In that case
                            // GetNIPPANEffectivelyMonth clears all twelve months, so there would
                            // be nothing to print.
                            Boolean bret = true;

                            if (DataManager["KKIHON_T_1_1_6"].I == 0 && DataManager["KKIHON_T_1_1_18"].I == 0)
                            {
                                if (DataManager["KKIHON_T_1_1_10"].I == 1 && DataManager["KKIHON_T_1_1_12"].I == 6 && DataManager["KKIHON_T_1_1_14"].I == 7 && DataManager["KKIHON_T_1_1_16"].I == 12)
                                {
                                    bret = false;
                                }
                            }
                            return bret;
                        case "NNOTOK":
                            // NNOTOK is selectable when at least one half-year flag is 0, which
                            // matches GetNNOTOKEffectivelyMonth returning at least one true slot.
                            return DataManager["KKIHON_T_1_1_6"].I == 0 || DataManager["KKIHON_T_1_1_18"].I == 0;
                        default: return true;
                    }

                #endregion

                #region 非居住者

                // For 非居住者 the listed IDs are excluded, and any other ID returns true from the
                // inner default.
                case "非居住者":
                    switch (ID_)
                    {
                        case "GHKYJU":
                        case "GHFUDO": return false;
                        case "HIKYJU_1":
                        case "HIFUDO_1": return false;
                        case "HIKYJU_2":
                        case "HIFUDO_2": return false;
                        default: return true;
                    }

                #endregion

                #region 配当

                // For 配当 the three listed IDs are excluded, and other IDs break out to the final
                // true.
                case "配当":
                    switch (ID_)
                    {
                        case "GHAITO_90": return false;
                        case "HAITOU_1": return false;
                        case "HAITOU_2": return false;
                        default: break;
                    }
                    break;

                #endregion

                #region 一覧表

                case "一覧表":
                    switch (ID_)
                    {
                        case "NENNRN_1":
                        case "STYORN":
                        case "STYORN_1":
                        case "STYORN_3":
                        case "STYORN_5":
                        case "HITORN":
                        case "TUKIRN_1": return false;
                        // The list variants switch on X_NENBUN the same way as the TAISYK pairs:
                        // the plain or lower-numbered ID at 7 or below, the other one above 7.
                        case "KMESAI": return DataManager["X_NENBUN"].I <= 7;
                        case "KMESAI_1": return DataManager["X_NENBUN"].I > 7;
                        case "STYORN_2": return DataManager["X_NENBUN"].I <= 7;
                        case "STYORN_4": return DataManager["X_NENBUN"].I > 7;
                        case "GOTRAN":
                        // GOTRAN and HITORI are both shown only when KKIHON_T_1_1_5 is 0.
                        case "HITORI": return DataManager["KKIHON_T_1_1_5"].I == 0;
                        case "TAISRN": return DataManager["X_NENBUN"].I <= 7;
                        case "TAISRN_1": return DataManager["X_NENBUN"].I > 7;

                        default: return true;
                    }

                #endregion
            }
            // Reached by forms whose inner switch broke out and by any form name not listed.
            return true;
        }

        /// <summary>
        /// 範囲指定要素かどうか判定する
        /// </summary>
        /// <param name="ID_"></param>
        /// <returns></returns>
        protected override bool IsRange(string ID_)
        {
            #region 範囲指定要素設定

            // Runs in three stages, which all apply to the same ID. The first stage maps the ID to
            // the DataTable that holds its records in DBTableName, and any ID not listed returns
            // false here and gets no RangeItems or detail entry.
            switch (ID_)
            {
                case "KGENBO":
                case "KGENBO_3":
                case "KGENBO_4":
                case "SHUYOU":
                case "SHUYOU_2":
                case "SKISOH":
                case "SHOKEN":
                case "GENHYO_14":
                case "GENHYO_14_H":
                case "GENHYO_15":
                case "GENHYO_15_H":
                case "GENHYO_16":
                case "GENHYO_16_C":
                case "GENHYO_16_H":
                case "GENHYO_16_H_C":
                case "GENHYO_20":
                case "GENHYO_20_C": DBTableName.Add(ID_, "KSYAIN1"); break;
                // Above 7, SKISOH_1 gets no table. It still continues to IsRangeFirst, which then
                // checks ContainsKey and stores an empty array.
                case "SKISOH_1": if (DataManager["X_NENBUN"].I <= 7) DBTableName.Add(ID_, "KOBETU2"); break;
                case "SKISOH_2": DBTableName.Add(ID_, "KOBETU2"); break;
                case "SOKATU_0":
                case "SOKATU_C": DBTableName.Add(ID_, "KSITYO1"); break;
                // KMESAI, KMESAI_1 and TMESAI have no table entry. Their array has a fixed 18
                // slots that come from DataManager values, not from table rows.
                case "KMESAI":
                case "KMESAI_1":
                case "TMESAI": break;
                case "HOUSYU": DBTableName.Add(ID_, "HOUSYU1"); break;
                case "HITORI": DBTableName.Add(ID_, "KJUKYU1"); break;
                case "TAISYK_2":
                case "TAISYK_3":
                case "TAISYK_4":
                case "TAISYK_6":
                case "TAISYK_7":
                case "TAISYK_8": DBTableName.Add(ID_, "TAISYK1"); break;
                case "SIYORY": DBTableName.Add(ID_, "SIYORY1"); break;
                case "YZRIUK": DBTableName.Add(ID_, "YZRIUK1"); break;
                case "ASSENN": DBTableName.Add(ID_, "ASSENN1"); break;
                case "HIKYJU": DBTableName.Add(ID_, "HIKYJU1"); break;
                case "HIFUDO": DBTableName.Add(ID_, "HIFUDO1"); break;
                case "HAITOU": DBTableName.Add(ID_, "HAITOU1"); break;
                case "NIPPAN": DBTableName.Add(ID_, "NIPPAN1"); break;
                case "NNOTOK": DBTableName.Add(ID_, "NNOTOK1"); break;
                case "NHOSYU": DBTableName.Add(ID_, "NHOSYU1"); break;
                #region 納入申告書
                // The twelve month IDs share TNONYU1. IsRangeFirst narrows each one to its own
                // month by the filter built from the ID's number.
                case "TNONYU_1":
                case "TNONYU_2":
                case "TNONYU_3":
                case "TNONYU_4":
                case "TNONYU_5":
                case "TNONYU_6":
                case "TNONYU_7":
                case "TNONYU_8":
                case "TNONYU_9":
                case "TNONYU_10":
                case "TNONYU_11":
                case "TNONYU_12":
                    DBTableName.Add(ID_, "TNONYU1");
                    break; 
                #endregion
                default: return false;
            }

            #endregion

            #region IDX設定

            // The second stage chooses the storage shape. The listed IDs get a RangeData from
            // IsRangeFirst_Other, and all others get a bool array from IsRangeFirst.
            // RangeButtonClick, SetSelectedItems and IsPrintHantei cast RangeItems using this same
            // list, so a change here must be made there too.
            switch (ID_)
            {
                case "GENHYO_14":
                case "GENHYO_14_H":
                case "TAISYK_3":
                case "TAISYK_7":
                case "HOUSYU":
                case "SIYORY":
                case "YZRIUK":
                case "ASSENN":
                case "HIKYJU":
                case "HIFUDO":
                case "HAITOU":
                case "HAITOU_1":
                    this.IsRangeFirst_Other(ID_);
                    break;
                default:
                    this.IsRangeFirst(ID_);
                    break;
            }

            #endregion

            #region PrintRangeDetailSetting

            // The third stage records a detail setting for the IDs whose range dialog and print
            // load use sort options. Every other registered ID gets an explicit null, which
            // LoadPrintClass reads as no sorting.
            switch (ID_)
            {
                case "KGENBO":
                case "KGENBO_3":
                case "KGENBO_4":
                case "SHUYOU":
                case "SHUYOU_2":
                case "SKISOH":
                case "SKISOH_1":
                case "SKISOH_2":
                case "SHOKEN":
                case "GENHYO_15":
                case "GENHYO_15_H":
                case "GENHYO_16":
                case "GENHYO_16_C":
                case "GENHYO_16_H":
                case "GENHYO_16_H_C":
                case "GENHYO_20":
                case "GENHYO_20_C":
                    dicPrintRangeDetailSetting[ID_] = new Print.PrintRangeDetailSetting(DataManager, ID_);
                    break;
                default:
                    dicPrintRangeDetailSetting[ID_] = null;
                    break;
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Builds the initial per-record selection for one ID and stores it in RangeItems. Any
        /// exception is swallowed, and then no entry is stored for the ID.
        /// </summary>
        private void IsRangeFirst(string ID_)
        {
            string FROMWHERE = string.Empty;
            DataRow[] rows = null;
            bool[] iswhere = null;

            try
            {
                #region 年末調整（フィルタなし）
                // Step one sizes the array. By default it gets one slot per record of the mapped
                // table under FROMWHERE, and an empty filter counts every record.
                switch (ID_)
                {
                    case "KMESAI":
                    case "KMESAI_1":
                    case "TMESAI":
                        // 18 slots, one for each label that RangeButtonClick_Normal lists: eleven
                        // months, two December runs and five bonus runs.
                        iswhere = new bool[18];
                        break;
                    // This path checks ContainsKey because IsRange registers no table for SKISOH_1
                    // when X_NENBUN is above 7.
                    case "SKISOH_1":
                        if (DBTableName.ContainsKey(ID_))
                        {
                            iswhere = new bool[PrintUtility.RecordCount(DataManager.T.Tables[(string)DBTableName[ID_]], FROMWHERE)];
                        }
                        else
                        {
                            iswhere = new bool[0];
                        }
                        break;
                    #region 納入申告書
                    case "TNONYU_1":
                    case "TNONYU_2":
                    case "TNONYU_3":
                    case "TNONYU_4":
                    case "TNONYU_5":
                    case "TNONYU_6":
                    case "TNONYU_7":
                    case "TNONYU_8":
                    case "TNONYU_9":
                    case "TNONYU_10":
                    case "TNONYU_11":
                    case "TNONYU_12":
                        // The month number after the underscore plus 10 gives the column prefix.
                        // TNONYU_3 gives 13 and the filter "C1317 > 0", the same filter Load used
                        // when it added the row.
                        FROMWHERE = string.Format("C{0}17 > 0", int.Parse(ID_.Split('_')[1]) + 10);
                        iswhere = new bool[PrintUtility.RecordCount(DataManager.T.Tables[(string)DBTableName[ID_]], FROMWHERE)];
                        break;
                    #endregion
                    default:
                        iswhere = new bool[PrintUtility.RecordCount(DataManager.T.Tables[(string)DBTableName[ID_]], FROMWHERE)];
                        break;
                } 
                #endregion

                // Step two fills the slots. Each case decides which records start out checked, and
                // any ID without a case starts with every slot checked.
                switch (ID_)
                {
                    #region ON-OFF系
                    // Each sorted KOBETU2 row is paired with the first KOBETU6 row that has the
                    // same VIEWIDX. A record starts checked when its C401 is 0 or 1 and the paired
                    // C1107 is null or empty. If a KOBETU6 row is missing, the [0] index throws
                    // and no entry is stored.
                    case "SHUYOU":
                    case "SHUYOU_2":
                        rows = HoteiUtility.GetSortKOBETU(DataManager, "2");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            var row_ = (DB.KOBETU2Row)rows[i];
                            var row2_ = (DB.KOBETU6Row)DataManager.T.Tables["KOBETU6"].Select($"VIEWIDX = {row_.VIEWIDX}")[0];
                            iswhere[i] = (row_.C401 == 0 || row_.C401 == 1) && string.IsNullOrEmpty(row2_.C1107);
                        }
                        break;

                    // The rows come from the same sorted KOBETU2 list, and a record starts checked
                    // when its C401 reads as "0".
                    case "SHOKEN":
                    case "SKISOH":
                        rows = HoteiUtility.GetSortKOBETU(DataManager, "2");
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = rows[i]["C401"].ToString() == "0";
                        }
                        break;

                    // Only records with C1925 = 1 are written, packed from slot 0 onward while the
                    // array keeps its full size. Example: C1925 values 1, 0, 1 with C401 values 0,
                    // 0, 2 give [true, false, false]. The first two slots come from the first and
                    // third records, and the last slot is never written.
                    case "SKISOH_1":
                        rows = HoteiUtility.GetSortKOBETU(DataManager, "2");

                        if (DataManager["X_NENBUN"].I <= 7)
                        {
                            int dic = 0;

                            for (int i = 0; i < rows.Length; i++)
                            {
                                var row_ = (DB.KOBETU2Row)rows[i];
                                if (row_.C1925 == 1)
                                {
                                    iswhere[dic] = row_.C401 == 0;
                                    dic++;
                                }
                            }
                        }
                        break;

                    // When X_NENBUN is at most 7, this is the mirror of SKISOH_1 and packs the
                    // records with C1925 = 0. Above 7, every record is mapped one to one by C401 =
                    // 0.
                    case "SKISOH_2":
                        rows = HoteiUtility.GetSortKOBETU(DataManager, "2");

                        if (DataManager["X_NENBUN"].I <= 7)
                        {
                            int dic = 0;

                            for (int i = 0; i < rows.Length; i++)
                            {
                                var row_ = (DB.KOBETU2Row)rows[i];
                                if (row_.C1925 == 0)
                                {
                                    iswhere[dic] = row_.C401 == 0;
                                    dic++;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < iswhere.Length; i++)
                            {
                                iswhere[i] = ((DB.KOBETU2Row)rows[i]).C401 == 0;
                            }
                        }
                        break;

                    // (byte) is an unboxing cast, so C1052 must hold byte values, or the cast
                    // throws and no entry is stored. A record starts checked only when its value
                    // is exactly 1.
                    case "GENHYO_20":
                    case "GENHYO_20_C":
                        rows = HoteiUtility.GetSortKOBETU(DataManager, "6");
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = (byte)rows[i]["C1052"] == 1;
                        }
                        break;

                    case "GENHYO_15":
                    case "GENHYO_15_H":
                        rows = HoteiUtility.GetSortKOBETU(DataManager, "6");
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = (byte)rows[i]["C1052"] == 1;
                        }
                        break;

                    // A record starts checked when its C22 is empty and IsGenhyo_3 finds a KOBETU6
                    // row with VIEWIDX equal to its C1 and a nonzero C1052.
                    case "GENHYO_16":
                    case "GENHYO_16_C":
                    case "GENHYO_16_H":
                    case "GENHYO_16_H_C":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = rows[i]["C22"].ToString() == "" && this.IsGenhyo_3(DataManager, rows[i]["C1"].ToString());
                        }
                        break;

                    // A record starts checked when its C18 is empty and IsSokatu finds an employee
                    // under its C11 with a nonzero C1052.
                    case "SOKATU":
                    case "SOKATU_C":
                    case "SOKATU_0":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = rows[i]["C18"].ToString() == "" && this.IsSokatu(DataManager, rows[i]["C11"].ToString());
                        }
                        break;

                    // C21 values 1 and 2 start checked, while 0 and any other value do not.
                    case "TAISYK_2":
                    case "TAISYK_4":
                    case "TAISYK_6":
                    case "TAISYK_8":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = (byte)(rows[i]["C21"]) == 1 || (byte)(rows[i]["C21"]) == 2;
                        }
                        break;

                    case "TAISYK_7":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = (byte)rows[i]["C21"] != 0;
                        }
                        break;

                    // Slot i reads the DataManager item named with i + 1, so slot 0 reads
                    // "TMESAI_T_1_1_1" and slot 17 reads "TMESAI_T_1_18_1". A slot starts checked
                    // when that amount is nonzero.
                    case "TMESAI":
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = DataManager[string.Format("TMESAI_T_1_{0}_1", i + 1)].C != decimal.Zero;
                        }
                        break;

                    case "KMESAI":
                    case "KMESAI_1":
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = DataManager[string.Format("KMESAI_T_1_{0}_1", i + 1)].C != decimal.Zero;
                        }
                        break;
                    #endregion

                    // Checks the six columns C115, C125 up to C165, using j from 0 to 5 and 115 +
                    // 10j. A record starts checked as soon as one of them is a nonzero decimal. A
                    // column that fails the cast is skipped by the inner catch instead of aborting
                    // the record.
                    case "HITORI":
                        rows = HoteiUtility.GetSortHOUSYU(DataManager);
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            Boolean isZeroTaisyoku = false;
                            for (int j = 0; j <= 5; j++)
                            {
                                try
                                {
                                    if ((decimal)rows[i][string.Format("C{0}", 115 + (10 * j))] != 0)
                                    {
                                        isZeroTaisyoku = true;
                                        break;
                                    }
                                }
                                catch { }
                            }
                            iswhere[i] = isZeroTaisyoku;
                        }
                        break;

                    // The record-count size is replaced with one slot per effective month, all
                    // checked. The slots then line up with the month labels
                    // RangeButtonClick_Normal lists. Example: periods 4 to 6 and 7 to 12 with both
                    // flags 0 leave months 1 to 3 and give three slots. An empty table keeps the
                    // zero-length array.
                    case "NIPPAN":
                        if (iswhere.Length > 0)
                        {
                            bool[] effectivelyMonth = GetNIPPANEffectivelyMonth(DataManager);

                            int cnt = 0;

                            for (int i = 0; i < effectivelyMonth.Length; i++)
                            {
                                if (effectivelyMonth[i])
                                    cnt++;
                            }

                            iswhere = new bool[cnt];

                            for (int i = 0; i < iswhere.Length; i++)
                                iswhere[i] = true;
                        }
                        break;

                    // Same idea as NIPPAN, with two half-year slots instead of months.
                    case "NNOTOK":
                        if (iswhere.Length > 0)
                        {
                            bool[] effectivelyMonth = GetNNOTOKEffectivelyMonth(DataManager);

                            int cnt = 0;

                            for (int i = 0; i < effectivelyMonth.Length; i++)
                            {
                                if (effectivelyMonth[i])
                                    cnt++;
                            }

                            iswhere = new bool[cnt];

                            for (int i = 0; i < iswhere.Length; i++)
                                iswhere[i] = true;
                        }
                        break;

                    // A record starts checked when any of the twelve month pairs has a non-empty
                    // C(11+10j) with a nonzero C(13+10j), or when C153 is nonzero. Month 1 uses
                    // C11/C13 and month 12 uses C121/C123.
                    case "NHOSYU":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            bool isData = false;
                            if (rows.Length != 0)
                            {
                                for (int j = 0; j < 12; j++)
                                {
                                    if ((rows[i][string.Format("C{0}", 11 + (j * 10))].ToString() != "" && (decimal)rows[i][string.Format("C{0}", 13 + (j * 10))] != 0) || (decimal)rows[i]["C153"] != 0)
                                    {
                                        isData = true;
                                        break;
                                    }
                                }
                            }
                            iswhere[i] = isData;
                        }
                        break;
                    default:
                        for (int i = 0; i < iswhere.Length; i++)
                        {
                            iswhere[i] = true;
                        }
                        break;
                }

                //printrange情報をRangeItemsへ登録(事前選択チェック)
                this.RangeItems.Add(ID_, iswhere);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds a RangeData of three parallel lists for the IDs that distinguish two output
        /// targets per record. Those lists are the selection flag, the VIEWIDX and the target
        /// value. An exception shows its message and stores no entry, so an ID not listed here
        /// leaves rows null and takes that path.
        /// </summary>
        private void IsRangeFirst_Other(string ID_)
        {
            string FROMWHERE = string.Empty;
            DataRow[] rows = null;
            RangeData rangeData = new RangeData();
            List<Int32> ViewIDXKey = new List<int>();
            List<bool> IsSelectBox = new List<bool>();
            List<string> TargetTeisei = new List<string>();
            List<string> TargetSeikyu = new List<string>();
            string orderby = "VIEWIDX";
            string sSelectCol = string.Empty;
            string sTargetTeisei = string.Empty;
            string sTargetSeikyu = string.Empty;
            string sGenhyoTeisei = string.Empty;
            string sGenhyoSeikyu = string.Empty;
            try
            {
                // For each ID this picks the row source, the column holding the selection code,
                // and the columns supplying the two target values. For GENHYO_14 the second value
                // comes from KOBETU7 through IsGenhyo_1 instead of a column.
                switch (ID_)
                {
                    case "GENHYO_14":
                    case "GENHYO_14_H":
                        rows = HoteiUtility.GetSortKOBETU(DataManager, "6");
                        sSelectCol = "C1051";
                        sTargetTeisei = "C1050";
                        sTargetSeikyu = string.Empty;
                        break;
                    case "TAISYK_3":
                    case "TAISYK_7":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        sSelectCol = "C21";
                        sTargetTeisei = "C23";
                        sTargetSeikyu = "C123";
                        break;
                    case "HOUSYU":
                        rows = HoteiUtility.GetSortHOUSYU(DataManager);
                        sSelectCol = "C101";
                        sTargetTeisei = "C107";
                        sTargetSeikyu = "C207";
                        break;
                    case "SIYORY":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        sSelectCol = "C17";
                        sTargetTeisei = "C19";
                        sTargetSeikyu = "C119";
                        break;
                    case "YZRIUK":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        sSelectCol = "C17";
                        sTargetTeisei = "C19";
                        sTargetSeikyu = "C119";
                        break;
                    case "ASSENN":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        sSelectCol = "C17";
                        sTargetTeisei = "C19";
                        sTargetSeikyu = "C119";
                        break;
                    case "HIKYJU":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        sSelectCol = "C18";
                        sTargetTeisei = "C20";
                        sTargetSeikyu = "C120";
                        break;
                    case "HIFUDO":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        sSelectCol = "C18";
                        sTargetTeisei = "C20";
                        sTargetSeikyu = "C120";
                        break;
                    case "HAITOU":
                    case "HAITOU_1":
                        rows = DataManager.T.Tables[(string)DBTableName[ID_]].Select(FROMWHERE, "VIEWIDX");
                        sSelectCol = "C19";
                        sTargetTeisei = "C46";
                        sTargetSeikyu = "C146";
                        break;
                    default:
                        break;
                }

                foreach (DataRow drow in rows)
                {
                    // drow[sTargetTeisei] is read for every row, so the chosen column must exist
                    // in the row source.
                    sGenhyoTeisei = drow[sTargetTeisei].ToString();
                    if (ID_ == "GENHYO_14" || ID_ == "GENHYO_14_H")
                    {
                        sGenhyoSeikyu = this.IsGenhyo_1(DataManager, drow[orderby].ToString());
                    }
                    else
                    {
                        sGenhyoSeikyu = drow[sTargetSeikyu].ToString();
                    }

                    // The selection code decides how many entries a record adds. 0 adds one
                    // unchecked entry with the first target, and 1 adds two checked entries, first
                    // target then second. 2 adds one checked entry with the first target, 3 adds
                    // one with the second, and other codes add nothing. Example: codes 0, 1, 3 on
                    // VIEWIDX 5, 6, 7 give flags [F,T,T,T] and VIEWIDX [5,6,6,7].
                    switch ((byte)drow[sSelectCol])
                    {
                        case 0: IsSelectBox.Add(false); ViewIDXKey.Add((int)drow[orderby]); TargetTeisei.Add(sGenhyoTeisei); break;
                        case 1: IsSelectBox.Add(true); ViewIDXKey.Add((int)drow[orderby]); TargetTeisei.Add(sGenhyoTeisei); IsSelectBox.Add(true); ViewIDXKey.Add((int)drow[orderby]); TargetTeisei.Add(sGenhyoSeikyu); break;
                        case 2: IsSelectBox.Add(true); ViewIDXKey.Add((int)drow[orderby]); TargetTeisei.Add(sGenhyoTeisei); break;
                        case 3: IsSelectBox.Add(true); ViewIDXKey.Add((int)drow[orderby]); TargetTeisei.Add(sGenhyoSeikyu); break;
                        default: break;
                    }
                }
                // The three lists always grow together, so their positions match. Printing later
                // passes them to the print class as a set.
                rangeData.IsSelect = IsSelectBox;
                rangeData.TargetTeisei = TargetTeisei;
                rangeData.ViewIDX = ViewIDXKey;

                this.RangeItems.Add(ID_, rangeData);

            }
            catch (Exception e)
            {
                //boolean配列はセットされない
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 範囲指定確認
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="title_"></param>
        private void RangeButtonClick(string id_, string title_)
        {
            // Opens the range dialog that matches the ID. The IDs listed first use
            // HoteiPrintRangeDialog2 with a bool array and their detail setting. The RangeData IDs
            // go to RangeButtonClick_Other, and anything else goes to RangeButtonClick_Normal.
            switch (id_)
            {
                case "KGENBO":
                case "KGENBO_3":
                case "KGENBO_4":
                case "SHUYOU":
                case "SHUYOU_2":
                case "SHOKEN":
                case "SKISOH_1":
                case "SKISOH_2":
                case "GENHYO_15":
                case "GENHYO_15_H":
                case "GENHYO_16":
                case "GENHYO_16_C":
                case "GENHYO_16_H":
                case "GENHYO_16_H_C":
                case "GENHYO_20":
                case "GENHYO_20_C":
                case "SOKATU_0":
                case "SOKATU_C":
                case "SOKATU_2":
                case "SOKATU_2_C":
                case "TAISYK_2":
                case "TAISYK_4":
                case "TAISYK_6":
                case "TAISYK_8":
                case "TNONYU_1":
                case "TNONYU_2":
                case "TNONYU_3":
                case "TNONYU_4":
                case "TNONYU_5":
                case "TNONYU_6":
                case "TNONYU_7":
                case "TNONYU_8":
                case "TNONYU_9":
                case "TNONYU_10":
                case "TNONYU_11":
                case "TNONYU_12":
                    // The detail setting is read with the indexer, so the ID must have been
                    // registered by IsRange, or a KeyNotFoundException is thrown. A null entry is
                    // passed through as is.
                    using (Print.HoteiPrintRangeDialog2 dlg = new Print.HoteiPrintRangeDialog2(DataManager, id_, title_, PrintAction.PrintToPrinter, dicPrintRangeDetailSetting[id_]))
                    {
                        dlg.RangeItems = (bool[])this.RangeItems[id_];

                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // The edited array is stored only when the user confirms with OK.
                            // Cancel leaves the previous selection.
                            this.RangeItems[id_] = dlg.RangeItems;
                        }
                    }
                    break;
                default:
                    string FROMWHERE = string.Empty;
                    switch (id_)
                    {
                        case "GENHYO_14":
                        case "GENHYO_14_H":
                        case "TAISYK_3":
                        case "TAISYK_7":
                        case "HOUSYU":
                        case "SIYORY":
                        case "YZRIUK":
                        case "ASSENN":
                        case "HIKYJU":
                        case "HIFUDO":
                        case "HAITOU":
                        case "HAITOU_1":
                            this.RangeButtonClick_Other(id_, title_);
                            return;
                        default: break;
                    }
                    this.RangeButtonClick_Normal(id_, title_);
                    break;
            }
        }

        /// <summary>
        /// Shows the generic range dialog with one label per slot of the stored bool array, and on
        /// OK stores the array the dialog returns. The labels must stay in the same order as the
        /// slots IsRangeFirst built.
        /// </summary>
        private void RangeButtonClick_Normal(string id_, string title_)
        {
            using (PrintRangeDialog dlg = new PrintRangeDialog(id_, true))
            {
                dlg.Title = title_;
                bool[] array = (bool[])RangeItems[id_];
                ArrayList kindari = new ArrayList();
                ArrayList stringItemsKubun = new ArrayList();
                DataTable table;
                table = DataManager.T.Tables[(string)DBTableName[id_]];

                switch (id_)
                {
                    case "KMESAI":
                    case "KMESAI_1":
                    case "TMESAI":
                        // The eighteen labels match the eighteen fixed slots, in the same order as
                        // the DataManager items that IsRangeFirst reads.
                        dlg.Letter = "印刷する月を選択してください。";
                        if (array.Length != 0)
                        {
                            kindari.Add("１月");
                            kindari.Add("２月");
                            kindari.Add("３月");
                            kindari.Add("４月");
                            kindari.Add("５月");
                            kindari.Add("６月");
                            kindari.Add("７月");
                            kindari.Add("８月");
                            kindari.Add("９月");
                            kindari.Add("10月");
                            kindari.Add("11月");
                            kindari.Add("12月分１回目");
                            kindari.Add("12月分２回目");
                            kindari.Add("賞与１回目");
                            kindari.Add("賞与２回目");
                            kindari.Add("賞与３回目");
                            kindari.Add("賞与４回目");
                            kindari.Add("賞与５回目");
                        }

                        break;
                    #region 納入申告書
                    case "TNONYU_1":
                    case "TNONYU_2":
                    case "TNONYU_3":
                    case "TNONYU_4":
                    case "TNONYU_5":
                    case "TNONYU_6":
                    case "TNONYU_7":
                    case "TNONYU_8":
                    case "TNONYU_9":
                    case "TNONYU_10":
                    case "TNONYU_11":
                    case "TNONYU_12":
                        break; 
                    #endregion

                    // Labels are added only for effective months, so their count equals the number
                    // of slots IsRangeFirst created for NIPPAN.
                    case "NIPPAN":
                        dlg.Letter = "印刷する月を選択してください。";
                        if (array.Length != 0)
                        {
                            bool[] effectivelyMonth = GetNIPPANEffectivelyMonth(DataManager);

                            if (effectivelyMonth[0]) kindari.Add("１月");
                            if (effectivelyMonth[1]) kindari.Add("２月");
                            if (effectivelyMonth[2]) kindari.Add("３月");
                            if (effectivelyMonth[3]) kindari.Add("４月");
                            if (effectivelyMonth[4]) kindari.Add("５月");
                            if (effectivelyMonth[5]) kindari.Add("６月");
                            if (effectivelyMonth[6]) kindari.Add("７月");
                            if (effectivelyMonth[7]) kindari.Add("８月");
                            if (effectivelyMonth[8]) kindari.Add("９月");
                            if (effectivelyMonth[9]) kindari.Add("10月");
                            if (effectivelyMonth[10]) kindari.Add("11月");
                            if (effectivelyMonth[11]) kindari.Add("12月");
                        }

                        break;

                    // The two labels correspond to the two half-year slots and are added only when
                    // those halves are effective.
                    case "NNOTOK":
                        dlg.Letter = "印刷する月を選択してください。";
                        if (array.Length != 0)
                        {
                            bool[] effectivelyMonth = GetNNOTOKEffectivelyMonth(DataManager);

                            if (effectivelyMonth[0]) kindari.Add("１月～６月");
                            if (effectivelyMonth[1]) kindari.Add("７月～12月");
                        }

                        break;

                    case "NHOSYU":
                        dlg.Letter = "印刷する月を選択してください。";
                        if (array.Length != 0)
                        {
                            kindari.Add("１月");
                            kindari.Add("２月");
                            kindari.Add("３月");
                            kindari.Add("４月");
                            kindari.Add("５月");
                            kindari.Add("６月");
                            kindari.Add("７月");
                            kindari.Add("８月");
                            kindari.Add("９月");
                            kindari.Add("10月");
                            kindari.Add("11月");
                            kindari.Add("12月");
                        }

                        break;

                    // The labels are each record's C15, sorted by VIEWIDX, one per slot. The table
                    // must have at least as many records as the array has slots.
                    case "HITORI":
                        dlg.Letter = "印刷する受給者を選択してください。";
                        DataRow[] dataRows = table.Select("", "VIEWIDX");

                        for (int i = 0; i < array.Length; i++)
                        {
                            kindari.Add(dataRows[i]["C15"]);
                        }
                        break;

                    default: break;
                }

                dlg.RangeItems = array;
                dlg.StringItems = kindari;
                dlg.StringItemsKubun = stringItemsKubun;
                kindari.Clear();
                stringItemsKubun.Clear();

                // Only an OK result replaces the stored selection, and Cancel keeps the earlier
                // array.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    RangeItems[id_] = dlg.RangeItems;
                }
            }
        }

        private void RangeButtonClick_Other(string id_, string title_)
        {
            // The entry must be a RangeData, which IsRangeFirst_Other stored for the IDs routed
            // here.
            RangeData rangeData = (RangeData)RangeItems[id_];
            bool[] boolArray = null;
            ArrayList arrayList = new ArrayList();
            for (int index = 0; index < rangeData.IsSelect.Count; ++index)
            {
                if (boolArray == null)
                {
                    boolArray = new bool[1];
                }
                else
                {
                    boolArray.CopyTo(boolArray = new bool[boolArray.Length + 1], 0);
                }
                boolArray[boolArray.Length - 1] = rangeData.IsSelect[index];
            }
            // The dialog gets the RangeData object itself and a copy of its flags as an array. It
            // also gets the detail setting, so the ID must have a dicPrintRangeDetailSetting
            // entry.
            using (Print.HoteiPrintRangeDialogTeisei dialog = new Print.HoteiPrintRangeDialogTeisei(DataManager, id_, title_, PrintAction.PrintToPrinter, dicPrintRangeDetailSetting[id_]))
            {
                dialog.RangeData = rangeData;
                dialog.RangeItems = rangeData.IsSelect.ToArray();
                arrayList.Clear();
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                // Stores back the same object that was read, so only changes the dialog makes
                // inside RangeData are kept. dialog.RangeItems is not read back.
                RangeItems[id_] = rangeData;
            }
        }

        /// <summary>
        /// 異動チェック
        /// </summary>
        /// <param name="C1_"></param>
        /// <returns></returns>
        private bool IsIdoHantei_Gensen(string C1_)
        {
            // True when the KOBETU6 row with VIEWIDX equal to C1_ has a nonzero C1052. C1_ is
            // placed into the filter as is, so it must be a numeric string.
            if (DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + C1_ + " AND C1052 <> 0").Length != 0) return true;
            else return false;
        }

        /// <summary>
        /// Finds the KSYAIN1 employees whose C19 equals C11_, then asks whether any of them has a
        /// KOBETU6 row with a nonzero C1052. Single quotes are doubled so the value stays one
        /// filter literal, and null is treated as an empty string.
        /// </summary>
        public static bool IsIdoHantei_Sokatu(string C11_, DataManager dm_)
        {
            //現役者の可否？
            System.Data.DataRow[] drs = dm_.T.Tables["KSYAIN1"].Select("C19 = '" + (C11_ ?? string.Empty).Replace("'", "''") + "'");
            string whereClause = string.Empty;

            //現役社員のIDだけで抽出
            if (drs.Length != 0)
            {
                whereClause = "VIEWIDX IN(";
                foreach (DataRow dr in drs)
                {
                    whereClause += dr["C1"].ToString() + ",";
                }
                // Drops the trailing comma and closes the list. Employees with C1 values 3 and 8
                // produce "VIEWIDX IN(3,8) AND C1052 <> 0", all checked in a single query.
                whereClause = whereClause.Substring(0, whereClause.Length - 1) + ") AND C1052 <> 0";

                if (dm_.T.Tables["KOBETU6"].Select(whereClause).Length != 0) return true;
            }

            return false;
        }

        /// <summary>
        /// Returns twelve flags, one per month, for which NIPPAN forms have data. When either
        /// half-year flag is 0, months start as true and the given periods are cleared. When
        /// neither flag is 0, all months stay true.
        /// </summary>
        public static bool[] GetNIPPANEffectivelyMonth(DataManager D)
        {
            bool[] effectivelyMonth = new bool[12];

            if (D[(object)"KKIHON_T_1_1_6"].I == 0 || D[(object)"KKIHON_T_1_1_18"].I == 0)
            {
                for (int i = 0; i < 12; i++)
                {
                    effectivelyMonth[i] = true;
                }

                // 非該当
                if (D[(object)"KKIHON_T_1_1_6"].I == 0)
                {
                    // Start and end are 1-based and inclusive. Start 4 with end 6 clears indices 3
                    // to 5, that is April to June. Start must be at least 1 and end at most 12, or
                    // the index goes out of range.
                    int start = D[(object)"KKIHON_T_1_1_10"].I;
                    int end = D[(object)"KKIHON_T_1_1_12"].I;
                    for (int i = start - 1; i < end; i++)
                    {
                        effectivelyMonth[i] = false;
                    }
                }
                // 該当
                else
                {
                    for (int i = 0; i < 6; i++)
                    {
                        effectivelyMonth[i] = true;
                    }
                }

                if (D[(object)"KKIHON_T_1_1_18"].I == 0)
                {
                    // The second period is read from KKIHON_T_1_1_14 and _16 and cleared the same
                    // way. With 7 and 12 it clears indices 6 to 11.
                    int start = D[(object)"KKIHON_T_1_1_14"].I;
                    int end = D[(object)"KKIHON_T_1_1_16"].I;
                    for (int i = start - 1; i < end; i++)
                    {
                        effectivelyMonth[i] = false;
                    }
                }
                else
                {
                    for (int i = 6; i < 12; i++)
                    {
                        effectivelyMonth[i] = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < 12; i++)
                {
                    effectivelyMonth[i] = true;
                }
            }

            return effectivelyMonth;
        }

        public static bool[] GetNNOTOKEffectivelyMonth(DataManager D)
        {
            // Slot 0 is the first half-year and slot 1 the second. Each is effective when its flag
            // is 0.
            bool[] effectivelyMonth = new bool[2];

            effectivelyMonth[0] = (D[(object)"KKIHON_T_1_1_6"].I == 0);
            effectivelyMonth[1] = (D[(object)"KKIHON_T_1_1_18"].I == 0);

            return effectivelyMonth;
        }

        /// <summary>
        /// 半角スペースを追加
        /// </summary>
        /// <param name="text_">追加したい文字列</param>
        /// <param name="count_">目標値</param>
        /// <returns>半角を追加した文字列</returns>
        public static string SetHalfSpace(string text_, int count_)
        {
            try
            {
                // Pads with spaces until the byte count under code page 932 reaches count_, so a
                // character encoded in two bytes counts as two. Example: "ab" with count_ 5 gets
                // three spaces. Longer text is returned unchanged, and an exception, such as a
                // null text_, also returns text_ as is.
                int slen = System.Text.Encoding.GetEncoding(932).GetByteCount(text_);
                for (int i = slen; i < count_; i++) text_ += " ";
            }
            catch { }

            return text_;
        }

        /// <summary>
        /// 印字設定を変更時に保存
        /// </summary>
        protected override void SaveInjiSettei()
        {
            // Writes the print-layout control's current settings back into DataManager.
            injiControl1.SetteiSave(DataManager);
        }

        protected override int OnPrintOut()
        {
            return base.OnPrintOut();
        }

        protected override PrintClass LoadPrintClass(string ID_)
        {
            Print.PrintRangeDetailSetting psetting = null;

            // When an ID has a detail setting, its two sort flags are passed on. A missing or null
            // entry loads the print class with both sorts off.
            if (dicPrintRangeDetailSetting.TryGetValue(ID_, out psetting) && psetting != null)
                return PrintHotei.Load(ID_, DataManager, false, psetting.IsSortSyozoku, psetting.IsSortSityo);

            else
                return PrintHotei.Load(ID_, DataManager, false, false, false);
        }

        protected override void HoteiPrintHantei(System.Windows.Forms.DataGridViewRow _row, System.Windows.Forms.DataGridViewCell _cell, ref int _targetflags)
        {
            // Only the 法定調書 and 源泉徴収票 grids can mark rows as 訂正 targets. Rows on every other grid
            // are always marked General.
            if (_cell.DataGridView.Name == "handDataGridView3" || _cell.DataGridView.Name == "handDataGridViewGENHYO")
            {
                // The row ID is read from the last cell. The _C IDs that ChangeGenhyoColorID
                // produces are not listed, so they are flagged General.
                var sRowKey = _row.Cells[_row.Cells.Count - 1].Value.ToString();
                switch (sRowKey)
                {
                    case "GENHYO_16":
                    case "GENHYO_16_H":
                    case "GENHYO_20":
                    case "SOKATU":
                    case "SOKATU_0":
                    case "GHOTEI": 
                    case "GHOTEI_1":
                    case "GHOTEI_2":
                    case "GHOTEI_3":
                    case "GHOTEI_4":
                        // The flag is OR-ed into the value passed in, so flags set earlier by the
                        // caller are kept.
                        _targetflags = _targetflags | (int)PrintTargetControl.Teisei; break;

                    default:
                        _targetflags = _targetflags | (int)PrintTargetControl.General; break;
                }
            }
            else
            {
                _targetflags = _targetflags | (int)PrintTargetControl.General;
            }
        } 

        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            HoteiHelp.HelpMain(this.Name, 0, 1);
        }

        protected void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the same help page as the help button.
            if (Keys.F1 == e.KeyCode)
                HoteiHelp.HelpMain(this.Name, 0, 1);
        }

        private void tabPrintList_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            CheckBoxVisible_SelectedPrintTab();
        }

        private void CheckBoxVisible_SelectedPrintTab()
        {
            // Sets the all-select button and the filter check box for the selected list tab. The
            // four tabs that show the check box also restore its saved state from
            // dicCheckBoxStatus. A tab text not listed leaves both controls as they are.
            switch (tabPrintList.SelectedTab.Text)
            {
                case "一覧":
                case "納入申告書":
                    buttonAllSelect.Enabled = false;
                    base.CheckBoxVisible(false);
                    break;

                case "年末調整":
                case "納付書":
                case "税理士情報":
                    buttonAllSelect.Enabled = true;
                    base.CheckBoxVisible(false);
                    break;

                case "源泉徴収票":
                    buttonAllSelect.Enabled = true;
                    CheckBoxText("異動があったもののみ表示する");
                    base.CheckBoxVisible(true);

                    // The state is looked up by tab text, so each of these tab texts must be a key
                    // in dicCheckBoxStatus.
                    IsCheck(dicCheckBoxStatus[tabPrintList.SelectedTab.Text]);

                    break;
                case "法定調書":
                case "非居住者":
                case "配当":
                    buttonAllSelect.Enabled = true;
                    CheckBoxText("異動があった法定調書とその合計表のみ表示する");
                    base.CheckBoxVisible(true);

                    IsCheck(dicCheckBoxStatus[tabPrintList.SelectedTab.Text]);

                    break;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            injiControl1.SetteiSave(DataManager);
        }

        /// <summary>
        /// チェックされた印刷要素をPrintMainsのキューイング処理に渡す
        /// </summary>
        /// <param name="Pc_"></param>
        /// <param name="ID_"></param>
        protected override void SetSelectedItems(PrintClass Pc_, string ID_)
        {
            // The RangeData IDs pass the flags, VIEWIDX list and target list together, and other
            // IDs pass their bool array. The list must match the one in IsRange.
            switch (ID_)
            {
                case "GENHYO_14":
                case "GENHYO_14_H":
                case "TAISYK_3":
                case "TAISYK_7":
                case "HOUSYU":
                case "SIYORY":
                case "YZRIUK":
                case "ASSENN":
                case "HIKYJU":
                case "HIFUDO":
                case "HAITOU":
                case "HAITOU_1":
                    RangeData rangeData = (RangeData)RangeItems[ID_];

                    Pc_.SetSelectedItems(rangeData.IsSelect, rangeData.ViewIDX, rangeData.TargetTeisei);
                    break;
                default:
                    Pc_.SetSelectedItems((bool[])RangeItems[ID_]);
                    break;

            }


        }

        /// <summary>
        /// 印刷が必要な印刷選択要素かどうか判定する
        /// </summary>
        /// <param name="ID_"></param>
        /// <returns></returns>
        protected override bool IsPrintHantei(string ID_)
        {
            // Decides whether an ID needs printing from its stored selection. An empty selection
            // counts as printable, and otherwise at least one checked entry is needed. Example:
            // [false, false] gives false, [false, true] gives true, and an empty list gives true.
            bool ret = false;

            #region 選択検証

            switch (ID_)
            {
                case "GENHYO_14":
                case "GENHYO_14_H":
                case "TAISYK_3":
                case "TAISYK_7":
                case "HOUSYU":
                case "SIYORY":
                case "YZRIUK":
                case "ASSENN":
                case "HIKYJU":
                case "HIFUDO":
                case "HAITOU":
                case "HAITOU_1":
                    RangeData rangeData = (RangeData)RangeItems[ID_];
                    ret = (rangeData.IsSelect.Count == 0);
                    foreach (bool b in rangeData.IsSelect)
                    {
                        if (b)
                        {
                            ret = true;
                            break;
                        }
                    }
                    return ret;
                default:
                    ret = ((bool[])RangeItems[ID_]).Length == 0;
                    foreach (bool b in (bool[])RangeItems[ID_])
                    {
                        if (b)
                        {
                            ret = true;
                            break;
                        }
                    }
                    break;
            }

            #endregion

            return ret;
        }

        /// <summary>
        /// チェックボックスのチェック状態を返す
        /// </summary>
        /// <param name="Check_"></param>
        public override void onCheck(bool Check_)
        {
            // Applies the filter check box: when on, it hides rows whose data has no flagged
            // records, and when off, it shows them again. The state is saved for the current tab,
            // but the visibility pass runs over all four filterable grids. Any exception stops the
            // pass silently.
            string id = string.Empty;
            string number = string.Empty;
            int i = 0;

            try
            {
                #region シカ防止

                // isCheck is set just before the box is reset programmatically. The next call,
                // such as one raised by that reset, clears the flag and returns without doing
                // anything.
                if (isCheck)
                {
                    isCheck = false;
                    return;
                }

                #endregion

                #region データ有無チェック

                // Turning the filter on first checks whether any row on the tab would stay
                // visible. If none would, it shows message HOTEI031 and resets the box instead of
                // hiding everything.
                if (Check_)
                {
                    if (IsNoVisibleCheck())
                    {
                        // 印刷対象となる帳票がありません。
                        DataManager.MessageManKobetu.MessageShow("HOTEI031");

                        #region シカム

                        isCheck = true;
                        IsCheck(false);

                        #endregion

                        return;
                    }

                    //全選択がオンの場合、表示されている画面の「入力用」「控用」「別紙」のチェックをオフにする
                    CurrentTabAllSelectOff();
                }

                #endregion

                #region 保存する
                // The state is saved under the selected tab's text, and
                // CheckBoxVisible_SelectedPrintTab reads it back there.
                dicCheckBoxStatus[tabPrintList.SelectedTab.Text] = Check_;
                #endregion

                #region 源泉徴収票

                foreach (DataGridViewRow row_ in handDataGridViewGENHYO.Rows)
                {
                    id = (string)row_.Cells[8].Value;

                    switch (id)
                    {
                        #region 必ず表示

                        // Rows in the 必ず表示 group without a data test are simply hidden while the
                        // filter is on and shown when it is off.
                        case "GENHYO_20":
                        case "GENHYO_20_C":
                            row_.Visible = !Check_;
                            break;

                        // A flag-based row is hidden only when no KOBETU6 record has a nonzero
                        // C1051. Turning the filter off always shows it again.
                        case "GENHYO_14":
                        case "GENHYO_14_H":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["KOBETU6"].Select("C1051 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        case "GENHYO_15":
                        case "GENHYO_15_H":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["KOBETU6"].Select("C1052 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;


                        case "GENHYO_16":
                        case "GENHYO_16_C":
                        case "GENHYO_16_H":
                        case "GENHYO_16_H_C":
                        case "SOKATU_C":
                        case "SOKATU_0":
                        case "SOKATU_2":
                        case "SOKATU_2_C":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["KOBETU6"].Select("C1052 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        #endregion

                        default: break;
                    }
                }

                // Passes false so ChangeGenhyoColorID does not call onCheck(true) again. The
                // renamed IDs still get their visibility from the pass just done.
                if (tabPrintList.SelectedTab.Text == "源泉徴収票")
                {
                    this.ChangeGenhyoColorID(false);
                }


                #endregion

                #region 1〜10項目

                foreach (DataGridViewRow row_ in handDataGridView3.Rows)
                {
                    id = (string)row_.Cells[8].Value;

                    switch (id)
                    {
                        #region 必ず表示

                        case "TAISYK_2":
                        case "TAISYK_6":
                        case "GHOTEI_1":
                        case "GHOTEI_C1":
                            row_.Visible = !Check_;
                            break;

                        case "TAISYK_3":
                        case "TAISYK_7":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["TAISYK1"].Select("C21 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        case "TAISYK_4":
                        case "TAISYK_8":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["TAISYK1"].Select("C21 = 1 OR C21 = 2").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        case "HOUSYU":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["HOUSYU1"].Select("C101 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        case "SIYORY":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["SIYORY1"].Select("C17 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        case "YZRIUK":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["YZRIUK1"].Select("C17 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        case "ASSENN":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["ASSENN1"].Select("C17 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        #endregion

                        // The last character of the ID minus one is passed to Gokei_Check as a
                        // string. GHOTEI_3 and GHOTEI_C3 both become "2". The row is hidden while
                        // the filter is on if that check fails.
                        case "GHOTEI_2":
                        case "GHOTEI_3":
                        case "GHOTEI_4":
                        case "GHOTEI_C2":
                        case "GHOTEI_C3":
                        case "GHOTEI_C4":
                            number = id.Substring(id.Length - 1, 1);
                            int.TryParse(number, out i);
                            i--;
                            if (Check_)
                            {
                                if (!HoteiUtility.Gokei_Check(i.ToString(), "GHOTEI", DataManager))
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        default: break;
                    }
                }

                #endregion

                #region 非居住者

                // Same pattern for 非居住者. GHKYJU_1 and GHFUDO_1 are hidden outright, HIKYJU and
                // HIFUDO test C18, and the _2 to _4 rows test Gokei_Check.
                foreach (DataGridViewRow row_ in handDataGridView5.Rows)
                {
                    id = (string)row_.Cells[8].Value;

                    switch (id)
                    {
                        #region 必ず表示

                        case "GHKYJU_1":
                        case "GHFUDO_1":
                            row_.Visible = !Check_;

                            break;

                        case "HIKYJU":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["HIKYJU1"].Select("C18 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        case "HIFUDO":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["HIFUDO1"].Select("C18 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        #endregion

                        case "GHKYJU_2":
                        case "GHKYJU_3":
                        case "GHKYJU_4":
                            number = id.Substring(id.Length - 1, 1);
                            int.TryParse(number, out i);
                            i--;
                            if (Check_)
                            {
                                if (!HoteiUtility.Gokei_Check(i.ToString(), "GHKYJU", DataManager))
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        case "GHFUDO_2":
                        case "GHFUDO_3":
                        case "GHFUDO_4":
                            number = id.Substring(id.Length - 1, 1);
                            int.TryParse(number, out i);
                            i--;
                            if (Check_)
                            {
                                if (!HoteiUtility.Gokei_Check(i.ToString(), "GHFUDO", DataManager))
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        default: break;
                    }
                }

                #endregion

                #region 配当

                // Same pattern for 配当. HAITOU and HAITOU_1 test C19 in HAITOU1, and GHAITO_92 to
                // _94 pass 1 to 3 to Gokei_Check.
                foreach (DataGridViewRow row_ in handDataGridView6.Rows)
                {
                    id = (string)row_.Cells[8].Value;

                    switch (id)
                    {
                        #region 必ず表示

                        case "GHAITO_91":
                        case "NHAITO":
                            row_.Visible = !Check_;

                            break;

                        case "HAITOU":
                        case "HAITOU_1":
                            if (Check_)
                            {
                                if (DataManager.T.Tables["HAITOU1"].Select("C19 <> 0").Length == 0)
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        #endregion

                        case "GHAITO_92":
                        case "GHAITO_93":
                        case "GHAITO_94":
                            number = id.Substring(id.Length - 1, 1);
                            int.TryParse(number, out i);
                            i--;
                            if (Check_)
                            {
                                if (!HoteiUtility.Gokei_Check(i.ToString(), "GHAITO", DataManager))
                                    row_.Visible = false;
                            }
                            else
                            {
                                row_.Visible = true;
                            }
                            break;

                        default: break;
                    }
                }

                #endregion

            }
            catch { }
        }

        /// <summary>
        /// 全選択を解除する
        /// </summary>
        private void CurrentTabAllSelectOff()
        {
            try
            {
                // Clears the 提出用, 入力用, 控用 and 別紙 style check boxes on the selected tab's grid,
                // which are columns 3 to 5 and 7. A tab text without a case returns without
                // changes, and errors are swallowed.
                DataGridViewRowCollection drRows = null;

                switch (tabPrintList.SelectedTab.Text)
                {
                    case "基本情報":
                        drRows = handDataGridView1.Rows;
                        break;
                    case "年末調整":
                        drRows = handDataGridView2.Rows;
                        break;
                    case "源泉徴収票":
                        drRows = handDataGridViewGENHYO.Rows;
                        break;
                    case "法定調書":
                        drRows = handDataGridView3.Rows;
                        break;
                    case "非居住者":
                        drRows = handDataGridView5.Rows;
                        break;
                    case "配当":
                        drRows = handDataGridView6.Rows;
                        break;
                    case "一覧表":
                        drRows = handDataGridView7.Rows;
                        break;
                    default: return;
                }

                foreach (DataGridViewRow row in drRows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.GetType() == typeof(DataGridViewDisableCheckBoxCell))
                        {
                            // The exact type comparison means only cells whose type is exactly
                            // DataGridViewDisableCheckBoxCell are cleared, and subclasses are
                            // skipped.
                            if (3 <= cell.ColumnIndex && cell.ColumnIndex <= 5 || cell.ColumnIndex == 7)
                                ((DataGridViewDisableCheckBoxCell)cell).Value = false;
                        }
                    }
                }
                ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0]).Tag = null;
            }
            catch { }
        }

        /// <summary>
        /// 対象データが存在するか
        /// </summary>
        /// <returns></returns>
        private bool IsNoVisibleCheck()
        {
            // Returns true when every considered row on the selected tab would be hidden by the
            // filter. It counts rows that would hide (cnt) against rows considered
            // (dataTargetCnt), using the same tests as onCheck. A tab text without a case leaves
            // both counts at 0 and returns true.
            string id = string.Empty;
            string number = string.Empty;
            int i = 0;

            int cnt = 0;
            int dataTargetCnt = 0;

            switch (tabPrintList.SelectedTab.Text)
            {
                case "源泉徴収票":
                    dataTargetCnt = 0;
                    // This tab counts only rows that are already visible, so the _C rows hidden in
                    // Load are left out. The other tabs count every row.
                    foreach (DataGridViewRow row_ in handDataGridViewGENHYO.Rows)
                    {
                        if (!row_.Visible)
                            continue;
                        dataTargetCnt++;

                        id = (string)row_.Cells[8].Value;

                        switch (id)
                        {
                            #region 必ず表示

                            case "GENHYO_20":
                            case "GENHYO_20_C":
                                cnt++;

                                break;

                            case "GENHYO_14":
                            case "GENHYO_14_H":
                                if (DataManager.T.Tables["KOBETU6"].Select("C1051 <> 0").Length == 0)
                                    cnt++;

                                break;

                            case "GENHYO_15":
                            case "GENHYO_15_H":
                                // This test uses C1051 values 1 or 2, while onCheck hides
                                // GENHYO_15 rows based on C1052.
                                if (DataManager.T.Tables["KOBETU6"].Select("C1051 = 1 OR C1051 = 2").Length == 0)
                                    cnt++;

                                break;

                            case "GENHYO_16":
                            case "GENHYO_16_C":
                            case "GENHYO_16_H":
                            case "GENHYO_16_H_C":
                            case "SOKATU_0":
                            case "SOKATU_C":
                            case "SOKATU_2":
                            case "SOKATU_2_C":
                                if (DataManager.T.Tables["KOBETU6"].Select("C1052 <> 0").Length == 0)
                                    cnt++;
                                break;

                            #endregion

                            default: break;
                        }
                    }
                    break;

                case "法定調書":
                    dataTargetCnt = handDataGridView3.Rows.Count;
                    foreach (DataGridViewRow row_ in handDataGridView3.Rows)
                    {
                        id = (string)row_.Cells[8].Value;

                        switch (id)
                        {
                            #region 必ず表示

                            case "TAISYK_2":
                            case "TAISYK_6":
                            case "GHOTEI_1":
                            case "GHOTEI_C1":
                                cnt++;

                                break;

                            case "TAISYK_3":
                            case "TAISYK_7":
                                if (DataManager.T.Tables["TAISYK1"].Select("C21 <> 0").Length == 0)
                                    cnt++;

                                break;

                            case "TAISYK_4":
                            case "TAISYK_8":
                                if (DataManager.T.Tables["TAISYK1"].Select("C21 = 1 OR C21 = 2").Length == 0)
                                    cnt++;

                                break;

                            case "HOUSYU":
                                if (DataManager.T.Tables["HOUSYU1"].Select("C101 <> 0").Length == 0)
                                    cnt++;

                                break;

                            case "SIYORY":
                                if (DataManager.T.Tables["SIYORY1"].Select("C17 <> 0").Length == 0)
                                    cnt++;

                                break;

                            case "YZRIUK":
                                if (DataManager.T.Tables["YZRIUK1"].Select("C17 <> 0").Length == 0)
                                    cnt++;

                                break;

                            case "ASSENN":
                                if (DataManager.T.Tables["ASSENN1"].Select("C17 <> 0").Length == 0)
                                    cnt++;

                                break;

                            #endregion

                            case "GHOTEI_2":
                            case "GHOTEI_C2":
                            case "GHOTEI_3":
                            case "GHOTEI_C3":
                            case "GHOTEI_4":
                            case "GHOTEI_C4":
                                number = id.Substring(id.Length - 1, 1);
                                int.TryParse(number, out i);
                                i--;
                                if (!HoteiUtility.Gokei_Check(i.ToString(), "GHOTEI", DataManager))
                                    cnt++;

                                break;

                            default: break;
                        }
                    }

                    break;

                case "非居住者":
                    dataTargetCnt = handDataGridView5.Rows.Count;
                    foreach (DataGridViewRow row_ in handDataGridView5.Rows)
                    {
                        id = (string)row_.Cells[8].Value;

                        switch (id)
                        {
                            #region 必ず表示

                            case "GHKYJU_1":
                            case "GHFUDO_1":
                                cnt++;

                                break;

                            case "HIKYJU":
                                if (DataManager.T.Tables["HIKYJU1"].Select("C18 <> 0").Length == 0)
                                    cnt++;

                                break;

                            case "HIFUDO":
                                if (DataManager.T.Tables["HIFUDO1"].Select("C18 <> 0").Length == 0)
                                    cnt++;

                                break;

                            #endregion

                            case "GHKYJU_2":
                            case "GHKYJU_3":
                            case "GHKYJU_4":
                                number = id.Substring(id.Length - 1, 1);
                                int.TryParse(number, out i);
                                i--;
                                if (!HoteiUtility.Gokei_Check(i.ToString(), "GHKYJU", DataManager))
                                    cnt++;

                                break;

                            case "GHFUDO_2":
                            case "GHFUDO_3":
                            case "GHFUDO_4":
                                number = id.Substring(id.Length - 1, 1);
                                int.TryParse(number, out i);
                                i--;
                                if (!HoteiUtility.Gokei_Check(i.ToString(), "GHFUDO", DataManager))
                                    cnt++;

                                break;

                            default: break;
                        }
                    }

                    break;

                case "配当":
                    dataTargetCnt = handDataGridView6.Rows.Count;
                    foreach (DataGridViewRow row_ in handDataGridView6.Rows)
                    {
                        id = (string)row_.Cells[8].Value;

                        switch (id)
                        {
                            #region 必ず表示

                            // All four 配当 rows, including GHAITO_91 and NHAITO, count as hidden
                            // only when no HAITOU1 record has a nonzero C19.
                            case "HAITOU":
                            case "HAITOU_1":
                            case "GHAITO_91":
                            case "NHAITO":
                                if (DataManager.T.Tables["HAITOU1"].Select("C19 <> 0").Length == 0)
                                    cnt++;

                                break;

                            #endregion

                            case "GHAITO_92":
                            case "GHAITO_93":
                            case "GHAITO_94":
                                number = id.Substring(id.Length - 1, 1);
                                int.TryParse(number, out i);
                                i--;
                                if (!HoteiUtility.Gokei_Check(i.ToString(), "GHAITO", DataManager))
                                    cnt++;

                                break;

                            default: break;
                        }
                    }
                    break;
            }

            // Any row whose ID has no case adds to dataTargetCnt but never to cnt, so a single
            // such row makes the result false. Example: 10 rows with 9 hiding gives false.
            if (cnt == dataTargetCnt)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 全選択で選択するかどうか判定する
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="CellID_"></param>
        /// <returns>選択するならtrue</returns>
        protected override bool onSelectAll(DataManager dm_, string CellID_)
        {
            string number = string.Empty;
            int num = 0;

            // Decides per cell ID whether 全選択 checks it. The listed IDs are never auto-selected.
            // Flag-based IDs are selected when any record carries the flag, and unknown IDs defer
            // to MahoujinShared.IsSelect.
            switch (CellID_)
            {
                #region 無条件反映

                case "KGENBO":
                case "KGENBO_3":
                case "KGENBO_4":
                case "SHUYOU":
                case "SHUYOU_2":
                case "SHOKEN":
                case "SKISOH_1":
                case "SKISOH_2":
                case "GENHYO_20":
                case "GENHYO_20_C":
                case "TAISYK_2":
                case "TAISYK_6":
                case "GHOTEI_1":
                case "SOKATU_2":
                    return false;
                #endregion

                case "GENHYO_14":
                case "GENHYO_14_H":
                    if (dm_.T.Tables["KOBETU6"].Select("C1051 <> 0").Length != 0)
                        return true;
                    break;
                case "GENHYO_15":
                case "GENHYO_15_H":
                    if (dm_.T.Tables["KOBETU6"].Select("C1052 <> 0").Length != 0)
                        return true;
                    break;
                case "GENHYO_16":
                case "GENHYO_16_C":
                case "GENHYO_16_H":
                case "GENHYO_16_H_C":
                    return this.IsGenhyo_3(dm_);
                case "SOKATU_0":
                    return this.IsSokatuAll(dm_);
                case "SOKATU_C":
                case "SOKATU_1_C":
                case "SOKATU_1_M":
                    return this.IsSokatuAll(dm_);
                case "TAISYK_3":
                    if (dm_.T.Tables["TAISYK1"].Select("C21 <> 0").Length != 0)
                        return true;
                    break;
                case "TAISYK_7":
                    // The _7 and _8 variants also require C311 = 0 on the same record, unlike _3
                    // and _4.
                    if (dm_.T.Tables["TAISYK1"].Select("C21 <> 0 AND C311 = 0").Length != 0)
                        return true;
                    break;
                case "TAISYK_4":
                    if (dm_.T.Tables["TAISYK1"].Select("C21 IN(1,2)").Length != 0)
                        return true;
                    break;
                case "TAISYK_8":
                    if (dm_.T.Tables["TAISYK1"].Select("C21 IN(1,2) AND C311 = 0").Length != 0)
                        return true;
                    break;
                case "HOUSYU":
                    if (dm_.T.Tables["HOUSYU1"].Select("C101 <> 0").Length != 0)
                        return true;
                    break;
                case "SIYORY":
                    if (dm_.T.Tables["SIYORY1"].Select("C17 <> 0").Length != 0)
                        return true;
                    break;
                case "YZRIUK":
                    if (dm_.T.Tables["YZRIUK1"].Select("C17 <> 0").Length != 0)
                        return true;
                    break;
                case "ASSENN":
                    if (dm_.T.Tables["ASSENN1"].Select("C17 <> 0").Length != 0)
                        return true;
                    break;
                case "GHOTEI_2":
                case "GHOTEI_3":
                case "GHOTEI_4":
                case "GHOTEI_C2":
                case "GHOTEI_C3":
                case "GHOTEI_C4":
                    // Same digit rule as in onCheck: GHOTEI_C4 passes "3" to Gokei_Check.
                    number = CellID_.Substring(CellID_.Length - 1, 1);
                    int.TryParse(number, out num);
                    num--;
                    if (HoteiUtility.Gokei_Check(num.ToString(), "GHOTEI", DataManager))
                        return true;
                    break;

                case "HIKYJU":
                    if (dm_.T.Tables["HIKYJU1"].Select("C18 <> 0").Length != 0)
                        return true;
                    break;
                case "HIFUDO":
                    if (dm_.T.Tables["HIFUDO1"].Select("C18 <> 0").Length != 0)
                        return true;
                    break;
                case "GHKYJU_2":
                case "GHKYJU_3":
                case "GHKYJU_4":
                    number = CellID_.Substring(CellID_.Length - 1, 1);
                    int.TryParse(number, out num);
                    num--;
                    if (HoteiUtility.Gokei_Check(num.ToString(), "GHKYJU", DataManager))
                        return true;
                    break;

                case "GHFUDO_2":
                case "GHFUDO_3":
                case "GHFUDO_4":
                    number = CellID_.Substring(CellID_.Length - 1, 1);
                    int.TryParse(number, out num);
                    num--;
                    if (HoteiUtility.Gokei_Check(num.ToString(), "GHFUDO", DataManager))
                        return true;
                    break;

                case "HAITOU":
                    if (dm_.T.Tables["HAITOU1"].Select("C19 <> 0").Length != 0)
                        return true;
                    break;
                case "GHAITO_92":
                case "GHAITO_93":
                case "GHAITO_94":
                    number = CellID_.Substring(CellID_.Length - 1, 1);
                    int.TryParse(number, out num);
                    num--;
                    if (HoteiUtility.Gokei_Check(num.ToString(), "GHAITO", DataManager))
                        return true;
                    break;
                default:
                    return MahoujinShared.IsSelect(dm_, CellID_);
            }
            return false;
        }

        /// <summary>
        /// 源泉徴収１を印刷するか確認
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="VIEWIDX_"></param>
        /// <returns></returns>
        private string IsGenhyo_1(DataManager dm_, string VIEWIDX_)
        {
            try
            {
                // Returns C1200 of the KOBETU7 row with this VIEWIDX as a string, or an empty
                // string when there is no such row or the query fails.
                DataRow[] drs = dm_.T.Tables["KOBETU7"].Select("VIEWIDX = " + VIEWIDX_);
                if (drs.Length != 0)
                    return drs[0]["C1200"].ToString();
            }
            catch { }

            return string.Empty;
        }

        /// <summary>
        /// 源泉徴収２を印刷するか確認
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="C1_"></param>
        /// <returns></returns>
        private bool IsGenhyo_2(DataManager dm_, string C1_)
        {
            /*
             * C1052 特殊(08.源泉徴収票のお願い/オプション)
             *  0:無し
             *  1:あり
             *  2:なし(徴収しない)
             */
            try
            {
                // True only when the KOBETU6 row for this VIEWIDX has a nonzero C1052. Errors read
                // as false.
                if (dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + C1_ + " AND C1052 <> 0").Length != 0) return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// 源泉徴収３を印刷するか確認
        /// </summary>
        /// <param name="dm_"></param>
        /// <returns></returns>
        private bool IsGenhyo_3(DataManager dm_)
        {
            /*
             * C22 現年分源泉(14-1.給与所得に対する源泉徴収票/支払金額 > 0
             * C1052 特殊(08.源泉徴収票のお願い/オプション)
             *  0:無し
             *  1:あり
             *  2:なし(徴収しない)
             */
            try
            {
                // Selects every flagged KOBETU6 row, then checks whether any has a KSYAIN1 row
                // with the same C1 and an empty C22. The first match returns true, and no flagged
                // rows or any error returns false.
                var dr_ = dm_.T.Tables["KOBETU6"].Select("C1052 <> 0");
                if (dr_.Length == 0)
                    return false;
                foreach (var row_ in dr_)
                {
                    if (dm_.T.Tables["KSYAIN1"].Select($"C22 = '' AND C1 = {row_["VIEWIDX"].ToString()}").Length != 0)
                        return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// C1050の値を取得する
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="C1_"></param>
        /// <returns></returns>
        private string IsC1050(DataManager dm_, string C1_)
        {
            /*
             * C1050 年金等連携(14-1.給与所得に対する源泉徴収票/ボタン)
             *  -1:未入力
             *  0:連携有りを選択
             *  1:連携無しを選択
             */
            try
            {
                // Returns the raw C1050 value as a string, or an empty string when the row is
                // missing or the query fails.
                DataRow[] drs = dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + C1_);
                if (drs.Length != 0)
                    return drs[0]["C1050"].ToString();
            }
            catch { }

            return string.Empty;
        }

        /// <summary>
        /// 源泉徴収３を印刷するか確認
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="C1_"></param>
        /// <returns></returns>
        private bool IsGenhyo_3(DataManager dm_, string C1_)
        {
            /*
             * C22 現年分源泉(14-1.給与所得に対する源泉徴収票/支払金額 > 0
             * C1052 特殊(08.源泉徴収票のお願い/オプション)
             *  0:無し
             *  1:あり
             *  2:なし(徴収しない)
             */
            try
            {
                // Per-employee form of IsGenhyo_3: only the KOBETU6 C1052 test for one VIEWIDX.
                // IsRangeFirst checks the C22 condition separately.
                if (dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + C1_ + " AND C1052 <> 0").Length != 0) return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// 総括表を印刷するか確認
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="C11_"></param>
        /// <returns></returns>
        private bool IsSokatu(DataManager dm_, string C11_)
        {
            // Same result as IsIdoHantei_Sokatu, but runs one KOBETU6 query per matching employee
            // and returns false on any error.
            DataRow[] drsKSYAIN2 = null;
            try
            {
                //支払報告書が対象の社員＋特殊＊＊
                #region
                drsKSYAIN2 = dm_.T.Tables["KSYAIN1"].Select("C19 = '" + (C11_ ?? string.Empty).Replace("'", "''") + "'");
                if (drsKSYAIN2.Length != 0)
                {
                    foreach (DataRow drow in drsKSYAIN2)
                    {
                        if (dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + drow["C1"].ToString() + " AND C1052 <> 0 ").Length != 0)
                            return true;
                    }
                }

                #endregion
            }
            catch { }
            return false;
        }

        /// <summary>
        /// 総括表（支払報告書）を印刷するか確認(支払報告書用)
        /// </summary>
        /// <param name="dm_"></param>
        /// <returns></returns>
        private bool IsSokatuAll(DataManager dm_)
        {
            // True when at least one KSITYO1 record with an empty C18 has an employee, matched
            // through C19 = C11, with a nonzero C1052 in KOBETU6. The (string) cast on C18 throws
            // for DBNull, and the catch then leads to false.
            DataRow[] drsKSITYO1 = null;
            DataRow[] drsKSYAIN2 = null;

            try
            {
                //支払報告書が対象の支払調書数－支払報告書を表示
                #region
                                drsKSITYO1 = dm_.T.Tables["KSITYO1"].Select(string.Empty, "VIEWIDX");
                if (drsKSITYO1.Length != 0)
                {
                    foreach (DataRow drow in drsKSITYO1)
                    {
                        if (((string)drow["C18"]) == "")
                        {
                            drsKSYAIN2 = dm_.T.Tables["KSYAIN1"].Select("C19 = '" + drow["C11"].ToString().Replace("'", "''") + "'");
                            if (drsKSYAIN2.Length != 0)
                            {
                                foreach (DataRow drow2 in drsKSYAIN2)
                                {
                                    if (dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + drow2["C1"].ToString() + " AND C1052 <> 0").Length != 0)
                                        return true;
                                }
                            }
                        }
                    }
                }
                                #endregion
                            }
            catch (Exception error)
            {
                string ERROR;
                ERROR = error.Message;
            }

            return false;
        }

        private void tabPrint_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Only tabs whose text contains 印刷 show the filter controls. The 印字設定 tab does not
            // contain it, so the check box is hidden there.
            if (e.Tab.Text.IndexOf("印刷") != -1)
            {
                CheckBoxVisible_SelectedPrintTab();
            }
            else
            {
                base.CheckBoxVisible(false);
            }
        }

        private void PrintHakushiDialogTeisei_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the print-layout settings however the form closes.
            injiControl1.SetteiSave(DataManager);
        }

        private void radioButtonGenhyoColor1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the button gains and when it loses its check, so both
            // directions of the ID swap run from here.
            this.ChangeGenhyoColorID(true);
        }

        /// <summary>
        /// 源泉徴収票のカラー（白黒）印刷対象を設定する
        /// </summary>
        /// <param name="isChecked_"></param>
        private void ChangeGenhyoColorID(bool isChecked_ = true)
        {
            // Renames the colour-capable GENHYO rows between plain and _C IDs. It copies each
            // RangeItems and detail entry to the new key and keeps the old key. If the source key
            // has no entry, the exception is swallowed and the rest of the rows keep their old
            // IDs.
            try
            {
                var key = new List<string>() { "GENHYO_20", "GENHYO_16_H", "SOKATU_0" };
                var value = new List<string>() { "GENHYO_20_C", "GENHYO_16_H_C", "SOKATU_C" };

                if (radioButtonGenhyoColor1.Checked)
                {
                    foreach (DataGridViewRow row_ in this.handDataGridViewGENHYO.Rows)
                    {
                        var ID_ = row_.Cells[8].Value.ToString();
                        if (!key.Contains(ID_))
                            continue;

                        // SOKATU_0 maps to SOKATU_C, while the others just gain _C, so GENHYO_16_H
                        // becomes GENHYO_16_H_C.
                        var ID2_ = (ID_ == "SOKATU_0") ? "SOKATU_C" : $"{ID_}_C";
                        row_.Cells[8].Value = ID2_;
                        this.RangeItems[ID2_] = this.RangeItems[ID_];
                        dicPrintRangeDetailSetting[ID2_] = dicPrintRangeDetailSetting[ID_];
                    }
                }
                else
                {
                    foreach (DataGridViewRow row_ in this.handDataGridViewGENHYO.Rows)
                    {
                        var ID_ = row_.Cells[8].Value.ToString();
                        if (!value.Contains(ID_))
                            continue;

                        // Replace removes every "_C" in the ID. GENHYO_16_H_C turns back into
                        // GENHYO_16_H, and SOKATU_C is mapped to SOKATU_0 explicitly.
                        var ID2_ = (ID_ == "SOKATU_C") ? "SOKATU_0" : ID_.Replace("_C", "");
                        row_.Cells[8].Value = ID2_;
                        this.RangeItems[ID2_] = this.RangeItems[ID_];
                        dicPrintRangeDetailSetting[ID2_] = dicPrintRangeDetailSetting[ID_];
                    }

                    // onCheck keys its visibility rules on row IDs, so after renaming back it is
                    // re-run while the filter box is checked. isChecked_ false stops this when
                    // onCheck itself made the call.
                    if (isChecked_ && IsChecked())
                    {
                        onCheck(true);
                    }
                }
            }
            catch { }
        }

        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit dispose, then lets the base release
            // its own resources.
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.tabPageTNONYU = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.handDataGridViewTNONYU = new Hand.Fendevio.Lambda.Print.HandDataGridView();
            this.dataGridViewDisableCheckBoxColumn41 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn42 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn43 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn44 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableButtonColumn9 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableButtonColumn();
            this.dataGridViewDisableCheckBoxColumn45 = new Hand.Fendevio.Lambda.Print.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.injiControl1 = new Hand.Fendevio.Hotei37.InjiControl();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
            this.tabPrintList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxExceptColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tabPageGENHYO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.tabPageTNONYU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridViewTNONYU)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrintList
            // 
            this.tabPrintList.Controls.Add(this.tabPageTNONYU);
            this.tabPrintList.Size = new System.Drawing.Size(618, 372);
            this.tabPrintList.TabPageMargins.ForceSerialization = true;
            ultraTab3.TabPage = this.tabPageTNONYU;
            ultraTab3.Text = "納入申告書";
            ultraTab3.Visible = false;
            this.tabPrintList.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3});
            this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
            this.tabPrintList.Controls.SetChildIndex(this.tabPageTNONYU, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage7, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPageGENHYO, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage6, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage5, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage4, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage3, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabPrintList.Controls.SetChildIndex(this.tabPage1, 0);
            this.tabPage1.Size = new System.Drawing.Size(736, 333);
            this.tabPage2.Location = new System.Drawing.Point(1, 38);
            this.tabPage2.Size = new System.Drawing.Size(616, 333);
            this.tabPage3.Size = new System.Drawing.Size(736, 333);
            this.tabPage4.Size = new System.Drawing.Size(736, 333);
            this.tabPage5.Size = new System.Drawing.Size(736, 333);
            this.tabPage6.Size = new System.Drawing.Size(736, 333);
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.Size = new System.Drawing.Size(736, 70);
            this.ultraGroupBox1.TabIndex = 0;
            this.tabPageGENHYO.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageGENHYO.Size = new System.Drawing.Size(736, 333);
            this.tabPage7.Size = new System.Drawing.Size(736, 333);
            this.radioButtonGenhyoColor1.TabIndex = 0;
            this.radioButtonGenhyoColor1.CheckedChanged += new System.EventHandler(this.radioButtonGenhyoColor1_CheckedChanged);
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.Size = new System.Drawing.Size(764, 601);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4});
            this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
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
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo3);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo4.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo4);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(742, 599);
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
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridViewTNONYU.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.handDataGridViewTNONYU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handDataGridViewTNONYU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewDisableCheckBoxColumn41,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewDisableCheckBoxColumn42,
            this.dataGridViewDisableCheckBoxColumn43,
            this.dataGridViewDisableCheckBoxColumn44,
            this.dataGridViewDisableButtonColumn9,
            this.dataGridViewDisableCheckBoxColumn45,
            this.dataGridViewTextBoxColumn27});
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handDataGridViewTNONYU.DefaultCellStyle = dataGridViewCellStyle26;
            this.handDataGridViewTNONYU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handDataGridViewTNONYU.isHotei = false;
            this.handDataGridViewTNONYU.Location = new System.Drawing.Point(0, 0);
            this.handDataGridViewTNONYU.Margin = new System.Windows.Forms.Padding(4);
            this.handDataGridViewTNONYU.Name = "handDataGridViewTNONYU";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handDataGridViewTNONYU.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.handDataGridViewTNONYU.RowHeadersVisible = false;
            this.handDataGridViewTNONYU.RowTemplate.Height = 25;
            this.handDataGridViewTNONYU.ShowCellToolTips = false;
            this.handDataGridViewTNONYU.Size = new System.Drawing.Size(736, 333);
            this.handDataGridViewTNONYU.TabIndex = 4;
            // 
            // dataGridViewDisableCheckBoxColumn41
            // 
            this.dataGridViewDisableCheckBoxColumn41.HeaderText = "　カラー";
            this.dataGridViewDisableCheckBoxColumn41.Name = "dataGridViewDisableCheckBoxColumn41";
            this.dataGridViewDisableCheckBoxColumn41.Visible = false;
            this.dataGridViewDisableCheckBoxColumn41.Width = 70;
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
            // dataGridViewDisableCheckBoxColumn42
            // 
            this.dataGridViewDisableCheckBoxColumn42.HeaderText = "提出用";
            this.dataGridViewDisableCheckBoxColumn42.Name = "dataGridViewDisableCheckBoxColumn42";
            this.dataGridViewDisableCheckBoxColumn42.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn42.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn43
            // 
            this.dataGridViewDisableCheckBoxColumn43.HeaderText = "入力用";
            this.dataGridViewDisableCheckBoxColumn43.Name = "dataGridViewDisableCheckBoxColumn43";
            this.dataGridViewDisableCheckBoxColumn43.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn43.Visible = false;
            this.dataGridViewDisableCheckBoxColumn43.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn44
            // 
            this.dataGridViewDisableCheckBoxColumn44.HeaderText = "控　用";
            this.dataGridViewDisableCheckBoxColumn44.Name = "dataGridViewDisableCheckBoxColumn44";
            this.dataGridViewDisableCheckBoxColumn44.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn44.Visible = false;
            this.dataGridViewDisableCheckBoxColumn44.Width = 70;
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
            // dataGridViewDisableCheckBoxColumn45
            // 
            this.dataGridViewDisableCheckBoxColumn45.HeaderText = "別　紙";
            this.dataGridViewDisableCheckBoxColumn45.Name = "dataGridViewDisableCheckBoxColumn45";
            this.dataGridViewDisableCheckBoxColumn45.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDisableCheckBoxColumn45.Visible = false;
            this.dataGridViewDisableCheckBoxColumn45.Width = 70;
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
            appearance2.BackColor = System.Drawing.Color.Navy;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance2;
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
            // PrintHakushiDialogTeisei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 651);
            this.MinimumSize = new System.Drawing.Size(775, 580);
            this.Name = "PrintHakushiDialogTeisei";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintHakushiDialogTeisei_FormClosing);
            this.Load += new System.EventHandler(this.PrintHakushiDialog_Load);
            this.Shown += new System.EventHandler(this.PrintHakushiDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintHakushiDialog_KeyDown);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
            this.tabPrintList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxExceptColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.tabPageGENHYO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.tabPageTNONYU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.handDataGridViewTNONYU)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
