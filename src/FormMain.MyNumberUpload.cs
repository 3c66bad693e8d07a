/*
 * Builds the data behind individual-number handling for FormMain: which reports print under
 * masking, opening the input dialog, recalculating before save, and filling the mynumber convert
 * table. MakeXMLDataSub clears the convert table, gives the data an ID if it has none, and in New
 * mode calls MakeXMLDataSub_Upload. That method walks each form section and turns every person
 * with a name or an ID into one convert row through SetXMLDataRow. It records each ID it outputs
 * in a shared list. After each section, SetXMLDataRow_MynumberDataOnly adds the NUMBER1 rows of
 * that section whose IDs are not yet in the list. Calculation events are switched off around bulk
 * edits and switched back on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Grid;
using Hand.Fendevio.Hotei37.Data;
using Hand.Fendevio.MahoujinCipher;
using Hand.Fendevio.Lambda.MyNumberInput;
using System.Globalization;
using Hand.Fendevio.MahoujinLogCSV;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// マスク処理による印刷有無を判定する
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns></returns>
        public override bool GetMynumberMaskIsPrint(string id_)
        {
            // Every branch returns true as soon as any listed PRINT setting differs from the value
            // it is compared with. It returns false only when all the listed settings hold exactly
            // those values. A null ID matches no case and falls to default.
            switch (id_)
            {
                case "SHUYOU":
                case "SHUYOU_2":
                case "SKISOH":
                case "SKISOH_1":
                case "SKISOH_2":
                    // For the SHUYOU and SKISOH IDs, false only when PRINT13 and PRINT14 both
                    // equal 2. For example, PRINT13 = 2 and PRINT14 = 1 gives true.
                    return (_dataManager[HoteiUtility.PRINT13].I != 2) || (_dataManager[HoteiUtility.PRINT14].I != 2);

                case "SHOKEN":
                    // SHOKEN reads only PRINT13, so PRINT14 has no effect here.
                    return (_dataManager[HoteiUtility.PRINT13].I != 2);

                // 一に組みつけ
                case "HOUSYU":
                case "HOUSYU_1":
                case "SIYORY":
                case "SIYORY_1":
                case "YZRIUK":
                case "YZRIUK_1":
                case "ASSENN":
                case "ASSENN_1":
                case "HIKYJU":
                case "HIKYJU_1":
                case "HIFUDO":
                case "HIFUDO_1":
                case "HAITOU":
                case "HAITOU_1":
                    // The first-copy IDs read the Hitokumi print option from the configuration.
                    // Each case compares a different setting: PRINT15 with 4, PRINT16 with 2, or
                    // PRINT17 with 1. Each case also checks that PRINT18, PRINT21 and PRINT22 are
                    // zero.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        // 個人番号無しとして一枚
                        case 0:
                            // All terms are joined by ||, so the inner parentheses do not change
                            // the result. With PRINT15 = 4 and PRINT18, PRINT21 and PRINT22 all 0
                            // the result is false; any one of them differing gives true.
                            return (_dataManager[HoteiUtility.PRINT15].I != 4 ||
                                    _dataManager[HoteiUtility.PRINT18].I != 0 ||
                                    _dataManager[HoteiUtility.PRINT21].I != 0) ||
                                    _dataManager[HoteiUtility.PRINT22].I != 0;

                        // 個人番号有りで一枚
                        case 1:
                            return (_dataManager[HoteiUtility.PRINT16].I != 2 ||
                                    _dataManager[HoteiUtility.PRINT18].I != 0 ||
                                    _dataManager[HoteiUtility.PRINT21].I != 0) ||
                                    _dataManager[HoteiUtility.PRINT22].I != 0;

                        // 個人番号有りで色刷
                        case 2:
                            return (_dataManager[HoteiUtility.PRINT17].I != 1 ||
                                    _dataManager[HoteiUtility.PRINT18].I != 0 ||
                                    _dataManager[HoteiUtility.PRINT21].I != 0) ||
                                    _dataManager[HoteiUtility.PRINT22].I != 0;

                        // A Hitokumi value other than 0, 1 or 2 returns true without reading any
                        // PRINT setting.
                        default:
                            return true;
                    }

                // 二に組みつけ
                case "HOUSYU_2":
                case "SIYORY_2":
                case "YZRIUK_2":
                case "ASSENN_2":
                case "HIKYJU_2":
                case "HIFUDO_2":
                case "HAITOU_2":
                    // The "_2" IDs use a mixed test: PRINT36 equal to 0 or PRINT37 equal to 1
                    // gives true, as does PRINT38 or PRINT39 being nonzero. False needs PRINT36
                    // nonzero, PRINT37 not 1, and PRINT38 and PRINT39 both 0.
                    return (_dataManager[HoteiUtility.PRINT36].I == 0 ||
                            _dataManager[HoteiUtility.PRINT37].I == 1 ||
                            _dataManager[HoteiUtility.PRINT38].I != 0) ||
                            _dataManager[HoteiUtility.PRINT39].I != 0;

                default:
                    // Any ID not listed above depends only on PRINT12, which gives true unless it
                    // equals 2.
                    return (_dataManager[HoteiUtility.PRINT12].I != 2);
            }
        }

        /// <summary>
        /// 個人番号入力画面を開く
        /// </summary>
        private void MyNumberInputLocal()
        {
            // The dialog opens only when the base check returns true. Otherwise, data that has no
            // X_DataID yet has its X_Cloud value reset to 0.
            if (base.PreProcessOpenMynumberInput())
            {
                // Calculation events stay suspended while the modal dialog edits _dataManager, and
                // are switched back on once it closes.
                _dataManager.InvokeEvent = false;

                // The using block disposes the dialog after ShowDialog returns. The
                // ClearMynumberKey handler added below is therefore tied to this one dialog
                // instance.
                using (MyNumberInputDialogHotei2 frm = new MyNumberInputDialogHotei2(_dataManager, messageManagerKobetu, newMynumberIDList))
                { 
                    frm.MessageMan = messageManagerLambda;
                    frm.Owner = this;
                    // Raising ClearMynumberKey in the dialog runs SetMyNumberKey on this form.
                    frm.ClearMynumberKey += SetMyNumberKey;
                    frm.ShowDialog();
                }
                _dataManager.InvokeEvent = true;
            }
            else
            {
                // An empty X_DataID means MakeXMLDataSub has not yet given this data an ID; that
                // method assigns one when it is empty.
                if (_dataManager[CNS.X_DataID].S == "")
                {
                    _dataManager[CNS.X_Cloud].I = 0;
                }
            }
        }

        /// <summary>
        /// 保存前の計算処理
        /// </summary>
        public override void CalculatePreSave()
        {
            // Events are turned off so the values written by AllExecute do not set off further
            // calculation events. They are turned back on once the full recalculation ends.
            _dataManager.InvokeEvent = false;
            CalculateMain.AllExecute(_dataManager, new EventArgs());
            _dataManager.InvokeEvent = true;
        }

        /// <summary>
        /// 作成者コンバート情報をＸＭＬ文書作成処理
        /// </summary>
        /// <param name="mode_">作成モード　作成：NEW　更新：EDIT</param>
        /// <param name="id_">更新モード時検索条件をＩＤ  空文字列：先頭</param>
        /// <param name="title_">更新モード時更新対象検索画面名</param>
        /// <param name="rangeItems_">更新モード時コピー指定情報</param>
        /// <param name="rowIndex_">更新モード時のゼロ起算の選択行番号</param>
        /// <param name="rangeItemsTeisei_">更新モード時補正コピー指定情報</param>
        /// <returns>(true:生年月日エラーあり,false:エラーなし)</returns>
        #region 作成者コンバート情報をＸＭＬ文書作成処理(MakeXMLDataSub)
        public override bool MakeXMLDataSub(modeType mode_, string id_ = "", string title_ = "", bool[] rangeItems_ = null, int rowIndex_ = -1, string[] rangeItemsTeisei_ = null)
        {
            // Only the New path changes res, so Edit mode always returns false.
            bool res = false;

            // マイナンバーコンバート情報をクリアする
            _dataManager.LinkD.mynumberT.mynumber.Clear();

            // コピーメニューでなければ補正の情報を初期化
            if (MenuType != menuType.Copy)
            {
                // The Copy menu keeps myHash and the authority and birth-error lists from earlier
                // runs. Any other menu starts them empty, so ListBirthErr then holds only this
                // run's errors.
                _dataManager.myHash.Clear();
                _dataManager.ListAuthorityErr.Clear();
                _dataManager.ListBirthErr.Clear();
            }

            // The data ID is assigned before either mode runs, so both paths see a non-empty
            // X_DataID.
            if (_dataManager["X_DataID"].S == "")
            {
                _dataManager["X_DataID"].SS = CipherUtility.UuidCreate();
            }

            // modeType values other than New and Edit build nothing and return false.
            switch (mode_)
            {
                // 寄せ確認用コンバート情報作成
                case modeType.New:
                    res = MakeXMLDataSub_Upload();
                    break;

                // ダウンロード用コンバート情報作成
                case modeType.Edit:
                    MakeXMLDataSub_Download(id_, title_, rangeItems_, rowIndex_, rangeItemsTeisei_);
                    break;
            }

            return res;
        }
        #endregion

        #region 寄せ確認用コンバート情報作成（MakeXMLDataSub_Upload）
        /// <summary>
        ///  寄せ確認用コンバート情報作成
        /// </summary>
        private bool MakeXMLDataSub_Upload()
        {
            // res becomes true once any SetXMLDataRow call reports a birth-date error. It never
            // goes back to false, and later people are still processed after an error.
            bool res = false;

            // 名寄せ処理済みのマイナンバーIDを退避するリスト
            List<string> processedList = new List<string>();

            // 計算イベントを停止する
            _dataManager.InvokeEvent = false;

            // srcItem is reused as a variable, but every block creates a fresh UploadDataToCloud.
            // Fields a block does not set never carry over from an earlier person.
            UploadDataToCloud srcItem;

            // 基本情報(徴収義務者)
            if (_dataManager["X_TYOSYUGIMUSYANM"].S != "" ||
                _dataManager["KKIHON_T_3_1_1"].S != "")
            {
                // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                if (_dataManager["KKIHON_T_3_1_1"].S == "")
                {
                    // A new UUID is stored back into the form data before the row is built. The
                    // convert row and the saved data then share the same ID, and later runs reuse
                    // it instead of issuing a new one.
                    _dataManager["KKIHON_T_3_1_1"].SS = CipherUtility.UuidCreate();
                }

                // アップロード前処理
                srcItem = new UploadDataToCloud();
                srcItem.Name = _dataManager["X_TYOSYUGIMUSYANM"].S;
                srcItem.NameKana = _dataManager["X_TYOSYUGIMUSYANMKN"].S;
                srcItem.Address = _dataManager["X_TYOSYUGIMUSYAADR"].S;
                // Each ID field pairs with the cloud ID field stored beside it: KKIHON_T_3_1_1
                // with 3_1_2 here, and 3_1_3 with 3_1_4 below.
                srcItem.MynumberID = _dataManager["KKIHON_T_3_1_1"].S;
                srcItem.MynumberCloudID = _dataManager["KKIHON_T_3_1_2"].S;

                // コンバート情報１行作成
                if (SetXMLDataRow(srcItem, processedList))
                {
                    // A false return does not mean the row was skipped. It only means the birth
                    // date did not fail the check.
                    res = true;
                }
            }

            // 基本情報(徴収義務者の別の個人番号ID)
            if (_dataManager["KKIHON_T_3_1_3"].S != "" &&
                _dataManager["KKIHON_T_3_1_3"].S != _dataManager["KKIHON_T_3_1_1"].S)
            {
                // アップロード前処理
                srcItem = new UploadDataToCloud();
                // The second ID block runs only when KKIHON_T_3_1_3 is set and differs from 3_1_1,
                // so the same ID never gets two rows. It reuses the same name and address and
                // issues no UUID of its own.
                srcItem.Name = _dataManager["X_TYOSYUGIMUSYANM"].S;
                srcItem.NameKana = _dataManager["X_TYOSYUGIMUSYANMKN"].S;
                srcItem.Address = _dataManager["X_TYOSYUGIMUSYAADR"].S;
                srcItem.MynumberID = _dataManager["KKIHON_T_3_1_3"].S;
                srcItem.MynumberCloudID = _dataManager["KKIHON_T_3_1_4"].S;

                // コンバート情報１行作成
                if (SetXMLDataRow(srcItem, processedList))
                {
                    res = true;
                }
            }

            // マイナンバーのみ登録済みのデータ
            SetXMLDataRow_MynumberDataOnly("基本情報", null, processedList);

            // 社員情報のループ
            foreach (DataRow srcRow in _dataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX"))
            {
                // 個別情報2
                DataRow[] kobetu2Rows = _dataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", srcRow["C1"]));
                // 個別情報7
                DataRow[] kobetu7Rows = _dataManager.T.Tables["KOBETU7"].Select(string.Format("VIEWIDX = {0}", srcRow["C1"]));

                // Employees are visited in VIEWIDX order. KOBETU2 and KOBETU7 rows are matched by
                // VIEWIDX equal to the employee's C1, and only the first match is used. When
                // nothing matches, the reference is null and every block that needs that row is
                // skipped.
                DataRow kobetu2Row = (kobetu2Rows.Length > 0) ? kobetu2Rows[0] : null;
                DataRow kobetu7Row = (kobetu7Rows.Length > 0) ? kobetu7Rows[0] : null;

                // 社員本人
                if ((srcRow["C14"].ToString() != "") ||
                    (srcRow["C34"].ToString() != ""))
                {
                    // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                    if (srcRow["C34"].ToString() == "")
                    {
                        // The employee's own ID goes into C34. This happens only when a name is
                        // present or an ID already exists, so a blank employee row never gets an
                        // ID.
                        srcRow["C34"] = CipherUtility.UuidCreate();
                    }

                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    // Name, kana and address come from the employee row. Birth-date parts are set
                    // only when a KOBETU2 row exists; otherwise they are left as UploadDataToCloud
                    // creates them.
                    srcItem.Name = srcRow["C14"].ToString();
                    srcItem.NameKana = srcRow["C13"].ToString();
                    srcItem.Address = srcRow["C18"].ToString();
                    if (kobetu2Row != null)
                    {
                        srcItem.Gengo = kobetu2Row["C402"].ToString();
                        srcItem.Year = kobetu2Row["C403"].ToString();
                        srcItem.Month = kobetu2Row["C404"].ToString();
                        srcItem.Day = kobetu2Row["C405"].ToString();
                    }
                    srcItem.MynumberID = srcRow["C34"].ToString();
                    srcItem.MynumberCloudID = srcRow["C35"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }

                // 社員の別の個人番号ID
                if (kobetu7Row != null)
                {
                    // (C36:個人番号ID, C37:マイナンバークラウドID)
                    if ((srcRow["C36"].ToString() != "") &&
                        (srcRow["C36"].ToString() != srcRow["C34"].ToString()))
                    {
                        // アップロード前処理
                        srcItem = new UploadDataToCloud();
                        // The employee's other ID is in C36 of the employee row, but the name,
                        // address and birth date come from KOBETU7. This block therefore needs a
                        // KOBETU7 row, and it is skipped when C36 equals C34.
                        srcItem.Name = kobetu7Row["C1297"].ToString();
                        srcItem.NameKana = kobetu7Row["C1296"].ToString();
                        srcItem.Address = kobetu7Row["C1294"].ToString();
                        srcItem.Gengo = kobetu7Row["C1252"].ToString();
                        srcItem.Year = kobetu7Row["C1253"].ToString();
                        srcItem.Month = kobetu7Row["C1254"].ToString();
                        srcItem.Day = kobetu7Row["C1255"].ToString();
                        srcItem.MynumberID = srcRow["C36"].ToString();
                        srcItem.MynumberCloudID = srcRow["C37"].ToString();

                        // コンバート情報１行作成
                        if (SetXMLDataRow(srcItem, processedList))
                        {
                            res = true;
                        }
                    }
                }

                // 個別情報2
                if (kobetu2Row != null)
                {
                    // The KOBETU2 person is output when a name in C421 or an ID in C1502 exists,
                    // and C1502 is filled first if it is empty.
                    if ((kobetu2Row["C421"].ToString() != "") ||
                        (kobetu2Row["C1502"].ToString() != ""))
                    {
                        // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                        if (kobetu2Row["C1502"].ToString() == "")
                        {
                            kobetu2Row["C1502"] = CipherUtility.UuidCreate();
                        }

                        // アップロード前処理
                        srcItem = new UploadDataToCloud();
                        srcItem.Name = kobetu2Row["C421"].ToString();
                        srcItem.NameKana = kobetu2Row["C1503"].ToString();
                        srcItem.Address = kobetu2Row["C433"].ToString();
                        srcItem.Gengo = kobetu2Row["C423"].ToString();
                        srcItem.Year = kobetu2Row["C424"].ToString();
                        srcItem.Month = kobetu2Row["C425"].ToString();
                        srcItem.Day = kobetu2Row["C426"].ToString();
                        srcItem.MynumberID = kobetu2Row["C1502"].ToString();
                        srcItem.MynumberCloudID = kobetu2Row["C1505"].ToString();

                        // コンバート情報１行作成
                        if (SetXMLDataRow(srcItem, processedList))
                        {
                            res = true;
                        }
                    }

                    // 代理人
                    if (kobetu7Row != null)
                    {
                        // The agent needs both matched rows: the ID pair is in KOBETU2 (C1506 and
                        // C1507) while the name and kana are in KOBETU7. An ID equal to C1502 is
                        // skipped. No address or birth date is set.
                        if ((kobetu2Row["C1506"].ToString() != "") &&
                            (kobetu2Row["C1506"].ToString() != kobetu2Row["C1502"].ToString()))
                        {
                            // アップロード前処理
                            srcItem = new UploadDataToCloud();
                            srcItem.Name = kobetu7Row["C1344"].ToString();
                            srcItem.NameKana = kobetu7Row["C1343"].ToString();
                            srcItem.MynumberID = kobetu2Row["C1506"].ToString();
                            srcItem.MynumberCloudID = kobetu2Row["C1507"].ToString();

                            // コンバート情報１行作成
                            if (SetXMLDataRow(srcItem, processedList))
                            {
                                res = true;
                            }
                        }
                    }

                    // 明細欄で作成済みの個人番号ID
                    List<string> dummy = new List<string>();

                    // 明細欄
                    for (var j = 0; j < 10; j++)
                    {
                        // Ten detail entries, each 20 columns wide. For j = 0: name C441, birth
                        // C443–C446, address C453, ID C1522, kana C1523, cloud ID C1524. For j =
                        // 9: name C621, birth C623–C626, address C633, ID C1702, kana C1703, cloud
                        // ID C1704.
                        if ((kobetu2Row[string.Format("C{0}", (j * 20) + 441)].ToString() != "") ||
                            (kobetu2Row[string.Format("C{0}", (j * 20) + 1522)].ToString() != ""))
                        {
                            // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                            if (kobetu2Row[string.Format("C{0}", (j * 20) + 1522)].ToString() == "")
                            {
                                // The issued ID is written into that entry's own column, so each
                                // detail person keeps a separate ID.
                                kobetu2Row[string.Format("C{0}", (j * 20) + 1522)] = CipherUtility.UuidCreate();
                            }

                            // アップロード前処理
                            srcItem = new UploadDataToCloud();
                            srcItem.Name = kobetu2Row[string.Format("C{0}", (j * 20) + 441)].ToString();
                            srcItem.NameKana = kobetu2Row[string.Format("C{0}", (j * 20) + 1523)].ToString();
                            srcItem.Address = kobetu2Row[string.Format("C{0}", (j * 20) + 453)].ToString();
                            srcItem.Gengo = kobetu2Row[string.Format("C{0}", (j * 20) + 443)].ToString();
                            srcItem.Year = kobetu2Row[string.Format("C{0}", (j * 20) + 444)].ToString();
                            srcItem.Month = kobetu2Row[string.Format("C{0}", (j * 20) + 445)].ToString();
                            srcItem.Day = kobetu2Row[string.Format("C{0}", (j * 20) + 446)].ToString();
                            srcItem.MynumberID = kobetu2Row[string.Format("C{0}", (j * 20) + 1522)].ToString();
                            srcItem.MynumberCloudID = kobetu2Row[string.Format("C{0}", (j * 20) + 1524)].ToString();

                            // コンバート情報１行作成
                            if (SetXMLDataRow(srcItem, processedList))
                            {
                                res = true;
                            }

                            // The entry's ID goes into dummy even when SetXMLDataRow left it out
                            // for lack of a name. This stops the KOBETU7 loops below from
                            // outputting it again. The ID is never empty here because it was
                            // filled just above.
                            dummy.Add(kobetu2Row[string.Format("C{0}", (j * 20) + 1522)].ToString());
                        }
                    }

                    if (kobetu7Row != null)
                    {
                        // Eight KOBETU7 entries with a 4-column stride, except the cloud ID, which
                        // steps by 1. For j = 2: kana C1355, name C1356, ID C1358, cloud ID C1422.
                        // For j = 7: ID C1378 and cloud ID C1427.
                        for (var j = 0; j < 8; j++)
                        {
                            // IDs already output by the detail loop are skipped. Only dummy is
                            // checked here, not processedList.
                            if (dummy.Contains(kobetu7Row[string.Format("C{0}", (j * 4) + 1350)].ToString()))
                            {
                                continue;
                            }
                            // An empty ID is skipped, since dummy never holds an empty string.
                            if (kobetu7Row[string.Format("C{0}", (j * 4) + 1350)].ToString() != "")
                            {
                                // アップロード前処理
                                srcItem = new UploadDataToCloud();
                                srcItem.Name = kobetu7Row[string.Format("C{0}", (j * 4) + 1348)].ToString();
                                srcItem.NameKana = kobetu7Row[string.Format("C{0}", (j * 4) + 1347)].ToString();
                                srcItem.MynumberID = kobetu7Row[string.Format("C{0}", (j * 4) + 1350)].ToString();
                                srcItem.MynumberCloudID = kobetu7Row[string.Format("C{0}", j + 1420)].ToString();

                                // コンバート情報１行作成
                                if (SetXMLDataRow(srcItem, processedList))
                                {
                                    res = true;
                                }
                            }
                        }

                        // Twelve entries: ID C1380 + 2j, name C1442 + j, cloud ID C1428 + j. For
                        // example, j = 11 gives ID C1402, name C1453 and cloud ID C1439. These
                        // cloud columns follow straight on from C1420–C1427 used by the loop
                        // above.
                        for (var j = 0; j < 12; j++)
                        {
                            if (dummy.Contains(kobetu7Row[string.Format("C{0}", (j * 2) + 1380)].ToString()))
                            {
                                continue;
                            }

                            if (kobetu7Row[string.Format("C{0}", (j * 2) + 1380)].ToString() != "")
                            {
                                // アップロード前処理
                                srcItem = new UploadDataToCloud();
                                // Only a name is set here; there is no kana, address or birth
                                // date.
                                srcItem.Name = kobetu7Row[string.Format("C{0}", j + 1442)].ToString();
                                srcItem.MynumberID = kobetu7Row[string.Format("C{0}", (j * 2) + 1380)].ToString();
                                srcItem.MynumberCloudID = kobetu7Row[string.Format("C{0}", j + 1428)].ToString();

                                // コンバート情報１行作成
                                if (SetXMLDataRow(srcItem, processedList))
                                {
                                    res = true;
                                }
                            }
                        }
                    }
                }

                // After each employee, NUMBER1 rows tagged with the employee section and whose
                // parent_id equals this employee's C34 are added. IDs already output are skipped.
                SetXMLDataRow_MynumberDataOnly("社員情報", srcRow["C34"].ToString(), processedList);
            }

            // With a null parent ID, this adds every remaining employee-section NUMBER1 row
            // whatever its parent, except the IDs the per-employee calls already added.
            SetXMLDataRow_MynumberDataOnly("社員情報", null, processedList);

            //////////////////////
            // 退職所得
            /////////////////////
            foreach (DataRow srcRow in _dataManager.T.Tables["TAISYK1"].Rows)
            {
                // マイナンバー欄・個人法人に関する番号欄
                if ((srcRow["C19"].ToString() != "") ||
                    (srcRow["C102"].ToString() != ""))
                {
                    // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                    if (srcRow["C102"].ToString() == "")
                    {
                        // TAISYK1 rows are visited in table order, with no VIEWIDX sort. The main
                        // ID goes into C102 once a name in C19 exists.
                        srcRow["C102"] = CipherUtility.UuidCreate();
                    }

                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    srcItem.Name = srcRow["C19"].ToString();
                    srcItem.Address = srcRow["C16"].ToString();
                    srcItem.MynumberID = srcRow["C102"].ToString();
                    srcItem.MynumberCloudID = srcRow["C103"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }

                // 右側の個人番号欄
                if ((srcRow["C181"].ToString() != "") &&
                    (srcRow["C181"].ToString() != srcRow["C102"].ToString()))
                {
                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    // The right-hand number field uses name C119 and address C116. It is skipped
                    // when C181 is empty or equals C102.
                    srcItem.Name = srcRow["C119"].ToString();
                    srcItem.Address = srcRow["C116"].ToString();
                    srcItem.MynumberID = srcRow["C181"].ToString();
                    srcItem.MynumberCloudID = srcRow["C182"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }
            }
            // NUMBER1 rows for this section are added only after every TAISYK1 row, so IDs output
            // above are excluded.
            SetXMLDataRow_MynumberDataOnly("退職所得", null, processedList);

            ////////////////////////
            // 報酬料金等
            ////////////////////////
            foreach (DataRow srcRow in _dataManager.T.Tables["KJUKYU1"].Rows)
            {
                // The HOUSYU1 row is matched by VIEWIDX equal to this row's C1; only the first
                // match is used, and null means none.
                DataRow[] houshuRows = _dataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + srcRow["C1"].ToString());
                DataRow houshuRow = (houshuRows.Length > 0) ? houshuRows[0] : null;

                // マイナンバー欄等
                if ((srcRow["C15"].ToString() != "") ||
                    (srcRow["C21"].ToString() != ""))
                {
                    // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                    if (srcRow["C21"].ToString() == "")
                    {
                        // The payee's ID is stored in C21 and paired with the cloud ID in C22.
                        srcRow["C21"] = CipherUtility.UuidCreate();
                    }

                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    srcItem.Name = srcRow["C15"].ToString();
                    srcItem.NameKana = srcRow["C20"].ToString();
                    srcItem.Address = srcRow["C14"].ToString();
                    srcItem.MynumberID = srcRow["C21"].ToString();
                    srcItem.MynumberCloudID = srcRow["C22"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }

                // 事務所情報等
                if (houshuRow != null)
                {
                    // 一般の場合の支払を受ける者
                    if ((srcRow["C23"].ToString() != "") &&
                        (srcRow["C23"].ToString() != srcRow["C21"].ToString()))
                    {
                        // アップロード前処理
                        srcItem = new UploadDataToCloud();
                        // The office payee takes its ID from the KJUKYU1 row (C23 and C24) but its
                        // name and address from HOUSYU1. The block is skipped when no HOUSYU1 row
                        // exists or when C23 equals C21.
                        srcItem.Name = houshuRow["C205"].ToString();
                        srcItem.Address = houshuRow["C204"].ToString();
                        srcItem.MynumberID = srcRow["C23"].ToString();
                        srcItem.MynumberCloudID = srcRow["C24"].ToString();

                        // コンバート情報１行作成
                        if (SetXMLDataRow(srcItem, processedList))
                        {
                            res = true;
                        }
                    }
                }
            }
            // All KJUKYU1 rows are done before this section's NUMBER1 rows are considered.
            SetXMLDataRow_MynumberDataOnly("報酬料金等", null, processedList);

            /////////////////////////////////////////////////////
            // 不動産の使用料等の支払調書
            /////////////////////////////////////////////////////
            foreach (DataRow srcRow in _dataManager.T.Tables["KFUDOU1"].Rows)
            {
                // マイナンバー欄等
                if ((srcRow["C16"].ToString() != "") ||
                    (srcRow["C17"].ToString() != ""))
                {
                    // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                    if (srcRow["C17"].ToString() == "")
                    {
                        // The main ID goes into C17 once a name in C16 exists.
                        srcRow["C17"] = CipherUtility.UuidCreate();
                    }

                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    srcItem.Name = srcRow["C16"].ToString();
                    srcItem.NameKana = srcRow["C15"].ToString();
                    srcItem.Address = srcRow["C14"].ToString();
                    srcItem.MynumberID = srcRow["C17"].ToString();
                    srcItem.MynumberCloudID = srcRow["C18"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }

                // 事務所情報等
                if ((srcRow["C19"].ToString() != "") &&
                    (srcRow["C19"].ToString() != srcRow["C17"].ToString()))
                {
                    // 住所
                    string address = "";
                    // 氏名
                    string name = "";

                    // The name is looked up in SIYORY1, then YZRIUK1, then ASSENN1, and the first
                    // table with a hit wins. The link column is C3, or C2 for ASSENN1, and must
                    // equal this row's C1. Only rows with a non-empty C115 count, and the first in
                    // VIEWIDX order is taken.
                    foreach (string postfix in new string[] { "SIYORY1", "YZRIUK1", "ASSENN1" })
                    {
                        string subWhere = (postfix == "ASSENN1") ? "C2" : "C3";

                        // C1 is inserted unquoted, so the value is compared as a number. For C1 =
                        // 5 on SIYORY1 the filter reads "C3 = 5 AND C115 <> ''".
                        DataRow[] rows = _dataManager.T.Tables[postfix].Select(
                            string.Format("{0} = {1} AND C115 <> ''", subWhere, srcRow["C1"]), "VIEWIDX");

                        if (rows.Length > 0)
                        {
                            name = rows[0]["C115"].ToString();
                            break;
                        }
                    }

                    // Fallback: rows linked through C4, reading the name from C182 in SIYORY1 or
                    // C192 in YZRIUK1. ASSENN1 is not searched here.
                    if (name == "")
                    {
                        foreach (string postfix in new string[] { "SIYORY1", "YZRIUK1" })
                        {
                            string subWhere = (postfix == "SIYORY1") ? "C182" : "C192";

                            DataRow[] rows = _dataManager.T.Tables[postfix].Select(
                                string.Format("C4 = {0} AND {1} <> ''", srcRow["C1"],
                                    subWhere), "VIEWIDX");

                            if (rows.Length > 0)
                            {
                                name = rows[0][subWhere].ToString();
                                break;
                            }
                        }
                    }

                    // The address uses the same order and links, reading C114, with a fallback to
                    // C181 or C191 through C4. It is looked up separately, so name and address may
                    // come from different rows.
                    foreach (string postfix in new string[] { "SIYORY1", "YZRIUK1", "ASSENN1" })
                    {
                        string subWhere = (postfix == "ASSENN1") ? "C2" : "C3";

                        DataRow[] rows = _dataManager.T.Tables[postfix].Select(
                            string.Format("{0} = {1} AND C114 <> ''", subWhere, srcRow["C1"]), "VIEWIDX");

                        if (rows.Length > 0)
                        {
                            address = rows[0]["C114"].ToString();
                            break;
                        }
                    }

                    if (address == "")
                    {
                        foreach (string postfix in new string[] { "SIYORY1", "YZRIUK1" })
                        {
                            string subWhere = (postfix == "SIYORY1") ? "C181" : "C191";

                            DataRow[] rows = _dataManager.T.Tables[postfix].Select(
                                string.Format("C4 = {0} AND {1} <> ''", srcRow["C1"],
                                    subWhere), "VIEWIDX");

                            if (rows.Length > 0)
                            {
                                address = rows[0][subWhere].ToString();
                                break;
                            }
                        }
                    }

                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    // If no lookup finds a value, name and address stay empty. SetXMLDataRow then
                    // keeps the row only if the NUMBER1 lookup fills in a name.
                    srcItem.Name = name;
                    srcItem.Address = address;
                    srcItem.MynumberID = srcRow["C19"].ToString();
                    srcItem.MynumberCloudID = srcRow["C20"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }
            }
            SetXMLDataRow_MynumberDataOnly("不動産", null, processedList);

            ///////////////////////////
            // 非居住者等
            //////////////////////////
            foreach (DataRow srcRow in _dataManager.T.Tables["HIKYJU1"].Rows)
            {
                // マイナンバー欄等
                if ((srcRow["C15"].ToString() != "") ||
                    (srcRow["C85"].ToString() != ""))
                {
                    // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                    if (srcRow["C85"].ToString() == "")
                    {
                        // The main ID goes into C85 once a name in C15 exists.
                        srcRow["C85"] = CipherUtility.UuidCreate();
                    }

                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    srcItem.Name = srcRow["C15"].ToString();
                    srcItem.Address = srcRow["C14"].ToString();
                    srcItem.MynumberID = srcRow["C85"].ToString();
                    srcItem.MynumberCloudID = srcRow["C86"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }

                // 事務所情報等
                if ((srcRow["C185"].ToString() != "") &&
                    (srcRow["C185"].ToString() != srcRow["C85"].ToString()))
                {

                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    // The office person uses name C115 and address C114. It is skipped when C185
                    // is empty or equals C85.
                    srcItem.Name = srcRow["C115"].ToString();
                    srcItem.Address = srcRow["C114"].ToString();
                    srcItem.MynumberID = srcRow["C185"].ToString();
                    srcItem.MynumberCloudID = srcRow["C186"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }
            }
            SetXMLDataRow_MynumberDataOnly("非居住者等", null, processedList);

            /////////////////////////
            // 配当等
            ////////////////////////

            foreach (DataRow srcRow in _dataManager.T.Tables["HAITOU1"].Rows)
            {
                // マイナンバー欄等
                if ((srcRow["C15"].ToString() != "") ||
                    (srcRow["C47"].ToString() != ""))
                {
                    // マイナンバーID未登録の現在のデータであれば、ここでマイナンバーIDを振っておく
                    if (srcRow["C47"].ToString() == "")
                    {
                        // The main ID goes into C47 once a name in C15 exists.
                        srcRow["C47"] = CipherUtility.UuidCreate();
                    }

                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    srcItem.Name = srcRow["C15"].ToString();
                    srcItem.Address = srcRow["C14"].ToString();
                    srcItem.MynumberID = srcRow["C47"].ToString();
                    srcItem.MynumberCloudID = srcRow["C48"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }

                // 事務所情報等
                if ((srcRow["C149"].ToString() != "") &&
                    (srcRow["C149"].ToString() != srcRow["C47"].ToString()))
                {
                    // アップロード前処理
                    srcItem = new UploadDataToCloud();
                    // The office person uses name C115 and address C114. It is skipped when C149
                    // is empty or equals C47.
                    srcItem.Name = srcRow["C115"].ToString();
                    srcItem.Address = srcRow["C114"].ToString();
                    srcItem.MynumberID = srcRow["C149"].ToString();
                    srcItem.MynumberCloudID = srcRow["C150"].ToString();

                    // コンバート情報１行作成
                    if (SetXMLDataRow(srcItem, processedList))
                    {
                        res = true;
                    }
                }
            }
            SetXMLDataRow_MynumberDataOnly("配当等", null, processedList);

            // 計算イベントを再開する
            _dataManager.InvokeEvent = true;

            // Events are re-enabled just before returning. res reports only birth-date errors, not
            // whether any row was added.
            return res;
        }

        /// <summary>
        /// コンバート情報１行作成
        /// </summary>
        /// <param name="data_">登録内容</param>
        /// <param name="processedList_">名寄せ処理済みのマイナンバーID配列</param>
        /// <returns>true:生年月日エラーあり</returns>
        private bool SetXMLDataRow(UploadDataToCloud data_, List<string> processedList_)
        {
            // result becomes true only when the birth-date check fails. Rows dropped for an empty
            // name return false.
            bool result = false;

            // The NUMBER1 lookup runs only in the Upload menu with X_Cloud equal to 0. The same
            // condition gates SetXMLDataRow_MynumberDataOnly.
            bool t = (MenuType == menuType.Upload) && (_dataManager.CipherD["X_Cloud"].I == 0);

            // コンバート情報に登録する
            DataTable tbl1 = _dataManager.LinkD.mynumberT.mynumber;

            // Any exception while building or adding the row is caught and discarded. The method
            // then returns result as set so far, and the ID is not added to processedList_.
            try
            {
                DataRow newRow1 = tbl1.NewRow();
                newRow1.BeginEdit();

                // The name is set before the lookup, so SetRegisterdMynumberData replaces it only
                // when it is empty.
                newRow1["name"] = data_.Name;

                if (t)
                {
                    SetRegisterdMynumberData(newRow1, data_.MynumberID);
                }

                // 氏名が空白の場合は、名寄せ対象としない
                if (newRow1["name"].ToString() != "")
                {
                    // This branch runs only when the name is non-empty after the optional lookup.
                    // An unnamed person is dropped without being recorded as processed.
                    newRow1["name_kn"] = data_.NameKana;
                    // Carriage returns and line feeds are removed, so a two-line address such as
                    // "A\r\nB" is stored as "AB".
                    newRow1["address"] = data_.Address.Replace("\r", "").Replace("\n", "");

                    // 生年月日がおかしい場合は、エラーリストに溜める
                    DateTime dt;
                    // A true result stores the date only when it differs from DateTime.MinValue;
                    // otherwise birth is left unset. A false result records the name and the date
                    // parts as Gengo, Year年, Month月, Day日, and the row is still added with no
                    // birth date.
                    if (Lambda.Utility.WarekiCloudCheck(data_.Gengo, data_.Year, data_.Month, data_.Day, out dt))
                    {
                        if (dt != DateTime.MinValue)
                        {
                            newRow1["birth"] = dt;
                        }
                    }
                    else
                    {
                        _dataManager.ListBirthErr.Add(new string[] { data_.Name, 
                            string.Format("{0}{1}年{2}月{3}日", 
                                data_.Gengo, data_.Year, data_.Month, data_.Day) 
                        });

                        result = true;
                    }
                    
                    // The row keeps the caller's ID even when the lookup filled in the name or the
                    // number.
                    newRow1["mynumber_id"] = data_.MynumberID;
                    newRow1["mynumber_id_cloud"] = data_.MynumberCloudID;
                    // Every row carries the customer ID from LinkD.
                    newRow1["customer_id"] = _dataManager.LinkD.CustomerID;
                    newRow1.EndEdit();

                    // The row is added and its ID recorded only after EndEdit has committed every
                    // column.
                    tbl1.Rows.Add(newRow1);

                    // コンバート情報に出力した個人番号IDを退避リストに登録
                    processedList_.Add(data_.MynumberID);
                }
                else
                {
                    // EndEdit is called, but the unnamed row is never added to the table.
                    newRow1.EndEdit();
                }
            }
            catch
            {
            }

            // The return value covers only the birth-date check, not whether the row was added.
            return result;
        }

        /// <summary>
        /// マイナンバーＤＢ情報により、氏名の名寄せ情報を作成する。
        /// </summary>
        /// <param name="row_">マイナンバーコンバート情報登録行</param>
        /// <param name="mynumberID_">個人番号ID</param>
        private void SetRegisterdMynumberData(DataRow row_, string mynumberID_)
        {
            #region 引数チェック

            // With an empty ID or no NUMBER1 table, the row is left as it is.
            if (mynumberID_ == "") return;
            if (_dataManager.CipherD.T.Tables["NUMBER1"] == null) return;

            #endregion


            // 個人番号IDで検索
            DataRow[] nmRows = _dataManager.CipherD.T.Tables["NUMBER1"].Select(
                string.Format("mynumber_id = '{0}'", mynumberID_));

            // Only the first NUMBER1 row with this ID is used. The ID is placed inside single
            // quotes in the filter.
            if (nmRows.Length > 0)
            {
                // An existing name is kept; the NUMBER1 name is used only to fill a blank one.
                if (row_["name"].ToString() == "")
                {
                    row_["name"] = nmRows[0]["name"].ToString();
                }

                DateTime dt;
                // deletedate is set only when delete_date parses. An empty or unreadable value
                // leaves the column untouched.
                if (DateConvertStringToDateTime(nmRows[0]["delete_date"].ToString(), out dt))
                {
                    row_["deletedate"] = dt;    
                }

                // The number is copied whenever a NUMBER1 row matches, even when the name came
                // from the form data.
                row_["mynumber"] = nmRows[0]["mynumber"].ToString();
            }
        }

        /// <summary>
        /// 日付情報変換(西暦)
        /// </summary>
        /// <param name="date_">日付文字列(西暦、空文字列可)</param>
        /// <param name="outDate_">変換出力日付(西暦)</param>
        /// <returns>false:指定された日付情報を変換できない</returns>
        private bool DateConvertStringToDateTime(string date_, out DateTime outDate_)
        {
            // Passing false ignores user overrides of the culture settings, and the calendar is
            // forced to Gregorian. Years are therefore read as Western years: "2016/01/05" parses
            // to 5 January 2016.
            CultureInfo ci = new CultureInfo("ja-JP", false);
            ci.DateTimeFormat.Calendar = new GregorianCalendar();

            // TryParse returns false on an empty or unreadable string and then sets outDate_ to
            // DateTime.MinValue.
            return DateTime.TryParse(date_,
                ci, DateTimeStyles.None, out outDate_);
        }
        #endregion

        /// <summary>
        /// マイナンバーＤＢでのみ登録を行う行
        /// </summary>
        /// <param name="tableName_">帳票情報テーブル名</param>
        /// <param name="parentID_">親となる対象行の個人番号ID</param>
        /// <param name="processedList_">対象行が既に登録済みのマイナンバーIDリスト</param>
        private void SetXMLDataRow_MynumberDataOnly(string tableName_, string parentID_, List<string> processedList_)
        {
            // NUMBER1 rows are added only in the Upload menu with X_Cloud equal to 0, the same
            // condition SetXMLDataRow uses for its lookup. Otherwise the method does nothing.
            if ((MenuType == menuType.Upload) && (_dataManager.CipherD["X_Cloud"].I == 0))
            {
                if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
                {
                    // コンバート情報に登録する
                    DataTable tbl1 = _dataManager.LinkD.mynumberT.mynumber;

                    // 親ＩＤがＮＵＬＬの場合は親ＩＤで絞り込まない
                    string subWhere = string.Format("tablename = '{0}'", tableName_);
                    // With a parent ID the filter becomes, for example, "tablename = 'T' AND
                    // parent_id = 'P'". Without one, every row of that section is visited in
                    // VIEWIDX order.
                    if (parentID_ != null)
                    {
                        subWhere += string.Format(" AND parent_id = '{0}'", parentID_);
                    }

                    // マイナンバー情報でループ
                    foreach (DataRow srcRow in _dataManager.CipherD.T.Tables["NUMBER1"].Select(subWhere, "VIEWIDX"))
                    {
                        // 空氏名は登録しない
                        if (srcRow["name"].ToString() == "")
                        {
                            // NUMBER1 rows with no name produce no convert row.
                            continue;
                        }

                        // 名寄を作成済み個人番号の場合もスキップ
                        if (processedList_.Contains(srcRow["mynumber_id"].ToString()))
                        {
                            // IDs already output from the form data, or by an earlier call, are
                            // skipped. This is what keeps the later parent-less call for employees
                            // from repeating rows.
                            continue;
                        }
                    
                        // Name and number are copied as column values, without conversion,
                        // straight from NUMBER1.
                        DataRow newRow1 = tbl1.NewRow();
                        newRow1.BeginEdit();
                        newRow1["name"] = srcRow["name"];
                        newRow1["mynumber"] = srcRow["mynumber"];

                        DateTime dt;
                        // deletedate is set only when delete_date parses as a Gregorian date.
                        if (DateConvertStringToDateTime(srcRow["delete_date"].ToString(), out dt))
                        {
                            newRow1["deletedate"] = dt;
                        }
                        
                        // IDが空白の場合は採番する
                        if (srcRow["mynumber_id"].ToString() == "")
                        {
                            // A missing ID is issued inside an edit on the NUMBER1 source row
                            // itself, so the stored record keeps it from then on.
                            srcRow.BeginEdit();
                            srcRow["mynumber_id"] = CipherUtility.UuidCreate();
                            srcRow.EndEdit();
                        }

                        // The convert row takes the same ID that was just written back, including
                        // one newly issued above.
                        newRow1["mynumber_id"] = srcRow["mynumber_id"];
                        newRow1["mynumber_id_cloud"] = srcRow["mynumber_id_cloud"];
                        newRow1["customer_id"] = _dataManager.LinkD.CustomerID;
                        newRow1.EndEdit();

                        // The row is added and its ID recorded, so later calls within the same
                        // MakeXMLDataSub_Upload run skip it.
                        tbl1.Rows.Add(newRow1);

                        // 個人番号IDをコンバート処理済みリストに退避
                        processedList_.Add(srcRow["mynumber_id"].ToString());

                    } // foreach
                }
            }
        }
    }
}
