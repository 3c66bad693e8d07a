/*
 * Handles the main window's menu side: Ctrl-key shortcuts forwarded from MDI child screens,
 * enabling and disabling toolbar and menu items, print-setting IDs, and first-time default values
 * for forms that become visible. MenuEnableSet is the central step: it reads the shared
 * _dataManager and the active MDI child, asks GetProcessSelectToolEnable about the print items,
 * and is rerun when a child is activated and after a successful settings reset. Form names such as
 * "KOBETU_NENTYO" are the keys that tie together the print-setting IDs, tool enablement, the
 * name-list check and the tooltip change. Most methods swallow exceptions, so a missing table,
 * tool or child form leaves the menu state partly updated instead of stopping the UI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormMain : FormMainBase
    {
        #region メソッド

        /// <summary>
        /// ショートカットキーの処理を行います
        /// </summary>
        public void mdi_ShortCutKey3(object sender, KeyEventArgs e)
        {

            // Any exception in the handlers below is swallowed, including the
            // NullReferenceException raised when sender does not implement IHoteiGamen3, so an
            // unmatched shortcut simply does nothing.
            try
            {

                // Only Ctrl combinations are handled; plain keys fall through untouched.
                if (e.Control)
                {
                    // Each case forwards to the sender's data-select toolbar as if the matching
                    // button had been clicked, passing the child screen itself as sender.
                    switch (e.KeyCode)
                    {
                        case Keys.F:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonNew_Click(sender, new EventArgs());
                            break;
                        case Keys.D:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonDel_Click(sender, new EventArgs());
                            break;
                        case Keys.G:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonTeisyutu_Click(sender, new EventArgs());
                            break;
                        case Keys.I:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonList_Click(sender, new EventArgs());
                            break;
                        case Keys.K:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonFirst_Click(sender, new EventArgs());
                            break;
                        case Keys.L:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonPrev_Click(sender, new EventArgs());
                            break;
                        case Keys.M:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonNext_Click(sender, new EventArgs());
                            break;
                        case Keys.R:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonLast_Click(sender, new EventArgs());
                            break;
                        case Keys.P:
                            (sender as IHoteiGamen3).ToolBarDataSelect.buttonAcceptance_Click(sender, new EventArgs());
                            break;
                        // Ctrl+B is acted on only for the two TAISYK screens; any other sender
                        // ignores it.
                        case Keys.B://特別徴収項目のみ
                            if (sender is Table_TAISYK_2)
                            {
                                (sender as Table_TAISYK_2).buttonTNONYU_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_TAISYK_3)
                            {
                                (sender as Table_TAISYK_3).buttonTNONYU_Click(sender, new EventArgs());
                            }
                            break;
                        // Ctrl+E goes to the KFUDOU button on the six SIYORY, YZRIUK and ASSENN
                        // screens; any other screen gets the same acceptance action as Ctrl+P.
                        case Keys.E://個別のみ
                            if (sender is Table_SIYORY_0)
                            {
                                (sender as Table_SIYORY_0).buttonKFUDOU_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_SIYORY_1)
                            {
                                (sender as Table_SIYORY_1).buttonKFUDOU_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_YZRIUK_0)
                            {
                                (sender as Table_YZRIUK_0).buttonKFUDOU_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_YZRIUK_1)
                            {
                                (sender as Table_YZRIUK_1).buttonKFUDOU_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_ASSENN_0)
                            {
                                (sender as Table_ASSENN_0).buttonKFUDOU_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_ASSENN_1)
                            {
                                (sender as Table_ASSENN_1).buttonKFUDOU_Click(sender, new EventArgs());
                            }
                            else
                            {
                                (sender as IHoteiGamen3).ToolBarDataSelect.buttonAcceptance_Click(sender, new EventArgs());
                            }
                            break;
                        default:
                            break;
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// ショートカットキーの処理を行います
        /// </summary>
        public void mdi_ShortCutKey4(object sender, KeyEventArgs e)
        {

            // The sender is cast straight to Table_GOTRAN_0; for any other screen the cast yields
            // null, the call throws, and the empty catch discards the exception.
            try
            {

                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        // Ctrl+E and Ctrl+B do different things here than in mdi_ShortCutKey3,
                        // because each screen type is wired to its own shortcut handler.
                        case Keys.E://給与支払い
                            (sender as Table_GOTRAN_0).buttonKJUKYU_Click(sender, new EventArgs());
                            break;
                        case Keys.B://報酬支払い
                            (sender as Table_GOTRAN_0).buttonHOUSYU_Click(sender, new EventArgs());
                            break;
                        default:
                            break;
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// ショートカットキーの処理を行います
        /// </summary>
        public void mdi_ShortCutKey5(object sender, KeyEventArgs e)
        {

            // Exceptions are swallowed, including the one raised when sender is not an
            // IHoteiGamen5.
            try
            {

                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        // Ctrl+K, L, M and R move to the first, previous, next and last record
                        // through the sender's toolbar, the same keys used in mdi_ShortCutKey3.
                        case Keys.K:
                            (sender as IHoteiGamen5).ToolBarDataSelect.buttonFirst_Click(sender, new EventArgs());
                            break;
                        case Keys.L:
                            (sender as IHoteiGamen5).ToolBarDataSelect.buttonPrev_Click(sender, new EventArgs());
                            break;
                        case Keys.M:
                            (sender as IHoteiGamen5).ToolBarDataSelect.buttonNext_Click(sender, new EventArgs());
                            break;
                        case Keys.R:
                            (sender as IHoteiGamen5).ToolBarDataSelect.buttonLast_Click(sender, new EventArgs());
                            break;
                        // Ctrl+I, Y and A are honoured only on the Table_KFUDOU screen, where they
                        // launch its SIYORY, YZRIUK and ASSENN actions.
                        case Keys.I://給与所得(保険料控除申告書)
                            if (sender is Table_KFUDOU)
                            {
                                (sender as Table_KFUDOU).ToolBarExecuteSIYORY(sender, new EventArgs());
                            }
                            break;
                        case Keys.Y://源泉徴収票(保険料控除申告書)
                            if (sender is Table_KFUDOU)
                            {
                                (sender as Table_KFUDOU).ToolBarExecuteYZRIUK(sender, new EventArgs());
                            }
                            break;
                        case Keys.A://給与所得者の配偶者控除等申告書(異動申告書)
                            if (sender is Table_KFUDOU)
                            {
                                (sender as Table_KFUDOU).ToolBarExecuteASSENN(sender, new EventArgs());
                            }
                            break;
                        default:
                            break;
                    }

                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// メニューの使用可／不可を設定します
        /// </summary>
        public override void MenuEnableSet()
        {
            // flag_ starts as "data is loaded" and is later reassigned for other conditions, so
            // each MenuEnableSetSub call uses whatever value was assigned most recently above it.
            bool flag_ = _dataManager.IsDataAlive;

            // Both controls enter update mode so the many enable changes repaint once; the finally
            // block makes sure the matching EndUpdate calls run even if something throws.
            Toolbars.BeginUpdate();
            TreeTyohyo.BeginUpdate();

            try
            {

                // Applies the data-loaded flag to the caption in column 1 of every TOP_MENU_DATA
                // row.
                TopMenuInit(TopMenuInitType.MenuEnableSetSub, flag_);

                MenuEnableSetSub("テキストファイルの読込・出力", flag_);

                MenuEnableSetSub("あて名印刷", flag_);
                MenuEnableSetSub("OCR印刷", flag_);
                MenuEnableSetSub("白紙A5印刷", flag_);
                // PDF output also needs a non-empty X_TYOSYUGIMUSYANM value; with data loaded but
                // that field blank, the item stays disabled.
                MenuEnableSetSub("法定調書のPDF出力", (flag_ && (!string .IsNullOrEmpty(_dataManager["X_TYOSYUGIMUSYANM"].S))));

                // Reading is disabled while the status equals Standby or the data is read-only;
                // otherwise it follows the data-loaded flag.
                MenuEnableSetSub("読込2", (_dataManager["X_STATUS"].S == DataStatusType.Standby.ToString() || _dataManager.IsReadOnly) ? false : flag_);

                // From here on flag_ no longer means data-loaded: with no active child both print
                // items are disabled, otherwise the child's Name decides through
                // GetProcessSelectToolEnable.
                flag_ = (base.ActiveMdiChild != null && GetProcessSelectToolEnable("印字設定", base.ActiveMdiChild.Name));

                MenuEnableSetSub("印字設定", flag_);

                flag_ = (base.ActiveMdiChild != null && GetProcessSelectToolEnable("印刷プレビュー", base.ActiveMdiChild.Name));

                MenuEnableSetSub("印刷プレビュー", flag_);

                #region 控除申告書データのインポート/コードマスタ/支払データのインポート

                // This inner try keeps a missing table or field from stopping the method. If an
                // exception occurs, the items not yet reached keep their previous state, and
                // EndUpdate and base.MenuEnableSet still run.
                try
                {
                    // The salary and bonus items need at least one row in the KSYAIN1 table; a
                    // missing table counts as empty.
                    DataTable tyoubunTable = _dataManager.T.Tables["KSYAIN1"];
                    //
                    flag_ = (tyoubunTable != null && tyoubunTable.Rows.Count > 0);
                    //
                    MenuEnableSetSub("給与データ", flag_);
                    // After this, the deduction-form import item reuses the KSYAIN1 flag and also
                    // requires live, writable data with KKIHON_T_1_1_21 equal to the "do not
                    // output" value.
                    MenuEnableSetSub("賞与データ", flag_);
                    //
                    MenuEnableSetSub("控除申告書データの取込", (flag_ && _dataManager.IsDataAlive && !_dataManager.IsReadOnly && _dataManager["KKIHON_T_1_1_21"].I == (int)ChangeLisaNoType.給与支払報告書への出力_しない));
                    //

                    DataTable DataTable = _dataManager.T.Tables["KJUKYU1"];

                    // Per-payment entry needs KKIHON_T_1_1_5 to be something other than the
                    // correction type, and needs at least one row in KJUKYU1.
                    flag_ = (_dataManager["KKIHON_T_1_1_5"].I != (int)BetuCalcKbnType.訂正の場合 && DataTable != null && DataTable.Rows.Count > 0);

                    MenuEnableSetSub("支払毎入力(報酬料金等)", flag_);
                }
                catch
                {
                }
                #endregion
            }
            finally
            {

                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();

            }

            // The base class update runs last, after EndUpdate, so it sees the items already set
            // by this class.
            base.MenuEnableSet();

        }

        /// <summary>
        /// 印字設定IDを返します
        /// </summary>
        private string IsPrintSettingID(string formName_)
        {
            // Returns the empty string for any unlisted form name, and also when an exception
            // occurs before an ID has been assigned.
            string id_ = string.Empty;
            try
            {
                // Most forms map to the part before the underscore; for example "GHAITO_HAITO"
                // gives "GHAITO".
                switch (formName_)
                {
                    case "GHOTEI_GOKEI":
                        id_ = "GHOTEI";
                        break;
                    case "GHAITO_HAITO":
                        id_ = "GHAITO";
                        break;
                    case "GHKYJU_HIKYO":
                        id_ = "GHKYJU";
                        break;
                    case "GHFUDO_HIKYO":
                        id_ = "GHFUDO";
                        break;
                    case "KSYAIN_KIHON":
                        id_ = "KSYAIN";
                        break;
                    case "SOKATU_NENTYO":
                        id_ = "SOKATU";
                        break;
                    // KOBETU_NENTYO is the only form whose ID depends on UI state rather than on
                    // its name alone.
                    case "KOBETU_NENTYO":
                        {
                            // This relies on the active child being a Table_KOBETU; otherwise the
                            // cast gives null, the property access throws, and the catch returns
                            // the empty string.
                            string tabKey_ = ((object)ActiveMdiChild as Table_KOBETU).ultraTabControl1.SelectedTab.Key;
                            //
                            Table_KOBETU.KobetuTabKey tabKey = (Table_KOBETU.KobetuTabKey)Enum.Parse(typeof(Table_KOBETU.KobetuTabKey), tabKey_, true);
                            //
                            switch (tabKey)
                            {
                                // Tab keys are parsed case-insensitively into KobetuTabKey.
                                // Variants of the same tab share one ID; for example
                                // 源泉徴収票_訂正_eLTax also yields "KOBETU_6".
                                case Table_KOBETU.KobetuTabKey.給料_手当等:
                                    id_ = "KOBETU_1";
                                    break;
                                case Table_KOBETU.KobetuTabKey.扶養控除等:
                                case Table_KOBETU.KobetuTabKey.扶養控除等_年分8:
                                        id_ = "KOBETU_2";
                                     break;
                                case Table_KOBETU.KobetuTabKey.保険料控除等:
                                    id_ = "KOBETU_3";
                                    break;
                                case Table_KOBETU.KobetuTabKey.保険料控除申告書:
                                    id_ = "KOBETU_4";
                                    break;
                                case Table_KOBETU.KobetuTabKey.年末調整:
                                case Table_KOBETU.KobetuTabKey.年末調整_年分8:
                                    id_ = "KOBETU_5";
                                    break;
                                case Table_KOBETU.KobetuTabKey.源泉徴収票_新規:
                                case Table_KOBETU.KobetuTabKey.源泉徴収票_新規_eLTax:
                                case Table_KOBETU.KobetuTabKey.源泉徴収票_訂正:
                                case Table_KOBETU.KobetuTabKey.源泉徴収票_訂正_eLTax:
                                    id_ = "KOBETU_6";
                                    break;
                                case Table_KOBETU.KobetuTabKey.前回提出分:
                                case Table_KOBETU.KobetuTabKey.前回提出分_eLTax:
                                    id_ = "KOBETU_7";
                                    break;
                                case Table_KOBETU.KobetuTabKey.基礎控除_配偶者控除等:
                                case Table_KOBETU.KobetuTabKey.基礎控除_配偶者控除等_年分8:
                                    id_ = "KOBETU_8";
                                    break;
                                // A tab key that parses but is not listed falls back to plain
                                // "KOBETU"; a key that does not parse throws and yields the empty
                                // string.
                                default:
                                    id_ = "KOBETU";
                                    break;
                            }
                        }
                        break;
                    case "TAISYK_TYOSYO":
                        id_ = "TAISYK";
                        break;
                    case "TNONYU_TYOSYO":
                        id_ = "TNONYU";
                        break;
                    case "GOTRAN_TYOSYO":
                        id_ = "GOTRAN";
                        break;
                    case "NIPPAN_NOFU":
                        id_ = "NIPPAN";
                        break;
                    case "NNOTOK_NOFU":
                        id_ = "NNOTOK";
                        break;
                    case "NHOSYU_NOFU":
                        id_ = "NHOSYU";
                        break;
                    default:
                        break;
                }

            }
            catch
            {
            }
            //
            return id_;
        }

        /// <summary>
        /// 取得した名前のモードの使用可／不可を設定する（オーバーライド）
        /// </summary>
        protected override bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            // Unknown process types, and an empty or null form name, return false.
            bool flag_ = false;

            if (string.IsNullOrEmpty(formName_)) return flag_;

            switch (processType_)
            {
                // Print settings are enabled only for the form names in the two case groups below;
                // any other form leaves flag_ false.
                case "印字設定":
                    #region 印字設定
                    flag_ = false;

                    switch (formName_)
                    {
                        case "KSYAIN_KIHON":
                        case "SOKATU_NENTYO":
                        case "TAISYK_TYOSYO":
                        case "TNONYU_TYOSYO":
                        case "HOUSYU_TYOSYO":
                        case "GOTRAN_TYOSYO":
                        case "SIYORY_TYOSYO":
                        case "YZRIUK_TYOSYO":
                        case "ASSENN_TYOSYO":
                        case "HIKYJU_HIKYO":
                        case "HIFUDO_HIKYO":
                        case "HAITOU_HAITO":
                        case "NIPPAN_NOFU":
                        case "NNOTOK_NOFU":
                        case "GHOTEI_GOKEI":
                        case "GHAITO_HAITO":
                        case "GHKYJU_HIKYO":
                        case "GHFUDO_HIKYO":
                            flag_ = true;
                            break;
                        // The second group holds the KOBETU screen and the *_ITIRAN list screens,
                        // which also allow print settings.
                        case "KOBETU_NENTYO":
                        case "TUKIRN_ITIRAN":
                        case "NENNRN_ITIRAN":
                        case "NENNTU_ITIRAN":
                        case "TAISRN_ITIRAN":
                        case "HOUSRN_ITIRAN":
                        case "SIYORN_ITIRAN":
                        case "YUZRRN_ITIRAN":
                        case "ASENRN_ITIRAN":
                        case "HKYJRN_ITIRAN":
                        case "HKSIRN_ITIRAN":
                        case "HITORN_ITIRAN":
                        case "DKIHON_ITIRAN":
                            flag_ = true;
                            break;
                    }
                    #endregion
                    break;
                case "印刷プレビュー":
                    #region 印刷プレビュー
                    // Preview is enabled by default for any form and is turned off only by the
                    // cases below.
                    flag_ = true;

                    switch (formName_)
                    {
                        case "TNONYU_TYOSYO":
                            // For TNONYU_TYOSYO, preview requires the open TNONYU child to have at
                            // least one detail row; zero rows disables it.
                            flag_ = (((base.SearchChildForm("TNONYU_TYOSYO") as Table_TNONYU).GetMeisaiDataRowsLength() > 0));
                            break;
                        // KZKIHO_KIHON and DKIHON_DENSHI never allow preview.
                        case "KZKIHO_KIHON":
                            //住民税
                            flag_ = false;
                            break;
                        case "DKIHON_DENSHI":
                            //電子証明書
                            flag_ = false;
                            break;
                    }
                    #endregion
                    break;
            }

            return flag_;
        }

        #endregion


        #region イベント


        /// <summary>
        /// A newly active child changes which form name the print items are judged by, so the menus
        /// are recomputed here.
        /// </summary>
        private void FormMain_MdiChildActivate(object sender, EventArgs e)
        {

            // Menu enablement is refreshed before the tree, so both reflect the newly active
            // child.
            MenuEnableSet();
            TreeActive();

        }

        /// <summary>
        /// 全てのデータをそれぞれの初期値に戻します
        /// </summary>
        /// <returns></returns>
        protected override bool UltraSettingReset()
        {
            //
            bool tf_ = base.UltraSettingReset();
            //
            //バックアップログの設定をリセット
            using (FormBackupLog F = new FormBackupLog())
            {
                // Clears the backup log settings through a temporary FormBackupLog, which the
                // using block disposes.
                F.SettingFileReset();
            }
            //
            //控除申告書データの取込をリセットします
            using (StreamWriter SWR = new StreamWriter("NenchoDataImport.setting", false, Encoding.UTF8))
            {
                // With append set to false, the import settings file in the working directory is
                // truncated or created, and it ends up empty. Then the import tool button is
                // recreated under the text-file menu. Menus are re-evaluated only when the base
                // reset returned true, and that result is passed back to the caller.
                SWR.Write("");
            }
            //
            UtilityToolbar.MakeNewToolButton(Toolbars, "控除申告書データの取込", "控除申告書データの取込(&K)", "控除申告書データの取込をします", "ファイル", "テキストファイルの読込・出力", false);
            //
            if (tf_) MenuEnableSet();
            //
            return tf_;
        }

        /// <summary>
        /// 削除してはいけないリストアイテム名を取得する
        /// </summary>
        private List<string> NotDeleteListItems(string fieldName_)
        {
            // Only the KSYAIN_D_1_C12 field is checked; any other field name returns an empty
            // list, so no item is protected from deletion.
            List<string> listItems = new List<string>();
            //
            if (fieldName_ == "KSYAIN_D_1_C12")
            {
                listItems = GetNotDeleteListItems(_dataManager, fieldName_);
            }
            return listItems;
        }

        #endregion
        /// <summary>
        /// データで使用中のため削除してはいけないリストアイテム名を取得する
        /// </summary>
        private List<string> GetNotDeleteListItems(DataManager D_, string fieldNo_)
        {
            //
            List<String> listItems = new List<string>();

            // On any exception, the items collected so far are returned; the list is empty if the
            // failure happens before the loop.
            try
            {
                //表示データ
                string[,] itemsList_ = D_[fieldNo_].L[Utility.GetDummyDataRow()];

                //
                if (itemsList_ == null) return listItems;
                //
                string columnName_ = Utility.GetColumnName(fieldNo_);
                // The list is read as two columns wide, so Length / 2 is its row count, and row 0,
                // the blank entry, is skipped. For 4 rows, Length is 8 and i runs from 1 to 3.
                // Each column-0 value is counted in the table with its single quotes doubled for
                // the filter, so A'B becomes 'A''B'. A value found in at least one row is added.
                string tableName_ = Utility.GetTableName(fieldNo_);
                //
                //最初は空白の行なので無視します
                for (int i = 1; i < itemsList_.Length / 2; i++)
                {
                    //DataSetの行数
                    int rows_ = D_.T.Tables[tableName_].Select(columnName_ + " = '" + itemsList_[i, 0].Replace("'", "''") + "'").Length;
                    //
                    if (rows_ > 0) listItems.Add(itemsList_[i, 0]);
                }
            }
            catch
            {

            }
            return listItems;
        }

        #region デフォルト値設定

        /// <summary>
        /// 印字フォームをデフォルト初期化させない場合は
        /// この関数にデフォルト値設定処理を作成する
        /// </summary>
        private void DefaultValueSetProc(DataTable newTable_,DataTable oldTable_)
        {
            //
            DataRow[] drs_ = newTable_.Select("VISIBLE = true");
            //
            List<string> newList_ = new List<string>();
            //
            foreach (DataRow dr in drs_)
            {
                // Each visible row becomes an "ID_KUBUN" key such as "KKIHON_KIHON"; a null or
                // DBNull value contributes an empty string to its part.
                newList_.Add(dr["ID"]?.ToString() + "_" + dr["KUBUN"]?.ToString());
            }
            //
            List<string> oldList_ = new List<string>();
            //
            if (oldTable_ != null)
            {
                // With no old table, every visible key in the new table counts as newly shown.
                DataRow[] drsOld_ = oldTable_.Select("VISIBLE = true");
                //
                foreach (DataRow dr in drsOld_)
                {
                    oldList_.Add(dr["ID"]?.ToString() + "_" + dr["KUBUN"]?.ToString());
                }
            }
            //
            //同じものは消しこむ
            foreach (string key in oldList_)
            {
                // Keys that were visible before are removed, leaving only forms that just became
                // visible. For example, new {KKIHON_KIHON, GHOTEI_GOKEI} with old {KKIHON_KIHON}
                // leaves only GHOTEI_GOKEI, so the base-information defaults are not reapplied.
                // List.Remove drops only the first match.
                if (newList_.IndexOf(key) < 0) continue;
                //
                newList_.Remove(key);
            }

            //基本情報
            if (newList_.IndexOf("KKIHON_KIHON") >= 0)
            {
                //税理士のチェック(給与(12月)で調整)
                _dataManager["KKIHON_T_1_1_3"].SS = "給与(12月)で調整";
                //電子情報処理組織
                _dataManager["KKIHON_T_1_1_4"].SS = "0";
                //書類の区分
                _dataManager["KKIHON_T_1_1_5"].SS = "1";
                //作成者の区分
                _dataManager["KKIHON_T_1_1_6"].SS = "1";
                //調整した税理士の区分
                _dataManager["KKIHON_T_1_1_8"].SS = "1";
                //一括払いで調整(賞与を含む)
                _dataManager["KKIHON_T_1_1_18"].SS = "1";
                //分から支払いした人がいる(未／有)
                _dataManager["KKIHON_T_1_1_19"].SS = "0";
                //民間給与決定
                _dataManager["KKIHON_T_1_1_20"].SS = "1";
                //給与支払報告書への出力
                _dataManager["KKIHON_T_1_1_21"].SS = "1";
                //暦表示
                _dataManager["KKIHON_T_2_1_1"].SS = "1";
                //選択年分
                _dataManager["X_NENBUN"].SS = "7";
                // Together with the assignments above, these base-information defaults are written
                // only when KKIHON_KIHON is newly visible, so values already entered for a form
                // shown before are left as they are.
                _dataManager["X_NENBUNera"].SS = "5";
            }
            //納付書
            SetMenuList("NOFU", "納付書");
            //税理士区分
            _dataManager["X_ZEIRISHIKBN"].SS = "0";
            //税理士の初期設定
            Hand.Fendevio.Lambda.FormZeirishiMaster.DefaultZeirishiSet(_dataManager);
            //
            _dataManager["KZDAIR_T_5_9_1"].SS = "1";
            //
            SetMenuList("KIHON", "基本情報");
            //地方税チェック
            _dataManager["X_TihozeiCheck"].SS = "0";
            //
            bool flag_ = _dataManager.Modified;
            //初期値設定を行いテーブルにデータを追加します
            _dataManager.CreateInitDBRows("TAISYK1", 1);
            //
            Table_TAISYK_0.DefaultValueSetProc(_dataManager);
            //
            _dataManager.Modified = flag_;
            //
            if (newList_.IndexOf("GHOTEI_GOKEI") >= 0)
            {
                // The menu lists, tax-accountant defaults and TAISYK1 row creation above run on
                // every call, and the Modified flag was saved and restored around that row
                // creation so the inserted defaults do not mark the data as changed. This field
                // and the form-specific ones below are set only when their form is newly visible.
                _dataManager["GHOTEI_T_1_1_16"].SS = "1";
            }

            #region 源泉徴収票
            //
            if (newList_.IndexOf("GHKYJU_HIKYO") >= 0)
            {
                _dataManager["GHKYJU_T_1_1_10"].SS = "1";
            }
            //
            if (newList_.IndexOf("GHFUDO_HIKYO") >= 0)
            {
                _dataManager["GHFUDO_T_1_1_6"].SS = "1";
            }
            //
            if (newList_.IndexOf("GHAITO_HAITO") >= 0)
            {
                _dataManager["GHAITO_T_1_1_19"].SS = "1";
            }

            #endregion

            //
            #region オーバーフロー数

            _dataManager[HoteiUtility.PRINT12].SS = "0";
            // The overflow settings are reset on every call, whichever forms are new: PRINT35 and
            // PRINT36 are set to "1" and the others to "0".
            _dataManager[HoteiUtility.PRINT13].SS = "0";
            _dataManager[HoteiUtility.PRINT14].SS = "0";
            _dataManager[HoteiUtility.PRINT15].SS = "0";
            _dataManager[HoteiUtility.PRINT16].SS = "0";
            _dataManager[HoteiUtility.PRINT17].SS = "0";
            _dataManager[HoteiUtility.PRINT18].SS = "0";
            _dataManager[HoteiUtility.PRINT21].SS = "0";
            _dataManager[HoteiUtility.PRINT22].SS = "0";
            _dataManager[HoteiUtility.PRINT35].SS = "1";
            _dataManager[HoteiUtility.PRINT36].SS = "1";

            #endregion

        }

        #endregion

        #region 一時リスト移動用

        /// <summary>
        /// 旧表示リストの内容を移動させる
        /// </summary>
        protected override void OldListMove()
        {
        }
        #endregion

        #region 情報バーを変更する
        /// <summary>
        /// 情報バーの内容を変更する
        /// </summary>
        protected override void JohoBarChange(Object sender_, EventArgs eventArgs_)
        {
            // The base caption update runs first. Then the filing-type entry is set: X_SOSINKUBUN
            // 0 shows 新規分, and any other value shows 訂正分.
            base.JohoBarChange(sender_, eventArgs_);

            //申告の種類
            base.SetHojinJohoBarCaption("申告の種類", LambdaMainProperty.SinkokuKubunCaption, (_dataManager["X_SOSINKUBUN"].I == 0 ? "新規分" : "訂正分"));
        }
        #endregion

        #region トップメニューデータ

        /// <summary>
        /// ユーザーフォームメニューの項目を初期化します
        /// </summary>
        public void TopMenuInit(TopMenuInitType type_, bool flag_)
        {
            // TOP_MENU_DATA is read as two columns, with a menu key in column 0 and its caption in
            // column 1; its row count drives the loops below.
            int ROW_COUNT_ = TOP_MENU_DATA.GetLength(0);

            switch (type_)
            {
                // Enables or disables each row's caption; flag_ is used only here and by
                // AddToolPopup, and the MenuClear and SetMenuList cases ignore it.
                case TopMenuInitType.MenuEnableSetSub:
                    for (int i = 0; i < ROW_COUNT_; i++)
                    {
                        MenuEnableSetSub(TOP_MENU_DATA[i, 1], flag_);
                    }
                    break;
                case TopMenuInitType.MenuClear:
                    for (int i = 0; i < ROW_COUNT_; i++)
                    {
                        MenuClear(TOP_MENU_DATA[i, 0], TOP_MENU_DATA[i, 1]);
                    }
                    break;
                case TopMenuInitType.SetMenuList:
                    for (int i = 0; i < ROW_COUNT_; i++)
                    {
                        SetMenuList(TOP_MENU_DATA[i, 0], TOP_MENU_DATA[i, 1]);
                    }
                    break;
                case TopMenuInitType.AddToolPopup:
                    // Popups are added for exactly the first ten rows, at positions 2 to 11, with
                    // access keys (&1) to (&10). This needs at least ten rows, and rows beyond the
                    // tenth get no popup.
                    base.AddToolPopup(2, TOP_MENU_DATA[0, 1], "(&1)" + TOP_MENU_DATA[0, 1], flag_);
                    base.AddToolPopup(3, TOP_MENU_DATA[1, 1], "(&2)" + TOP_MENU_DATA[1, 1], flag_);
                    base.AddToolPopup(4, TOP_MENU_DATA[2, 1], "(&3)" + TOP_MENU_DATA[2, 1], flag_);
                    base.AddToolPopup(5, TOP_MENU_DATA[3, 1], "(&4)" + TOP_MENU_DATA[3, 1], flag_);
                    base.AddToolPopup(6, TOP_MENU_DATA[4, 1], "(&5)" + TOP_MENU_DATA[4, 1], flag_);
                    base.AddToolPopup(7, TOP_MENU_DATA[5, 1], "(&6)" + TOP_MENU_DATA[5, 1], flag_);
                    base.AddToolPopup(8, TOP_MENU_DATA[6, 1], "(&7)" + TOP_MENU_DATA[6, 1], flag_);
                    base.AddToolPopup(9, TOP_MENU_DATA[7, 1], "(&8)" + TOP_MENU_DATA[7, 1], flag_);
                    base.AddToolPopup(10, TOP_MENU_DATA[8, 1], "(&9)" + TOP_MENU_DATA[8, 1], flag_);
                    base.AddToolPopup(11, TOP_MENU_DATA[9, 1], "(&10)" + TOP_MENU_DATA[9, 1], flag_);
                    break;
            }
        }
        #endregion

        #region 氏名一覧PDFの印刷を設定する
        /// <summary>
        /// 氏名一覧PDFの印刷を設定するかどうか確認する
        /// </summary>
        private bool IsSimeiItiranSettei(string name_)
        {
            // Returns true only for these nine form names; any other name, including null, returns
            // false.
            switch (name_)
            {
                case "KOBETU_NENTYO":
                case "TAISYK_TYOSYO":
                case "HOUSYU_TYOSYO":
                case "SIYORY_TYOSYO":
                case "YZRIUK_TYOSYO":
                case "ASSENN_TYOSYO":
                case "HIKYJU_HIKYO":
                case "HIFUDO_HIKYO":
                case "HAITOU_HAITO":
                    return true;
                default:
                    return false;
            }

        }
        #endregion

        #region
        /// <summary>
        /// ツールボタン行編集情報を反映させる
        /// </summary>
        protected override void ChangeRowEditState(RowEditState rowEditState_)
        {
            // The base state change is applied first; only the row-copy tooltip is adjusted here.
            base.ChangeRowEditState(rowEditState_);
            //
            try
            {
                //
                if (base.ActiveMdiChild != null)
                {
                    // On KOBETU_NENTYO the tooltip says the row above is copied into the cursor
                    // row, and elsewhere that the cursor row itself is copied. If the tool is
                    // missing, the lookup throws and the catch discards it.
                    if (base.ActiveMdiChild.Name == "KOBETU_NENTYO")
                    {
                        Toolbars.Tools["行のコピー"].SharedProps.ToolTipText = "現在のカーソル位置の行に１つ上の行をコピーします";
                    }
                    else
                    {
                        Toolbars.Tools["行のコピー"].SharedProps.ToolTipText = "現在のカーソル位置の行をコピーします";
                    }

                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
