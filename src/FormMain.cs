/*
 * Main form for the Hotei37 product, built on FormMainBase. On load it upgrades stored settings
 * from an older Ban value by renumbering MappingItem.Index values in the import patterns, step by
 * step in version order. It then marks the configuration as "37", builds the toolbars and
 * refreshes list information when the list version has changed. ToolBarVersionUp adds, removes and
 * re-images toolbar tools and builds the text-read popup menu through TextMenuAdd. On Shown the
 * toolbar is revealed and an optional opening dialog creates or opens a file, while
 * DLLVersionCheck reports assemblies whose version strings differ from the expected ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda2;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.MahoujinCipher;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win;


namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 法廷調書他、アプリケーションのメインフォーム
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// フォームロードイベント
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Stops the whole load when the base form's startup check failed, so no settings are
            // touched and no toolbars are built.
            if (!this._isStartCheckOK) return;

            // Set before the upgrade steps and before the grid width calls below, which read
            // ProductType.
            this.configManager.ProductType = ProductType.Hotei37;

            // The upgrade steps run only when the stored Ban is not already "37". A non-numeric
            // Ban skips the index steps but still reaches the grid width adjustments at the end of
            // this block.
            if (this.configManager.Setting.Ban != "37")
            {
                //// *******************************************************************
                //// 本番切り替え作業！！
                //// *******************************************************************
                // 本番切り替え作業用

                // 旧バージョンの設定ファイルにデフォルトで"をつける
                this.configManager.Setting.OldConfigFix();

                try
                {
                    int ban;
                    // Each step below is keyed on the stored Ban and runs on its own, so an old
                    // configuration passes through every later step in order. For example, a Kyuyo
                    // item at index 6 with Ban 34 becomes 7 in the first Kyuyo step. The index-14
                    // step leaves it alone because 7 is below 14, and the line-feed step further
                    // down then makes it 8.
                    if (int.TryParse(this.configManager.Setting.Ban, out ban))
                    {
                        //** 102-煙火問題の修正
                        if (ban < 27)
                        {
                            // 新規項目の挿入に伴う修正
                            for (int i = 0; i < this.configManager.Setting.HoteiSetting.Syain1.MappingData.Items.Count; i++)
                            {
                                MappingItem item = (MappingItem)this.configManager.Setting.HoteiSetting.Syain1.MappingData.Items[i];

                                // Indices above 5 move up by two to leave room for two inserted
                                // fields, so 6 becomes 8 while 5 stays.
                                if (item.Index > 5)
                                {
                                    item.Index += 2;
                                }
                            }
                            // Applies the same shift of two to the second and third employee
                            // patterns.
                            for (int i = 0; i < this.configManager.Setting.HoteiSetting.Syain2.MappingData.Items.Count; i++)
                            {
                                MappingItem item = (MappingItem)this.configManager.Setting.HoteiSetting.Syain2.MappingData.Items[i];

                                if (item.Index > 5)
                                {
                                    item.Index += 2;
                                }
                            }
                            for (int i = 0; i < this.configManager.Setting.HoteiSetting.Syain3.MappingData.Items.Count; i++)
                            {
                                MappingItem item = (MappingItem)this.configManager.Setting.HoteiSetting.Syain3.MappingData.Items[i];

                                if (item.Index > 5)
                                {
                                    item.Index += 2;
                                }
                            }
                        }

                        //** 106-支払者住所位置関連の修正
                        if (ban < 29)
                        {
                            // X位置を0に変更
                            this.configManager.Setting.PageLocationAddr = new PointF(0.00F, this.configManager.Setting.PageLocationAddr.Y);
                        }

                        //** 109-巻仕様決定に関する修正
                        if (ban < 32)
                        {
                            // For configurations older than 32, these print options are reset to
                            // fixed values, overwriting whatever was stored.
                            this.configManager.Setting.HoteiSetting.PrintOption.TyouseiKoujo = 1;
                            this.configManager.Setting.HoteiSetting.PrintOption.SyotokuzeiCyo = 1;
                            this.configManager.Setting.HoteiSetting.PrintOption.SokatuPrintStyle = 0;
                            this.configManager.Setting.HoteiSetting.PrintOption.ItiranPrintTarget = 0;
                        }

                        //** 統一化対応に関する修正
                        if (ban < 33)
                        {
                            // mappingindex変換マップ
                            Dictionary<int, int> mappingIndexConvertMap = new Dictionary<int, int>
                            {
                                {1, 7},    // 民5:納税者番号 -> 1001:異動年月日
                                {2, 4},    // 民2:住所（市区町村） -> 1002:納税者番号
                                {3, 5},    // 民3:住所（丁目番地等） -> 1003:住所（郵便番号）
                                {4, 6},    // 民4:住所の方書 -> 1004:住所（都道府県、市区町村、丁目番地等）
                                {5, 1},    // 民1:住所（郵便番号） -> 1005:住所の方書
                                {6, 2},    // 民6:氏名 -> 1006:氏名
                                {7, 3},    // 民7:電話番号 -> 1007:電話番号

                                {9, 11},   // 無所得：源泉徴収税額 -> 1009:源泉徴収税額
                                {10, 12},  // 無所得：人員 -> 1010:人員
                                {11, 13},  // 無所得：支払金額 -> 1011:支払金額
                                {12, 14},  // 無所得：摘要 -> 1012:摘要
                                {13, 15},  // 無所得：徴収税額 -> 1013:徴収税額
                                {14, 16},  // 無所得：最終提出年月日 -> 1014:最終提出年月日
                                {15, 17},  // 無所得：最終提出税務署名 -> 1015:最終提出税務署名
                                {16, 9},   // 無所得1:整理番号 -> 1016:整理番号
                                {17, 18},  // 無所得：差引徴収税額 -> 1017:差引徴収税額

                                {18, 10},  // 無所得1:控除対象扶養親族の数 -> 1018:控除対象扶養親族の数
                                {19, 20},  // 無所得1:うち老人控除対象扶養親族の数 -> 1019:うち老人控除対象扶養親族の数
                                {20, 21},  // 無所得1:障害者区分 -> 1020:障害者区分
                                {21, 22},  // 無所得1:摘要 -> 1021:摘要
                                {22, 23},  // 無所得1:控除対象配偶者区分 -> 1022:控除対象配偶者区分
                                {23, 24}   // 無所得1:障害者該当数 -> 1023:障害者該当数
                            };

                            // 各Mappingに適用
                            HoteiImportPattern[] importPattern = { this.configManager.Setting.HoteiSetting.Syain1, this.configManager.Setting.HoteiSetting.Syain2, this.configManager.Setting.HoteiSetting.Syain3 };

                            // Each item's index is looked up once and replaced in place, and
                            // indices missing from the map, such as 8 or anything above 23, keep
                            // their value. Because each item is visited only once, swaps do not
                            // interfere: an item moved from 1 to 7 is not then moved again by the
                            // 7-to-3 entry.
                            foreach (HoteiImportPattern pattern in importPattern)
                            {
                                for (int i = 0; i < pattern.MappingData.Items.Count; i++)
                                {
                                    MappingItem item = (MappingItem)pattern.MappingData.Items[i];
                                    int newIndex;
                                    if (mappingIndexConvertMap.TryGetValue(item.Index, out newIndex))
                                    {
                                        item.Index = newIndex;
                                    }
                                }
                            }
                        }

                        //** 給与関連追加項目に関する修正   (rev.27498:『給与扶養控除等(異動用)申告書(PDF)』のバーコード項目を追加)
                        if (ban <= 34 || (ban == 35 && this.configManager.Setting.ListVersion == "1.0"))
                        {
                            // This step also runs when Ban is exactly 35 and ListVersion is the
                            // string "1.0". Across Kyuyo1-3 and Syoyo1-3, indices 6 and above
                            // shift by one, so 5 stays and 6 becomes 7.
                            HoteiImportPattern[] importPattern1life9 = { ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo1, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo2, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo3, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo1, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo2, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo3 };
                            foreach (HoteiImportPattern pat in importPattern1life9)
                            {
                                foreach (MappingItem mi in pat.MappingData.Items)
                                {
                                    if (mi.Index >= 6)
                                        mi.Index += 1;
                                }
                            }

                        }

                        //** 支払先と適用に関する修正
                        if (ban <= 36)
                        {
                            // In the Sityou patterns every index of 1 or more shifts by one, so
                            // only index 0 or lower keeps its place.
                            HoteiImportPattern[] importPattern2life1 = { this.configManager.Setting.HoteiSetting.Sityou1, this.configManager.Setting.HoteiSetting.Sityou2, this.configManager.Setting.HoteiSetting.Sityou3 };
                            foreach (HoteiImportPattern pat in importPattern2life1)
                            {
                                foreach (MappingItem mi in pat.MappingData.Items)
                                {
                                    if (mi.Index >= 1)
                                        mi.Index += 1;
                                }
                            }

                            // In the Syain patterns, indices from 19 upward move by two.
                            HoteiImportPattern[] importPattern2life2 = { this.configManager.Setting.HoteiSetting.Syain1, this.configManager.Setting.HoteiSetting.Syain2, this.configManager.Setting.HoteiSetting.Syain3 };
                            foreach (HoteiImportPattern pat in importPattern2life2)
                            {
                                foreach (MappingItem mi in pat.MappingData.Items)
                                {
                                    if (mi.Index >= 19)
                                        mi.Index += 2;
                                }
                            }

                            // For all twelve Kyuyo and Syoyo patterns, the field at index 14 is
                            // dropped and later fields close the gap, so 15 becomes 14 and 20
                            // becomes 19.
                            HoteiImportPattern[] importPattern2life3 = { ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo1, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo2, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo3, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo4, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo5, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo6, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo1, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo2, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo3, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo4, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo5, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo6 };
                            foreach (HoteiImportPattern pat in importPattern2life3)
                            {
                                MappingItem itemRemove = null;
                                // The item at 14 is only remembered during the loop and removed
                                // afterwards, because removing from Items while foreach enumerates
                                // it would break the enumeration. If several items share index 14,
                                // only the last one seen is removed.
                                foreach (MappingItem mi in pat.MappingData.Items)
                                {
                                    if (mi.Index < 14)
                                        continue;
                                    else if (mi.Index == 14)
                                    {
                                        itemRemove = mi;
                                    }
                                    else
                                        mi.Index--;
                                }
                                if (itemRemove != null)
                                    pat.MappingData.Items.Remove(itemRemove);
                            }
                        }

                    }

                    //// *******************************************************************
                    //// 本番切り替え作業、ここまで
                    //// *******************************************************************
                    // リストのサイズを調整
                    Utility.AlterWidthOfBackupLogGrid(this.configManager.ProductType);
                    // Grid widths are adjusted for any Ban other than "37", numeric or not. An
                    // exception anywhere in this block is caught and ignored, so loading continues
                    // with whatever steps completed.
                    Utility.AlterWidthOfDataListGrid(this.configManager.ProductType);
                }
                catch
                {
                }
            }



            //**125-改行コード取り込みに関する修正
            try
            {
                int ban;
                if (int.TryParse(this.configManager.Setting.Ban, out ban))
                {
                    if (ban < 37 || (ban == 37 && Convert.ToDouble(this.configManager.Setting.ListVersion) <= 1.0))
                    {
                        HoteiImportPattern[] importPattern2life1 = { ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo1, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo2, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo3, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo4, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo5, ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo6, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo1, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo2, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo3, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo4, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo5, ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo6 };
                        foreach (HoteiImportPattern pat in importPattern2life1)
                        {
                            foreach (MappingItem mi in pat.MappingData.Items)
                            {
                                // Across the twelve Kyuyo and Syoyo patterns, indices 7 and up
                                // shift by one, so 6 stays and 7 becomes 8.
                                if (mi.Index >= 7)
                                    mi.Index += 1;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // Assigned only after both upgrade passes above have read Setting.Ban.
            this.configManager.Ban = "37";

            //821-半角文字変換に関する修正、暗号化用ライブラリに製品設定
            MynumberConfigManager.GetInstance().ProductType = ProductType.Hotei37;

            this._dataManager.MessageManKobetu = messageManagerKobetu; //個別で作成したメッセージ表示管理を入れる

            // BeginUpdate suspends redraw of the toolbar and tree while tools are built. EndUpdate
            // sits in finally so redraw resumes even if ToolBarInitialize throws.
            this.Toolbars.BeginUpdate();
            this.TreeTyohyo.BeginUpdate();
            try
            {
                ToolBarInitialize();
            }
            finally
            {
                this.Toolbars.EndUpdate();
                this.TreeTyohyo.EndUpdate();
            }

            ShowHelp.pdfName = "Hotei37.pdf";
            //起動時にクリアされずに残すもの
            _dataManager.CheckSaveFileDBList = new List<String>();
            // Fresh lists replace any previous ones, so after load they hold only "MainMenu" and
            // "X_STATUS".
            _dataManager.CheckSaveFileDBList.Add("MainMenu");
            _dataManager.CheckSaveFileTreeList = new List<string>();
            _dataManager.CheckSaveFileTreeList.Add("X_STATUS");
            // List info is rebuilt only when the stored ListVersion differs from the data
            // manager's version text. The new version is written in finally, so a failed
            // UpdateListInfo is not retried on the next start.
            if (configManager.Setting.ListVersion != _dataManager.Version.ToString())
            {
                try
                {
                    ListManager.UpdateListInfo();
                }
                catch
                {
                }
                finally
                {
                    configManager.Setting.ListVersion = _dataManager.Version.ToString();
                }
            }

        }

        /// <summary>
        /// デフォルト値を設定する
        /// </summary>
        protected override void DefaultValueSet()
        {
            // Base defaults are applied first, then the MainMenu table of the data set gets its
            // defaults with a null second argument.
            base.DefaultValueSet();

            // メインメニュー
            DefaultValueSetProc(_dataManager.T.Tables["MainMenu"], null);
        }

        /// <summary>
        /// ツールバーのバージョンアップのみ行う
        /// </summary>
        protected override void ToolBarVersionUp()
        {
            // The base tools are updated first, and this override then adds, removes and re-images
            // the product-specific tools.
            base.ToolBarVersionUp();
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "データ繰越B", "データ繰越(&W)", "", "ファイル", "データ繰越", true);
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "報酬等の源泉所得税納付管理表", "報酬等の源泉所得税納付管理表", "", "一覧", "源泉所得税納付管理表", true);
            // The tool is removed only when present, so a toolbar that no longer has it is left
            // unchanged here.
            if (this.Toolbars.Tools.Exists("合計表等"))
                this.Toolbars.Tools.Remove(this.Toolbars.Tools["合計表等"]);
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "白紙A5印刷", "源泉徴収票／総括表・A5印刷(&F)", "源泉徴収票／総括表のA5印刷をします", "印刷", "白紙印刷", false);
            // Icons are picked by file name: the small appearance comes from imageList1 and the
            // large one from imageList2.
            this.Toolbars.Tools["白紙A5印刷"].SharedProps.AppearancesSmall.Appearance.Image
                = this.imageList1.Images["白紙印刷.png"];
            this.Toolbars.Tools["白紙A5印刷"].SharedProps.AppearancesLarge.Appearance.Image
                = this.imageList2.Images["白紙印刷.png"];

            // 本番切り替え後、法定調書のPDF出力を非表示にする
            if (ConfigManager.GetInstance().Setting.Ban == "35" && UtilityToolbar.IsContainTool(this.Toolbars, "法定調書のPDF出力"))
            {
                // With Ban "35" the existing PDF output tool is removed first, so the
                // MakeNewToolButton call just below runs with it absent and its icons are then set
                // again.
                this.Toolbars.Tools.Remove(this.Toolbars.Tools["法定調書のPDF出力"]);
            }

            UtilityToolbar.MakeNewToolButton(this.Toolbars, "法定調書のPDF出力", "法定調書のPDF出力(&D)", "法定調書のPDF出力をします", "印刷", "あて名印刷", true);
            this.Toolbars.Tools["法定調書のPDF出力"].SharedProps.AppearancesSmall.Appearance.Image
                = this.imageList1.Images["ファイルに出力.png"];
            this.Toolbars.Tools["法定調書のPDF出力"].SharedProps.AppearancesLarge.Appearance.Image
                = this.imageList1.Images["ファイルに出力.png"];

            // Builds or patches the "読込2" popup before the two calls below, which pass "読込2" to
            // MakeNewToolButton.
            TextMenuAdd();
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "受給者(不動産)情報", "受給者(不動産)情報(&F)", "受給者(不動産)情報の読込をします", "読込2", "受給者(報酬料金等)情報", false);
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "支払毎入力(報酬料金等)", "支払毎入力(報酬料金等)(&G)", "支払毎入力(報酬料金等)の読込をします", "読込2", "賞与データ", false);

            //大法改正対応
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "控除申告書データの取込", "控除申告書データの取込(&K)", "控除申告書データの取込をします", "ファイル", "テキストファイルの読込・出力", false);

            InitMynumberInfo();
        }

        /// <summary>
        /// Builds the "読込2" text-read popup when it is missing. On a toolbar that already has it
        /// but still holds the single "受給者情報" button, that button is replaced with two recipient
        /// buttons. Any exception is swallowed, which can leave the menu partly built.
        /// </summary>
        private void TextMenuAdd()
        {
            try
            {
                if (!UtilityToolbar.IsContainTool(this.Toolbars, "読込2"))
                {
                    // Each button in the new popup is first added to the manager's Tools
                    // collection and then to the popup's own Tools.
                    PopupMenuTool newMenu = new PopupMenuTool("読込2");
                    newMenu.SharedProps.Caption = "読込(&R)";
                    newMenu.SharedProps.ToolTipText = "テキストファイルの読込をします";
                    newMenu.Settings.ShowToolTips = DefaultableBoolean.True;
                    ButtonTool newTool;
                    newTool = new ButtonTool("市町村情報");
                    newTool.SharedProps.Caption = "市町村情報(&C)";
                    newTool.SharedProps.ToolTipText = "市町村情報の読込をします";
                    this.Toolbars.Tools.Add(newTool);
                    newMenu.Tools.Add(newTool);
                    newTool = new ButtonTool("社員情報");
                    newTool.SharedProps.Caption = "社員情報(&E)";
                    newTool.SharedProps.ToolTipText = "社員情報の読込をします";
                    this.Toolbars.Tools.Add(newTool);
                    newMenu.Tools.Add(newTool);

                    newTool = new ButtonTool("受給者(報酬料金等)情報");
                    newTool.SharedProps.Caption = "受給者(報酬料金等)情報(&J)";
                    newTool.SharedProps.ToolTipText = "受給者(報酬料金等)情報の読込をします";
                    this.Toolbars.Tools.Add(newTool);
                    newMenu.Tools.Add(newTool);

                    //受給者(不動産)情報
                    newTool = new ButtonTool("受給者(不動産)情報");
                    newTool.SharedProps.Caption = "受給者(不動産)情報(&F)";
                    newTool.SharedProps.ToolTipText = "受給者(不動産)情報の読込をします";
                    this.Toolbars.Tools.Add(newTool);
                    newMenu.Tools.Add(newTool);
                    //給与データ
                    newTool = new ButtonTool("給与データ");
                    newTool.SharedProps.Caption = "給与データ(&K)";
                    newTool.SharedProps.ToolTipText = "給与データの読込をします";
                    this.Toolbars.Tools.Add(newTool);
                    newMenu.Tools.Add(newTool);
                    //賞与データ
                    newTool = new ButtonTool("賞与データ");
                    newTool.SharedProps.Caption = "賞与データ(&S)";
                    newTool.SharedProps.ToolTipText = "賞与データの読込をします";
                    this.Toolbars.Tools.Add(newTool);
                    newMenu.Tools.Add(newTool);

                    this.Toolbars.Tools.Add(newMenu);

                    // The popup is inserted into the "テキストファイルの読込・出力" menu at the current index of
                    // its "読込" entry, which places it just before that entry.
                    PopupMenuTool pTool = this.Toolbars.Tools["テキストファイルの読込・出力"] as PopupMenuTool;
                    int index = pTool.Tools["読込"].Index;
                    pTool.Tools.InsertTool(index, "読込2");

                    // This button is added to the popup after the popup has already been placed in
                    // the parent menu.
                    newTool = new ButtonTool("控除申告書データの取込");
                    newTool.SharedProps.Caption = "控除申告書データの取込(&K)";
                    newTool.SharedProps.ToolTipText = "控除申告書データの取込をします";
                    this.Toolbars.Tools.Add(newTool);
                    newMenu.Tools.Add(newTool);
                }
                else
                {
                    // For the older layout with one combined recipient button, that button is
                    // removed and two separate recipient buttons take its place.
                    if (this.Toolbars.Tools.Exists("受給者情報"))
                    {
                        this.Toolbars.Tools.Remove(this.Toolbars.Tools["受給者情報"]);
                        PopupMenuTool pTool = this.Toolbars.Tools["読込2"] as PopupMenuTool;

                        ButtonTool newTool = new ButtonTool("受給者(報酬料金等)情報");
                        newTool.SharedProps.Caption = "受給者(報酬料金等)情報(&J)";
                        newTool.SharedProps.ToolTipText = "受給者(報酬料金等)情報の読込をします";
                        this.Toolbars.Tools.Add(newTool);
                        // Both inserts use the current index of "給与データ". If it sits at 3, the
                        // first insert puts 報酬料金等 at 3 and pushes 給与データ to 4, then the second puts
                        // 不動産 at 4. The result is 報酬料金等, 不動産, 給与データ in that order.
                        int index = pTool.Tools["給与データ"].Index;
                        pTool.Tools.InsertTool(index, "受給者(報酬料金等)情報");

                        //受給者(不動産)情報
                        newTool = new ButtonTool("受給者(不動産)情報");
                        newTool.SharedProps.Caption = "受給者(不動産)情報(&J)";
                        newTool.SharedProps.ToolTipText = "受給者(不動産)情報の読込をします";
                        this.Toolbars.Tools.Add(newTool);
                        index = pTool.Tools["給与データ"].Index;
                        pTool.Tools.InsertTool(index, "受給者(不動産)情報");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// メインフォームShownイベント
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            //ライセンスのダウンロードに失敗していた場合は、動かさない
            if (this.licenseDataManager.IsDownLoadHantei && !this.licenseDataManager.IsLicensed) return;

            // The method returns earlier when a license download was judged but no valid license
            // exists, and the toolbar then stays hidden.
            this.Toolbars.Visible = true;

            if (this.configManager.Setting.IsStartPageShow) this.OpeningPageShow();
        }

        /// <summary>
        /// オープニングページを表示する
        /// </summary>
        private void OpeningPageShow()
        {
            // The opening page appears only when no file path is already set on the data manager.
            if (!String.IsNullOrEmpty(_dataManager.FilePath)) return;

            try
            {
                using (FormOpening form = new FormOpening())
                {
                    // The storage is assigned before the dialog opens, and the dialog receives the
                    // same data manager.
                    _dataManager.StorageForLoad = lambdaStorage;
                    form.DataManager = this._dataManager;
                    form.ShowDialog(this);

                    // "New" runs the same click handler as the 新規作成 tool. Any other non-blank name
                    // is opened as a file path, and a blank name leaves the form as it is.
                    if (form.FileName == "New")
                    {
                        ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(this.Toolbars.Tools["新規作成"], null));
                    }
                    else if (form.FileName != "")
                    {
                        this.FileOpenProc(form.FileName);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

    
        /// <summary>
        /// Returns an empty string when every checked assembly reports exactly its expected version
        /// text, and otherwise the mismatching DLL names joined by " , ". If only Lambda2 and
        /// SchemaCheck differ, the string grows to "Lambda2.dll , SchemaCheck.dll , " and the
        /// trailing separator is cut, giving "Lambda2.dll , SchemaCheck.dll". Any exception
        /// replaces the result with a failure message.
        /// </summary>
        protected override string DLLVersionCheck()
        {
            string ret = "";
            try
            {
                if (Hand.Fendevio.Lambda2.VersionClass.GetVersion() != "3.0.16.0")
                    ret += "Lambda2.dll , ";
                if (Hand.Fendevio.MahoujinCommon2.VersionClass.GetVersion() != "3.0.13.0")
                    ret += "MahoujinCommon2.dll , ";
                if (Hand.Fendevio.MahoujinShared37.VersionClass.GetVersion() != "1.0.0.0")
                    ret += "MahoujinShared37.dll , ";
                if (Hand.Fendevio.Athena.DenshiMaster2.VersionClass.GetVersion() != "4.0.5.0")
                    ret += "DenshiMaster2.dll , ";
                if (Hand.Fendevio.SchemaCheck.VersionClass.GetVersion() != "1.0.19.0")
                    ret += "SchemaCheck.dll , ";

                //文字列最後がスペースカンマスペースだったら取る
                if (ret.EndsWith(" , "))
                    ret = ret.Remove(ret.Length - 3);
            }
            catch (Exception)
            {
                ret = "バージョンチェック失敗";
            }
            return ret;
        }
    }
}
