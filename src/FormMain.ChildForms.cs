/*
 * Opens, brings forward and closes the MDI child forms for the report screens, and wires up the
 * schema-check objects. Each child is keyed by a string of the form "ID_KUBUN". TyouhyouShow
 * splits a tree key into those two parts. It then either hands them to MakeMdiChild or runs a
 * print preview. When no child with that key exists, MakeMdiChild takes a starting record index
 * from a related open form, picks a form class from the id and from flags in _dataManager, and
 * registers the new form. It then calls RelationChildFormClose so linked forms are closed.
 * SchemaMapFileLoad builds _schemaClass and _schemaIkkatsu, which DCHECK and ResetSchemaErrorGrid
 * use later.
 */
using System;
using System.Runtime.InteropServices;
using System.Data;
using System.Xml.Serialization;
using System.Windows.Forms;
using HDE.Win32Utility;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using MyNumberAPI;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// Column setup for the data list is passed straight to HoteiUtility, with checkUse_
        /// unchanged.
        /// </summary>
        private void formZeirishiIkkatu_DataListColumnSet(UserControlDataList dataList_, Boolean checkUse_)
        {
            HoteiUtility.SetHoteiDataList(dataList_, checkUse_);
        }

        private void ActiveChildRedraw()
        {
            // Runs only when the active child derives from FormMDIBase. An MDI child's Parent is
            // the MdiClient, so Parent.Parent is the hosting form, and only a FormMainBase host is
            // asked to redraw its children.
            if (ActiveMdiChild is FormMDIBase)
            {
                FormMDIBase wkMDIForm = (FormMDIBase)ActiveMdiChild;
                if (wkMDIForm.Parent.Parent is FormMainBase)((FormMainBase)wkMDIForm.Parent.Parent).RedrawMDIChildren();
            }
        }

        public override void TyouhyouShow(String Key_, String Text_)
        {
            // DateValidating(true) must pass before anything opens. Key_ is split on '_' and only
            // the second part is compared with column 0 of TOP_MENU_DATA. For example,
            // "KSYAIN_KIHON" gives wkText = {"KSYAIN", "KIHON"}. A key without '_' gives one part
            // and is ignored. Parts after the second are never read.
            if (!DateValidating(true)) return ;
            String[] wkText = Key_.Split('_');
            if (wkText.Length < 2) return;
            // Rows 0 to 6, 8 and 9 of TOP_MENU_DATA open an MDI child, row 7 runs the print
            // preview, and any other value does nothing.
            if (
                wkText[1] == TOP_MENU_DATA[0, 0] ||
                wkText[1] == TOP_MENU_DATA[1, 0] ||
                wkText[1] == TOP_MENU_DATA[2, 0] ||
                wkText[1] == TOP_MENU_DATA[3, 0] ||
                wkText[1] == TOP_MENU_DATA[4, 0] ||
                wkText[1] == TOP_MENU_DATA[5, 0] ||
                wkText[1] == TOP_MENU_DATA[6, 0] ||
                wkText[1] == TOP_MENU_DATA[8, 0] ||
                wkText[1] == TOP_MENU_DATA[9, 0]
                )
            {
                MakeMdiChild(wkText[0], wkText[1], Text_);
            }
            //印刷プレビュー
            else if ( wkText[1] == TOP_MENU_DATA[7, 0] )
            {
                // The static PrintHotei.IsActived flag stops a second preview from starting while
                // one is running. The finally block clears it even if Preview throws.
                if (!PrintHotei.IsActived)
                {
                    PrintHotei.IsActived = true;
                    try
                    {
                        // Selects the tree node for the previewed key. Any exception from looking
                        // up or selecting the node is swallowed so the preview still opens.
                        try
                        {
                            ((Infragistics.Win.UltraWinTree.UltraTree)TreeTyohyo).GetNodeByKey(Key_).Selected = true;
                        }
                        catch { }
                        PrintHotei _printHotei = new PrintHotei(_dataManager);
                        // The print-settings button in the preview is enabled from the state of
                        // the "印字設定" process tool for this key.
                        _printHotei.IsInjiSetteiButton = GetProcessSelectToolEnable("印字設定", Key_);
                        // Only the id part of the key goes to Preview, together with this form as
                        // owner.
                        _printHotei.Preview(wkText[0], -1, this);
                        try
                        {
                            // After the preview closes, the tree selection moves back to the node
                            // whose key equals the active child's Name. This is skipped when no
                            // child is open, and lookup failures are ignored.
                            if (MdiChildren.Length > 0) ((Infragistics.Win.UltraWinTree.UltraTree)TreeTyohyo).GetNodeByKey(ActiveMdiChild.Name).Selected = true;
                        }
                        catch { } 
                    }
                    finally
                    {
                        PrintHotei.IsActived = false;
                    }
                }
            }
        }

        protected override void ShowKihonJohoTable()
        {
            // The search state below is reset even when the KKIHON form was already open and
            // MakeMdiChild only brought it to the front. Employee and recipient search items
            // return to -1 with empty conditions, and the real-estate search items are cleared.
            MakeMdiChild("KKIHON", TOP_MENU_DATA[0, 0], "基本情報");
            EmployeeSerchItem = -1;
            EmployeeSerchJyoken = "";
            RecipientSerchItem = -1;
            RecipientSerchJyoken = "";
            _KFUDOUSearchItem.Clear();
        }

        //リレーション帳票起動用
        public void MDIFormShow(String id_, String kubun_, string text_)
        {
            // Public entry to the protected MakeMdiChild. MakeMdiChild itself calls it to redirect
            // HOUSYU, SIYORY, YZRIUK and ASSENN to the recipient screen when that screen's table
            // is empty.
            MakeMdiChild(id_, kubun_, text_);
        }

        public void RelationChildFormClose(String id_)
        {
            // Called after a form is opened, to close the "ID_KUBUN" forms that are linked to it.
            // Ids without a case close nothing. The links are not all symmetric: KSITYO closes
            // SOKATU and TNONYU, but SOKATU closes only KSITYO.
            switch (id_)
            {
                case "KSITYO":
                    ChildFormClose("SOKATU_NENTYO");
                    ChildFormClose("TNONYU_TYOSYO");
                    break;
                case "SOKATU":
                    ChildFormClose("KSITYO_KIHON");
                    break;
                case "TAISYK":
                    ChildFormClose("TNONYU_TYOSYO");
                    break;
                case "TNONYU":
                    // TNONYU closes KSITYO_KIHON and TAISYK_TYOSYO only when at least one TSYKEI1
                    // row has a value above zero in any of C11 to C22. With no such row, those
                    // forms stay open.
                    if (_dataManager.T.Tables["TSYKEI1"].Select("C11 > 0 OR C12 > 0 OR C13 > 0 OR C14 > 0 OR C15 > 0 OR C16 > 0 OR C17 > 0 OR C18 > 0 OR C19 > 0 OR C20 > 0 OR C21 > 0 OR C22 > 0", "").Length > 0)
                    {
                        ChildFormClose("KSITYO_KIHON");
                        ChildFormClose("TAISYK_TYOSYO");
                    }
                    break;
                case "KJUKYU":
                case "GOTRAN":
                case "HOUSYU":
                    // The three forms in this group close each other. For example, id_ "GOTRAN"
                    // closes KJUKYU_KIHON and HOUSYU_TYOSYO and leaves GOTRAN_TYOSYO alone.
                    if (id_ != "KJUKYU") ChildFormClose("KJUKYU_KIHON");
                    if (id_ != "GOTRAN") ChildFormClose("GOTRAN_TYOSYO");
                    if (id_ != "HOUSYU") ChildFormClose("HOUSYU_TYOSYO");
                    break;
                case "KFUDOU":
                case "SIYORY":
                case "YZRIUK":
                case "ASSENN":
                    // KFUDOU closes all three statement forms. Each statement form closes only
                    // KFUDOU_KIHON, so SIYORY, YZRIUK and ASSENN can stay open together.
                    if (id_ == "KFUDOU")
                    {
                        ChildFormClose("SIYORY_TYOSYO");
                        ChildFormClose("YZRIUK_TYOSYO");
                        ChildFormClose("ASSENN_TYOSYO");
                    }
                    else
                    {
                        ChildFormClose("KFUDOU_KIHON");
                    }
                    break;
                case "KSYAIN":
                case "KMESAI":
                case "TMESAI":
                case "KOBETU":
                    // Same pattern as above: the four employee forms each close the other three.
                    if (id_ != "KSYAIN") ChildFormClose("KSYAIN_KIHON");
                    if (id_ != "KMESAI") ChildFormClose("KMESAI_NENTYO");
                    if (id_ != "TMESAI") ChildFormClose("TMESAI_NENTYO");
                    if (id_ != "KOBETU") ChildFormClose("KOBETU_NENTYO");
                    break;
            }
        }

        /// <summary>
        /// If no child with key id_ + "_" + kubun_ exists, the work runs in three stages. First a
        /// starting index is derived, then a form is chosen by id_, then the form is registered and
        /// its related forms are closed. If the child already exists, it is only brought to the
        /// front.
        /// </summary>
        protected override void MakeMdiChild(string id_, string kubun_, string text_)
        {
            FormMDIBase wkFormMDI = null;
            // wkIndex stays empty unless a related open form supplies an index. Forms that take an
            // Index get "1" when it is empty.
            String wkIndex = String.Empty;

            //既に立ちあがっていなければ
            if (!IsMdiChildExistence(id_ + "_" + kubun_))
            {
                #region Indexを指定する場合
                //プレビューした帳票とほかの帳票から起動した画面が表示される人員が違うと、画面の表示と食い違うので
                //以下はプレビューから起動した場合に作用する処理
                if (id_ == "KSYAIN" && kubun_ == "KIHON")
                {
                    // The first three branches and the KOBETU, SOKATU and HOUSYU branches below
                    // pair forms in both directions: KSYAIN with KOBETU, KSITYO with SOKATU, and
                    // KJUKYU with HOUSYU. Whichever member of a pair is opened takes the Index of
                    // the other when that one is open.
                    FormMDIBase wkForm = SearchChildForm("KOBETU_NENTYO");
                    // The cast assumes the found form derives from FormMDIBaseHotei.
                    if (wkForm != null) wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                }
                else if (id_ == "KSITYO" && kubun_ == "KIHON")
                {
                    FormMDIBase wkForm = SearchChildForm("SOKATU_NENTYO");
                    if (wkForm != null) wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                }
                //add start 法定16 サ1-1-11
                else if (id_ == "KJUKYU" && kubun_ == "KIHON")
                {
                    FormMDIBase wkForm = SearchChildForm("HOUSYU_TYOSYO");
                    if (wkForm != null)
                    {
                        wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                    }
                }
                //add end 法定16 サ1-1-11
                //add start 法定16 サ1-1-25, サ1-2-24
                else if (id_ == "KFUDOU" && kubun_ == "KIHON")
                {
                    // Unlike the other branches, this one reads the active child rather than
                    // searching by key. Only a SIYORY, YZRIUK or ASSENN form yields an index. Any
                    // other active form leaves wkIndex empty.
                    FormMDIBase wkForm = GetActiveMidChild();
                    if (wkForm != null)
                    {
                        DataRow[] wkRows = null;
                        if (wkForm is Table_SIYORY_0 || wkForm is Table_SIYORY_1)
                        {
                            wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                            // Finds the statement row shown at the form's Index by matching
                            // VIEWIDX in the statement's "1" table.
                            wkRows = _dataManager.T.Tables["SIYORY1"].Select("VIEWIDX = " + wkIndex, "VIEWIDX");
                        }
                        else if (wkForm is Table_YZRIUK_0 || wkForm is Table_YZRIUK_1)
                        {
                            wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                            wkRows = _dataManager.T.Tables["YZRIUK1"].Select("VIEWIDX = " + wkIndex, "VIEWIDX");
                        }
                        else if (wkForm is Table_ASSENN_0 || wkForm is Table_ASSENN_1)
                        {
                            wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                            wkRows = _dataManager.T.Tables["ASSENN1"].Select("VIEWIDX = " + wkIndex, "VIEWIDX");
                        }
                        //該当する出力者情報が見つかった場合
                        if (wkRows != null && wkRows.Length > 0)
                        {
                            // The statement row's C1 is matched against KFUDOU1.C1 to find the
                            // recipient row. For example, ASSENN at Index "3" whose row has C1 =
                            // 120, with KFUDOU1 holding C1 = 120 at VIEWIDX 5, gives "5". No match
                            // gives "1". If no statement row was found, wkIndex keeps the
                            // statement form's Index.
                            wkIndex = wkRows[0]["C1"].ToString();
                            wkRows = _dataManager.T.Tables["KFUDOU1"].Select("C1 = " + wkIndex, "VIEWIDX");
                            wkIndex = (wkRows.Length > 0) ? wkRows[0]["VIEWIDX"].ToString() : "1";
                        }
                    }
                }
                #endregion
                #region 行き先により、画面展開する画面を判定する
                else if (id_ == "KOBETU" && kubun_ == "NENTYO")
                {
                    // Reverse direction of the pairs above: these forms take the Index of their
                    // partner form when it is open.
                    FormMDIBase wkForm = SearchChildForm("KSYAIN_KIHON");
                    if (wkForm != null) wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                }
                else if (id_ == "SOKATU" && kubun_ == "NENTYO")
                {
                    FormMDIBase wkForm = SearchChildForm("KSITYO_KIHON");
                    if (wkForm != null) wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                }
                else if (id_ == "HOUSYU" && kubun_ == "TYOSYO")
                {
                    FormMDIBase wkForm = SearchChildForm("KJUKYU_KIHON");
                    if (wkForm != null)
                    {
                        wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                    }
                }
                else if ((id_ == "SIYORY" && kubun_ == "TYOSYO") || (id_ == "YZRIUK" && kubun_ == "TYOSYO"))
                {
                    FormMDIBase wkForm = SearchChildForm("KFUDOU_KIHON");
                    if (wkForm != null)
                    {
                        // Starts from the open KFUDOU form's Index. If KFUDOU1 has no row at that
                        // VIEWIDX, that Index is used unchanged.
                        wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                        //adr start 法定16 サ1-1-25, サ1-2-24
                        DataRow[] wkRows = _dataManager.T.Tables["KFUDOU1"].Select("VIEWIDX = " + wkIndex, "VIEWIDX");
                        if (wkRows.Length > 0)
                        {
                            // The recipient's C1 is searched first in C1 of SIYORY1 or YZRIUK1,
                            // chosen from id_. The first match in VIEWIDX order gives the index.
                            wkIndex = wkRows[0]["C1"].ToString();
                            wkRows = _dataManager.T.Tables[id_ + "1"].Select("C1 = " + wkIndex, "VIEWIDX");
                            if (wkRows.Length > 0)
                            {   //出力者で見つかった場合
                                wkIndex = wkRows[0]["VIEWIDX"].ToString();
                            }
                            else
                            {   //不動産で見つかった場合
                                // If no C1 match exists, the same value is tried against C2. For
                                // example, C1 = 40 with no C1 row but a C2 row at VIEWIDX 2 gives
                                // "2". With neither match the result is "1".
                                wkRows = _dataManager.T.Tables[id_ + "1"].Select("C2 = " + wkIndex, "VIEWIDX");
                                wkIndex = (wkRows.Length > 0) ? wkRows[0]["VIEWIDX"].ToString() : "1";
                            }
                        }
                        //adr end 法定16 サ1-1-25, サ1-2-24
                    }
                }
                else if (id_ == "ASSENN" && kubun_ == "TYOSYO")
                {
                    FormMDIBase wkForm = SearchChildForm("KFUDOU_KIHON");
                    if (wkForm != null)
                    {
                        // ASSENN follows the same path but matches C1 only and has no C2 fallback.
                        wkIndex = ((FormMDIBaseHotei)wkForm).Index;
                        //adr start 法定16 サ1-1-25, サ1-2-24
                        DataRow[] wkRows = _dataManager.T.Tables["KFUDOU1"].Select("VIEWIDX = " + wkIndex, "VIEWIDX");
                        if (wkRows.Length > 0)
                        {
                            wkIndex = wkRows[0]["C1"].ToString();
                            wkRows = _dataManager.T.Tables["ASSENN1"].Select("C1 = " + wkIndex, "VIEWIDX");
                            wkIndex = (wkRows.Length > 0) ? wkRows[0]["VIEWIDX"].ToString() : "1";
                        }
                        //adr end 法定16 サ1-1-25, サ1-2-24
                    }
                }
                #endregion

                #region 選択したものにより、画面を展開します
                // The choice depends on id_ alone, because kubun_ is not examined here. Many cases
                // pick between form variants from _dataManager flags. An id_ with no case leaves
                // wkFormMDI null.
                switch (id_)
                {
                    #region 基本情報
                    case "KKIHON":
                        wkFormMDI = new Table_KKIHON(_dataManager);
                        break;
                    case "KZKIHO":
                        wkFormMDI = new Table_KZKIHO(_dataManager);
                        ((Table_KZKIHO)wkFormMDI).MessageManagerLambda = messageManagerLambda;
                        break;
                    case "KZDAIA":
                        wkFormMDI = new Table_KZDAIA(_dataManager);
                        break;
                    case "KSITYO":
                        // KSITYO and SOKATU choose the _0 or _1 variant by whether KKIHON_T_1_1_8
                        // is zero, and both then receive an Index.
                        if (_dataManager["KKIHON_T_1_1_8"].I == 0)
                        {
                            wkFormMDI = new Table_KSITYO_0(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_KSITYO_1(_dataManager);
                        }
                        ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        break;
                    case "KSYAIN":
                        wkFormMDI = new Table_KSYAIN(_dataManager);
                        ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        break;
                    case "KJUKYU":
                        wkFormMDI = new Table_KJUKYU(_dataManager);
                        ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        break;
                    case "KFUDOU":
                        wkFormMDI = new Table_KFUDOU(_dataManager);
                        ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        break;
                    case "MEMO00":
                        wkFormMDI = new Table_MEMO(_dataManager);
                        break;
                    #endregion
                    #region 入出力
                    case "KMESAI":
                        // X_NENBUN at 7 or below picks Table_KMESAI, and any higher value picks
                        // Table_KMESAI_1.
                        if (_dataManager["X_NENBUN"].I <= 7)
                        {
                            wkFormMDI = new Table_KMESAI(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_KMESAI_1(_dataManager);
                        }
                        break;
                    case "TMESAI":
                        wkFormMDI = new Table_TMESAI(_dataManager);
                        break;
                    case "KOBETU":
                        wkFormMDI = new Table_KOBETU(_dataManager);
                        ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        break;
                    case "SOKATU":
                        if (_dataManager["KKIHON_T_1_1_8"].I == 0)
                        {
                            wkFormMDI = new Table_SOKATU_0(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_SOKATU_1(_dataManager);
                        }
                        ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        break;
                    #endregion
                    #region 法定調書
                    case "TAISYK":
                        // The X_NENBUN threshold combined with the KKIHON_T_1_1_7 flag gives four
                        // variants. For example, X_NENBUN 8 with a nonzero flag gives
                        // Table_TAISYK_3.
                        if (_dataManager["X_NENBUN"].I <= 7)
                        {
                            if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                            {
                                wkFormMDI = new Table_TAISYK_0(_dataManager);
                            }
                            else
                            {
                                wkFormMDI = new Table_TAISYK_1(_dataManager);
                            }
                        }
                        else
                        {
                            if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                            {
                                wkFormMDI = new Table_TAISYK_2(_dataManager);
                            }
                            else
                            {
                                wkFormMDI = new Table_TAISYK_3(_dataManager);
                            }
                        }
                        break;
                    case "TNONYU":
                        wkFormMDI = new Table_TNONYU(_dataManager);
                        break;
                    case "GOTRAN":
                        wkFormMDI = new Table_GOTRAN_0(_dataManager);
                        break;
                    case "HOUSYU":
                        // With no KJUKYU1 rows, HOUSYU is not opened. If message HOTEI038 returns
                        // "OK", the recipient screen opens through MDIFormShow and the method
                        // returns, so RelationChildFormClose("HOUSYU") does not run. Any other
                        // answer leaves wkFormMDI null, and only the relation close runs.
                        if (_dataManager.T.Tables["KJUKYU1"].Rows.Count == 0)
                        {
                            if (messageManagerKobetu.MessageShow("HOTEI038") == "OK")
                            {   //受給者(報酬料金等) - を表示しますか
                                MDIFormShow("KJUKYU", "KIHON", "受給者(報酬料金等)情報");
                                return;
                            }
                        }
                        else
                        {
                            if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                            {
                                wkFormMDI = new Table_HOUSYU_0(_dataManager);
                            }
                            else
                            {
                                wkFormMDI = new Table_HOUSYU_1(_dataManager);
                            }
                            ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        }
                        break;
                    case "SIYORY":
                        // Same guard as HOUSYU, but against KFUDOU1 and message HOTEI045,
                        // redirecting to KFUDOU_KIHON.
                        if (_dataManager.T.Tables["KFUDOU1"].Rows.Count == 0)
                        {
                            if (messageManagerKobetu.MessageShow("HOTEI045") == "OK")
                            {   //受給者(不動産) - を表示しますか
                                MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
                                return;
                            }
                        }
                        else
                        {
                            if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                            {
                                wkFormMDI = new Table_SIYORY_0(_dataManager);
                            }
                            else
                            {
                                wkFormMDI = new Table_SIYORY_1(_dataManager);
                            }
                            ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        }
                        break;
                    case "YZRIUK":
                        // Same KFUDOU1 guard and redirect as SIYORY.
                        if (_dataManager.T.Tables["KFUDOU1"].Rows.Count == 0)
                        {
                            if (messageManagerKobetu.MessageShow("HOTEI045") == "OK")
                            {   //受給者(不動産) - を表示しますか
                                MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
                                return;
                            }
                        }
                        else
                        {
                            if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                            {
                                wkFormMDI = new Table_YZRIUK_0(_dataManager);
                            }
                            else
                            {
                                wkFormMDI = new Table_YZRIUK_1(_dataManager);
                            }
                            ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        }
                        break;
                    case "ASSENN":
                        // Same KFUDOU1 guard and redirect as SIYORY.
                        if (_dataManager.T.Tables["KFUDOU1"].Rows.Count == 0)
                        {
                            if (messageManagerKobetu.MessageShow("HOTEI045") == "OK")
                            {   //受給者(不動産) - を表示しますか
                                MDIFormShow("KFUDOU", "KIHON", "受給者(不動産)情報");
                                return;
                            }
                        }
                        else
                        {
                            if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                            {
                                wkFormMDI = new Table_ASSENN_0(_dataManager);
                            }
                            else
                            {
                                wkFormMDI = new Table_ASSENN_1(_dataManager);
                            }
                            ((FormMDIBaseHotei)wkFormMDI).Index = (wkIndex != String.Empty ? wkIndex : "1");
                        }
                        break;

                    case "GHOTEI":
                        // From GHOTEI through GHAITO, each report picks its plain class when
                        // KKIHON_T_1_1_7 is zero and its _1 class otherwise. None of them set an
                        // Index.
                        if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                        {
                            wkFormMDI = new Table_GHOTEI(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_GHOTEI_1(_dataManager);
                        }
                        break;
                    case "NIPPAN":
                        wkFormMDI = new Table_NIPPAN(_dataManager);
                        break;
                    case "NNOTOK":
                        wkFormMDI = new Table_NNOTOK(_dataManager);
                        break;
                    case "NHOSYU":
                        wkFormMDI = new Table_NHOSYU(_dataManager);
                        break;
                    case "NHAITO":
                        wkFormMDI = new Table_NHAITO(_dataManager);
                        break;
                    case "HIKYJU":
                        if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                        {
                            wkFormMDI = new Table_HIKYJU(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_HIKYJU_1(_dataManager);
                        }
                        break;
                    case "GHKYJU":
                        if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                        {
                            wkFormMDI = new Table_GHKYJU(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_GHKYJU_1(_dataManager);
                        }
                        break;
                    case "HIFUDO":
                        if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                        {
                            wkFormMDI = new Table_HIFUDO(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_HIFUDO_1(_dataManager);
                        }
                        break;
                    case "GHFUDO":
                        if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                        {
                            wkFormMDI = new Table_GHFUDO(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_GHFUDO_1(_dataManager);
                        }
                        break;
                    case "HAITOU":
                        if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                        {
                            wkFormMDI = new Table_HAITOU(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_HAITOU_1(_dataManager);
                        }
                        break;
                    case "GHAITO":
                        if (_dataManager["KKIHON_T_1_1_7"].I == 0)
                        {
                            wkFormMDI = new Table_GHAITO(_dataManager);
                        }
                        else
                        {
                            wkFormMDI = new Table_GHAITO_1(_dataManager);
                        }
                        break;
                    #endregion
                    #region 法定調書データチェック
                    case "DKIHON":
                        wkFormMDI = new Table_DKIHON(_dataManager);
                        break;
                    //update start 法定16 サ1-2-16
                    case "DCHECK":
                        // DCHECK opens a modal dialog, not an MDI child, so wkFormMDI stays null.
                        // _schemaClass is null when SchemaMapFileLoad found no definition, and
                        // then message M126 shows schemaCheckLoadErrorMessage. The using block
                        // disposes the dialog once ShowDialog returns.
                        if (_schemaClass != null)
                        {
                            using (FormSchemaCheck wkFormSchemaCheck = new FormSchemaCheck(_schemaClass, _dataManager, _schemaIkkatsu))
                            {
                                wkFormSchemaCheck.ShowDialog();
                            }
                        }
                        else
                        {
                            messageManagerLambda.MessageShow("M126", new string[] { schemaCheckLoadErrorMessage });
                        }
                        break;
                    //update end 法定16 サ1-2-16
                    #endregion
                    #region マイナンバー対策
                    case "MPASSI":
                        // None of the My Number cases create a form. Each one runs its action and
                        // then rebuilds the "MYNUM" menu. All except MPASSC also call
                        // MenuEnableSet.
                        MenuType = menuType.MyNumberOnly;
                        SignInCloud(ForgetPasswordType.Self);
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();
                        break;
                    case "MNUMIN":
                        MenuType = menuType.Normal;

                        // With an empty X_DataID and X_Cloud equal to 9, MyNumberInputFirst must
                        // return true, or the method returns before the menu is rebuilt.
                        if (_dataManager["X_DataID"].S == "" && _dataManager["X_Cloud"].I == 9)
                        {
                            if (!MyNumberInputFirst()) return;
                        }

                        // X_Cloud 0 runs local input and 1 runs cloud input. Any other value at
                        // this point runs neither, but the menu is still rebuilt.
                        if (_dataManager["X_Cloud"].I == 0)
                        {
                            //ローカル版
                            MyNumberInputLocal();
                        }
                        else if (_dataManager["X_Cloud"].I == 1)
                        {
                            //クラウド版
                            MyNumberInputCloud();
                        }
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();
                        break;
                    case "MPASSC":
                        ChangePassword();
                        SetMenuList("MYNUM", "マイナンバー");
                        break;
                    case "MNUMSE":
                        MenuType = menuType.Default;
                        MyNumberDestinationChange();
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();
                        break;
                    case "MPASSO":
                        SignOut();
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();
                        break;
					#endregion
                }
                #endregion
                // Only a created form is registered with its id, kind and title.
                // RelationChildFormClose runs afterwards even when no form was created, as for
                // DCHECK, the My Number cases and a declined prompt.
                if (wkFormMDI != null) SettingMdi(wkFormMDI, id_, kubun_, text_);

                //リレーション帳票は起動した時に閉じます
                RelationChildFormClose(id_);
            }
            else
            {
                //立ち上がっていたら最前列に表示
                ActivateMdi(id_ + "_" + kubun_);
            }
        }

        /// <summary>
        /// Returns true when a schema-check definition exists. Only in that case are the check
        /// object and the error panel set up.
        /// </summary>
        protected override bool SchemaMapFileLoad()
        {
            try
            {
                //チェックマップを読み込みます
                //update start 法定16
                _schemaClass = SchemaUtility.GetSchemaCheckClass(_dataManager);
                // When no definition exists, no handlers are attached and the method returns
                // false.
                if (_schemaClass != null)
                {
                    // The bulk checker gets the definition, the data manager and the report tree.
                    // Its events are bound to FormMain methods, so checks can reach forms, rows
                    // and data through this form.
                    _schemaIkkatsu = new SchemaIkkatsuCheck(_schemaClass, _dataManager, TreeTyohyo);

                    //スキーママネージャーの定義
                    _schemaIkkatsu.TyohyoKobetuCheck += new SchemaIkkatsuCheck.InvokeTyohyoKobetu(TyohyoKobetuCheck);
                    _schemaIkkatsu.GetForm += new SchemaIkkatsuCheck.InvokeGetForm(GetForm);
                    _schemaIkkatsu.RowKobetuCheck += new SchemaIkkatsuCheck.InvokeRowKobetu(RowKobetuCheck);
                    _schemaIkkatsu.GetSeqRows += new SchemaIkkatsuCheck.InvokeGetSeqRows(GetSeqRows);
                    _schemaIkkatsu.GetDatas += new SchemaIkkatsuCheck.InvokeGetDatas(GetDatas);
                    _schemaIkkatsu.ChangeDetailItem += new SchemaIkkatsuCheck.InvokeChangeDetailItem(ChangeDetailItem);
                    _schemaIkkatsu.AfterExecute += new SchemaIkkatsuCheck.InvokeAfterExecute(AfterExecuteProcess);
                    _schemaIkkatsu.HoteiCheckRequired += new SchemaIkkatsuCheck.InvokeHoteiCheckRequired(ExecHoteiCheckRequired);
                    //文字の大きさを調べます
                    _schemaIkkatsu.CheckMojiSize += new SchemaIkkatsuCheck.InvokeCheckMojiSize(CheckMojiSize);

                    //スキーマチェック用タブページの設定
                    ucSchemaError.MessageMan = messageManagerLambda;
                    // The error panel shares the same check object and message manager. Its tabs
                    // come from the definition's ErrorTabPages.
                    ucSchemaError.IkkatsuCheck = _schemaIkkatsu;
                    ucSchemaError.SetTabPageSetting(_schemaClass.ErrorTabPages.ToArray());

                    //エラー表示グリッドマネージャーの定義
                    //帳票を開く
                    ucSchemaError.TyohyoOpen += new UCSchemaError.InvokeTyohyoOpen(TyohyoOpen);
                    // The panel's column-visibility and cell-value callbacks are served by
                    // FormMain methods of the same names.
                    ucSchemaError.SetColumnVisible += new UCSchemaError.InvokeSetColumnVisible(SetColumnVisible);
                    ucSchemaError.SetCellValue += new UCSchemaError.InvokeSetCellValue(SetCellValue);
                    //SchemaErrorクローズ時
                    ucSchemaError.SchemaErrorDockClose += new UCSchemaError.InvokeSchemaErrorDockClose(this.SchemaErrorDockClose);
                    //日付チェック
                    ucSchemaError.DateValidating += new UCSchemaError.InvokeDateValidating(DateValidating);
                    //再チェック前に編集中のセルから焦点を外す
                    ucSchemaError.onBeforeRecheck += new UCSchemaError.InvokeBeforeRecheck(RowEditorLeaveCell);
                    // Grid settings are loaded after the tab pages and every handler have been
                    // set.
                    ucSchemaError.GridSettingLoad();
                }
                //戻り値でスキーマチェック定義のありなしを返す
                return _schemaClass != null;
                //update end 法定16
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so load failures reach the caller.
                throw;
            }
        }

        //スキーマエラー用グリッド設定の再読込
        protected override void ResetSchemaErrorGrid()
        {
            // SettingReset is called on the UCSchemaError type itself, and then the tabs are
            // rebuilt. This needs a non-null _schemaClass from a successful SchemaMapFileLoad;
            // otherwise reading ErrorTabPages throws NullReferenceException.
            UCSchemaError.SettingReset();
            ucSchemaError.SetTabPageSetting(_schemaClass.ErrorTabPages.ToArray());
        }
    }
}
