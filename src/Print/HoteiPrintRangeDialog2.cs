/*
 * Builds a print-range dialog whose content depends on the form ID. On Load, InitList picks the
 * grid user control for the ID, InitHeader builds a header bound to that control's grid, and
 * InitFooter picks a footer; each is then docked into panelCenter, panelHeader or panelFooter.
 * That order matters because the header takes the grid and the submitter footer takes the user
 * control. RangeItems is supplied from outside, and buttonOK_Click overwrites it from the grid's
 * SelectCheck column. buttonOK_Click also writes the footer's sort checkboxes back into the shared
 * PrintRangeDetailSetting. On first show, when no saved setting exists under this Name, the width
 * is fitted to the visible grid columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Resources;

using Infragistics.Win.UltraWinListView;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hotei37.Print
{
    public partial class HoteiPrintRangeDialog2 : FormDialogBase
    {

        //// 内部プロパティ

        // 【個人別印刷】の設定情報
        protected DataManager dataManager;
        // 修正処理かどうか
        protected bool isTeisei;
        // 国税連携
        protected bool iseLTAX;
        // 書式ID
        protected string id;
        // 印刷／出力
        protected System.Drawing.Printing.PrintAction printAction;
        // 印刷条件【人別印刷設定】
        protected PrintRangeDetailSetting printRangeDetailSetting;
        // ヘッダ
        protected UserControlHeader currentHeader;
        // 印刷対象データのユーザーコントロール
        protected UserControlBase currentUserControl;
        // フッタ
        protected UserControlFooterDefault currentFooter;



        //// 公開プロパティ

        /// <summary>
        /// 印刷対象用プロパティ
        /// </summary>
        public bool[] RangeItems
        {
            // The getter returns a new array copy, and the setter copies the given array into a
            // fresh list, so the caller's array and the internal list never share storage.
            // UserControlHeader.ShowInitialPanel reads this, and SetSelectCheck overwrites entries
            // by index.
            get { return this.rangeItems.ToArray(); }
            set { this.rangeItems = new List<bool>(value); }
        }

        /// <summary>
        /// 【個人別印刷】の設定情報用プロパティ
        /// </summary>
        public DataManager DataManager
        {
            get { return this.dataManager; }
        }

        /// <summary>
        /// 修正処理かどうか用プロパティ
        /// </summary>
        public bool IsTeisei
        {
            get { return this.isTeisei; }
        }

        /// <summary>
        /// 国税連携用プロパティ
        /// </summary>
        public bool IseLTAX
        {
            get { return this.iseLTAX; }
        }

        /// <summary>
        /// 書式ID用プロパティ
        /// </summary>
        public string ID
        {
            get { return this.id; }
        }

        /// <summary>
        /// 印刷／出力用プロパティ
        /// </summary>
        public System.Drawing.Printing.PrintAction PrintAction
        {
            get { return this.printAction; }
        }





        //// 内部メンバー
        private List<bool> rangeItems = new List<bool>();





        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HoteiPrintRangeDialog2()
        {
            // Leaves id, dataManager and printAction at their defaults; with a null id, InitList
            // matches no case and creates no user control.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">【個人別印刷】の設定情報</param>
        /// <param name="id_">書式ID</param>
        /// <param name="title_">フォームタイトル</param>
        /// <param name="printAction_">印刷／出力</param>
        /// <param name="printRangeDetailSetting_ ">印刷条件【人別印刷設定】</param>
        public HoteiPrintRangeDialog2(DataManager dataManager_, string id_, string title_, System.Drawing.Printing.PrintAction printAction_, PrintRangeDetailSetting printRangeDetailSetting_ = null)
        {

            InitializeComponent();

            dataManager = dataManager_;
            id = id_;
            isTeisei = dataManager_["KKIHON_T_1_1_7"].I == 1;
            iseLTAX = dataManager_["KKIHON_T_1_1_8"].I == 0;

            this.labelTitle.Text = title_;
            this.printAction = printAction_;
            this.printRangeDetailSetting = printRangeDetailSetting_;
            // Suffixing Name makes it distinct per form ID and correction mode. For example, id
            // GENHYO_16 with isTeisei gives HoteiPrintRangeDialog2_GENHYO_16_Teisei. This Name is
            // what ShowHelp passes and what the Shown handler matches against saved form settings.
            this.Name += "_" + id;
            if (isTeisei) this.Name += "_Teisei";

            if (printAction_ != System.Drawing.Printing.PrintAction.PrintToFile)
            {
                // Only the window caption changes: for any action other than PrintToFile, 出力
                // becomes 印刷, so 出力範囲の指定 reads 印刷範囲の指定.
                this.Text = this.Text.Replace("出力", "印刷");
            }
        }


        /// <summary>
        /// ロード ユーザーコントロールの初期化、「人別印刷条件のボタンなど追加とか
        /// </summary>
        private void HoteiPrintRangeDialog_Load(object sender, EventArgs e)
        {
            // InitList must run first because InitHeader and InitFooter both use
            // currentUserControl. Any exception in this block is caught and dropped, so the form
            // still opens with whichever parts were placed before the failure.
            try
            {
                //ユーザーコントロールの初期化
                this.InitList();

                //ヘッダの初期化 条件選択ボタン追加とか
                this.InitHeader();

                //フッタの初期化
                this.InitFooter();


                //DPI対応でコントロールをリサイズ
                System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle);

                if (this.currentUserControl != null)
                {
                    this.currentUserControl.Dock = DockStyle.Fill;
                    this.currentUserControl.Parent = this.panelCenter;
                    this.currentUserControl.ShowInitialPanel();

                    // At any DPI other than 96, each visible column width is passed through
                    // Utility.AdjustDPI; hidden columns keep their width.
                    if(g.DpiX != 96)
                    {
                        //グリッド リサイズ
                        foreach (DataGridViewColumn col in this.currentUserControl.dgvTarget.Columns)
                        {
                            if (col.Visible == false)
                            {
                                continue;
                            }
                            col.Width = Utility.AdjustDPI(this.Handle, col.Width);
                        }
                    }
                }


                //ヘッダの初期化
                if (this.currentHeader != null)
                {
                    // Parent is set before ShowInitialPanel because
                    // UserControlHeader.ShowInitialPanel reaches this dialog through ParentForm to
                    // read RangeItems.
                    this.currentHeader.Dock = DockStyle.Fill;
                    this.currentHeader.Parent = panelHeader;
                    this.currentHeader.ShowInitialPanel();
                }

                //フッタの初期化
                if (this.currentFooter != null)
                {
                    this.currentFooter.Dock = DockStyle.Fill;
                    this.currentFooter.Parent = panelFooter;
                    this.currentFooter.ShowInitialPanel();
                }

            }
            catch
            {
            }

        }


        /// <summary>
        /// ヘッダの初期化 ヘッダに条件選択ボタン追加とか
        /// </summary>
        private void InitHeader()
        {
            try
            {

                // IndexOf matches anywhere in the id, so every TNONYU_n id gets the
                // retirement-income filing title wrapped around the caller's title. This runs
                // before the null check below, so the title changes even when no grid control
                // exists.
                if (this.id.IndexOf("TNONYU") != -1)
                {
                    this.labelTitle.Text = " 退職所得に係る納入申告書（" + this.labelTitle.Text + "）";
                }

                // The header needs the grid, so when InitList chose no control for this id, no
                // header is made and panelHeader stays empty.
                if (this.currentUserControl == null)
                {
                    return;

                }

                // Without a PrintRangeDetailSetting, the plain select-all header is used. With
                // one, the header also gets the condition button, except for the GENHYO_16/17 ids
                // listed below, which are the same ids that get UserControlGENHYO16 in InitList.
                if (this.printRangeDetailSetting == null)
                {

                    currentHeader = new UserControlHeader(this.currentUserControl.dgvTarget, this.printAction);

                }
                else
                {

                    // 印刷条件ボタンを表示しない帳票
                    switch (this.id)
                    {
                        case "GENHYO_16":
                        case "GENHYO_16_C":
                        case "GENHYO_16_H":
                        case "GENHYO_16_H_C":
                        case "GENHYO_17":
                        case "GENHYO_17_C":
                        case "GENHYO_17_M":

                            currentHeader = new UserControlHeader(this.currentUserControl.dgvTarget, this.printAction);

                            break;
                        default:

                            currentHeader = new UserControlHeaderAndDetail(this.currentUserControl.dgvTarget, this.printAction, this.dataManager, printRangeDetailSetting);

                            break;
                    }

                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// ユーザーコントロールの初期化
        /// </summary>
        /// <remarks>
        /// 出力したい帳票に合わせてコントロールを初期化する
        /// </remarks>
        protected virtual void InitList()
        {

            // Maps the form ID to its grid user control, and each control receives this dialog. An
            // unlisted id leaves currentUserControl null, which makes Load skip the grid,
            // InitHeader skip the header, and the Shown handler skip resizing. Being virtual, it
            // can be overridden to handle other IDs.
            switch (this.id)
            {
                case "KGENBO":
                case "KGENBO_3":
                case "KGENBO_4":
                case "SHUYOU":
                case "SHUYOU_2":
                case "SHOKEN":

                    this.currentUserControl = new UserControlNenmatsu(this);
                    break;

                case "SKISOH_1":

                    this.currentUserControl = new UserControlSKISOH_1(this);
                    break;

                case "SKISOH_2":

                    this.currentUserControl = new UserControlSKISOH_2(this);
                    break;

                case "GENHYO_20":
                case "GENHYO_20_C":

                    this.currentUserControl = new UserControlGENHYO20(this);
                    break;

                case "GENHYO_14":
                case "GENHYO_14_H":
                case "GENHYO_18":

                    this.currentUserControl = new UserControlGENHYO14(this);
                    break;

                case "GENHYO_16":
                case "GENHYO_16_C":
                case "GENHYO_16_H":
                case "GENHYO_16_H_C":
                case "GENHYO_17":
                case "GENHYO_17_C":
                case "GENHYO_17_M":

                    this.currentUserControl = new UserControlGENHYO16(this);
                    break;

                case "GENHYO_15":
                case "GENHYO_15_H":
                case "GENHYO_15_PDF":
                case "GENHYO_19":

                    this.currentUserControl = new UserControlGENHYO15(this);
                    break;

                case "SOKATU_0":
                case "SOKATU_C":
                case "SOKATU_1":
                case "SOKATU_1_C":
                case "SOKATU_1_M":
                case "SOKATU_2":
                case "SOKATU_2_C":
                case "SOKATU_3":
                case "SOKATU_3_C":

                    this.currentUserControl = new UserControlSOKATU(this);
                    break;
                case "TAISYK_2":
                case "TAISYK_3":

                    this.currentUserControl = new UserControlTAISYK_2(this);
                    break;

                case "TAISYK_4":
                case "TAISYK_5":

                    this.currentUserControl = new UserControlTAISYK_4(this);
                    break;
                case "TAISYK_6":
                case "TAISYK_7":
                case "TAISYK_8":
                case "TAISYK_9":

                    this.currentUserControl = new UserControlTAISYK_6(this);
                    break;

                case "HITORI":  

                    this.currentUserControl = new UserControlHITORI(this);
                    break;

                case "HOUSYU":
                case "HOUSYU_2":

                    this.currentUserControl = new UserControlHOUSYU(this);
                    break;

                case "SIYORY":
                case "SIYORY_2":

                    this.currentUserControl = new UserControlSIYORY(this);
                    break;

                case "YZRIUK":
                case "YZRIUK_2":

                    this.currentUserControl = new UserControlYZRIUK(this);
                    break;

                case "ASSENN":
                case "ASSENN_2":

                    this.currentUserControl = new UserControlASSENN(this);
                    break;

                case "HIKYJU":
                case "HIKYJU_2":

                    this.currentUserControl = new UserControlHIKYJU(this);
                    break;

                case "HIFUDO":
                case "HIFUDO_2":

                    this.currentUserControl = new UserControlHIFUDO(this);
                    break;

                case "HAITOU":
                case "HAITOU_2":

                    this.currentUserControl = new UserControlHAITOU(this);
                    break;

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
                    
                    this.currentUserControl = new UserControlTNONYU(this);
                    break;
            }

        }


        /// <summary>
        /// フッタの初期化
        /// </summary>
        private void InitFooter()
        {
            // Chooses the footer from the form ID. Every branch assigns currentFooter, so it is
            // non-null afterwards, and unlisted ids get UserControlFooterDefault.
            switch (this.id)
            {
                case "KGENBO":
                case "KGENBO_3":
                case "KGENBO_4":
                case "SHUYOU":
                case "SHUYOU_2":
                case "SKISOH_1":
                case "SKISOH_2":
                case "SHOKEN":
                case "GENHYO_15":
                case "GENHYO_15_H":
                case "GENHYO_15_PDF":
                case "GENHYO_19":

                    currentFooter = new UserControlFooterSyozoku(this.printAction);
                    break;

                case "GENHYO_16":
                case "GENHYO_16_C":
                case "GENHYO_16_H":
                case "GENHYO_16_H_C":
                case "GENHYO_17":
                case "GENHYO_17_C":
                case "GENHYO_17_M":

                    currentFooter = new UserControlFooterSityo(this.printAction);
                    break;

                case "GENHYO_20":
                case "GENHYO_20_C":

                    currentFooter = new UserControlFooterSityoAndSyozoku(this.printAction);
                    break;

                case "HOUSYU":
                case "HOUSYU_2":
                case "SIYORY":
                case "SIYORY_2":
                case "YZRIUK":
                case "YZRIUK_2":
                case "ASSENN":
                case "ASSENN_2":
                case "HIKYJU":
                case "HIKYJU_2":
                case "HIFUDO":
                case "HIFUDO_2":
                case "HAITOU":
                case "HAITOU_2":
                    
                    // The submitter footer is built only for a non-correction run that prints
                    // rather than writes to file, and it takes currentUserControl, so InitList
                    // must already have run. For example, HOUSYU with PrintToFile falls back to
                    // the default footer.
                    if (this.isTeisei == false && this.printAction != System.Drawing.Printing.PrintAction.PrintToFile)
                    {
                        currentFooter = new UserControlFooterSubmitter(this.currentUserControl);

                    }
                    else
                    {
                        currentFooter = new UserControlFooterDefault();
                    }

                    break;
               

                default:

                    currentFooter = new UserControlFooterDefault();
                    break;

            }

            // Seeds the footer's sort checkboxes from the shared setting; buttonOK_Click copies
            // them back, so the two stay paired.
            if (this.printRangeDetailSetting != null)
            {
                currentFooter.CheckSyozoku = this.printRangeDetailSetting.IsSortSyozoku;
                currentFooter.CheckSityo = this.printRangeDetailSetting.IsSortSityo;
            }
        }




        // ----- 画面制御 -----
        protected override void BeforeLoadFormSetting()
        {
            // Base setup runs first, then the same 650x450 minimum as the designer is applied
            // again through Utility.FormMinimumSizeChange.
            base.BeforeLoadFormSetting();
            
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(650, 450));

        }

        /// <summary>
        /// OK
        /// </summary>
        public void buttonOK_Click(object sender, EventArgs e)
        {
            // Copies grid selections into rangeItems, then, when a PrintRangeDetailSetting was
            // given, stores the footer's sort checkboxes into it.
            this.SetSelectCheck();

            if (this.printRangeDetailSetting != null)
            {
                this.printRangeDetailSetting.IsSortSyozoku = this.currentFooter.CheckSyozoku;
                this.printRangeDetailSetting.IsSortSityo = this.currentFooter.CheckSityo;
            }
        }

        /// <summary>
        /// 選択状態を取得する
        /// </summary>
        protected virtual void SetSelectCheck()
        {

            // When currentUserControl is null, the lifted comparison i < null is false, so the
            // loop does nothing. Otherwise rangeItems must already hold at least one entry per
            // grid row, because the list indexer does not grow the list. Each row's SelectCheck
            // value must also be a bool for the cast.
            for (int i = 0; i < this.currentUserControl?.dgvTarget.Rows.Count; i++)
            {
                this.rangeItems[i] = (bool)this.currentUserControl.dgvTarget.Rows[i].Cells["SelectCheck"].Value;
            }
        }



        public void ShowHelp()
        {
            // Passes the suffixed Name, so help is looked up per form ID and correction mode.
            HoteiHelp.HelpMain(Name, 0);
        }

        private void HoteiPrintRangeDialog2_Shown(object sender, EventArgs e)
        {

            // There is nothing to size without a grid.
            if (this.currentUserControl == null || this.currentUserControl.dgvTarget == null)
                return;

            // If a saved FormSettings entry exists under this exact Name, the method returns and
            // leaves the current width alone.
            foreach (FormSettingItem item in this.ConfigManager.Setting.FormSettings)
            {
                if (item.FormName == this.Name)
                    return;
            }

            // The width is a DPI-adjusted 50-pixel allowance plus the widths of the visible
            // columns. For example, an allowance of 50 with visible columns of 30, 200 and 120
            // gives 400. The column widths here already include the scaling applied in Load.
            int Wwith = Utility.AdjustDPI(this.Handle, 50);

            //グリッド リサイズ
            foreach (DataGridViewColumn col in this.currentUserControl.dgvTarget.Columns)
            {
                if (col.Visible == false)
                    continue;

                Wwith = Wwith + col.Width;
            }

            this.Width = Wwith;

            // After the width is set, the shared helpers adjust size and location, then the form
            // is centred on screen.
            CommonUtility.FormSizeAdjust(this);
            CommonUtility.FormLocationAdjust(this);

            this.CenterToScreen();

        }
    }
}
