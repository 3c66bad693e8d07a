/*
 * Maps a screen or form key string, with optional sub-type and year-division values, to a page
 * number in a PDF help file, and opens that page. HelpMain is the entry point: it asks GetHelpPage
 * for a page and passes the result to ShowHelp.ShowPDFHelp unless the lookup returned -1.
 * GetHelpPage is a static lookup that keeps no state, and -1 is its only not-found signal. It
 * returns -1 for unknown keys, for sub-types that have no entry, and when an exception is caught.
 * Both methods discard exceptions, so a caller never sees a failure from either.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 法定調書作成のヘルパークラスです。
    /// ヘルプファイルのページ番号を格納しています。
    /// </summary>
    public class HoteiHelp
    {
        /// <summary>
        /// ヘルプファイルの該当ページ番号を返します。
        /// </summary>
        public static int GetHelpPage(string name_, int type_, int nenbun_ = 1)
        {
            // Any exception raised during the lookup is caught below and ends at the final return
            // of -1 instead of reaching the caller.
            try
            {
                // Each case is an exact, case-sensitive match on the whole key, and a null name_
                // matches no case and falls through to -1. Only KOBETU_NENTYO, FormTextIO3 and
                // FormMyNumberIO2 read type_, and only TAISYK_TYOSYO reads nenbun_.
                switch (name_)
                {
                    #region フォーム名からのページ切り替え
                    //?Jファイル
                    case "KKIHON_KIHON":
                        return 217;
                    case "KSITYO_KIHON":
                        return 220;
                    case "KSYAIN_KIHON":
                        return 222;
                    case "KJUKYU_KIHON":
                        return 225;
                    case "KFUDOU_KIHON":
                        return 227;
                    case "KZKIHO_KIHON":
                        return 229;
                    case "KZDAIA_KIHON":
                        return 231;
                    //?Tファイル
                    case "KMESAI_NENTYO":
                        return 240;
                    case "TMESAI_NENTYO":
                        return 238;
                    //個別ファイル
                    case "KOBETU_NENTYO":
                        // type_ is reinterpreted as a tab key here. Casting an int to an enum does
                        // not check its range, so a value that is not a defined member matches no
                        // case below.
                        Table_KOBETU.KobetuTabKey _key = (Table_KOBETU.KobetuTabKey)type_;
                        switch (_key)
                        {
                            //給料・手当等
                            case Table_KOBETU.KobetuTabKey.給料_手当等:
                                return 235;
                            //扶養控除等
                            case Table_KOBETU.KobetuTabKey.扶養控除等:
                            // The _年分8 variants of a tab share the page of their base tab, here
                            // and in the two groups below.
                            case Table_KOBETU.KobetuTabKey.扶養控除等_年分8:
                                return 243;
                            //基礎控除・配偶者控除等
                            case Table_KOBETU.KobetuTabKey.基礎控除_配偶者控除等:
                            case Table_KOBETU.KobetuTabKey.基礎控除_配偶者控除等_年分8:
                                return 258;
                            //保険料控除等
                            case Table_KOBETU.KobetuTabKey.保険料控除等:
                                return 266;
                            //保険料控除申告書
                            case Table_KOBETU.KobetuTabKey.保険料控除申告書:
                                return 269;
                            //年末調整
                            case Table_KOBETU.KobetuTabKey.年末調整:
                            case Table_KOBETU.KobetuTabKey.年末調整_年分8:
                                return 274;
                            //源泉徴収票(新規)
                            case Table_KOBETU.KobetuTabKey.源泉徴収票_新規:
                            // The new and corrected slip tabs, with or without eLTax, all map to
                            // page 279. The previous-submission tabs below map to the same page.
                            case Table_KOBETU.KobetuTabKey.源泉徴収票_新規_eLTax:
                            case Table_KOBETU.KobetuTabKey.源泉徴収票_訂正:
                            case Table_KOBETU.KobetuTabKey.源泉徴収票_訂正_eLTax:
                                return 279;
                            //前回提出分
                            case Table_KOBETU.KobetuTabKey.前回提出分:
                            case Table_KOBETU.KobetuTabKey.前回提出分_eLTax:
                                return 279;
                        }
                        // Reached only when the tab key matched none of the cases above. Leaving
                        // the outer switch here leads to the -1 return.
                        break;
                    case "SOKATU_NENTYO":
                        return 296;
                    //調書ファイル
                    case "TAISYK_TYOSYO":
                        // nenbun_ chooses between two pages. A value of 7 or less, including the
                        // default 1, gives 300, and 8 or more gives 306. For example, nenbun_ = 7
                        // returns 300 and nenbun_ = 8 returns 306.
                        return (nenbun_ <= 7) ? 300 : 306;
                    case "TNONYU_TYOSYO":
                        return 314;
                    case "GOTRAN_TYOSYO":
                        return 317;
                    case "HOUSYU_TYOSYO":
                        return 325;
                    case "SIYORY_TYOSYO":
                        return 329;
                    case "YZRIUK_TYOSYO":
                        return 332;
                    case "ASSENN_TYOSYO":
                        return 335;
                    case "GHOTEI_GOKEI":
                        return 338;
                    //内訳書
                    case "NIPPAN_NOFU":
                        return 344;
                    case "NNOTOK_NOFU":
                        return 349;
                    case "NHOSYU_NOFU":
                        return 354;
                    //支払調書と合計表
                    case "HIKYJU_HIKYO":
                        return 357;
                    case "GHKYJU_HIKYO":
                        return 360;
                    case "HIFUDO_HIKYO":
                        return 363;
                    case "GHFUDO_HIKYO":
                        return 366;
                    case "HAITOU_HAITO":
                        return 369;
                    case "GHAITO_HAITO":
                        return 372;
                    case "NHAITO_HAITO":
                        return 375;
                    //電子申告用データ
                    case "DKIHON_DENSHI":
                        return 379;

                    //そのほか画面からのページ切り替え
                    case "FormOpen":
                        return 68;
                    case "FormConvert1":
                        return 93;
                    case "FormConvert0":
                        return 95;
                    case "FormConvert3":
                        return 97;

                    // Each plain print dialog shares its page with its Teisei counterpart, as
                    // PrintOCRDialog does below.
                    case "PrintHakushiDialog":
                    case "PrintHakushiDialogTeisei":
                        return 145;

                    case "FormSyainPrintDetailSetting":
                        return 148;

                    case "PrintHakushiA5Dialog":
                        return 158;

                    case "PrintOCRDialog":
                    case "PrintOCRDialogTeisei":
                        return 163;

                    case "HoteiPdfDialog":
                        return 160;

                    case "PrintAtenaDialog":
                        return 168;


                    // These three search screens all open the same page, 51.
                    case "FormEmployeeSerch":
                    case "FormRecipientSerch":
                    case "FormKFUDOUSearch":
                        return 51;

                    case "FormPresentationDivisionSettei2":
                        return 57;
                    case "FormPresentationDivisionSettei":
                        return 58;

                    case "FormPrintSetting":
                        return 37;

                    case "FormSort1":
                        return 49;
                    case "FormSort3":
                    case "FormSort4":
                        return 50;
                    case "FormSort2":
                        return 319;
                    case "FormSyukei":
                        return 321;
                    //削除画面
                    case "FormKSITYODelete":
                    // All four delete screens share page 59, whatever type_ is.
                    case "FormKSYAINDelete":
                    case "FormKJUKYUDelete":
                    case "FormKFUDOUDelete":
                        return 59;

                    case "FormTextIO3":
                        // type_ is read as an import input type here. The four master-data types
                        // give 100, salary and bonus data give 108, and per-payment input gives
                        // 115.
                        switch ((TextImportManager.InputType)type_)
                        {
                            case TextImportManager.InputType.市町村情報:
                            case TextImportManager.InputType.社員情報:
                            case TextImportManager.InputType.受給者情報:
                            case TextImportManager.InputType.不動産情報:
                                return 100;
                            case TextImportManager.InputType.給与データ:
                            case TextImportManager.InputType.賞与データ:
                                return 108;
                            case TextImportManager.InputType.支払毎入力:
                                return 115;
                        }
                        // Reached for any input type not listed above, which makes the method
                        // return -1.
                        break;

                    case "FormImportType":
                        return 122;
                    case "FormTextIO2":
                        return 123;

                    //目次
                    case "Mokuji":
                        // The table of contents returns 0. This is a real page, not the -1 error
                        // value, so HelpMain still passes it to the viewer.
                        return 0;

                    //パスワード
                    case "DialogPasswordSetting":
                        return 195;
                    case "DialogPasswordInput":
                        return 196;

                    //マイナンバー
                    case "MyNumberInputDialogHotei2":
                        return 189;
                    case "FormMyNumberIO":
                        return 190;
                    case "FormMyNumberIO2":
                        // A type_ of 0 selects page 191, and any other value, including a negative
                        // one, selects 192.
                        return type_ == 0 ? 191 : 192;
                    case "DialogPasswordChange":
                        return 197;
                    case "DialogMynumberInvalid":
                        return 201;

                    //新規作成
                    case "new1":
                        return 143;
                    case "new2":
                        return 151;

                        #endregion
                }
            }
            catch { }
            //エラー
            return -1;
        }

        /// <summary>
        /// 指定したヘルプキーからヘルプファイルを表示します。
        /// </summary>
        public static void HelpMain(string name_, int type_, int nenbun_ = 1)
        {
            // This catch also discards failures from the viewer call, so a help page that fails to
            // open gives the user no feedback.
            try
            {
                #region ヘルプキーからページ切り替え
                // nenbun_ is passed on unchanged, so a caller that omits it gets the default of 1
                // and, for TAISYK_TYOSYO, page 300.
                int _helpPage = GetHelpPage(name_, type_, nenbun_);
                // Only -1 is filtered out, so every other value, 0 included, is handed to the
                // viewer.
                if (_helpPage != -1) ShowHelp.ShowPDFHelp(_helpPage);
                #endregion
            }
            catch { }
        }


    }
}
