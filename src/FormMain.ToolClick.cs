/*
 * Dispatches the main MDI window's toolbar clicks by tool key in three stages: a validation gate,
 * the base form's shared handling, then the commands specific to this form. The gate calls
 * DateValidating for most keys, and a refused click ends the handler. For a refused state button,
 * the handler also reverses its checked state and sets _toolClicked so that the next ToolClick
 * entry is swallowed. The second switch opens dialogs for data files, backup, conversion, import,
 * printing, text I/O, settings, debugging and system information. Several of these cases reset a
 * shared set of IsFirst… and _isCautionBrankShikyubi flags on the form, and refresh menus with
 * SetMenuList and MenuEnableSet. Every path, including the early returns, ends in the outer
 * finally, which restores the default cursor.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioShared37;
using Hand.Fendevio.FendevioLogCSV;
using Hand.Fendevio.MyNumberAPI;
using Hand.Fendevio.Athena.DenshiMaster2;
using System.Management;
using Hand.Fendevio.SchemaCheck;
using Dialog = Hand.Fendevio.Lambda.Json.Dialog;
using MessageManager = Hand.Fendevio.FendevioCommon2.MessageManager;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// MDI親フォームクラスです。
    /// </summary>
    public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        /// <summary>
        ///	ツールクリック時の処理です。
        /// </summary>
        /// <param name="sender">イベントの送信者。</param>
        /// <param name="e">イベントデータ。</param>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (_toolClicked)
            {
                _toolClicked = false;
                return;

            }

            // The wait cursor is reset in the finally at the end, so each return inside the try
            // still restores the default cursor.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // This first switch only decides whether the click may go on. Edit and close keys
                // pass without any check. The window-list key and every other key must pass
                // DateValidating first.
                switch (e.Tool.Key)
                {
                    // These keys skip DateValidating, so they reach the base handler even while
                    // the active form would fail that check.
                    case "閉じる":
                    case "上書き":
                    case "コピー":
                    case "切り取り":
                    case "貼り付け":
                    case "行の貼付け":
                    case "行の削除":
                        break;
                    case "ウィンドウリスト":
                        // The argument is true only when the window-list item the user picked is
                        // the current active MDI child. In that case the check runs in the same
                        // mode as for ordinary tools.
                        if (!DateValidating(e.ListToolItem.Value == this.ActiveMdiChild))
                        {
                            return;
                        }
                        break;
                    default:
                        // When DateValidating returns false, no base or local handling happens for
                        // the click.
                        if (!DateValidating(true))
                        {
                            // By the time this handler runs, a state button's Checked value has
                            // already changed. Flipping it back here keeps the button's visible
                            // state matching the refused command.
                            if (e.Tool is Infragistics.Win.UltraWinToolbars.StateButtonTool)
                            {
                                _toolClicked = true;

                                Infragistics.Win.UltraWinToolbars.StateButtonTool stb =
                                            (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                                stb.Checked = !stb.Checked;
                            }
                            return;
                        }
                        break;
                }


                // With exactly one MDI child open, the base handler for "タブ表示" runs while a
                // second, empty fixed-dialog child also exists. That dummy child is closed right
                // after the base call.
                if (e.Tool.Key == "タブ表示" && MdiChildren.Length == 1)
                {
                    // Any exception from creating the dummy form, from the base call or from
                    // closing the form is discarded, and the second switch still runs.
                    try
                    {
                        Form form = new Form();
                        form.FormBorderStyle = FormBorderStyle.FixedDialog;
                        form.MdiParent = this;
                        form.Show();
                        base.ultraToolbarsManager1_ToolClick(sender, e);
                        form.Close();
                    }
                    catch { }
                }
                else
                {
                    // Every key that passed the gate gets the base class handling before the
                    // form-specific work below.
                    base.ultraToolbarsManager1_ToolClick(sender, e);
                }

                // Keys that are not listed here get only the base handling above.
                switch (e.Tool.Key)
                {
                    case "新規作成":
                        // After the basic-info table is shown, all the first-time flags go back to
                        // true, so the next employee, recipient and KFUDOU searches and bulk
                        // deletions run as their first use again. The MYNUM menu list is then
                        // loaded.
                        ShowKihonJohoTable();
                        IsFirstEmployeeSerch = true;
                        IsFirstRecipientSerch = true;
                        IsFirstKFUDOUSearch = true;
                        IsFirstCityBulkDeletion = true;
                        IsFirstEmployeeBulkDeletion = true;
                        IsFirstRecipientBulkDeletion = true;
                        IsFirstKFUDOUBulkDeletion = true;
                        _isCautionBrankShikyubi1 = true;
                        _isCautionBrankShikyubi2 = true;
                        SetMenuList("MYNUM", "マイナンバー");
                        break;
                    case "開く":
                        using (FormOpen f = new FormOpen())
                        {
                            using (DialogPropertyEdit d = new DialogPropertyEdit())
                            {
                                // ShowKihonJohoTable runs only when FormOpenShowProc returns true.
                                // The flag resets below run in either case.
                                if (FormOpenShowProc(f, "データを開く", "02", d)) ShowKihonJohoTable();
                                IsFirstEmployeeSerch = true;
                                IsFirstRecipientSerch = true;
                                IsFirstKFUDOUSearch = true;
                                IsFirstCityBulkDeletion = true;
                                IsFirstEmployeeBulkDeletion = true;
                                IsFirstRecipientBulkDeletion = true;
                                IsFirstKFUDOUBulkDeletion = true;
                                _isCautionBrankShikyubi1 = true;
                                _isCautionBrankShikyubi2 = true;
                            }
                        }
                        break;
                    case "バックアップ":
                        // Backup and restore share FormBackup; the boolean argument is true for
                        // backup and false for restore. The search form and log form are created
                        // and disposed here and handed to the backup form through properties.
                        using (FormBackup f = new FormBackup(_dataManager, messageManagerLambda, true))
                        {
                            using (FormSearch f2 = new FormSearch())
                            {
                                using (FormBackupLog f3 = new FormBackupLog())
                                {
                                    f.SearchForm = f2;
                                    f.BackupLogForm = f3;
                                    FormBackUpShowProc(f, "バックアップ");
                                }
                            }
                        }
                        break;
                    case "リストア":
                        using (FormBackup f = new FormBackup(_dataManager, messageManagerLambda, false))
                        {
                            using (FormSearch f2 = new FormSearch())
                            {
                                using (FormBackupLog f3 = new FormBackupLog())
                                {
                                    f.SearchForm = f2;
                                    f.BackupLogForm = f3;
                                    FormBackUpShowProc(f, "リストア");
                                }
                            }
                        }
                        break;
                    case "削除":
                        using (FormDelete f = new FormDelete())
                        {
                            using (DialogPropertyEdit d = new DialogPropertyEdit())
                            {
                                DeleteStatusFormShowProc(f, d);
                            }
                        }
                        break;
                    case "ステータス変更":
                        using (FormStatusEdit f = new FormStatusEdit())
                        {
                            using (DialogPropertyEdit d = new DialogPropertyEdit())
                            {
                                DeleteStatusFormShowProc(f, d);
                            }
                        }
                        break;
                    case "税理士基本情報一括変更":
                        using (FormSearch f1 = new FormSearch())
                        {
                            ZeirishiIkkatuProc(f1, new FormZeirishiIkkatu.InvokeDataListColumnSet(formZeirishiIkkatu_DataListColumnSet));
                        }
                        break;
                    case "データ繰越B":
                        using (FormConvert f = new FormConvert(ConvertType.繰越))
                        {
                            using (DialogPropertyEdit d = new DialogPropertyEdit())
                            {
                                // ConvertKurikoshi.ProcessAfterCalculate stays subscribed to
                                // AfterCalculateCheckProc only while the carry-over runs. The
                                // finally removes it even when the conversion throws.
                                _dataManager.AfterCalculateCheckProc += new DataManager.InvokeAfterCalculateCheckProc(ConvertKurikoshi.ProcessAfterCalculate);
                                try
                                {
                                    FormKurikoshiShowProc(f, new DataManager.ConvertProc(ConvertMain.Kurikoshi), "データ繰越", "04-1", d);
                                }
                                finally
                                {
                                    _dataManager.AfterCalculateCheckProc -= new DataManager.InvokeAfterCalculateCheckProc(ConvertKurikoshi.ProcessAfterCalculate);
                                }
                            }
                            // These resets sit outside the DialogPropertyEdit using but inside the
                            // FormConvert one, so they run after the dialog has been disposed.
                            IsFirstEmployeeSerch = true;
                            IsFirstRecipientSerch = true;
                            IsFirstKFUDOUSearch = true;
                            IsFirstCityBulkDeletion = true;
                            IsFirstEmployeeBulkDeletion = true;
                            IsFirstRecipientBulkDeletion = true;
                            IsFirstKFUDOUBulkDeletion = true;
                            _isCautionBrankShikyubi1 = true;
                            _isCautionBrankShikyubi2 = true;
                        }
                        break;

                    case "データ変換":
                        using (FormConvert f = new FormConvert(ConvertType.変換))
                        {
                            // Only the conversion case hands messageManagerKobetu to FormConvert.
                            // It also passes that manager with the ShowDialog message mode to
                            // FormHenkanShowProc.
                            f.MessageManKobetu = this.messageManagerKobetu;
                            using (DialogPropertyEdit d = new DialogPropertyEdit())
                            {
                                // This case attaches and detaches a different post-calculation
                                // handler, ConvertHenkan.ProcessAfterCalculate, in the same
                                // try/finally pattern as the carry-over case.
                                _dataManager.AfterCalculateCheckProc += new DataManager.InvokeAfterCalculateCheckProc(ConvertHenkan.ProcessAfterCalculate);
                                try
                                {
                                    FormHenkanShowProc(f, new DataManager.ConvertProc(ConvertMain.New_Henkan), "前年度データ読込", "04-3", d, this.messageManagerKobetu, MessageFormType.ShowDialog);
                                }
                                finally
                                {
                                    _dataManager.AfterCalculateCheckProc -= new DataManager.InvokeAfterCalculateCheckProc(ConvertHenkan.ProcessAfterCalculate);

                                }
                            }
                            IsFirstEmployeeSerch = true;
                            IsFirstRecipientSerch = true;
                            IsFirstKFUDOUSearch = true;
                            IsFirstCityBulkDeletion = true;
                            IsFirstEmployeeBulkDeletion = true;
                            IsFirstRecipientBulkDeletion = true;
                            IsFirstKFUDOUBulkDeletion = true;
                            _isCautionBrankShikyubi1 = true;
                            _isCautionBrankShikyubi2 = true;
                        }
                        break;
                    case "修正申告データ作成":
                        // ConvertMain.IsShowTeiseiMsg is cleared before the correction conversion
                        // starts, and this case does not set it back.
                        ConvertMain.IsShowTeiseiMsg = false;
                        using (FormConvert f = new FormConvert(ConvertType.訂正))
                        {
                            using (DialogPropertyEdit d = new DialogPropertyEdit())
                            {
                                FormKurikoshiShowProc(f, new DataManager.ConvertProc(ConvertMain.DenshiTeisei), "訂正データ作成", "04-4", d);
                                IsFirstEmployeeSerch = true;
                                IsFirstRecipientSerch = true;
                                IsFirstKFUDOUSearch = true;
                                IsFirstCityBulkDeletion = true;
                                IsFirstEmployeeBulkDeletion = true;
                                IsFirstRecipientBulkDeletion = true;
                                IsFirstKFUDOUBulkDeletion = true;
                                _isCautionBrankShikyubi1 = true;
                                _isCautionBrankShikyubi2 = true;
                            }
                        }
                        break;
                    case "控除申告書データの取込":
                        // Any exception in this import block is caught by the empty catch at the
                        // end of the case. The click then simply ends, with the InvokeEvent reset
                        // already done by the inner finally.
                        try
                        {
                            //データが前年度データの場合、取込不可
                            if (_dataManager["KKIHON_T_1_1_7"].I == 1)
                            {
                                // When KKIHON_T_1_1_7 equals 1, the import stops after the
                                // HOTEI144 message, and no data change or reflection load happens.
                                messageManagerKobetu.MessageShow("HOTEI144");
                                return;
                            }
                            //他の年調生成データまたは継続データがある場合
                            if (_dataManager["KKIHON_T_1_1_4"].I == 1 || _dataManager["KKIHON_T_1_1_19"].I == 1)
                            {
                                // When either KKIHON_T_1_1_4 or KKIHON_T_1_1_19 is 1, the import
                                // never runs. An "OK" answer to HOTEI139 only opens the basic-info
                                // table and selects the first tab of its KKIHON_KIHON child.
                                if (messageManagerKobetu.MessageShow("HOTEI139") == "OK")
                                {
                                    ShowKihonJohoTable();
                                    var frm = (Table_KKIHON)SearchChildForm("KKIHON_KIHON");
                                    frm.tabControl1.SelectedIndex = 0;
                                }
                                return;
                            }

                            _dataManager.InvokeEvent = false;
                            try
                            {
                                try
                                {
                                    // The importer is loaded at run time with Assembly.LoadFrom. A
                                    // relative path like this resolves against the process's
                                    // current directory.
                                    Assembly asm = Assembly.LoadFrom("NenchoDataImport.dll");
                                    System.Reflection.Module mdl = asm.GetModule("NenchoDataImport.dll");
                                    // The importer's type Call is created through its
                                    // parameterless constructor. Its Execute method is called
                                    // through reflection, and its Save event is hooked to this
                                    // form's private SaveBeforeNenchoDataImport method.
                                    var type = mdl.GetType("Hand.Fendevio.NenchoDataImport.Call");

                                    var Instance = Activator.CreateInstance(type);
                                    var method = type.GetMethod("Execute");
                                    var evMy = Instance.GetType().GetEvent("Save");
                                    //メソッド取得
                                    MethodInfo mi = this.GetType().GetMethod("SaveBeforeNenchoDataImport", BindingFlags.NonPublic | BindingFlags.Instance);
                                    // デリゲート作成
                                    Delegate del = Delegate.CreateDelegate(evMy.EventHandlerType, null, mi);

                                    evMy.AddEventHandler(Instance, del);

                                    //取込
                                    bool importSuccess = false;

                                    // The data manager's DB change events are removed only for the
                                    // Execute call. The finally re-registers them whether the
                                    // import returns or throws.
                                    _dataManager.DBChangeEventDelete();
                                    try
                                    {
                                        // The arguments are the form itself, the data manager's T
                                        // value, the X_NENBUN year value, the tooltip option, the
                                        // text encoding option and the help PDF name. Execute's
                                        // object result is unboxed to bool, and true means the
                                        // import succeeded.
                                        importSuccess = (bool)method.Invoke(Instance, new object[] {
                                                this,
                                                _dataManager.T,
                                                _dataManager["X_NENBUN"].I,
                                                ConfigManager.GetInstance().Setting.IsTooltipShow,
                                                ConfigManager.GetInstance().Setting.TextEncoding,
                                                "Hotei37.pdf"});
                                    }
                                    finally
                                    {
                                        _dataManager.DBChangeEventEntry();
                                    }

                                    //成功の場合、再演算、描画
                                    if (importSuccess)
                                    {

                                        // The full recalculation runs with InvokeEvent off. It is
                                        // switched back on before Modified is set and before the
                                        // children are redrawn.
                                        _dataManager.InvokeEvent = false;
                                        CalculateMain.AllExecute(_dataManager, new EventArgs());
                                        _dataManager.InvokeEvent = true;

                                        //モディファイに変更
                                        _dataManager.Modified = true;

                                        // SearchChildForm may return null when no KOBETU_NENTYO
                                        // child is open, and then the code only redraws.
                                        Table_KOBETU kobetu = (Table_KOBETU)SearchChildForm("KOBETU_NENTYO");
                                        if (kobetu != null)
                                        {
                                            // The active field number is saved before the redraw
                                            // and restored by MoveFieldNo afterwards. The user's
                                            // place on the open individual form therefore survives
                                            // the refresh.
                                            string fldNo = kobetu.GetActiveFldNo();
                                            kobetu.ultraTabControl1.Select();

                                            RedrawMDIChildren();
                                            kobetu.MoveFieldNo(fldNo);
                                        }
                                        else
                                        {
                                            RedrawMDIChildren();
                                        }

                                    }
                                }
                                catch (BadImageFormatException)
                                {
                                    // A BadImageFormatException from loading or calling the
                                    // importer is reported as HOTEI141. Any other exception falls
                                    // through to the outer empty catch.
                                    messageManagerKobetu.MessageShow("HOTEI141");
                                    return;
                                }
                            }
                            finally
                            {
                                _dataManager.InvokeEvent = true;
                            }

                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case "白紙印刷":
                    case "白紙A5印刷":
                    case "法定調書のPDF出力":
                    case "OCR印刷":
                    case "あて名印刷":
                    case "印刷プレビュー":
                        // PrintHotei.IsActived is a static single-run flag. While one print or
                        // preview is active, another click on any of these six keys does nothing.
                        // The finally clears it and refreshes the MYNUM menu list and menu
                        // enablement, even after a failed print.
                        if (!PrintHotei.IsActived)
                        {
                            PrintHotei.IsActived = true;
                            try
                            {
                                PrintHotei print = new PrintHotei(_dataManager);
                                // MenuType is set to menuType.Null before any of the print
                                // operations start.
                                MenuType = menuType.Null;
                                switch (e.Tool.Key)
                                {
                                    case "白紙印刷":
                                        print.Hakushi(this);
                                        break;
                                    case "白紙A5印刷":
                                        print.HakushiA5(this);
                                        break;
                                    case "法定調書のPDF出力":
                                        print.PDF(this);
                                        break;
                                    case "OCR印刷":
                                        // OCR is used when KKIHON_T_1_1_7 is 0, and OCR_TEISEI for
                                        // every other value.
                                        if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                                        {
                                            print.OCR(this);
                                        }
                                        else
                                        {
                                            print.OCR_TEISEI(this);
                                        }
                                        break;
                                    case "あて名印刷":
                                        print.Atena();
                                        break;
                                    case "印刷プレビュー":
                                        //TableName "_" ListIndex
                                        string[] strWork;
                                        // iListIndex stays -1 for every table prefix that sets no
                                        // index below, and strMenu starts as that prefix. Preview
                                        // therefore gets the bare prefix and -1 unless a case
                                        // changes them.
                                        int iListIndex = -1;
                                        // MDI child names are split on '_' and only the first part
                                        // selects the case. For example, "TAISYK_3" gives
                                        // strWork[0] = "TAISYK".
                                        strWork = this.ActiveMdiChild.Name.Split('_');

                                        //帳票メニューを開いているときはArrayIndexが引けないのでとりあえずIndex0番をListIndexにはいる。
                                        string strMenu = strWork[0];

                                        switch (strWork[0])
                                        {
                                            case "KMESAI":
                                                // When X_NENBUN is greater than 7 the active child
                                                // is cast to Table_KMESAI_1, otherwise to
                                                // Table_KMESAI. Both give the selected index of
                                                // their month combo box.
                                                if (_dataManager["X_NENBUN"].I > 7)
                                                {
                                                    iListIndex = ((Table_KMESAI_1)this.ActiveMdiChild).toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
                                                }
                                                else
                                                {
                                                    iListIndex = ((Table_KMESAI)this.ActiveMdiChild).toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
                                                }
                                                break;
                                            case "TMESAI":
                                                iListIndex = ((Table_TMESAI)this.ActiveMdiChild).toolBarDataSelect41.comboBoxSyoriTuki.SelectedIndex;
                                                break;
                                            case "KOBETU":
                                                // For KOBETU, the list index comes from the child's
                                                // Index string. The selected tab key is parsed into
                                                // KobetuTabKey ignoring case, and Enum.Parse throws
                                                // when the key has no matching member.
                                                iListIndex = int.Parse(((Table_KOBETU)this.ActiveMdiChild).Index);

                                                string tab = ((Table_KOBETU)this.ActiveMdiChild).ultraTabControl1.SelectedTab.Key;
                                                Table_KOBETU.KobetuTabKey tabKey = (Table_KOBETU.KobetuTabKey)Enum.Parse(typeof(Table_KOBETU.KobetuTabKey), tab, true);
                                                // The tab picks the report. For example, a tab key
                                                // of 扶養控除等 or 扶養控除等_年分8 gives "SHUYOU", and any tab
                                                // not listed keeps "KOBETU".
                                                switch (tabKey)
                                                {
                                                    case Table_KOBETU.KobetuTabKey.給料_手当等:
                                                    case Table_KOBETU.KobetuTabKey.保険料控除等:
                                                        strMenu = "KGENBO";
                                                        break;
                                                    case Table_KOBETU.KobetuTabKey.扶養控除等:
                                                    case Table_KOBETU.KobetuTabKey.扶養控除等_年分8:
                                                        strMenu = "SHUYOU";
                                                        break;
                                                    case Table_KOBETU.KobetuTabKey.保険料控除申告書:
                                                        strMenu = "SHOKEN";
                                                        break;
                                                    case Table_KOBETU.KobetuTabKey.基礎控除_配偶者控除等:
                                                    case Table_KOBETU.KobetuTabKey.基礎控除_配偶者控除等_年分8:
                                                        strMenu = "SKISOH";
                                                        break;
                                                    case Table_KOBETU.KobetuTabKey.年末調整:
                                                    case Table_KOBETU.KobetuTabKey.年末調整_年分8:
                                                        strMenu = "KGENBO";
                                                        break;
                                                    case Table_KOBETU.KobetuTabKey.源泉徴収票_新規:
                                                    case Table_KOBETU.KobetuTabKey.源泉徴収票_新規_eLTax:
                                                    case Table_KOBETU.KobetuTabKey.源泉徴収票_訂正:
                                                    case Table_KOBETU.KobetuTabKey.源泉徴収票_訂正_eLTax:
                                                        strMenu = "GENHYO_20";
                                                        break;
                                                    case Table_KOBETU.KobetuTabKey.前回提出分:
                                                    case Table_KOBETU.KobetuTabKey.前回提出分_eLTax:
                                                        strMenu = "GENHYO_14_Teisei";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            case "GHOTEI":
                                                // GHOTEI, GHKYJU and GHFUDO keep the bare prefix
                                                // with index -1 when KKIHON_T_1_1_7 is 0. Otherwise
                                                // the selected tab becomes the index, and tabs 0–2
                                                // map to suffixes _2–_4. For example, tab 1 gives
                                                // "GHOTEI_3" with iListIndex 1, and a tab index
                                                // above 2 leaves "GHOTEI".
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    iListIndex = ((Table_GHOTEI_1)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                                    switch (iListIndex)
                                                    {
                                                        case 0:
                                                            strMenu = "GHOTEI_2";
                                                            break;
                                                        case 1:
                                                            strMenu = "GHOTEI_3";
                                                            break;
                                                        case 2:
                                                            strMenu = "GHOTEI_4";
                                                            break;
                                                    }
                                                }
                                                break;
                                            case "GHAITO":
                                                // Unlike its sibling tables, GHAITO always switches
                                                // to "GHAITO_90" first. Tabs 0–2 then override that
                                                // with _92–_94 only when KKIHON_T_1_1_7 is nonzero.
                                                strMenu = "GHAITO_90";

                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    iListIndex = ((Table_GHAITO_1)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                                    switch (iListIndex)
                                                    {
                                                        case 0:
                                                            strMenu = "GHAITO_92";
                                                            break;
                                                        case 1:
                                                            strMenu = "GHAITO_93";
                                                            break;
                                                        case 2:
                                                            strMenu = "GHAITO_94";
                                                            break;
                                                    }
                                                }
                                                break;
                                            case "GHKYJU":
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    iListIndex = ((Table_GHKYJU_1)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                                    switch (iListIndex)
                                                    {
                                                        case 0:
                                                            strMenu = "GHKYJU_2";
                                                            break;
                                                        case 1:
                                                            strMenu = "GHKYJU_3";
                                                            break;
                                                        case 2:
                                                            strMenu = "GHKYJU_4";
                                                            break;
                                                    }
                                                }
                                                break;
                                            case "ASSENN":
                                                // For these list-style tables the index comes from
                                                // the child's Index string. When KKIHON_T_1_1_7 is
                                                // nonzero and the second tab (index 1) is selected,
                                                // "_1" is appended. For example, "ASSENN" becomes
                                                // "ASSENN_1".
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    if (((Table_ASSENN_1)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                        strMenu += "_1";
                                                }
                                                break;
                                            case "HIKYJU":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    if (((Table_HIKYJU_1)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                        strMenu += "_1";
                                                }
                                                break;
                                            case "HIFUDO":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    if (((Table_HIFUDO_1)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                        strMenu += "_1";
                                                }
                                                break;
                                            case "GHFUDO":
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    iListIndex = ((Table_GHFUDO_1)this.ActiveMdiChild).tabControl1.SelectedIndex;
                                                    switch (iListIndex)
                                                    {
                                                        case 0:
                                                            strMenu = "GHFUDO_2";
                                                            break;
                                                        case 1:
                                                            strMenu = "GHFUDO_3";
                                                            break;
                                                        case 2:
                                                            strMenu = "GHFUDO_4";
                                                            break;
                                                    }
                                                }
                                                break;
                                            case "HAITOU":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    if (((Table_HAITOU_1)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                        strMenu += "_1";
                                                }
                                                break;
                                            case "YZRIUK":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    if (((Table_YZRIUK_1)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                        strMenu += "_1";
                                                }
                                                break;
                                            case "SIYORY":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    if (((Table_SIYORY_1)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                        strMenu += "_1";
                                                }
                                                break;
                                            case "TAISYK":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    // TAISYK may be open as either Table_TAISYK_1 or
                                                    // Table_TAISYK_3, and the is-checks pick the right
                                                    // cast. The suffix depends on whether X_NENBUN is
                                                    // above 7. For example, with the flag nonzero, tab 1
                                                    // and X_NENBUN 8 give "TAISYK_10". With any other
                                                    // tab and X_NENBUN 5 the result is "TAISYK_2".
                                                    if ((this.ActiveMdiChild is Table_TAISYK_1 && ((Table_TAISYK_1)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                        || this.ActiveMdiChild is Table_TAISYK_3 && ((Table_TAISYK_3)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                    {
                                                        strMenu += _dataManager["X_NENBUN"].I > 7 ? "_10" : "_1";
                                                    }
                                                    else
                                                    {
                                                        strMenu += _dataManager["X_NENBUN"].I > 7 ? "_6" : "_2";
                                                    }
                                                }
                                                else
                                                {
                                                    // When KKIHON_T_1_1_7 is 0, the tab is not read, and
                                                    // only X_NENBUN chooses between "_6" and "_2".
                                                    strMenu += _dataManager["X_NENBUN"].I > 7 ? "_6" : "_2";
                                                }
                                                break;
                                            case "TNONYU":
                                                // TNONYU, NIPPAN, NNOTOK, NHOSYU and SOKATU only
                                                // take the Index string as the list index and keep
                                                // the bare prefix as the menu.
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                break;
                                            case "HOUSYU":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                if (_dataManager["KKIHON_T_1_1_7"].I != 0)
                                                {
                                                    if (((Table_HOUSYU_1)this.ActiveMdiChild).tabControl1.SelectedIndex == 1)
                                                        strMenu += "_1";
                                                }
                                                break;
                                            case "NIPPAN":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                break;
                                            case "NNOTOK":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                break;
                                            case "NHOSYU":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                break;
                                            case "SOKATU":
                                                iListIndex = int.Parse(((FormMDIBaseHotei)this.ActiveMdiChild).Index);
                                                break;
                                        }
                                        // The subtotal button is enabled only when the active
                                        // child's name prefix is "GOTRAN". The print-setting
                                        // button follows the same enablement that the "印字設定" tool
                                        // has for the active child.
                                        print.IsSyoukeiButton = strWork[0] == "GOTRAN";
                                        print.IsInjiSetteiButton = GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name);
                                        print.Preview(strMenu, iListIndex, this);
                                        break;
                                }
                            }
                            finally
                            {
                                PrintHotei.IsActived = false;
                                SetMenuList("MYNUM", "マイナンバー");
                                MenuEnableSet();
                            }
                        }
                        break;
                    case "社員情報":
                        // The text-import cases differ only in input type and in what they
                        // refresh. Each one appends the tool key to the dialog title in
                        // parentheses. When the dialog reports IsCalc, the data manager is made to
                        // recalculate.
                        using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.社員情報, _dataManager, this._dataManager.MessageManKobetu, this))
                        {
                            f.Text = f.Text + "(" + e.Tool.Key + ")";
                            f.ShowDialog();
                            //年調の場合更新
                            if (f.IsCalc == true)
                            {
                                // After an employee import that needs recalculation, the NENTYO
                                // menu list is loaded and menus are re-enabled before the
                                // recalculation is forced.
                                SetMenuList("NENTYO", "年末調整");
                                MenuEnableSet();

                                _dataManager.ForcedInvokeCalculate();
                            }

                        }
                        break;
                    case "市町村情報":
                        using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.市町村情報, _dataManager, this._dataManager.MessageManKobetu, this))
                        {
                            f.Text = f.Text + "(" + e.Tool.Key + ")";
                            f.ShowDialog();
                            //年調の場合更新
                            if (f.IsCalc == true)
                            {
                                _dataManager.ForcedInvokeCalculate();
                            }
                        }
                        break;
                    case "受給者(報酬料金等)情報":
                        using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.受給者情報, _dataManager, this._dataManager.MessageManKobetu, this))
                        {
                            f.Text = f.Text + "(" + e.Tool.Key + ")";
                            f.ShowDialog();
                            //年調の場合更新
                            if (f.IsCalc == true)
                            {
                                // A recipient import that needs recalculation switches to the
                                // TYOSYO menu list before forcing the recalculation.
                                SetMenuList("TYOSYO", "支払調書");
                                MenuEnableSet();
                                _dataManager.ForcedInvokeCalculate();
                            }
                        }
                        break;
                    case "受給者(不動産)情報":
                        using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.不動産情報, _dataManager, this._dataManager.MessageManKobetu, this))
                        {
                            f.Text = f.Text + "(" + e.Tool.Key + ")";
                            f.ShowDialog();
                            //年調の場合更新
                            if (f.IsCalc == true)
                            {
                                _dataManager.ForcedInvokeCalculate();
                            }
                        }
                        break;
                    case "給与データ":
                        using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.給与データ, _dataManager, this._dataManager.MessageManKobetu, this))
                        {
                            f.Text = f.Text + "(" + e.Tool.Key + ")";
                            f.ShowDialog();
                            //年調の場合更新
                            if (f.IsCalc == true)
                            {
                                _dataManager.ForcedInvokeCalculate();
                            }
                        }
                        break;
                    case "賞与データ":
                        using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.賞与データ, _dataManager, this._dataManager.MessageManKobetu, this))
                        {
                            f.Text = f.Text + "(" + e.Tool.Key + ")";
                            f.ShowDialog();
                            //年調の場合更新
                            if (f.IsCalc == true)
                            {
                                _dataManager.ForcedInvokeCalculate();
                            }
                        }
                        break;
                    case "支払毎入力(報酬料金等)":
                        using (FormTextIO3 f = new FormTextIO3(TextImportManager.InputType.支払毎入力, _dataManager, this._dataManager.MessageManKobetu, this))
                        {
                            f.Text = f.Text + "(" + e.Tool.Key + ")";
                            f.ShowDialog();
                            //年調の場合更新
                            if (f.IsCalc == true)
                            {
                                _dataManager.ForcedInvokeCalculate();
                            }
                        }
                        break;
                    case "出力":
                        // Modified is captured before the export dialog and written back after it.
                        // Whatever the export does to the flag is undone, so exporting alone never
                        // changes whether the data counts as changed.
                        bool modifed = _dataManager.Modified;
                        using (FormTextIO f = new FormTextIO(this, FormTextIO.TextIO.出力, this._dataManager, this.messageManagerKobetu, _calcManager))
                        {
                            f.ShowDialog(this);
                        }
                        _dataManager.Modified = modifed;
                        break;
                    case "設定":
                        //共通設定のオプション画面表示処理
                        using (FormOptionSetting f = new FormOptionSetting())
                        {
                            OptionFormShowProc(f);
                        }
                        break;
                    case "氏名一覧":
                        // The checked state is read after the base handler has run and is saved to
                        // the shared setting first. It is then pushed to each open child whose
                        // name IsSimeiItiranSettei accepts.
                        bool isSimeiItiran = ((StateButtonTool)e.Tool).Checked;
                        ConfigManager.GetInstance().Setting.HoteiSetting.IsSimeiItiran = isSimeiItiran;

                        foreach (Form frm in this.MdiChildren)
                        {
                            // A child that is not a FormMDIBaseHotei, or that throws, is skipped,
                            // and the loop carries on with the other children.
                            try
                            {
                                if (IsSimeiItiranSettei(frm.Name))
                                    ((FormMDIBaseHotei)frm).IsSelectDataVisible = isSimeiItiran;

                            }
                            catch { }
                        }
                        break;
                    case "印字設定":
                        // The print-setting dialog gets the ID that IsPrintSettingID derives from
                        // the active child's name.
                        using (FormPrintSetting f = new FormPrintSetting(_dataManager, IsPrintSettingID(this.ActiveMdiChild.Name)))
                        {
                            f.ShowDialog();
                        }
                        break;
                    case "デバッグ画面":
                        // The debug form is shown modelessly and is not wrapped in using. It stays
                        // open alongside the main window until it is closed.
                        FormDebug form = new FormDebug(_dataManager, this);
                        form.Show();
                        break;
                    case "RowDataMonitor":
                        // The is-test alone already rejects null, so the row monitor opens only
                        // when the active child derives from FormMDIBase.
                        if (this.ActiveMdiChild != null && this.ActiveMdiChild is FormMDIBase)
                        {
                            using (Lambda.Controls.RowDebugForm form2 = new Lambda.Controls.RowDebugForm((FormMDIBase)this.ActiveMdiChild))
                            {
                                form2.ShowDialog();
                            }
                        }
                        break;
                    case "ＤＢデータ作成":
                        using (Lambda.Controls.DebugDataCreateForm form3 = new Lambda.Controls.DebugDataCreateForm(_dataManager))
                        {
                            form3.ShowDialog();
                            // The MDI children are redrawn after the data-creation dialog closes,
                            // so any rows it added appear at once.
                            RedrawMDIChildren();
                        }
                        break;
                    case "バージョン情報":
                        using (FormVersionInfo form4 = new FormVersionInfo())
                        {
                            form4.DM = _dataManager;
                            form4.LicenseDataManager = this.licenseDataManager;
                            form4.ShowDialog();
                        }
                        break;
                    case "SystemInfo":
                        // The report is built as "name,value" lines. Blank lines separate the
                        // module versions, the OS and runtime, the processor and the display
                        // blocks.
                        string clipboard = "Hotei37.exe," + FormVersionInfo.ProgramVersion + Environment.NewLine;
                        clipboard += "Lambda.dll," + FormVersionInfo.LambdaDLLVersion + Environment.NewLine;
                        clipboard += "Print.dll," + FormVersionInfo.PrintDLLVersion + Environment.NewLine;
                        clipboard += "DenshiMaster.dll," + FormVersionInfo.DenshiMasterDLLVersion + Environment.NewLine;
                        clipboard += "FendevioCommon.dll," + FormVersionInfo.FendevioCommonDLLVersion + Environment.NewLine;
                        clipboard += "Master.xml," + MasterFileLibrary.GetMasterFileVersion() + Environment.NewLine;

                        clipboard += Environment.NewLine;
                        clipboard += "Windows," + Environment.OSVersion.VersionString + Environment.NewLine;
                        clipboard += ".Net Framework," + Environment.Version.ToString() + Environment.NewLine;

                        clipboard += Environment.NewLine;

                        try { // WMI exists only on Windows (Mono: NotImplementedException): no processor lines there
                        // Each Win32_Processor instance adds its Name and MaxClockSpeed, so a
                        // machine with two processor entries gets two pairs of lines.
                        System.Management.ManagementClass processor = new ManagementClass("Win32_Processor");
                        System.Management.ManagementObjectCollection processorCollection = processor.GetInstances();
                        foreach (System.Management.ManagementObject item in processorCollection)
                        {
                            clipboard += "Processor Name," + item["Name"].ToString() + Environment.NewLine;
                            clipboard += "Processor ClockSpeed," + item["MaxClockSpeed"].ToString() + Environment.NewLine;
                        }
                        } catch (NotImplementedException) { }

                        clipboard += Environment.NewLine;

                        clipboard += "Resolution," + Screen.PrimaryScreen.Bounds.Width.ToString() + "×" + Screen.PrimaryScreen.Bounds.Height.ToString() + Environment.NewLine;
                        // DpiX is read from a Graphics created for this window's handle. That
                        // value is the last line and has no trailing newline.
                        clipboard += "DPI," + System.Drawing.Graphics.FromHwnd(this.Handle).DpiX.ToString();

                        // Only the clipboard copy turns line breaks into "&br;", so
                        // "Windows,x\r\n" becomes "Windows,x&br;". The message box still gets the
                        // original multi-line text.
                        string text = clipboard.Replace(Environment.NewLine, "&br;");

                        Clipboard.SetText(text);
                        MessageManager.SimpleMessageShow("システム情報", "システム情報", clipboard, "", MessageIconType.Info);

                        break;
                    case "目次":
                        // The help contents are opened through HoteiHelp with the topic "Mokuji"
                        // and the two fixed arguments 0 and 1.
                        HoteiHelp.HelpMain("Mokuji", 0, 1);
                        break;
                }
            }
            finally
            {
                // This also runs for the early returns in the gate and import cases, so the cursor
                // never stays on the wait cursor.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
