/*
 * Runs FormMain's field-specific input checks and sets up child screens, dialogs and their
 * keyboard shortcuts. ExecHoteiCheckRequired picks, by field key, whether to run the generic
 * SchemaUtility.CheckRequired. It then applies its own rules, which may replace or add a message;
 * an empty string means the field passed. CheckMojiSize rewrites some values and applies a
 * recipient-number rule, using IsEnableJukyuNo, before the schema size check. SettingMdi and
 * SettingMdiDialog undock some containers at non-default DPI, wire events, icon and colors, then
 * redock them. The key handlers send F1 to help and Ctrl shortcuts to the toolbar action for the
 * screen type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;

using Hand.Fendevio.Common;
using Hand.Fendevio.FendevioLogCSV;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Hotei37.Properties;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormMain : FormMainBase
    {
        #region 登録不要確認
        /// <summary>
        /// 登録不要確認
        /// </summary>
        /// <param name="detail_">明細情報</param>
        /// <param name="data_">入力情報</param>
        /// <returns>戻り値</returns>
        private string ExecHoteiCheckRequired(Detail detail_, CheckData[] data_, bool isNum_)
        {
            // Empty string is the "no error" result. Each branch below either leaves it as it is
            // or puts a message in it, and the caller receives whatever is left at the end.
            string retStr = "";
            // 必須チェック
            // 登録不要チェックはExecution独自のチェックとする
            switch (detail_.Fields)
            {
                // 法定要件もあるが、チェック条件が複雑なため独自チェックとする
                case "TNONYU_D_1_C1116":
                case "TNONYU_D_1_C1216":
                case "TNONYU_D_1_C1316":
                case "TNONYU_D_1_C1416":
                case "TNONYU_D_1_C1516":
                case "TNONYU_D_1_C1616":
                case "TNONYU_D_1_C1716":
                case "TNONYU_D_1_C1816":
                case "TNONYU_D_1_C1916":
                case "TNONYU_D_1_C2016":
                case "TNONYU_D_1_C2116":
                case "TNONYU_D_1_C2216":
                case "KSYAIN_D_1_C55;KSYAIN_D_1_C56;KSYAIN_D_1_C53;KSYAIN_D_1_C54":
                case "KOBETU_D_6_C1125;KSYAIN_D_1_C22;KSYAIN_D_1_C23;KOBETU_D_6_C1268":
                    // The twelve TNONYU amount fields and the two composite keys skip the generic
                    // check, so retStr is still empty when the second switch applies their own
                    // rules.
                    break;
                default:
                    // Every other field key gets the generic required check with the isNum_ flag,
                    // and its message or empty string is passed on to the second switch.
                    retStr = SchemaUtility.CheckRequired(data_, isNum_);
                    break;
            }
            // This switch runs after the first so it can see the generic result. Some cases only
            // rewrite that result, some only add to a pass, and some ignore it.
            switch (detail_.Fields)
            {
                // HOTEIでは【KSITYO_D_1_C18(地方公共団体への提出状況)】が必須入力となっている。
                case "KSITYO_D_1_C18":
                    // Any non-empty generic message is replaced by one specific message about the
                    // missing submission destination, so the user gets one clear reason.
                    if (retStr != "")
                    {
                        retStr = "地方公共団体の提出先が選択されていません。";
                    }
                    break;
                // HOTEIでは【DKIHON_T_1_1_3(メールアドレス１)】【DKIHON_T_1_1_4(メールアドレス２)】が必須入力となっている。
                case "DKIHON_T_1_1_3":
                    // Only a field that passed the required check is looked at further. The status
                    // field DKIHON_T_1_1_5 then decides: 3 gives the format-error message, 4 gives
                    // the message that the entry and confirmation addresses differ, and any other
                    // value leaves the pass.
                    if (retStr == "")
                    {
                        if (_dataManager["DKIHON_T_1_1_5"].I == 3)
                        {
                            retStr = "メールアドレスに誤りがあります。正しい形式で入力してください。";
                        }
                        else if (_dataManager["DKIHON_T_1_1_5"].I == 4)
                        {
                            retStr = "「格納通知先メールアドレス（入力用）」と「格納通知先メールアドレス（確認用）」が一致しません。";
                        }
                    }
                    break;
                // HOTEIでは【TNONYU_D_1_C1116〜TNONYU_D_1_C2216(金額額)】必須入力となっている。
                case "TNONYU_D_1_C1116":
                case "TNONYU_D_1_C1216":
                case "TNONYU_D_1_C1316":
                case "TNONYU_D_1_C1416":
                case "TNONYU_D_1_C1516":
                case "TNONYU_D_1_C1616":
                case "TNONYU_D_1_C1716":
                case "TNONYU_D_1_C1816":
                case "TNONYU_D_1_C1916":
                case "TNONYU_D_1_C2016":
                case "TNONYU_D_1_C2116":
                case "TNONYU_D_1_C2216":
                    // Only the first element is tested, and an empty string gives the required
                    // message. Because the first switch skipped these fields, this is their only
                    // required check here.
                    if (data_[0].Value == "")
                    {
                        retStr = "この項目は必ず入力してください。";
                    }
                    break;
                // 【KSYAIN_D_1_C56(給与支払成立年月日（和暦年、元号）)】入力存在チェック
                case "KSYAIN_D_1_C55;KSYAIN_D_1_C56;KSYAIN_D_1_C53;KSYAIN_D_1_C54":
                    #region
                    // Expects four parts in the order of the composite key: [0] is the era text,
                    // [1] the year, [2] the month and [3] the day. With any other count nothing is
                    // checked and the field passes.
                    if (data_.Length == 4)
                    {
                        // The blank state is an empty era and the text "0" in year, month and day.
                        // That state counts as not entered, and the date checks below are skipped.
                        if (data_[0].Value == "" && data_[1].Value == "0" && data_[2].Value == "0" && data_[3].Value == "0")
                        {
                            retStr = "この項目は必ず入力してください。";
                        }
                        else
                        {


                            //給与支払事前確認(但し、KSYAIN_D_1_C56は元号和暦なので調整する)
                            string gengo = "";
                            // gengo and wareki end up as the era text and era year that the final
                            // test needs. Both are left blank or zero when no valid era form can
                            // be derived.
                            int wareki = 0;
                            string c56 = data_[0].Value;
                            // Month, day and year are parsed as integers. The raw month and day
                            // are kept for the final range test, even when a corrected copy is
                            // used for conversion.
                            int tmpM = int.Parse(data_[2].Value);
                            int tmpD = int.Parse(data_[3].Value);

                            int seireki = int.Parse(data_[1].Value);

                            // Case 1: an era is given and the year is below 100. The year is then
                            // taken to be an era year already and is used as is.
                            if (c56 != "" && seireki < 100)
                            {
                                gengo = data_[0].Value;
                                wareki = int.Parse(data_[1].Value);
                            }
                            else if (c56 == "" && 1900 <= seireki && seireki <= 2100)
                            {
                                // 月日補正
                                int month = (tmpM < 1 || tmpM > 12) ? 1 : tmpM;
                                // For conversion only, a month outside 1..12 or a day outside
                                // 1..31 becomes 1. For example, 2019 with month 13 and day 5 is
                                // converted as 2019/1/5.
                                int day = (tmpD < 1 || tmpD > 31) ? 1 : tmpD;

                                DateTime dt;
                                // Parses a "year/month/day" string. A day past the month's end,
                                // such as 2021/2/30, fails the parse, and the date falls back to
                                // the first of that month.
                                if (!DateTime.TryParse(string.Format("{0}/{1}/{2}", seireki, month, day), out dt))
                                {
                                    // TryParseに失敗したら1日とする。
                                    dt = new DateTime(seireki, month, 1);
                                }
                                List<int> japaneseDate = new List<int>();
                                Utility.DateTimeToWareki(dt, japaneseDate);
                                // Only a four-entry result from DateTimeToWareki is used. Entry 0
                                // is mapped to the short era string and entry 1 becomes the era
                                // year; any other count leaves both empty, so the date is rejected
                                // below.
                                if (japaneseDate.Count == 4)
                                {
                                    gengo = Utility.GengoShortString(japaneseDate[0]);
                                    wareki = japaneseDate[1];
                                }
                                else
                                {
                                    gengo = "";
                                    wareki = 0;
                                }
                            }
                            else
                            {
                                // Other combinations, such as an era with a year of 100 or more,
                                // or no era with a year outside 1900..2100, leave no era. The
                                // final test then fails unless every part is zero.
                                gengo = "";
                                wareki = 0;
                            }

                            // The date is accepted when both the era and the era year are set and
                            // the raw month and day are nonzero and at most 12 and 31, or when
                            // every part is empty or zero. For example, no era, 2020 and month 13
                            // converts, but the raw 13 fails, so the invalid-date message is set.
                            if (!(((gengo != "" && wareki != 0) && (tmpM != 0 && tmpD != 0) && (tmpM <= 12) && (tmpD <= 31)) ||
                               (c56 == "" && seireki == 0 && tmpM == 0 && tmpD == 0)))
                            {
                                retStr = "不正な日付が入力されています。";
                            }
                        }
                    }
                    break;
                #endregion
                case "KOBETU_D_6_C1125;KSYAIN_D_1_C22;KSYAIN_D_1_C23;KOBETU_D_6_C1268":
                    #region
                    // この項目は申し送りのため、電子データ作成時のみ表示
                    detail_.DesField = "";
                    // The rule applies only when the value 2 bit of detail_.Target is set;
                    // otherwise the field passes.
                    if ((((int)detail_.Target) & 2) == 2)
                    {
                        // With four parts, the message is set when KKIHON_T_1_1_8 is 0, part [1]
                        // is non-empty, part [2] is "1" and part [3], the remark, is empty.
                        if (data_.Length == 4)
                        {
                            // 普通徴収の場合、eLTAX用摘要の入力が必須となる。
                            if (_dataManager["KKIHON_T_1_1_8"].I == 0 &&
                                 data_[1].Value != "" &&
                                 data_[2].Value == "1" &&
                                 data_[3].Value == "")
                            {
                                // Points the error at the remark field and its label, not at the
                                // composite key, so the message is shown against the remark.
                                detail_.DesField = "KOBETU_D_6_C1125";
                                detail_.Mei = "摘要欄・eLTAX用";
                                retStr = "普通徴収を選択している場合、「摘要」欄に普通徴収とする理由を記載してください。";
                            }
                        }
                    }
                    break;
                    #endregion
            }
            // Empty means the field passed every rule that applies to it.
            return retStr;
        }

        /// <summary>
        /// 入力桁数チェック
        /// </summary>
        /// <param name="detail_">明細情報</param>
        /// <param name="data_">入力情報</param>
        /// <returns>戻り値</returns>
        private string CheckMojiSize(Detail detail_, STargets target_, CheckData[] data_)
        {
            //後のチェックに影響を与えないよう、個別チェック前の値をdata_[0]とする
            switch (detail_.Fields)
            {
                // 控除対象扶養に関するのは数値だが"-"が入っているので外す
                case "NHAITO_T_2_1_5":
                case "NHAITO_T_3_2_1":
                case "NHAITO_T_3_3_1":
                case "NHAITO_T_3_3_2":
                case "NHAITO_T_3_4_1":
                case "NHAITO_T_3_4_2":
                case "NHAITO_T_3_5_1":
                case "NHAITO_T_3_7_2":
                    // Only non-empty values are changed, in place, by removing hyphens and commas.
                    // For example, "1,234-5" becomes "12345" before the size check.
                    if (data_[0].Value != "")
                    {
                        data_[0].Value = data_[0].Value.Replace("-", "").Replace(",", "");
                    }
                    break;
            }
            // For this key, part [0] is the recipient number, parts [1] and [2] are the values
            // tested here, and part [3] is the VIEWIDX used to find the KOBETU6 row.
            if (detail_.Fields == "KOBETU_D_6_C1063;KSITYO_D_1_C18;KSITYO_D_1_C73;KOBETU_D_6_VIEWIDX")
            {
                // When part [1] is non-empty and part [2] is "1", the KOBETU6 row whose VIEWIDX
                // equals part [3] is selected. The first matching row is used.
                if (data_[1].Value != "" && data_[2].Value == "1")
                {
                    DB.KOBETU6Row kobetu6Row = (DB.KOBETU6Row)_dataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + data_[3].Value)[0];
                    // The recipient-number rule applies only when both C1107 and C1137 of that row
                    // are null or empty.
                    if (String.IsNullOrEmpty(kobetu6Row.C1107) && String.IsNullOrEmpty(kobetu6Row.C1137))
                    {
                        // A rejected recipient number returns this message at once, so the size
                        // check below does not run.
                        if (!IsEnableJukyuNo(data_[0].Value))
                        {
                            return "納税義務者用の受取方法を電子データとした場合、受給者番号の入力が必須となります。" +
                                    "また一部文字は使用できません。(例:「,」「_」「/」「#」「@」「￥」など)";
                        }
                    }
                }
            }
            // Every other path ends here: the first value, possibly rewritten above, is checked
            // against SizeN and SizeL for target_, taking IsHide into account.
            return SchemaUtility.CheckMojiSize(data_[0], detail_.SizeN, detail_.SizeL, target_, detail_.IsHide);
        }

        //XmlのJunkDataCheckと同様のチェック
        private bool IsEnableJukyuNo(string jukyuNo_)
        {
            // Null or empty is rejected, so for this rule an empty number fails just as an invalid
            // one does.
            if (String.IsNullOrEmpty(jukyuNo_))
            {
                return false;
            }
            // ドットから始まるファイルはNGとする
            string firstChar = jukyuNo_.Substring(0, 1);
            // The first character is checked in both its half-width and full-width dot forms.
            if (firstChar == "." || firstChar == "．")
            {
                return false;
            }
            try
            {
                // Converting to full-width uppercase lets one full-width list catch half-width,
                // full-width and lowercase input. For example, "aux" becomes "ＡＵＸ" and matches the
                // reserved-name list.
                string fullHa = Strings.StrConv(jukyuNo_, VbStrConv.Wide | VbStrConv.Uppercase, 1041);
                string[] illigalChar = { "，", "＠", "￥", "／", "：", "＊", "？", "”", "’", "｜", "＃", "％", "＾", "｀", "～", "＿", "＜", "＞", "［", "］", "｛", "｝" };
                foreach (string item in illigalChar)
                {
                    // Any occurrence of a listed character anywhere in the converted text rejects
                    // the number.
                    if (fullHa.IndexOf(item) != -1)
                    {
                        return false;
                    }
                }
                string[] illigalName = { "ＡＵＸ", "ＮＵＬ", "ＰＲＮ", "ＣＯＮ", "ＣＯＭ０", "ＣＯＭ１", "ＣＯＭ２", "ＣＯＭ３", "ＣＯＭ４", "ＣＯＭ５", "ＣＯＭ６", "ＣＯＭ７", "ＣＯＭ８", "ＣＯＭ９", "ＬＰＴ０", "ＬＰＴ１", "ＬＰＴ２", "ＬＰＴ３", "ＬＰＴ４", "ＬＰＴ５", "ＬＰＴ６", "ＬＰＴ７", "ＬＰＴ８", "ＬＰＴ９" };
                foreach (string item in illigalName)
                {
                    // Reserved names must match the whole converted string. "ＣＯＭ１" is rejected,
                    // but "ＣＯＭ１Ｘ" is not equal to any entry and passes.
                    if (fullHa == item)
                    {
                        return false;
                    }
                }
                // The number passed every check: it is not empty, does not start with a dot, has
                // no listed character and is not a reserved name.
                return true;
            }
            catch
            {
            }
            // If the conversion or the checks throw, the empty catch falls through to here and the
            // number is accepted.
            return true;
        }

        #endregion

        #region MDIの表示

        /// <summary>
        /// MDI子供の表示を設定する
        /// </summary>
        /// <param name="mdi_"></param>
        public void SettingMdi(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            // The whole setup runs between SuspendLayout and the ResumeLayout at the end, so the
            // layout is computed once after docking is restored.
            mdi_.SuspendLayout();
            try
            {
                // At a DPI other than the default 96, the listed screens have their main
                // containers undocked before Show and redocked after it. Any exception is only
                // shown through DebugMessageShow, and setup goes on.
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    switch (id_)
                    {
                        case "KKIHON":
                            (mdi_ as Table_KKIHON).tabControl1.Dock = DockStyle.None;
                            break;

                        case "KSITYO":
                        case "KSYAIN":
                        case "KJUKYU":
                        case "KFUDOU":
                        case "KOBETU":
                        case "SOKATU":
                        case "TAISYK":
                        case "HOUSYU":
                        case "SIYORY":
                        case "YZRIUK":
                        case "ASSENN":
                        case "HIKYJU":
                        case "HIFUDO":
                        case "NHOSYU":
                        case "NIPPAN":
                        case "NNOTOK":
                        case "HAITOU":
                            (mdi_ as FormMDIBaseHotei).splitContainer1.Dock = DockStyle.None;
                            (mdi_ as FormMDIBaseHotei).panel1.Dock = DockStyle.None;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                HoteiUtility.DebugMessageShow(e.ToString());
            }

            mdi_.ControlScroll();
            // The name joins id_ and kubun_ with an underscore, for example "KOBETU_A".
            // mdi_KeyDown splits on '_' to get the id back, and IsSimeiItiranSettei receives this
            // name.
            mdi_.Name = id_ + "_" + kubun_;
            mdi_.Text = text_;

            // The form becomes an MDI child of this form. Its state-change events, keys,
            // validation and focus loss are then handled by FormMain's own methods.
            mdi_.MdiParent = this;
            mdi_.MessageMan = messageManagerKobetu;
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(this.ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(this.ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
            mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(ChangePageState);
            mdi_.KeyDown += new KeyEventHandler(this.mdi_KeyDown);
            mdi_.Validating += new CancelEventHandler(FormMDIBase_Validating);
            mdi_.LostFocus += new EventHandler(FormMDIBase_LostFocus);

            // With EnablePreventFocusChange, a Validating handler that cancels keeps the focus
            // inside the child.
            mdi_.AutoValidate = AutoValidate.EnablePreventFocusChange;
            // Marker interfaces choose extra shortcut handlers, and a form may implement several.
            // They run after mdi_KeyDown because they were added after it.
            if (mdi_ is IHoteiGamen1) mdi_.KeyDown += new KeyEventHandler(mdi_ShortCutKey1);
            if (mdi_ is IHoteiGamen2) mdi_.KeyDown += new KeyEventHandler(mdi_ShortCutKey2);
            if (mdi_ is IHoteiGamen3) mdi_.KeyDown += new KeyEventHandler(mdi_ShortCutKey3);
            if (mdi_ is IHoteiGamen4) mdi_.KeyDown += new KeyEventHandler(mdi_ShortCutKey4);
            if (mdi_ is IHoteiGamen5) mdi_.KeyDown += new KeyEventHandler(mdi_ShortCutKey5);

            // The icon is chosen by comparing kubun_ with the first column of TOP_MENU_DATA rows 0
            // to 6 and row 8. Any other value gets the Nentyo icon.
            if (kubun_ == TOP_MENU_DATA[0, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Kihon;
            else if (kubun_ == TOP_MENU_DATA[1, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Nentyo;
            else if (kubun_ == TOP_MENU_DATA[2, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Tyosyo;
            else if (kubun_ == TOP_MENU_DATA[3, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Gokei;
            else if (kubun_ == TOP_MENU_DATA[4, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Nofu;
            else if (kubun_ == TOP_MENU_DATA[5, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Hikyo;
            else if (kubun_ == TOP_MENU_DATA[6, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Itiran;
            else if (kubun_ == TOP_MENU_DATA[8, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Denshi;
            else mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Nentyo;

            // The form is shown before the list setting, the colors, the context menu and the
            // redocking below are applied.
            mdi_.Show();

            // Only screens for which IsSimeiItiranSettei returns true get IsSelectDataVisible from
            // the configuration, through a cast to FormMDIBaseHotei.
            if (IsSimeiItiranSettei(mdi_.Name)) (mdi_ as FormMDIBaseHotei).IsSelectDataVisible = ConfigManager.GetInstance().Setting.HoteiSetting.IsSimeiItiran;
            // 配色Index
            mdi_.CalcColor = configManager.Setting.ColorIndex;
            mdi_.SetContextMenuStrip(this.contextMenuStrip1);

            try
            {
                // Redocks the same containers that were undocked above. KKIHON's tab control fills
                // the form, and for the other screens panel1 is docked to the top and the split
                // container fills the rest.
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    switch (id_)
                    {
                        case "KKIHON":
                            (mdi_ as Table_KKIHON).tabControl1.Dock = DockStyle.Fill;
                            break;

                        case "KSITYO":
                        case "KSYAIN":
                        case "KJUKYU":
                        case "KFUDOU":
                        case "KOBETU":
                        case "SOKATU":
                        case "TAISYK":
                        case "HOUSYU":
                        case "SIYORY":
                        case "YZRIUK":
                        case "ASSENN":
                        case "HIKYJU":
                        case "HIFUDO":
                        case "NHOSYU":
                        case "NIPPAN":
                        case "NNOTOK":
                        case "HAITOU":
                            (mdi_ as FormMDIBaseHotei).panel1.Dock = DockStyle.Top;
                            (mdi_ as FormMDIBaseHotei).splitContainer1.Dock = DockStyle.Fill;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                HoteiUtility.DebugMessageShow(e.ToString());
            }

            mdi_.ResumeLayout();
            // After layout resumes, Activate makes the new child the active MDI window.
            mdi_.Activate();
        }
        
        /// <summary>
        /// ダイアログの表示を設定する
        /// </summary>
        /// <param name="mdi_"></param>
        public void SettingMdiDialog(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            // Differs from SettingMdi: undocking happens before SuspendLayout, the form gets
            // DialogFormMainBase and not MdiParent, and it is neither shown nor activated here.
            // There are also no page-state, validation, focus-loss or extra shortcut handlers.
            try
            {
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    switch (id_)
                    {
                        case "GOTRAN1":
                            (mdi_ as Table_GOTRAN_1).panel1.Dock = DockStyle.None;
                            (mdi_ as Table_GOTRAN_1).panel2.Dock = DockStyle.None;
                            (mdi_ as Table_GOTRAN_1).panel3.Dock = DockStyle.None;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                HoteiUtility.DebugMessageShow(e.ToString());
            }

            mdi_.SuspendLayout();

            mdi_.ControlScroll();
            mdi_.Name = id_ + "_" + kubun_;
            mdi_.Text = text_;

            mdi_.DialogFormMainBase = this;
            mdi_.MessageMan = messageManagerKobetu;
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(this.ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(this.ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
            mdi_.KeyDown += new KeyEventHandler(this.mdi_KeyDown);

            if (kubun_ == TOP_MENU_DATA[0, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Kihon;
            else if (kubun_ == TOP_MENU_DATA[1, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Nentyo;
            else if (kubun_ == TOP_MENU_DATA[2, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Tyosyo;
            else if (kubun_ == TOP_MENU_DATA[3, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Gokei;
            else if (kubun_ == TOP_MENU_DATA[4, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Nofu;
            else if (kubun_ == TOP_MENU_DATA[5, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Hikyo;
            else if (kubun_ == TOP_MENU_DATA[6, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Itiran;
            else if (kubun_ == TOP_MENU_DATA[8, 0]) mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Denshi;
            else mdi_.Icon = Hand.Fendevio.Hotei37.Properties.Resources.Nentyo;
            // 配色Index
            mdi_.CalcColor = configManager.Setting.ColorIndex;
            mdi_.SetContextMenuStrip(this.contextMenuStrip1);

            try
            {
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    switch (id_)
                    {
                        case "GOTRAN1":
                            (mdi_ as Table_GOTRAN_1).panel1.Dock = DockStyle.Top;
                            (mdi_ as Table_GOTRAN_1).panel2.Dock = DockStyle.Top;
                            (mdi_ as Table_GOTRAN_1).panel3.Dock = DockStyle.Fill;
                            (mdi_ as Table_GOTRAN_1).panel3.BringToFront();
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                HoteiUtility.DebugMessageShow(e.ToString());
            }

            mdi_.ResumeLayout();
        }

        private void mdi_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception while looking up help is swallowed by the empty catch, so the key
            // press then has no further effect.
            try
            {
                // ヘルプファイルの表示(F1キー)
                if (e.KeyCode == Keys.F1 && sender is FormMDIBase)
                {
                    FormMDIBase mdi = sender as FormMDIBase;
                    int dataDiv = 0;
                    // The first part of the name made in SettingMdi, such as "KOBETU" from
                    // "KOBETU_A", chooses how help is opened.
                    string[] subId = mdi.Name.Split('_');
                    switch (subId[0])
                    {
                        case "KOBETU":
                            // 納税者／事業所／その他
                            string selected = (mdi as Table_KOBETU).ultraTabControl1.SelectedTab.Key;
                            Table_KOBETU.KobetuTabKey kobetuTabKey =
                                (Table_KOBETU.KobetuTabKey)Enum.Parse(typeof(Table_KOBETU.KobetuTabKey), selected, true);
                            HoteiHelp.HelpMain(mdi.Name, (int)kobetuTabKey, _dataManager["X_NENBUN"].I);
                            return;

                        // 対象者情報入力
                        case "TAISYK":
                            HoteiHelp.HelpMain(mdi.Name, 0, _dataManager["X_NENBUN"].I);
                            return;
                        default:
                            // Every other screen passes dataDiv, which is always 0, and the fixed
                            // value 1 in place of the year.
                            HoteiHelp.HelpMain(mdi.Name, dataDiv, 1);
                            break;
                    }
                }
            }
            catch { }
        }

        #endregion

        #region ショートカットキー

        /// <summary>
        /// 共通のショートカットキー
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e"></param>
        public void mdi_ShortCutKey1(object sender, KeyEventArgs e)
        {
            // Acts only on Ctrl combinations. Specific screen types are tested first, and the rest
            // fall back to the IHoteiGamen1 toolbar; a failed cast throws, and the empty catch
            // ignores it.
            try
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        // 法入力取込 or 取込
                        case Keys.B:
                            // Ctrl+B: KJUKYU runs its list action only when the list button is
                            // enabled, and HOUSYU_0 and HOUSYU_1 run GOTRAN only when that button
                            // is enabled. TNONYU runs its own button action with no enabled check,
                            // and every other screen uses the toolbar accept button.
                            if (sender is Table_KJUKYU)
                            {
                                Table_KJUKYU table = (sender as Table_KJUKYU);
                                if (table.ToolBarDataSelect.buttonList.Enabled) table.ToolBarExecuteList(sender, new EventArgs());
                            }
                            else if (sender is Table_HOUSYU_0)
                            {
                                Table_HOUSYU_0 table = (sender as Table_HOUSYU_0);
                                if (table.ToolBarDataSelect.buttonGOTRAN.Enabled) table.buttonGOTRAN_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_HOUSYU_1)
                            {
                                Table_HOUSYU_1 table = (sender as Table_HOUSYU_1);
                                if (table.ToolBarDataSelect.buttonGOTRAN.Enabled) table.buttonGOTRAN_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_TNONYU)
                            {
                                (sender as Table_TNONYU).buttonTNONYU_Click(sender, new EventArgs());
                            }
                            else
                            {
                                (sender as IHoteiGamen1).ToolBarDataSelect.buttonAcceptance_Click(sender, new EventArgs());
                            }
                            break;
                        // データ新規作成 or 法入力新規作成
                        case Keys.F:
                            // Ctrl+F: the HOUSYU screens run their accept action, and the others
                            // press the toolbar's new button.
                            if (sender is Table_HOUSYU_0)
                            {
                                (sender as Table_HOUSYU_0).ToolBarExecuteAcceptance(sender, new EventArgs());
                            }
                            else if (sender is Table_HOUSYU_1)
                            {
                                (sender as Table_HOUSYU_1).ToolBarExecuteAcceptance(sender, new EventArgs());
                            }
                            else
                            {
                                (sender as IHoteiGamen1).ToolBarDataSelect.buttonNew_Click(sender, new EventArgs());
                            }
                            break;
                        // 一時格納データ作成
                        case Keys.G:
                            // Ctrl+G does nothing on KJUKYU; every other screen presses the
                            // toolbar's submit button.
                            if (sender is Table_KJUKYU)
                            {
                                //参照専用なので
                            }
                            else
                            {
                                (sender as IHoteiGamen1).ToolBarDataSelect.buttonTeisyutu_Click(sender, new EventArgs());
                            }
                            break;
                        // 登録者情報
                        case Keys.I:
                            // Ctrl+I: KJUKYU runs its accept action only when the accept button is
                            // enabled, and every other screen opens the toolbar list.
                            if (sender is Table_KJUKYU)
                            {
                                Table_KJUKYU  table = (sender as Table_KJUKYU);
                                if (table.ToolBarDataSelect.buttonAcceptance.Enabled) table.ToolBarExecuteAcceptance(sender, new EventArgs());
                            }
                            else
                            {
                                (sender as IHoteiGamen1).ToolBarDataSelect.buttonList_Click(sender, new EventArgs());
                            }
                            break;
                        // 先頭データへ
                        case Keys.K:
                            (sender as IHoteiGamen1).ToolBarDataSelect.buttonFirst_Click(sender, new EventArgs());
                            break;
                        // 前データへ
                        case Keys.L:
                            (sender as IHoteiGamen1).ToolBarDataSelect.buttonPrev_Click(sender, new EventArgs());
                            break;
                        // 次データへ
                        case Keys.M:
                            (sender as IHoteiGamen1).ToolBarDataSelect.buttonNext_Click(sender, new EventArgs());
                            break;
                        // 最終データへ
                        case Keys.R:
                            (sender as IHoteiGamen1).ToolBarDataSelect.buttonLast_Click(sender, new EventArgs());
                            break;
                        // 提出区分を変更
                        case Keys.E:
                            // Ctrl+E: KSYAIN, KJUKYU, KSITYO_0, KSITYO_1, SOKATU_0 and SOKATU_1
                            // run their submission-category action. HOUSYU_0 and HOUSYU_1 run
                            // their KJUKYU button action, and any other screen presses the toolbar
                            // accept button.
                            if (sender is Table_KSYAIN)
                            {
                                (sender as Table_KSYAIN).ToolBarExecuteTeisyutuKubun(sender, new EventArgs());
                            }
                            else if (sender is Table_KJUKYU)
                            {
                                (sender as Table_KJUKYU).ToolBarExecuteTeisyutuKubun(sender, new EventArgs());
                            }
                            else if (sender is Table_HOUSYU_0)
                            {
                                (sender as Table_HOUSYU_0).buttonKJUKYU_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_HOUSYU_1)
                            {
                                (sender as Table_HOUSYU_1).buttonKJUKYU_Click(sender, new EventArgs());
                            }
                            else if (sender is Table_KSITYO_0)
                            {
                                (sender as Table_KSITYO_0).ToolBarExecuteTeisyutuKubun(sender, new EventArgs());
                            }
                            else if (sender is Table_KSITYO_1)
                            {
                                (sender as Table_KSITYO_1).ToolBarExecuteTeisyutuKubun(sender, new EventArgs());
                            }
                            else if (sender is Table_SOKATU_0)
                            {
                                (sender as Table_SOKATU_0).ToolBarExecuteTeisyutuKubun(sender, new EventArgs());
                            }
                            else if (sender is Table_SOKATU_1)
                            {
                                (sender as Table_SOKATU_1).ToolBarExecuteTeisyutuKubun(sender, new EventArgs());
                            }
                            else
                            {
                                (sender as IHoteiGamen1).ToolBarDataSelect.buttonAcceptance_Click(sender, new EventArgs());
                            }
                            break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Ctrl shortcuts for screens marked IHoteiGamen2, sent to the search, submit, list and
        /// navigation toolbar buttons. Ctrl+E casts to Table_KOBETU, so on any other screen the
        /// failed cast throws and the empty catch leaves the key with no effect.
        /// </summary>
        public void mdi_ShortCutKey2(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        // 検索
                        case Keys.F:
                            (sender as IHoteiGamen2).ToolBarDataSelect.buttonSerach_Click(sender, new EventArgs());
                            break;
                        // 一時格納データ作成
                        case Keys.G:
                            (sender as IHoteiGamen2).ToolBarDataSelect.buttonTeisyutu_Click(sender, new EventArgs());
                            break;
                        // 登録者情報
                        case Keys.I:
                            (sender as IHoteiGamen2).ToolBarDataSelect.buttonList_Click(sender, new EventArgs());
                            break;
                        // 先頭データへ
                        case Keys.K:
                            (sender as IHoteiGamen2).ToolBarDataSelect.buttonFirst_Click(sender, new EventArgs());
                            break;
                        // 前データへ
                        case Keys.L:
                            (sender as IHoteiGamen2).ToolBarDataSelect.buttonPrev_Click(sender, new EventArgs());
                            break;
                        // 次データへ
                        case Keys.M:
                            (sender as IHoteiGamen2).ToolBarDataSelect.buttonNext_Click(sender, new EventArgs());
                            break;
                        // 最終データへ
                        case Keys.R:
                            (sender as IHoteiGamen2).ToolBarDataSelect.buttonLast_Click(sender, new EventArgs());
                            break;
                        // 納税義務者情報を反映
                        case Keys.E:
                            (sender as Table_KOBETU).buttonSyain_Click(sender, new EventArgs());
                            break;
                    }
                }
            }
            catch { }
        }
        #endregion
    }

}
