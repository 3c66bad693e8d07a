/*
 * Recalculates dependent columns of the employee and dependent-family rows whenever a
 * family-information or deduction field is edited on this entry screen. The text and combo box
 * TextChanged handlers pass the control's text and field number to InputCalc only when the control
 * reports IsInput. InputCalc picks a case by field number and takes the just-typed value from
 * value_ rather than the row. It then rewrites ages, normalised birth dates, deduction categories,
 * cohabitation values and the A_ attribute bytes inside BeginEdit/EndEdit, with D.InvokeEvent
 * switched off, before refreshing the visible row list. Combo edits on cohabitation or remark
 * fields raise _isForcedInvokeCalculate, and FormMDIBase_EnterCell consumes that flag to run
 * D.ForcedInvokeCalculate("KOBETU") and ReDraw. The remaining members handle keys, tab colours,
 * input widths and where the individual number is read from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using static Hand.Fendevio.Hotei37.DB;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 個別入力モード
	/// </summary>
	public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
	{
        /// <summary>
        /// 個別具体入力で計算する項目を入力した際の実行クラス
        /// </summary>
        /// <param name="value_">入力した値</param>
        /// <param name="fieldNo_">入力したコントロールのフィールドNo</param>
        private void InputCalc(string value_, string fieldNo_)
        {
            // Shared by every case except the first, which works through the typed KOBETU2Row
            // instead.
            DataRow rowEdit;
            // There is no default branch, so a field number not listed in any case leaves the row
            // untouched and returns without refreshing anything.
            switch (fieldNo_)
            {
                //生年月日イベント・年齢イベント・給与イベント
                case "KOBETU_D_2_C1960": 
                case "KOBETU_D_2_C1961":
                case "KOBETU_D_2_C425":
                case "KOBETU_D_2_C426":
                case "KOBETU_D_2_C427":
                case "KOBETU_D_2_C1517":
                    //生年月日・障害者区分・ひとり親区分・寡婦区分コンボボックスはキー入力のみ
                    if (fieldNo_ == "KOBETU_D_2_C1960" && ((this.laComboBox2_1.ContainsFocus && this.laComboBox2_1.SelectedIndex == -1)
                        || (this.laComboBox2_4.ContainsFocus && this.laComboBox2_4.SelectedIndex == -1)))
                    {
                        // Leaving here, before D.InvokeEvent is switched off, means nothing needs
                        // restoring when the birth-date edit is ignored while one of those combo
                        // boxes has focus with no selection.
                        return;
                    }
                    //表示中のKOBETU2ビューを入力可能状態で取得
                    KOBETU2Row g = GetActiveRow() as KOBETU2Row;
                    
                    //各処理内でのフィールドイベントは使用しない
                    D.InvokeEvent = false;

                    //フィールド変更中のイベントは使用しない
                    try
                    {
                        // The inner catch is empty. Any exception stops the remaining assignments,
                        // while the outer finally still closes the edit.
                        try
                        {
                            //生年月日
                            string birthday = fieldNo_ == "KOBETU_D_2_C1960" ? value_ : g.C1960;

                            //起算年月日
                            int cBirthdayYear = fieldNo_ == "KOBETU_D_2_C1961" ? this.GetStringToInt(value_) : g.C1961;

                            //起算年
                            int cYear = fieldNo_ == "KOBETU_D_2_C425" ? this.GetStringToInt(value_) : g.C425;

                            //起算月
                            int cMonth = fieldNo_ == "KOBETU_D_2_C426" ? this.GetStringToInt(value_) : g.C426;

                            // GetStringToDecimal turns blank or non-numeric text into 0, so an
                            // empty income always passes the "at or below the threshold" tests
                            // below.
                            decimal cSalary = fieldNo_ == "KOBETU_D_2_C427" ? this.GetStringToDecimal(value_) : g.C427;

                            // A non-empty C1517 clears the deduction entry below and also blocks
                            // the C429 classification further down.
                            string cRowType = fieldNo_ == "KOBETU_D_2_C1517" ? value_ : g.C1517;

                            //ほかのフィールドの入力で再計算する為、年齢の計算を行う
                            g.BeginEdit();

                            // Writes the normalised birth date and year into C423 and C424 of g.
                            // They are read straight back so that the age is computed from the
                            // normalised values rather than the raw input.
                            HoteiUtility.SetBirthdayEraYear(g, birthday, cBirthdayYear, cYear, cMonth, "C423", "C424");

                            birthday = g.C423;
                            cBirthdayYear = g.C424;

                            // The code treats a negative age, checked as -1 or as below 0, as "no
                            // age". Such an age clears C430 and suppresses the cohabitation and
                            // category assignments.
                            int cAge = HoteiUtility.GetNenrei(birthday, cBirthdayYear, cYear, cMonth, D["X_NENBUN"].I);

                            // Stored while still inside the edit, so the later tests and the
                            // stored age always agree.
                            g.C420 = cAge;

                            //控除適用欄
                            //特記事項に入力があるか、前年収入が基準額を超えるならば
                            //控除適用欄を消去する
                            if (!string.IsNullOrEmpty(cRowType) || cSalary > (g.C1925 == 0 ? 580000m : 480000m))
                            {
                                // Example: with C1925 = 0 the threshold is 580000, so an income of
                                // 600000 clears both C429 and C430 and sets both attributes to 1.
                                g.C429 = "";
                                g.C430 = "";
                                g.A_C429 = 1;
                                g.A_C430 = 1;
                            }
                            else
                            {
                                // The old A_C430 is tested before being set to 2, so C430 is
                                // emptied only when it was at attribute 1 before this edit, or
                                // when no age could be computed.
                                g.A_C429 = 1;
                                if (g.A_C430 == 1) g.C430 = "";
                                if (cAge == -1) g.C430 = "";
                                g.A_C430 = 2;
                            }

                            // Editing income or C1517 never overwrites C428. Only birth-date or
                            // start-year/month edits that produce a valid age reset it to "同居".
                            if(fieldNo_ != "KOBETU_D_2_C427" && fieldNo_ != "KOBETU_D_2_C1517"
                                && cAge >= 0) g.C428 = "同居";

                            //他の画面の同一従業員の情報まで取得する必要がある場合
                            DataRow[] rowsFind;
                            // The KOBETU5 and KOBETU8 rows are found by the same VIEWIDX as g, and
                            // only the first match of each is used.
                            KOBETU5Row KOBETU5 = null;
                            rowsFind = D.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}", g.VIEWIDX));
                            if (rowsFind.Length != 0) KOBETU5 = (KOBETU5Row)rowsFind[0];

                            KOBETU8Row KOBETU8 = null;
                            rowsFind = D.T.Tables["KOBETU8"].Select(string.Format("VIEWIDX = {0}", g.VIEWIDX));
                            if (rowsFind.Length != 0) KOBETU8 = (KOBETU8Row)rowsFind[0];

                            // If either related row is missing, C429 is not reassigned here and
                            // keeps whatever the branch above left in it.
                            if (KOBETU5 != null && KOBETU8 != null)
                            {
                                // The same threshold rule as the earlier test: 580000 when C1925
                                // is 0, otherwise 480000.
                                decimal limitSalary = g.C1925 == 0 ? 580000m : 480000m;
                                string taishoku = "";

                                // Classification proceeds only when IsYoken1 accepts the KOBETU5
                                // row. Otherwise taishoku stays "" and C429 is cleared.
                                if (CalculateKOBETU1.IsYoken1(KOBETU5))
                                {
                                    // D["KKIHON_T_1_1_19"] chooses which pair must both be zero:
                                    // KOBETU8.C1952/C1953 when it is 0, g.C731/C732 otherwise. In
                                    // both cases C1517 must be empty, and C724 must then be at
                                    // most 10000000.
                                    if ((D["KKIHON_T_1_1_19"].I == 0 && KOBETU8.C1952 == 0 && KOBETU8.C1953 == 0 && string.IsNullOrEmpty(cRowType))
                                        || (D["KKIHON_T_1_1_19"].I != 0 && g.C731 == 0 && g.C732 == 0 && string.IsNullOrEmpty(cRowType)))
                                    {
                                        //給与所得1000万円以下
                                        if (g.C724 <= 10000000)
                                        {
                                            //(a) 前年収入が基準額以下である場合
                                            if (cSalary <= limitSalary && cAge >= 0)
                                            {
                                                // These tests read cSalary, so an income edit
                                                // still pending in value_ is seen here.
                                                taishoku = cAge >= 70 ? "老人" : "一般";
                                            }
                                            //(b) 前年収入が基準額を超え 133万円以下である場合
                                            else if (cSalary > limitSalary && cSalary <= 1330000 && cAge >= 0)
                                            {
                                                // Example: with C1925 nonzero the threshold is
                                                // 480000. An income of 1000000 with a valid age
                                                // gives "配偶者特別", while 1400000 exceeds 1330000 and
                                                // leaves taishoku empty.
                                                taishoku = "配偶者特別";
                                            }
                                        }
                                    }
                                }
                                // Assigned even when taishoku is "", so any failed condition on
                                // this path clears C429.
                                g.C429 = taishoku;
                            }
                        }
                        catch { }
                    }
                    finally
                    {
                        // Ends the edit even after an aborted calculation, so the row is not left
                        // in edit mode.
                        g.EndEdit();
                    }

                    // Events are re-enabled only after EndEdit, so the writes made above do not
                    // fire field events.
                    D.InvokeEvent = true;

                    // D["X_NENBUN"] at 7 or below refreshes rowList2_1; any larger value refreshes
                    // rowList2_4.
                    if (D["X_NENBUN"].I <= 7)
                    {
                        this.rowList2_1.Refresh();
                    }
                    else
                    {
                        this.rowList2_4.Refresh();
                    }
                    // Every case returns instead of breaking, so exactly one case runs per call.
                    return;

                //所得控除の対象となる扶養親族の情報入力
                case "KOBETU_D_2_C1980":
                // Ten dependent groups of six fields each, laid out 20 columns apart. GetKobetu2N
                // returns the group index 0–9 for every field listed here, and that index is
                // turned into the column offset cS.
                case "KOBETU_D_2_C1981":
                case "KOBETU_D_2_C445":
                case "KOBETU_D_2_C446":
                case "KOBETU_D_2_C447":
                case "KOBETU_D_2_C1537":
                case "KOBETU_D_2_C2000":
                case "KOBETU_D_2_C2001":
                case "KOBETU_D_2_C465":
                case "KOBETU_D_2_C466":
                case "KOBETU_D_2_C467":
                case "KOBETU_D_2_C1557":
                case "KOBETU_D_2_C2020":
                case "KOBETU_D_2_C2021":
                case "KOBETU_D_2_C485":
                case "KOBETU_D_2_C486":
                case "KOBETU_D_2_C487":
                case "KOBETU_D_2_C1577":
                case "KOBETU_D_2_C2040":
                case "KOBETU_D_2_C2041":
                case "KOBETU_D_2_C505":
                case "KOBETU_D_2_C506":
                case "KOBETU_D_2_C507":
                case "KOBETU_D_2_C1597":
                case "KOBETU_D_2_C2060":
                case "KOBETU_D_2_C2061":
                case "KOBETU_D_2_C525":
                case "KOBETU_D_2_C526":
                case "KOBETU_D_2_C527":
                case "KOBETU_D_2_C1617":
                case "KOBETU_D_2_C2080":
                case "KOBETU_D_2_C2081":
                case "KOBETU_D_2_C545":
                case "KOBETU_D_2_C546":
                case "KOBETU_D_2_C547":
                case "KOBETU_D_2_C1637":
                case "KOBETU_D_2_C2100":
                case "KOBETU_D_2_C2101":
                case "KOBETU_D_2_C565":
                case "KOBETU_D_2_C566":
                case "KOBETU_D_2_C567":
                case "KOBETU_D_2_C1657":
                case "KOBETU_D_2_C2120":
                case "KOBETU_D_2_C2121":
                case "KOBETU_D_2_C585":
                case "KOBETU_D_2_C586":
                case "KOBETU_D_2_C587":
                case "KOBETU_D_2_C1677":
                case "KOBETU_D_2_C2140":
                case "KOBETU_D_2_C2141":
                case "KOBETU_D_2_C605":
                case "KOBETU_D_2_C606":
                case "KOBETU_D_2_C607":
                case "KOBETU_D_2_C1697":
                case "KOBETU_D_2_C2160":
                case "KOBETU_D_2_C2161":
                case "KOBETU_D_2_C625":
                case "KOBETU_D_2_C626":
                case "KOBETU_D_2_C627":
                case "KOBETU_D_2_C1717":
                    //表示中の単位行を取得する
                    rowEdit = GetActiveRow();
                    //各処理内でのフィールドイベントは使用しない
                    D.InvokeEvent = false;
                    //フィールド変更中のイベントは使用しない
                    try
                    {
                        // Same swallow-and-finish pattern as the first case: a failed cast or
                        // missing column ends the work, but EndEdit still runs.
                        try
                        {
                            //フィールドのカラム名を取得する
                            string fieldNoColName = Utility.GetColumnName(fieldNo_);

                            //入力したフィールドの配列番号を取る
                            int storeN = GetKobetu2N(fieldNo_);

                            //配列番号からカラム番号のずれを算出する
                            int cS = 20 * storeN;

                            //続柄のカラム名
                            string aC442 = string.Format("C{0}", 441 + cS);

                            //年齢のカラム名
                            string aC441 = string.Format("C{0}", 440 + cS);

                            //生年月日を取得する
                            string c1980 = string.Format("C{0}", 1980 + cS);

                            // Example: editing C2020 gives storeN 2 and cS 40. The birth date is
                            // taken from value_, and the age goes to C480, the relationship to
                            // C481, income to C487, cohabitation to C488, category to C489 and the
                            // remarks to C1577.
                            string a1980 = fieldNo_ == "KOBETU_D_2_" + c1980 ? value_ : rowEdit[c1980].ToString();

                            //算出後の生年月日のカラム名
                            string c443 = string.Format("C{0}", 443 + cS);

                            string c1981 = string.Format("C{0}", 1981 + cS);

                            // The casts unbox the stored column values, so these columns must hold
                            // int and decimal values respectively.
                            int c1981Int = fieldNo_ == "KOBETU_D_2_" + c1981 ? this.GetStringToInt(value_) : (int)rowEdit[c1981];

                            string c444 = string.Format("C{0}", 444 + cS);

                            //起算年を取得する
                            string c445 = string.Format("C{0}", 445 + cS);

                            int c445Int = fieldNo_ == "KOBETU_D_2_" + c445 ? this.GetStringToInt(value_) : (int)rowEdit[c445];

                            //起算月を取得する
                            string c446 = string.Format("C{0}", 446 + cS);

                            int c446Int = fieldNo_ == "KOBETU_D_2_" + c446 ? this.GetStringToInt(value_) : (int)rowEdit[c446];

                            //前年収入を取得する
                            string c447 = string.Format("C{0}", 447 + cS);

                            // An income edit is read from value_ through GetStringToDecimal, so
                            // blank text counts as 0.
                            decimal c447Decimal = fieldNo_ == "KOBETU_D_2_" + c447 ? this.GetStringToDecimal(value_) : (decimal)rowEdit[c447];

                            //同居区分のカラム名
                            string c448 = string.Format("C{0}", 448 + cS);

                            //控除区分のカラム名
                            string c449 = string.Format("C{0}", 449 + cS);

                            // The C450+cS column is cleared and attributed together with its A_
                            // byte in both branches below.
                            string c450 = string.Format("C{0}", 450 + cS);

                            //特記事項を取得する
                            string c1537 = string.Format("C{0}", 1537 + cS);

                            // A non-empty remark both clears the deduction entries and forces the
                            // category to "" further down.
                            string a1537 = fieldNo_ == "KOBETU_D_2_" + c1537 ? value_ : rowEdit[c1537].ToString();

                            //障害者欄のカラム名
                            string c1539 = string.Format("C{0}", 1539 + cS);

                            //本来のフィールドの入力で再計算する為、年齢の計算を行う
                            rowEdit.BeginEdit();

                            //生年月日・年・年号・月入力から生年月日・年・年号・月を求める
                            HoteiUtility.SetBirthdayEraYear((KOBETU2Row)rowEdit, a1980, c1981Int, c445Int, c446Int, c443, c444);

                            // Reads back the normalised birth date and year written by
                            // SetBirthdayEraYear, so the age uses the same values shown in the
                            // row.
                            a1980 = (string)rowEdit[c443];
                            c1981Int = (int)rowEdit[c444];

                            // GetNenrei uses the same X_NENBUN value as the employee case, so both
                            // ages are computed under one rule.
                            int intNenrei = HoteiUtility.GetNenrei(a1980, c1981Int, c445Int, c446Int, D["X_NENBUN"].I);

                            //年齢をセット
                            rowEdit[aC441] = intNenrei;

                            // Here the threshold reads C1925 from the row through a byte cast,
                            // while the employee case reads the typed property.
                            decimal limitSalary = (byte)rowEdit["C1925"] == 0 ? 580000m : 480000m;

                            //特記事項に入力がある、または前年収入が基準額を超えるならば適用欄をクリア
                            if (!string.IsNullOrEmpty(a1537) || c447Decimal > limitSalary)
                            {
                                // Over the threshold or remarked: the C450 entry is emptied and
                                // its attribute set to 1.
                                rowEdit[c450] = "";
                                rowEdit["A_" + c450] = (byte)1;

                                // Only an exact "障害者" value is removed. Any other content of this
                                // group's C1539+cS column is kept.
                                if ((string)rowEdit[c1539] == "障害者")
                                {
                                    rowEdit[c1539] = "";
                                }

                                // C1920 holds a field number whose column name is compared with
                                // this group's relationship column. C1914 is cleared only when it
                                // points at this dependent, is in Select state and holds "障害者".
                                if (Utility.GetColumnName((string)rowEdit["C1920"]) == aC442
                                    && (FieldAttribute)rowEdit["A_C1914"] == FieldAttribute.Select
                                    && (string)rowEdit["C1914"] == "障害者")
                                {
                                    rowEdit["C1914"] = "";
                                }
                            }
                            else
                            {
                                // An income edit never rewrites the cohabitation value, so a value
                                // chosen by the user survives income changes.
                                if (fieldNoColName != c447)
                                {
                                    // A valid age resets cohabitation to "同居" unless the edit came
                                    // from one of the ten remark fields.
                                    if (intNenrei >= 0 && !(new List<string> 
                                        { "KOBETU_D_2_C1537", "KOBETU_D_2_C1557", "KOBETU_D_2_C1577", "KOBETU_D_2_C1597", "KOBETU_D_2_C1617", "KOBETU_D_2_C1637", "KOBETU_D_2_C1657", "KOBETU_D_2_C1677", "KOBETU_D_2_C1697", "KOBETU_D_2_C1717" }).Contains(fieldNo_))
                                    {
                                        rowEdit[c448] = "同居";
                                    }
                                }
                                // Cohabitation's attribute is set to 2 on this path whatever the
                                // age.
                                rowEdit["A_" + c448] = (byte)2;

                                // The category attribute becomes 2 only for age 70 or over with
                                // "同居" cohabitation. Every other case sets it to 1.
                                if (intNenrei >= 70)
                                {
                                    if (rowEdit[c448].ToString() == "同居")
                                    {
                                        rowEdit["A_" + c449] = (byte)2;
                                    }
                                    else
                                    {
                                        rowEdit["A_" + c449] = (byte)1;
                                    }
                                }
                                else
                                {
                                    rowEdit["A_" + c449] = (byte)1;
                                }

                                // The old C450 attribute is tested before being set to 2, so the
                                // entry is emptied only if it had attribute 1 before this edit.
                                if ((byte)rowEdit["A_" + c450] == (byte)1) rowEdit[c450] = "";
                                rowEdit["A_" + c450] = (byte)2;
                            }

                            //特記事項に入力がない
                            if (string.IsNullOrEmpty(a1537))
                            {
                                //前年収入は基準額以下で、年齢は0以上
                                if (c447Decimal <= limitSalary && intNenrei >= 0)
                                {
                                    //年齢からして年少だった場合
                                    if (intNenrei < 16)
                                    {
                                        // Age bands at or below the threshold: under 16 "年少",
                                        // 16–18 "一般", 19–22 "特定扶養", 23–69 "一般", 70 and over "老人"
                                        // or "老親等". For example, age 20 with an income of 500000
                                        // and C1925 = 0 gives "特定扶養".
                                        rowEdit[c449] = "年少";
                                    }
                                    //年齢からして一般だった場合
                                    else if (intNenrei >= 16 && intNenrei < 19)
                                    {
                                        rowEdit[c449] = "一般";
                                    }
                                    //年齢からして特定だった場合
                                    else if (intNenrei >= 19 && intNenrei < 23)
                                    {
                                        rowEdit[c449] = "特定扶養";
                                    }
                                    //年齢からして一般だった場合
                                    else if (intNenrei >= 23 && intNenrei < 70)
                                    {
                                        rowEdit[c449] = "一般";
                                    }
                                    //年齢からして老人だった場合
                                    else if (intNenrei >= 70)
                                    {
                                        // An existing "老人" is kept even when cohabiting. Only
                                        // other values are rewritten to "老親等" or "老人".
                                        if (rowEdit[c449].ToString() != "老人")
                                        {
                                            //同居している場合
                                            if (rowEdit[c448].ToString() == "同居")
                                            {
                                                rowEdit[c449] = "老親等";
                                            }
                                            else
                                            {
                                                rowEdit[c449] = "老人";
                                            }
                                        }
                                    }
                                }
                                //収入が123万以下で特定親族
                                else if ((byte)rowEdit["C1925"] == (byte)0 && limitSalary < c447Decimal  && c447Decimal <=  1230000m && 19 <= intNenrei && intNenrei < 23)
                                {
                                    // Example: C1925 = 0, threshold 580000, income 1000000, age 20
                                    // gives "特定親族". An income of 1300000 misses the 1230000 cap
                                    // and falls to the clearing branch.
                                    rowEdit[c449] = "特定親族";
                                }
                                else
                                {
                                    // No band applies, for instance a negative age or income over
                                    // the threshold, so the category is cleared and its attribute
                                    // set to 1.
                                    rowEdit[c449] = "";
                                    rowEdit["A_" + c449] = (byte)1;
                                }
                            }
                            else
                            {
                                // Any remark clears the category regardless of age or income.
                                rowEdit[c449] = "";
                                rowEdit["A_" + c449] = (byte)1;
                            }
                        }
                        catch { }
                    }
                    finally
                    {
                        // Closes the edit in every outcome, matching the BeginEdit above.
                        rowEdit.EndEdit();
                    }
                    D.InvokeEvent = true;
                    // The same refresh choice as the employee case, driven by D["X_NENBUN"].
                    if (this.D["X_NENBUN"].I <= 7)
                    {
                        this.rowList2_1.Refresh();
                    }
                    else
                    {
                        this.rowList2_4.Refresh();
                    }
                    // Leaves before any of the following cohabitation cases can run.
                    return;
                //同居区分の入力
                case "KOBETU_D_2_C448":
                // Cohabitation fields C448+20n. Column names are built from the first three
                // characters of the four-character name, so for C468 the age is C460, income C467
                // and category C469.
                case "KOBETU_D_2_C468":
                case "KOBETU_D_2_C488":
                case "KOBETU_D_2_C508":
                case "KOBETU_D_2_C528":
                case "KOBETU_D_2_C548":
                case "KOBETU_D_2_C568":
                case "KOBETU_D_2_C588":
                case "KOBETU_D_2_C608":
                case "KOBETU_D_2_C628":
                    //表示中の単位行を取得する
                    rowEdit = GetActiveRow();
                    //各処理内でのフィールドイベントは使用しない
                    D.InvokeEvent = false;
                    //フィールド変更中のイベントは使用しない
                    try
                    {
                        try
                        {
                            //フィールドのカラム名を取得する
                            string fieldNoColName = Utility.GetColumnName(fieldNo_);

                            //年齢のカラム名を作る
                            string ageColName = fieldNoColName.Substring(0, 3) + 0;

                            //前年収入のカラム名を作る
                            string salaryColName = fieldNoColName.Substring(0, 3) + 7;

                            // Unused by the assignments in this case. It names the edited column
                            // itself, C468 in the example.
                            string c449 = fieldNoColName.Substring(0, 3) + 8;

                            //控除区分のカラム名を作る
                            string taxColName = fieldNoColName.Substring(0, 3) + 9;

                            //年齢を取得する
                            int intNenrei = (int)rowEdit[ageColName];

                            //前年収入を取得する
                            decimal limitSalary = (byte)rowEdit["C1925"] == 0 ? 580000m : 480000m;

                            // Both values come from the row, since only the cohabitation value
                            // arrives in value_.
                            decimal saralyDecimal = (decimal)rowEdit[salaryColName];

                            // The edit begins after the reads, so an exception in a cast leaves no
                            // edit open for the finally block to end.
                            rowEdit.BeginEdit();
                            
                            //前年収入が基準額以下、かつ、年齢が70以上ならば
                            if (saralyDecimal <= limitSalary && intNenrei >= 70)
                            {
                                // Example: age 72, income 400000 at or below the threshold. An
                                // empty value gives "老人", and any non-empty value, not only "同居",
                                // gives "老親等".
                                rowEdit[taxColName] = value_ == "" ? "老人" : "老親等";
                            }

                            // The attribute depends on the exact text "同居" and not merely on
                            // non-empty input, unlike the category assignment above.
                            if (intNenrei >= 70)
                            {
                                if (value_ == "同居")
                                {
                                    rowEdit["A_" + taxColName] = (byte)2;
                                }
                                else
                                {
                                    rowEdit["A_" + taxColName] = (byte)1;
                                }
                            }
                            else
                            {
                                rowEdit["A_" + taxColName] = (byte)1;
                            }
                        }
                        catch { }
                    }
                    finally
                    {
                        // Ends the edit in every outcome.
                        rowEdit.EndEdit();
                    }
                    // Events are restored only after the edit has ended.
                    this.D.InvokeEvent = true;
                    if (this.D["X_NENBUN"].I <= 7)
                    {
                        this.rowList2_1.Refresh();
                    }
                    else
                    {
                        this.rowList2_4.Refresh();
                    }
                    return;                    
                // Fields C1520+20n. Each toggles the matching C1539+20n column, so C1560 maps to
                // 1539 + 1560 − 1520 = C1579.
                case "KOBETU_D_2_C1520":
                case "KOBETU_D_2_C1540":
                case "KOBETU_D_2_C1560":
                case "KOBETU_D_2_C1580":
                case "KOBETU_D_2_C1600":
                case "KOBETU_D_2_C1620":
                case "KOBETU_D_2_C1640":
                case "KOBETU_D_2_C1660":
                case "KOBETU_D_2_C1680":
                case "KOBETU_D_2_C1700":
                    //表示中の単位行を取得する
                    rowEdit = GetActiveRow();
                    //各処理内でのフィールドイベントは使用しない
                    D.InvokeEvent = false;
                    //フィールド変更中のイベントは使用しない
                    try
                    {
                        try
                        {
                            //フィールドのカラム名を取得する
                            string fieldNoColName = Utility.GetColumnName(fieldNo_);

                            //障害者欄のカラム名を取得する
                            string c1539 = string.Format("C{0}", 1539 + int.Parse(fieldNoColName.Substring(1, 4)) - 1520);

                            // Substring(1, 4) assumes a four-digit column number after the leading
                            // letter, which holds for every field in this case.
                            rowEdit.BeginEdit();
                            // Emptying the field sets the C1539+20n attribute to 1 and clears its
                            // value.
                            if (string.IsNullOrEmpty(value_))
                            {
                                rowEdit["A_" + c1539] = (byte)1;
                                rowEdit[c1539] = "";
                            }
                            else
                            {
                                // A non-empty input sets attribute 2 but leaves the current
                                // C1539+20n value as it is.
                                rowEdit["A_" + c1539] = (byte)2;
                            }
                        }
                        catch { }
                    }
                    finally
                    {
                        rowEdit.EndEdit();
                    }
                    D.InvokeEvent = true;
                    // This case and the next two always refresh rowList2_5, whatever X_NENBUN
                    // holds.
                    rowList2_5.Refresh();
                    return;


                // Fields C1742+30n. The target column is the first four characters plus "4", so
                // C1742 writes C1744 and C1772 writes C1774.
                case "KOBETU_D_2_C1742":
                case "KOBETU_D_2_C1772":
                case "KOBETU_D_2_C1802":
                case "KOBETU_D_2_C1832":
                    //表示中の単位行を取得する
                    rowEdit = GetActiveRow();

                    //各処理内でのフィールドイベントは使用しない
                    D.InvokeEvent = false;

                    //フィールド変更中のイベントは使用しない
                    try
                    {
                        try
                        {
                            // The edit begins before the column name is built, so a bad name still
                            // ends through the finally block.
                            rowEdit.BeginEdit();

                            //フィールドのカラム名を取得する
                            string colname = Utility.GetColumnName(fieldNo_);

                            //同居区分のカラム名を作る
                            string aColname = colname.Substring(0, 4);

                            // The variable name does not match its use: the column receives the
                            // "同居" value below.
                            string ageColName = aColname + "4";

                            //入力があれば同居とする
                            if (value_ != "")
                            {
                                // Only non-empty input writes "同居". Clearing the field leaves the
                                // target column unchanged.
                                rowEdit[ageColName] = "同居";
                            }
                        }
                        catch { }
                    }
                    finally
                    {
                        // Ends the edit whether or not anything was written.
                        rowEdit.EndEdit();
                    }
                    
                    D.InvokeEvent = true;

                    rowList2_5.Refresh();
                    return;

                // Fields C1750+30n. The same prefix rule with "2" appended, so C1750 writes C1752
                // and C1840 writes C1842.
                case "KOBETU_D_2_C1750":
                case "KOBETU_D_2_C1780":
                case "KOBETU_D_2_C1810":
                case "KOBETU_D_2_C1840":
                    rowEdit = GetActiveRow();

                    //各処理内でのフィールドイベントは使用しない
                    D.InvokeEvent = false;

                    //フィールド変更中のイベントは使用しない
                    try
                    {
                        try
                        {
                            rowEdit.BeginEdit();

                            //フィールドのカラム名を取得する
                            string colname = Utility.GetColumnName(fieldNo_);

                            //同居区分のカラム名を作る
                            string aColname = colname.Substring(0, 4);

                            // Example: "C1810".Substring(0, 4) is "C181", giving C1812.
                            string ageColName = aColname + "2";

                            //入力があれば同居とする
                            if (value_ != "")
                            {
                                // As in the previous case, only a non-empty value is written.
                                rowEdit[ageColName] = "同居";
                            }
                        }
                        catch { }
                    }
                    finally
                    {
                        // Ends the edit in every outcome.
                        rowEdit.EndEdit();
                    }              

                    D.InvokeEvent = true;

                    rowList2_5.Refresh();
                    return;
            }
        }

        #region InputCalcのヘルパー

        /// <summary>
        /// 所得控除対象の扶養親族の入力フィールド番号から、その記述番号を取得する
        /// </summary>
        /// <param name="fieldNo_"></param>
        /// <returns></returns>
        private int GetKobetu2N(string fieldNo_)
        {
            // Maps each field to its dependent group. Group n covers 1980+20n, 1981+20n, 445+20n
            // to 447+20n and 1537+20n.
            switch (fieldNo_)
            {
                case "KOBETU_D_2_C1980": //生年月日
                case "KOBETU_D_2_C1981":
                case "KOBETU_D_2_C445":
                case "KOBETU_D_2_C446":
                case "KOBETU_D_2_C447":
                case "KOBETU_D_2_C1537":
                    // Group 0 gives a column offset of 0 in InputCalc.
                    return 0;
                case "KOBETU_D_2_C2000":
                case "KOBETU_D_2_C2001":
                case "KOBETU_D_2_C465":
                case "KOBETU_D_2_C466":
                case "KOBETU_D_2_C467":
                case "KOBETU_D_2_C1557":
                    // Group 1 gives a column offset of 20.
                    return 1;
                case "KOBETU_D_2_C2020":
                case "KOBETU_D_2_C2021":
                case "KOBETU_D_2_C485":
                case "KOBETU_D_2_C486":
                case "KOBETU_D_2_C487":
                case "KOBETU_D_2_C1577":
                    return 2;
                case "KOBETU_D_2_C2040":
                case "KOBETU_D_2_C2041":
                case "KOBETU_D_2_C505":
                case "KOBETU_D_2_C506":
                case "KOBETU_D_2_C507":
                case "KOBETU_D_2_C1597":
                    return 3;
                case "KOBETU_D_2_C2060":
                case "KOBETU_D_2_C2061":
                case "KOBETU_D_2_C525":
                case "KOBETU_D_2_C526":
                case "KOBETU_D_2_C527":
                case "KOBETU_D_2_C1617":
                    return 4;
                case "KOBETU_D_2_C2080":
                case "KOBETU_D_2_C2081":
                case "KOBETU_D_2_C545":
                case "KOBETU_D_2_C546":
                case "KOBETU_D_2_C547":
                case "KOBETU_D_2_C1637":
                    return 5;
                case "KOBETU_D_2_C2100":
                case "KOBETU_D_2_C2101":
                case "KOBETU_D_2_C565":
                case "KOBETU_D_2_C566":
                case "KOBETU_D_2_C567":
                case "KOBETU_D_2_C1657":
                    return 6;
                case "KOBETU_D_2_C2120":
                case "KOBETU_D_2_C2121":
                case "KOBETU_D_2_C585":
                case "KOBETU_D_2_C586":
                case "KOBETU_D_2_C587":
                case "KOBETU_D_2_C1677":
                    return 7;
                case "KOBETU_D_2_C2140":
                case "KOBETU_D_2_C2141":
                case "KOBETU_D_2_C605":
                case "KOBETU_D_2_C606":
                case "KOBETU_D_2_C607":
                case "KOBETU_D_2_C1697":
                    return 8;
                case "KOBETU_D_2_C2160":
                case "KOBETU_D_2_C2161":
                case "KOBETU_D_2_C625":
                case "KOBETU_D_2_C626":
                case "KOBETU_D_2_C627":
                case "KOBETU_D_2_C1717":
                    // Group 9 is the last group, giving an offset of 180, so C2160 shifts C440 to
                    // C620.
                    return 9;

            }
            // Any other field yields -1, which would give InputCalc a negative offset. Every field
            // routed there is listed above, though.
            return -1;
        }

        /// <summary>
        /// テキストボックスの内容が書き換わっているならば、InputCalcを実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void laTextBoxKazokuJoho_TextChanged(object sender, EventArgs e)
        {
            // The calculation runs only when the sender's IsInput is true.
            if ((sender as laTextBox).IsInput)
            {
                // Passes the control's current text and field number, which InputCalc matches
                // against its cases.
                this.InputCalc((sender as laTextBox).Text, (sender as laTextBox).GetFldNo());
            }
        }

        /// <summary>
        /// コンボボックスの内容が書き変わっているならば、InputCalcを実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void laComboBoxKazokuJoho_TextChanged(object sender, EventArgs e)
        {
            if ((sender as laComboBox).IsInput)
            {
                // The empty catch below means a failure in the field-number lookup still lets
                // InputCalc run.
                try
                {
                    // Cleared on every input, so only the latest combo edit decides whether a
                    // forced calculation is pending.
                    this._isForcedInvokeCalculate = false;

                    // Cohabitation fields and remark fields raise the flag, which
                    // FormMDIBase_EnterCell consumes on the next cell entry.
                    switch ((sender as laComboBox).GetFldNo())
                    {
                        case "KOBETU_D_2_C448":
                        case "KOBETU_D_2_C468":
                        case "KOBETU_D_2_C488":
                        case "KOBETU_D_2_C508":
                        case "KOBETU_D_2_C528":
                        case "KOBETU_D_2_C548":
                        case "KOBETU_D_2_C568":
                        case "KOBETU_D_2_C588":
                        case "KOBETU_D_2_C608":
                        case "KOBETU_D_2_C628":

                        case "KOBETU_D_2_C1517":
                        case "KOBETU_D_2_C1537":
                        case "KOBETU_D_2_C1557":
                        case "KOBETU_D_2_C1577":
                        case "KOBETU_D_2_C1597":
                        case "KOBETU_D_2_C1617":
                        case "KOBETU_D_2_C1637":
                        case "KOBETU_D_2_C1657":
                        case "KOBETU_D_2_C1677":
                        case "KOBETU_D_2_C1697":
                        case "KOBETU_D_2_C1717":

                            this._isForcedInvokeCalculate = true;
                            break;
                    }
                }
                catch { }

                // Runs whether or not the flag was raised, so the local recalculation always
                // happens immediately.
                this.InputCalc((sender as laComboBox).Text, (sender as laComboBox).GetFldNo());
            }   
        }

        /// <summary>
        /// 扶養控除欄のテキストボックスの内容が書き換わっているならば、InputCalcを実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void laTextBoxFuyoKojo_TextChanged(object sender, EventArgs e)
        {
            if ((sender as laTextBox).IsInput)
            {
                // Same guard and dispatch as the family-information text handler.
                this.InputCalc((sender as laTextBox).Text, (sender as laTextBox).GetFldNo());
            }
        }

        /// <summary>
        /// セルが入力状態になった際の処理
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // The KOBETU2 and KOBETU8 entry handlers run before the base handler.
            this.EnterCellKOBETU2(sender);
            this.EnterCellKOBETU8(sender);
            
            base.FormMDIBase_EnterCell(sender);

            // The flag is cleared before ForcedInvokeCalculate, so a flagged combo edit triggers
            // exactly one forced calculation and redraw.
            if (this._isForcedInvokeCalculate)
            {
                this._isForcedInvokeCalculate = false;
                this.D.ForcedInvokeCalculate("KOBETU");
                this.ReDraw();
            } 
        }

        /// <summary>
        /// Returns 0 for blank or unparsable text, which cannot be told apart from an entered 0.
        /// </summary>
        private int GetStringToInt(string value_)
        {
            int result;
            // TryParse does not throw, so malformed input never reaches the caller's catch blocks.
            if (int.TryParse(value_, out result))
            {
                return result;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Decimal counterpart of GetStringToInt, also returning 0 on failure.
        /// </summary>
        private decimal GetStringToDecimal(string value_)
        {
            decimal result;
            // Failure yields 0m, so a blank income behaves as zero in every threshold comparison.
            if (decimal.TryParse(value_, out result))
            {
                return result;
            }
            else
            {
                return 0m;
            }
        }

        #endregion

        #region ボタン制御など

        #region 一括生成

        /// <summary>
        /// 行編集状態の変更
        /// </summary>
        /// <returns></returns>
        protected override RowEditState ChangeRowEditStateEx()
		{
            // Delegates the whole decision to HoteiUtility, passing this form.
            return HoteiUtility.ChangeRowEditStateEx(this);
		}

		

		/// <summary>
		/// 従業員情報のComboBoxの項目選択用コンボボックスにてキー制御
		/// </summary>
        public void comboBoxKobetu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The empty catch discards any error from moving between fields.
			try
			{
                // KeyData equality matches Tab or Return only without modifiers, while the arrow
                // test below uses KeyCode and so also catches modified arrows.
                if (e.KeyData == Keys.Tab || e.KeyData == Keys.Return)
				{
                    // Moves to the active field number with an offset of 0.
                    this.MoveFieldNo(this.GetActiveFldNo(), 0);
				}
                else if (e.KeyCode == Keys.Down ||
                    e.KeyCode == Keys.Up ||
                    e.KeyCode == Keys.Left ||
                    e.KeyCode == Keys.Right)
				{
					//上下右左キーで移動を無効にする
					e.Handled = true;
                    // Marking the arrow keys handled keeps them from changing the combo's
                    // selection before the move runs.
                    this.MoveFieldNo(this.GetActiveFldNo(), 0);
				}
			}
			catch
			{
			}
		}
		#endregion
		
        private void Table_KOBETU_Shown_1(object sender, System.EventArgs e)
        {
            // Any failure to focus the combo box is ignored, so showing the form never throws from
            // here.
            try
            {
                //vistaでのタブ押下でのフォーカスをComboBoxにする
                toolBarDataSelect31.comboBoxKobetu.Focus();
            }
            catch
            {
            }
        }

        #endregion

        #region 色替え

        /// <summary>
        /// 背景色に合わせてタブの背景色を変更するためオーバーライド
        /// </summary>
        /// <param name="color_"></param>
        protected override void ColorChange(System.Drawing.Color color_)
        {
            // The base colour change runs first, so this.BackColor already holds the new colour
            // when the tabs are compared.
            try
            {
                //もとの色替えイベントの呼出し
                base.ColorChange(color_);

                //タブボタンの色も合わせて変更する
                foreach (System.Windows.Forms.TabPage tp in tabControl2_2.TabPages)
                {
                    // Only tabs whose colour differs are assigned.
                    if (tp.BackColor != this.BackColor) tp.BackColor = this.BackColor;
                }
            }
            catch { }
        }

        #endregion

        #region サイズ変更

        /// <summary>
        /// 入力領域のサイズ変更するコード　2008/10/29
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
		{
            // Each listed field gets a fixed width scaled by AdjustmentWidth and is marked
            // handled. All other fields fall to the base method.
            switch (e.FNo)
            {
                case "KOBETU_D_1_C321": //住所
                    // The address field uses the shared ADDRESS_SIZE constant rather than a
                    // literal width.
                    e.Width = (int)Math.Round(HoteiUtility.ADDRESS_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
                case "KOBETU_D_2_C407":
                case "KOBETU_D_2_C421":
                case "KOBETU_D_2_C441": //続柄
                case "KOBETU_D_2_C461":
                case "KOBETU_D_2_C481":
                case "KOBETU_D_2_C501":
                case "KOBETU_D_2_C521":
                case "KOBETU_D_2_C541":
                case "KOBETU_D_2_C561":
                case "KOBETU_D_2_C581":
                case "KOBETU_D_2_C601":
                case "KOBETU_D_2_C621":

                case "KOBETU_D_2_C1741": //続柄
                case "KOBETU_D_2_C1742": 
                case "KOBETU_D_2_C1771": 
                case "KOBETU_D_2_C1772":
                case "KOBETU_D_2_C1801":
                case "KOBETU_D_2_C1802":
                case "KOBETU_D_2_C1831":
                case "KOBETU_D_2_C1832":

                case "KOBETU_D_2_C1901":
                case "KOBETU_D_2_C1902":
                case "KOBETU_D_2_C1920":

                case "KOBETU_D_4_C804":
                case "KOBETU_D_4_C805":
                case "KOBETU_D_4_C814":
                case "KOBETU_D_4_C815":
                case "KOBETU_D_4_C824":
                case "KOBETU_D_4_C825":

                case "KOBETU_D_4_C1404":
                case "KOBETU_D_4_C1405":
                case "KOBETU_D_4_C1414":
                case "KOBETU_D_4_C1415":
                case "KOBETU_D_4_C1424":
                case "KOBETU_D_4_C1425":
                case "KOBETU_D_4_C1474":
                case "KOBETU_D_4_C1475":

                case "KOBETU_D_4_C834":
                case "KOBETU_D_4_C835":
                case "KOBETU_D_4_C844":
                case "KOBETU_D_4_C845":
                case "KOBETU_D_4_C1434":
                case "KOBETU_D_4_C1435":

                case "KOBETU_D_4_C874":
                case "KOBETU_D_4_C875":
                case "KOBETU_D_4_C884":
                case "KOBETU_D_4_C885":

                case "KOBETU_D_4_C903":

                case "KOBETU_D_4_C913":

                case "KOBETU_D_4_C923":

                case "KOBETU_D_8_C1950":


                    // Example: AdjustmentWidth 1.5 gives 40.5, which Math.Round rounds half to
                    // even, to 40.
                    e.Width = (int)Math.Round(27f * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
                case "KOBETU_D_2_C433":
                case "KOBETU_D_2_C453":
                case "KOBETU_D_2_C473":
                case "KOBETU_D_2_C493":
                case "KOBETU_D_2_C513":
                case "KOBETU_D_2_C533":
                case "KOBETU_D_2_C553":
                case "KOBETU_D_2_C573":
                case "KOBETU_D_2_C593":
                case "KOBETU_D_2_C613":
                case "KOBETU_D_2_C633":

                case "KOBETU_D_2_C1749":
                case "KOBETU_D_2_C1753": 
                case "KOBETU_D_2_C1779": 
                case "KOBETU_D_2_C1783":
                case "KOBETU_D_2_C1809":
                case "KOBETU_D_2_C1813":
                case "KOBETU_D_2_C1839":
                case "KOBETU_D_2_C1843":

                case "KOBETU_D_4_C1915":

                case "KOBETU_D_8_C1941":
                case "KOBETU_D_8_C1915":

                    // Example: AdjustmentWidth 1.2 gives 85.2, which rounds to 85.
                    e.Width = (int)Math.Round(71f * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
                case "KOBETU_D_2_C434":
                case "KOBETU_D_2_C454":
                case "KOBETU_D_2_C474":
                case "KOBETU_D_2_C494":
                case "KOBETU_D_2_C514":
                case "KOBETU_D_2_C534":
                case "KOBETU_D_2_C554":
                case "KOBETU_D_2_C574":
                case "KOBETU_D_2_C594":
                case "KOBETU_D_2_C614":
                case "KOBETU_D_2_C634":
                    // Width 36 before scaling.
                    e.Width = (int)Math.Round(36f * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
                case "KOBETU_D_6_C1183":
                case "KOBETU_D_6_C1190":
                case "KOBETU_D_7_C1333":
                case "KOBETU_D_7_C1340":
                    // Uses the shared TEKIYO4_LIST_SIZE constant scaled the same way.
                    e.Width = (int)Math.Round(HoteiUtility.TEKIYO4_LIST_SIZE * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                    break;
                default:
                    // Unlisted fields keep the base class sizing.
                    base.FormMDIBase_InputAreaSizeChange(e);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// 個人番号の取得先制御
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="mynumberIDFNo_"></param>
        /// <returns></returns>
        protected override string GetMynumberID(DataRow row_, string mynumberIDFNo_)
        {
            // Only KSYAIN_D_1_C34 is redirected. Every other field number uses the base lookup.
            switch (mynumberIDFNo_)
            {
                case "KSYAIN_D_1_C34":
                    DataTable ksyain1 = this.D.T.Tables["KSYAIN1"];
                    // Finds KSYAIN1 rows whose C1 equals this row's VIEWIDX, with the value
                    // concatenated straight into the filter.
                    DataRow[] rowKsyain = ksyain1.Select("C1 = " + row_["VIEWIDX"]);
                    // Split('_')[3] of "KSYAIN_D_1_C34" is "C34", the column read from the first
                    // match. No match returns "".
                    return rowKsyain.Length != 0 ? rowKsyain[0][mynumberIDFNo_.Split('_')[3]].ToString() : "";
            }

            // Falls back to the base class for every field not handled above.
            return base.GetMynumberID(row_, mynumberIDFNo_);
        }

        /// <summary>
        /// スペースキー押下時にフラグを立てる。
        /// </summary>
        private void Table_KOBETU_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset on every key press, so checkSpaceFlag reflects only the most recent key.
            checkSpaceFlag = false;

            if (e.KeyCode == Keys.Space)
            {
                checkSpaceFlag = true;
            }
        }
    }
}
