// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the main window's standard
// tools and menus, and the standard commands of its tool-click handler.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase
    {
        /// <summary>
        /// The standard tools: key, caption, tooltip, parent menu (top level when empty), image name,
        /// kind (B button, S state button, P popup, L window list).
        /// </summary>
        private static readonly string[][] StandardTools =
        {
            new[] { "ファイル", "ファイル(&F)", "", "", "", "P" },
            new[] { "新規作成", "新規作成(&N)", "データを新規に作成します", "ファイル", "データの新規作成.png", "B" },
            new[] { "開く", "開く(&O)", "データを開きます", "ファイル", "データを開く.png", "B" },
            new[] { "閉じる", "閉じる(&C)", "データを閉じます", "ファイル", "アクティブなウィンドウを閉じる.png", "B" },
            new[] { "上書き", "上書き保存(&S)", "データを上書き保存します", "ファイル", "データの上書き保存.png", "B" },
            new[] { "削除", "データの削除(&D)", "データを削除します", "ファイル", "データを削除.png", "B" },
            new[] { "ステータス変更", "ステータス変更(&T)", "データのステータスを変更します", "ファイル", "データのステータス変更.png", "B" },
            new[] { "バックアップ", "バックアップ(&B)", "データをバックアップします", "ファイル", "データのバックアップ.png", "B" },
            new[] { "リストア", "リストア(&R)", "バックアップからデータを戻します", "ファイル", "データのリストア.png", "B" },
            new[] { "データ変換", "前年度データ読込(&H)", "前年度のデータを読み込みます", "ファイル", "", "B" },
            new[] { "データ繰越", "データ繰越(&K)", "データを繰り越します", "ファイル", "", "B" },
            new[] { "修正申告データ作成", "訂正データ作成(&E)", "訂正データを作成します", "ファイル", "", "B" },
            new[] { "税理士基本情報一括変更", "税理士基本情報一括変更(&Z)", "税理士の基本情報を一括で変更します", "ファイル", "", "B" },
            new[] { "テキストファイルの読込・出力", "テキストファイルの読込・出力(&X)", "", "ファイル", "", "P" },
            new[] { "読込", "読込(&R)", "テキストファイルを読み込みます", "テキストファイルの読込・出力", "", "B" },
            new[] { "出力", "出力(&W)", "テキストファイルに出力します", "テキストファイルの読込・出力", "", "B" },
            new[] { "設定", "設定(&P)", "プログラムの各種設定をします", "ファイル", "プログラムの各種設定.png", "B" },
            new[] { "終了", "終了(&X)", "プログラムを終了します", "ファイル", "魔法陣を終了する.png", "B" },
            new[] { "編集", "編集(&E)", "", "", "", "P" },
            new[] { "切り取り", "切り取り(&T)", "切り取ります", "編集", "テキストの切り取り.png", "B" },
            new[] { "コピー", "コピー(&C)", "コピーします", "編集", "テキストのコピー.png", "B" },
            new[] { "貼り付け", "貼り付け(&P)", "貼り付けます", "編集", "テキストの貼付.png", "B" },
            new[] { "行の挿入", "行の挿入(&I)", "現在のカーソル位置に行を挿入します", "編集", "行の挿入.png", "B" },
            new[] { "行の削除", "行の削除(&D)", "現在のカーソル位置の行を削除します", "編集", "行の削除.png", "B" },
            new[] { "行のコピー", "行のコピー(&Y)", "現在のカーソル位置の行をコピーします", "編集", "行のコピー.png", "B" },
            new[] { "行の貼付け", "行の貼付け(&V)", "コピーした行を貼り付けます", "編集", "行の貼付.png", "B" },
            new[] { "行を上へ移動", "行を上へ移動(&U)", "行を上へ移動します", "編集", "行を上へ移動.png", "B" },
            new[] { "行を下へ移動", "行を下へ移動(&W)", "行を下へ移動します", "編集", "行を下へ移動.png", "B" },
            new[] { "印刷", "印刷(&P)", "", "", "", "P" },
            new[] { "印刷プレビュー", "印刷プレビュー(&V)", "帳票を印刷プレビューします", "印刷", "印刷プレビュー.png", "B" },
            new[] { "印字設定", "印字設定(&S)", "帳票の印字設定をします", "印刷", "ページ設定.png", "B" },
            new[] { "白紙印刷", "白紙印刷(&H)", "白紙に印刷します", "印刷", "白紙印刷.png", "B" },
            new[] { "OCR印刷", "OCR印刷(&O)", "OCR用紙に印刷します", "印刷", "OCR印刷.png", "B" },
            new[] { "あて名印刷", "あて名印刷(&A)", "あて名を印刷します", "印刷", "宛名印刷.png", "B" },
            new[] { "一覧", "一覧(&L)", "", "", "", "P" },
            new[] { "源泉所得税納付管理表", "源泉所得税納付管理表", "", "一覧", "", "B" },
            new[] { "表示", "表示(&V)", "", "", "", "P" },
            new[] { "氏名一覧", "氏名一覧(&N)", "氏名一覧を表示します", "表示", "", "S" },
            new[] { "タブ表示", "タブ表示(&T)", "子ウィンドウをタブで表示します", "表示", "子ウィンドウのタブ表示オンオフ.png", "S" },
            new[] { "ウィンドウ", "ウィンドウ(&W)", "", "", "", "P" },
            new[] { "ウィンドウリスト", "ウィンドウリスト", "", "ウィンドウ", "", "L" },
            new[] { "ヘルプ", "ヘルプ(&H)", "", "", "", "P" },
            new[] { "目次", "目次(&C)", "ヘルプの目次を開きます", "ヘルプ", "ヘルプ目次を開く.png", "B" },
            new[] { "バージョン情報", "バージョン情報(&A)", "バージョン情報を表示します", "ヘルプ", "バージョン情報画面を開く.png", "B" },
            new[] { "SystemInfo", "システム情報(&I)", "システム情報をクリップボードにコピーします", "ヘルプ", "", "B" },
            new[] { "デバッグ画面", "デバッグ画面", "", "ヘルプ", "", "B" },
            new[] { "ＤＢデータ作成", "ＤＢデータ作成", "", "ヘルプ", "", "B" },
            new[] { "RowDataMonitor", "RowDataMonitor", "", "ヘルプ", "", "B" },
        };

        /// <summary>Tools shown on the standard toolbar.</summary>
        private static readonly string[] StandardBarTools = { "新規作成", "開く", "上書き", "閉じる", "印刷プレビュー", "切り取り", "コピー", "貼り付け", "行の挿入", "行の削除", "目次" };

        /// <summary>
        /// Builds the standard tools and menus once, then lets the product add its own
        /// (ToolBarVersionUp) and the top menu of the tree, and sets the enabled states.
        /// </summary>
        protected void ToolBarInitialize()
        {
            if (!ultraToolbarsManager1.Toolbars.Exists("MainMenu"))
            {
                UltraToolbar menuBar = new UltraToolbar("MainMenu");
                menuBar.IsMainMenuBar = true;
                ultraToolbarsManager1.Toolbars.Add(menuBar);
                UltraToolbar standard = new UltraToolbar("標準");
                ultraToolbarsManager1.Toolbars.Add(standard);
                foreach (string[] d in StandardTools)
                {
                    ToolBase tool;
                    switch (d[5])
                    {
                        case "P": tool = new PopupMenuTool(d[0]); break;
                        case "S": tool = new StateButtonTool(d[0]); break;
                        case "L": tool = new MdiWindowListTool(d[0]); break;
                        default: tool = new ButtonTool(d[0]); break;
                    }
                    tool.SharedProps.Caption = d[1];
                    tool.SharedProps.ToolTipText = d[2];
                    if (d[4] != "" && imageList1.Images.ContainsKey(d[4]))
                    {
                        tool.SharedProps.AppearancesSmall.Appearance.Image = imageList1.Images[d[4]];
                        if (imageList2.Images.ContainsKey(d[4])) tool.SharedProps.AppearancesLarge.Appearance.Image = imageList2.Images[d[4]];
                    }
                    ultraToolbarsManager1.Tools.Add(tool);
                    if (d[3] == "") menuBar.Tools.AddTool(d[0]);
                    else ((PopupMenuTool)ultraToolbarsManager1.Tools[d[3]]).Tools.AddTool(d[0]);
                }
                foreach (string key in StandardBarTools) standard.Tools.AddTool(key);
                ((StateButtonTool)ultraToolbarsManager1.Tools["氏名一覧"]).Checked = configManager.Setting.HoteiSetting.IsSimeiItiran;
                ((StateButtonTool)ultraToolbarsManager1.Tools["タブ表示"]).Checked = configManager.Setting.IsTabShow;
            }
            ToolBarVersionUp();
            SetTooltipEnabled();
            MenuEnableSet();
        }

        /// <summary>Adds (once) a popup of the tree's top menu to the main menu at the given position.</summary>
        protected void AddToolPopup(int index_, string key_, string caption_, bool enabled_)
        {
            if (!ultraToolbarsManager1.Tools.Exists(key_))
            {
                PopupMenuTool p = new PopupMenuTool(key_);
                p.SharedProps.Caption = caption_;
                ultraToolbarsManager1.Tools.Add(p);
                UltraToolbar menuBar = ultraToolbarsManager1.Toolbars["MainMenu"];
                menuBar.Tools.InsertTool(Math.Min(index_, menuBar.Tools.Count), key_);
            }
            ultraToolbarsManager1.Tools[key_].SharedProps.Enabled = enabled_;
        }

        /// <summary>Enables or disables one tool (nothing when it does not exist).</summary>
        protected void MenuEnableSetSub(string key_, bool enabled_)
        {
            if (ultraToolbarsManager1.Tools.Exists(key_)) ultraToolbarsManager1.Tools[key_].SharedProps.Enabled = enabled_;
        }

        /// <summary>
        /// Sets the enabled state of the standard tools from the data state and the active child.
        /// </summary>
        public virtual void MenuEnableSet()
        {
            bool alive = _dataManager.IsDataAlive;
            bool writable = alive && !_dataManager.IsReadOnly;
            bool child = this.ActiveMdiChild != null;
            foreach (string k in new[] { "閉じる", "データ繰越", "修正申告データ作成", "出力" }) MenuEnableSetSub(k, alive);
            MenuEnableSetSub("上書き", writable);
            foreach (string k in new[] { "読込" }) MenuEnableSetSub(k, writable);
            foreach (string k in new[] { "切り取り", "コピー", "貼り付け" }) MenuEnableSetSub(k, child);
            // The row tools follow what the active screen allows at its cell (as its StateChange reports).
            FormMDIBase screen = writable ? this.ActiveMdiChild as FormMDIBase : null;
            ChangeRowEditState(screen != null ? screen.RowEditStateNow() : null);
            MenuEnableSetSub("印刷", alive);
            MenuEnableSetSub("一覧", alive);
            JohoBarChange(this, EventArgs.Empty);
        }

        /// <summary>Whether a processing tool (印字設定, 印刷プレビュー) applies to the named form.</summary>
        protected virtual bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            return _dataManager.IsDataAlive && !string.IsNullOrEmpty(formName_);
        }

        /// <summary>The product adds or changes tools after the standard ones are built.</summary>
        protected virtual void ToolBarVersionUp() { }

        /// <summary>Applies the tooltip setting to the tools.</summary>
        protected virtual void SetTooltipEnabled()
        {
            ultraToolbarsManager1.ShowToolTips = configManager.Setting.IsTooltipShow;
        }

        /// <summary>
        /// Resets the toolbars and the user's settings to their defaults. Returns whether the user
        /// agreed to the reset.
        /// </summary>
        protected virtual bool UltraSettingReset()
        {
            if (MessageBox.Show(this, "ツールバーと各種設定を初期状態に戻します。よろしいですか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            configManager.ResetSetting();
            ultraToolbarsManager1.Tools.Clear();
            ultraToolbarsManager1.Toolbars.Clear();
            ToolBarInitialize();
            return true;
        }

        /// <summary>
        /// The standard commands. FormMain runs its own handler and calls this one for the
        /// commands of the framework.
        /// </summary>
        protected virtual void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            switch (e.Tool.Key)
            {
                case "新規作成":
                    NewFileProc();
                    break;
                case "閉じる":
                    CloseFileProc();
                    break;
                case "上書き":
                    SaveProc(false);
                    break;
                case "終了":
                    this.Close();
                    break;
                case "ウィンドウリスト":
                    if (e.ListToolItem != null && e.ListToolItem.Value is Form) ((Form)e.ListToolItem.Value).Activate();
                    break;
                case "タブ表示":
                    configManager.Setting.IsTabShow = ((StateButtonTool)e.Tool).Checked;
                    ultraTabbedMdiManager1.Enabled = configManager.Setting.IsTabShow;
                    break;
                case "切り取り":
                    if (mdi != null) CellCut(mdi);
                    break;
                case "コピー":
                    if (mdi != null) CellCopy(mdi);
                    break;
                case "貼り付け":
                    if (mdi != null) CellPaste(mdi);
                    break;
                case "行の挿入":
                    if (mdi != null) RowEdit(mdi, DBEditType.ROW_INSERT);
                    break;
                case "行の削除":
                    if (mdi != null) RowEdit(mdi, DBEditType.DELE);
                    break;
                case "行のコピー":
                    if (mdi != null) RowEdit(mdi, DBEditType.ROW_ADD);
                    break;
                case "行の貼付け":
                    if (mdi != null) RowPaste(mdi);
                    break;
                case "行を上へ移動":
                    if (mdi != null) RowEdit(mdi, DBEditType.ROW_UP);
                    break;
                case "行を下へ移動":
                    if (mdi != null) RowEdit(mdi, DBEditType.ROW_DOWN);
                    break;
            }
            MenuEnableSet();
        }
    }
}
