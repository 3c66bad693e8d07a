/*
 * Checks and adjusts edits on the second individual-record tab before the calculation runs, using
 * the active KOBETU2 row. BeforeCalculateKOBETU2 switches on the edited field number. Depending on
 * the field, it cancels the edit by setting e.Handled, asks for confirmation, clears or zeroes
 * related columns, or only shows a warning. When an edit is refused, the field is stored in
 * errorFieldNameKOBETU2, and EnterCellKOBETU2 later sends focus back to that field while a 扶養控除等
 * tab is selected. Writes the code makes for the user run with D.InvokeEvent set to false and
 * switched back on afterwards. ShowMessageHOTEI193 works out an age from a date and warns, and
 * BackupBeforeCalcValue copies selected values into _beforeCalcValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using System.Data;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
    // class名が帳票項目名
    public partial class Table_KOBETU : Hand.Fendevio.Hotei37.FormMDIBaseHotei
                              , Hand.Fendevio.Hotei37.IHoteiGamen2
    {
        #region 計算

        // 年少扶養親族の検査
        private void BeforeCalculateKOBETU2(Lambda.Controls.CalcEventArgs e)
        {
            // Nothing is checked when an earlier handler has already cancelled the edit or the
            // data is read-only.
            if (e.Handled || (D.IsReadOnly)) return;

            // Every case works on the active row. When no KOBETU2 row is active, nothing is
            // checked and the edit goes through.
            DB.KOBETU2Row kobetu2Row = GetActiveRow() as DB.KOBETU2Row;
            if (kobetu2Row == null) return;

            #region メッセージ付きの計算中止処理

            // i holds the column offset of a repeating group and nenrei holds an age, with -1
            // meaning the age is not known yet. Both are reused across cases.
            int i = 0, nenrei = -1;

            switch (e.FNo)
            {
                case "KOBETU_D_2_C1924":
                    // These prompts run only when X_NENBUN is 7 or less. For later values the edit
                    // passes without any question.
                    if (D["X_NENBUN"].I <= 7)
                    {
                        // This condition is false only for the change from 0 to 1 (value "1" while
                        // the column is 0), which goes to the else branch. Every other change
                        // lands here.
                        if (!(kobetu2Row.C1924 == 0 && e.Value == "1"))
                        {
                            // Clearing the box from 1 to 0 needs a "Yes" to HOTEI196. Any other
                            // answer cancels the edit and ticks the checkbox again, so the screen
                            // matches the unchanged row.
                            if (kobetu2Row.C1924 == 1 && e.Value == "0")
                            {
                                // When checkSpaceFlag is set, it is cleared and the message is
                                // shown once with its answer ignored. The answer to the next
                                // display decides. Several cases below use the same pattern.
                                if (checkSpaceFlag) { checkSpaceFlag = false; D.MessageManKobetu.MessageShow("HOTEI196"); }
                                if (D.MessageManKobetu.MessageShow("HOTEI196") != "Yes")
                                {
                                    e.Handled = true;
                                    this.laCheckBox2_0_9.Checked = true;
                                }
                            }
                            break;
                        }
                        else 
                        {
                            // Turning the box on needs a "Yes" to HOTEI195. A refusal cancels the
                            // edit and unticks the checkbox.
                            if (checkSpaceFlag) { checkSpaceFlag = false; D.MessageManKobetu.MessageShow("HOTEI195"); }
                            if (D.MessageManKobetu.MessageShow("HOTEI195") != "Yes")
                            {
                                e.Handled = true;
                                this.laCheckBox2_0_9.Checked = false;
                                break;
                            }
                            else
                            {
                                // After confirmation, the loop walks ten groups spaced 20 columns
                                // apart. It clears the 障害者 reason where C(1537+i) is filled or
                                // C(447+i) exceeds 480000. Example: s = 2 gives i = 40, so C1579
                                // is cleared when C1577 is non-empty or C487 > 480000.
                                for (byte s = 0; s < 10; s++)
                                {
                                    i = 20 * s;
                                    if ((string)kobetu2Row["C" + (1539 + i)] == "障害者" &&
                                        (!string.IsNullOrEmpty((string)kobetu2Row["C" + (1537 + i)]) ||
                                         (decimal)kobetu2Row["C" + (447 + i)] > 480000))
                                    {
                                        kobetu2Row["C" + (1539 + i)] = "";
                                    }
                                }
                                break;
                            }
                        }
                    }
                    break;
                case "KOBETU_D_2_C430": case "KOBETU_D_2_C450": case "KOBETU_D_2_C470":
                case "KOBETU_D_2_C490": case "KOBETU_D_2_C510": case "KOBETU_D_2_C530":
                case "KOBETU_D_2_C550": case "KOBETU_D_2_C570": case "KOBETU_D_2_C590":
                case "KOBETU_D_2_C610": case "KOBETU_D_2_C630":
                    // For these eleven fields, spaced 20 apart, the edit is refused when the
                    // column named "A_" plus the field's column name holds 1. Any exception while
                    // reading that column is swallowed, and the edit then goes through.
                    try
                    {
                        string columnName = Lambda.Utility.GetColumnName(e.FNo);
                        if ((byte)kobetu2Row["A_" + columnName] == 1)
                        {
                            e.Handled = true;
                        }
                    }
                    catch { }
                    break;
                case "KOBETU_D_2_C720":
                case "KOBETU_D_2_C721":
                    // C720 and C721 exclude each other: setting one to "1" zeroes the other.
                    // Clearing a box leaves its partner alone.
                    if (e.Value == "1")
                    {
                        D.InvokeEvent = false;
                        // The finally block switches D.InvokeEvent back on and ends the row edit
                        // even if a write throws. The exception itself still propagates.
                        try
                        {
                            kobetu2Row.BeginEdit();
                            if (e.FNo == "KOBETU_D_2_C720")
                            {
                                kobetu2Row.C721 = 0;
                            }
                            else
                            {
                                kobetu2Row.C720 = 0;
                            }
                        }
                        finally
                        {
                            D.InvokeEvent = true;
                            kobetu2Row.EndEdit();
                        }
                    }
                    break;
                case "KOBETU_D_2_C409":
                case "KOBETU_D_2_C410":
                    // Same exclusivity for C409 and C410, but without BeginEdit/EndEdit. A failed
                    // write is swallowed, and D.InvokeEvent is then set back to true.
                    if (e.Value == "1")
                    {
                        D.InvokeEvent = false;
                        try
                        {
                            if (e.FNo == "KOBETU_D_2_C409")
                            {
                                kobetu2Row.C410 = 0;
                            }
                            else
                            {
                                kobetu2Row.C409 = 0;
                            }
                        }
                        catch { }
                        D.InvokeEvent = true;
                    }
                    break;
                case "KOBETU_D_2_C408":
                    try
                    {
                        // Choosing "本人" fills an empty C407 with C14 from the first KSYAIN1 row
                        // whose C1 equals this row's VIEWIDX, sorted by VIEWIDX. With no matching
                        // row, C407 stays empty. Errors are swallowed, and D.InvokeEvent is
                        // restored in finally.
                        if (e.Value == "本人" && kobetu2Row.C407 == "")
                        {
                            D.InvokeEvent = false;
                            DataRow[] drs = D.T.Tables["KSYAIN1"].Select(
                                            string.Format("C1 = {0}", kobetu2Row.VIEWIDX), "VIEWIDX");
                            if (drs.Length != 0) kobetu2Row.C407 = drs[0]["C14"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        D.InvokeEvent = true;
                    }
                    break;
                case "KOBETU_D_2_C727":
                case "KOBETU_D_2_C728":
                    // Here the edit is begun and events are turned off for any value, but only "1"
                    // zeroes the partner column. EndEdit and the restore of D.InvokeEvent run in
                    // finally.
                    D.InvokeEvent = false;
                    kobetu2Row.BeginEdit();
                    try
                    {
                        if (e.Value == "1")
                        {
                            if (e.FNo == "KOBETU_D_2_C727")
                            {
                                kobetu2Row.C728 = 0;
                            }
                            else
                            {
                                kobetu2Row.C727 = 0;
                            }
                        }
                    }
                    catch { }
                    finally
                    {
                        kobetu2Row.EndEdit();
                        D.InvokeEvent = true;
                    }
                    break;
                case "KOBETU_D_2_C1900":
                    // Changing C1900 while C1902 holds text needs an "OK" to HOTEI165. Otherwise
                    // the edit is cancelled, the checkbox goes back to its previous state, and the
                    // reset below is skipped. When C1902 is empty, no question is asked.
                    if (e.Value == "1")
                    {
                        if (kobetu2Row.C1902 != "")
                        {
                            if (checkSpaceFlag) { checkSpaceFlag = false; MessageMan.MessageShow("HOTEI165"); }
                            if (MessageMan.MessageShow("HOTEI165") != "OK")
                            {
                                e.Handled = true;
                                this.laCheckBox2_5_3.Checked = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (kobetu2Row.C1902 != "")
                        {
                            if (checkSpaceFlag) { checkSpaceFlag = false; MessageMan.MessageShow("HOTEI165"); }
                            if (D.MessageManKobetu.MessageShow("HOTEI165") != "OK")
                            {
                                e.Handled = true;
                                this.laCheckBox2_5_3.Checked = true;
                                break;
                            }
                        }
                    }

                    // Once the change is accepted, the listed columns are reset with events off:
                    // strings to "" and numbers to 0. Exceptions are swallowed, and events are
                    // switched back on in finally.
                    D.InvokeEvent = false;

                    try
                    {
                        kobetu2Row.BeginEdit();
                        kobetu2Row.C1901 = kobetu2Row.C1902 = kobetu2Row.C1903 = kobetu2Row.C1904 = kobetu2Row.C1906 =
                        kobetu2Row.C2271 = kobetu2Row.C1910 = kobetu2Row.C1912 = kobetu2Row.C1914 = kobetu2Row.C1915 =
                        kobetu2Row.C1916 = kobetu2Row.C1917 = kobetu2Row.C1918 = kobetu2Row.C1920 = kobetu2Row.C1921 =
                        kobetu2Row.C1922 = "";
                        kobetu2Row.C1905 = kobetu2Row.C2272 = kobetu2Row.C1907 = kobetu2Row.C1908 = kobetu2Row.C1909 =
                        kobetu2Row.C1919 = 0;
                        kobetu2Row.C1913 = 0;
                        kobetu2Row.EndEdit();
                    }
                    catch { }
                    finally
                    {
                        D.InvokeEvent = true;
                    }

                    break;
                case "KOBETU_D_2_C1539":
                case "KOBETU_D_2_C1559":
                case "KOBETU_D_2_C1579":
                case "KOBETU_D_2_C1599":
                case "KOBETU_D_2_C1619":
                case "KOBETU_D_2_C1639":
                case "KOBETU_D_2_C1659":
                case "KOBETU_D_2_C1679":
                case "KOBETU_D_2_C1699":
                case "KOBETU_D_2_C1719":
                    // Clearing the reason needs no check.
                    if (e.Value == "") break;

                    // The active row is read again before the group lookup.
                    kobetu2Row = GetActiveRow() as DB.KOBETU2Row;

                    // The group index comes from (column number - 1539) / 20. Example: C1579 gives
                    // (1579 - 1539) / 20 = 2, so the age is read from C480, C481 must be filled,
                    // and the 障害者 check looks at C490.
                    i = (GetStringToInt(Utility.GetColumnName(e.FNo).Substring(1)) - 1539) / 20;

                    nenrei = GetStringToInt(kobetu2Row["C" + (440 + 20 * i)].ToString());

                    // A reason can be chosen only when C(441+20i) is filled and the age in
                    // C(440+20i) is not negative. Otherwise HOTEI175 is shown, the field is stored
                    // for EnterCellKOBETU2, and the edit is cancelled.
                    if (kobetu2Row["C" + (441 + 20 * i)].ToString() == "" || nenrei < 0)
                    {
                        MessageMan.MessageShow("HOTEI175");
                        errorFieldNameKOBETU2 = e.FNo;
                        e.Handled = true;
                        break;
                    }

                    // Ages form two bands. "30歳未満又は70歳以上" is refused for 30 <= age < 70, and the
                    // other three reasons are refused outside that band. Example: age 45 accepts
                    // "留学" but rejects "30歳未満又は70歳以上". "障害者" also needs C(450+20i) to be filled,
                    // otherwise HOTEI161 is shown.
                    switch (e.Value)
                    {
                        case "30歳未満又は70歳以上":
                            if (30 <= nenrei && nenrei < 70)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI160");
                                errorFieldNameKOBETU2 = e.FNo;
                                e.Handled = true;
                            }
                            break;
                        case "留学":
                        case "障害者":
                        case "38万円以上の支払":
                            if (nenrei < 30 || 70 <= nenrei)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI159");
                                errorFieldNameKOBETU2 = e.FNo;
                                e.Handled = true;
                            }
                            else if (e.Value == "障害者" && kobetu2Row["C" + (450 + 20 * i)].ToString() == "")
                            {
                                D.MessageManKobetu.MessageShow("HOTEI161");
                                errorFieldNameKOBETU2 = e.FNo;
                                e.Handled = true;
                            }
                            break;
                    }

                    break;
                case "KOBETU_D_2_C1904":
                    if (e.Value == "")
                    {
                        // 同一生計配偶者の　該当するをｸﾘｱした時
                        if (kobetu2Row.C1914 == "配偶者")
                        {
                            // A "配偶者" reason in C1914 is cleared after HOTEI162, with events off.
                            // A failed write is swallowed.
                            D.MessageManKobetu.MessageShow("HOTEI162");
                            D.InvokeEvent = false;
                            kobetu2Row.BeginEdit();
                            try
                            {
                                kobetu2Row.C1914 = "";
                                kobetu2Row.EndEdit();
                            }
                            catch { }
                            D.InvokeEvent = true;
                        }

                        // These are warnings only; the edit is not cancelled. The first matching
                        // branch wins. With C1925 = 1 it warns above 480000 in any year. For
                        // X_NENBUN of 7 or less with C1925 = 0, it warns above 580000. For later
                        // years it uses the age in C1919: above 580000 outside 19–22, above
                        // 1230000 inside it. Example: X_NENBUN 8, C1925 0, age 20 and C1913
                        // 1000000 give no message.
                        if (kobetu2Row.C1925 == 1 && kobetu2Row.C1902 != "" && kobetu2Row.C1913 > 480000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI167");
                        }
                        else if (D["X_NENBUN"].I <= 7 && kobetu2Row.C1925 == 0 && kobetu2Row.C1902 != "" && kobetu2Row.C1913 > 580000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI193");
                        }
                        else if (D["X_NENBUN"].I > 7 && kobetu2Row.C1902 != "" && (kobetu2Row.C1919 < 19 || kobetu2Row.C1919 >= 23) && kobetu2Row.C1913 > 580000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI193");
                        }
                        else if (D["X_NENBUN"].I > 7 && kobetu2Row.C1902 != "" && kobetu2Row.C1919 >= 19 && kobetu2Row.C1919 < 23 && kobetu2Row.C1913 > 1230000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI199");
                        }
                    }
                    else if (e.Value == "○")
                    {
                        // Setting "○" while C1914 holds one of these four reasons asks HOTEI178.
                        // "OK" clears the reason with events off; any other answer cancels the
                        // edit and stores the field.
                        if (kobetu2Row.C1914 == "30歳未満又は70歳以上" ||
                            kobetu2Row.C1914 == "留学" ||
                            kobetu2Row.C1914 == "障害者" ||
                            kobetu2Row.C1914 == "38万円以上の支払")
                        {
                            if (MessageMan.MessageShow("HOTEI178") == "OK")
                            {
                                D.InvokeEvent = false;
                                kobetu2Row.BeginEdit();
                                try
                                {
                                    kobetu2Row.C1914 = "";
                                    kobetu2Row.EndEdit();
                                }
                                catch { }
                                D.InvokeEvent = true;
                            }
                            else
                            {
                                errorFieldNameKOBETU2 = e.FNo;
                                e.Handled = true;
                            }
                        }
                    }
                    break;
                case "KOBETU_D_2_C1913":
                    // No amount warnings are shown while C1902 is empty.
                    if (kobetu2Row.C1902 == "") break;

                    // With C1904 filled, amounts above 1330000 give HOTEI166. When C1912 is also
                    // filled, amounts up to 1330000 warn from 480000 upward (C1925 = 1) or from
                    // 580000 upward (C1925 = 0). These ranges do not overlap, so at most one
                    // message shows.
                    if (kobetu2Row.C1904 != "")
                    {
                        if (GetStringToDecimal(e.Value) > 1330000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI166");
                        }

                        if (kobetu2Row.C1912 != "")
                        {
                            decimal db10 = GetStringToDecimal(e.Value);
                            if (kobetu2Row.C1925 == 1 && 480000 < db10 && db10 <= 1330000)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI168");
                            }
                            else if (kobetu2Row.C1925 == 0 && 580000 < db10 && db10 <= 1330000)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI194");
                            }
                        }
                    }
                    else
                    {
                        // Without C1904, the thresholds match the C1904-clearing case, with one
                        // addition: HOTEI194 for 580000 < amount <= 1230000 when X_NENBUN is above
                        // 7, the C1919 age is 19–22 and C1912 is filled. Example: X_NENBUN 8,
                        // C1925 0, age 21, C1912 filled and amount 900000 pass the earlier
                        // branches and reach HOTEI194.
                        decimal dec = GetStringToDecimal(e.Value);

                        if (kobetu2Row.C1925 == 1 && dec > 480000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI167");
                        }
                        else if (D["X_NENBUN"].I <= 7 && kobetu2Row.C1925 == 0 && dec > 580000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI193");
                        }
                        else if (D["X_NENBUN"].I > 7 && (kobetu2Row.C1919 < 19 || kobetu2Row.C1919 >= 23) && dec > 580000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI193");
                        }
                        else if (D["X_NENBUN"].I > 7 && 19 <= kobetu2Row.C1919 && kobetu2Row.C1919 < 23 && dec > 1230000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI199");
                        }
                        else if (D["X_NENBUN"].I > 7 && 19 <= kobetu2Row.C1919 && kobetu2Row.C1919 < 23 && kobetu2Row.C1912 != "" && 580000 < dec && dec <= 1230000)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI194");
                        }
                    }
                    break;
                case "KOBETU_D_2_C1914":
                    if (e.Value == "") break;
                    if (kobetu2Row.A_C1914 == 4) break;

                    // The spouse's age comes from C1919. C1902 must be filled and the age must not
                    // be negative, otherwise HOTEI175 is shown and the edit is cancelled.
                    nenrei = kobetu2Row.C1919;

                    if (kobetu2Row.C1902 == "" || kobetu2Row.C1919 < 0)
                    {
                        D.MessageManKobetu.MessageShow("HOTEI175");
                        errorFieldNameKOBETU2 = e.FNo;
                        e.Handled = true;
                        break;
                    }
                    else if (kobetu2Row.C1904 == "○" && e.Value != "配偶者")
                    {
                        D.MessageManKobetu.MessageShow("HOTEI164");
                        errorFieldNameKOBETU2 = e.FNo;
                        e.Handled = true;
                        break;
                    }

                    switch (e.Value)
                    {
                        case "配偶者":
                            if (kobetu2Row.C1904 == "")
                            {
                                D.MessageManKobetu.MessageShow("HOTEI163");
                                errorFieldNameKOBETU2 = e.FNo;
                                e.Handled = true;
                            }
                            break;
                        case "30歳未満又は70歳以上":
                            if (30 <= nenrei && nenrei < 70)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI160");
                                errorFieldNameKOBETU2 = e.FNo;
                                e.Handled = true;
                            }
                            break;
                        case "留学":
                        case "障害者":
                        case "38万円以上の支払":
                            if (nenrei < 30 || 70 <= nenrei)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI159");
                                errorFieldNameKOBETU2 = e.FNo;
                                e.Handled = true;
                            }
                            else if (e.Value == "障害者" && kobetu2Row.C1912 == "")
                            {
                                D.MessageManKobetu.MessageShow("HOTEI161");
                                errorFieldNameKOBETU2 = e.FNo;
                                e.Handled = true;
                            }
                            break;
                    }

                    break;
                case "KOBETU_D_2_C1920":
                    // Changing C1920 clears C1914 when A_C1914 is 3, with events off. A failed
                    // write is swallowed.
                    if (kobetu2Row.A_C1914 == 3)
                    {
                        D.InvokeEvent = false;
                        try
                        {
                            kobetu2Row.BeginEdit();
                            kobetu2Row.C1914 = "";
                            kobetu2Row.EndEdit();
                        }
                        catch { }
                        D.InvokeEvent = true;
                    }
                    break;
                case "KOBETU_D_2_C1960":
                case "KOBETU_D_2_C1980":
                case "KOBETU_D_2_C2000":
                case "KOBETU_D_2_C2020":
                case "KOBETU_D_2_C2040":
                case "KOBETU_D_2_C2060":
                case "KOBETU_D_2_C2080":
                case "KOBETU_D_2_C2100":
                case "KOBETU_D_2_C2120":
                case "KOBETU_D_2_C2140":
                case "KOBETU_D_2_C2160":
                    kobetu2Row = (DB.KOBETU2Row)GetActiveRow();
                    // The date check runs only when C1900 is 0 and C1920 is filled. C1920's column
                    // number minus 421 gives a group offset, which must equal the edited field's
                    // offset. Example: C1920 whose column is C441 gives 20, which matches
                    // KOBETU_D_2_C1980 (1980 - 1960). C1980, C1981, C445 and C446 are then
                    // checked, with the edited value standing in for C1980.
                    if (kobetu2Row.C1900 == 0 && kobetu2Row.C1920 != "")
                    {
                        i = int.Parse(Utility.GetColumnName(kobetu2Row.C1920).Replace("C", "")) - 421;
                        if (i == int.Parse(Utility.GetColumnName(e.FNo).Replace("C", "")) - 1960)
                        {
                            ShowMessageHOTEI193(kobetu2Row, e.Value,
                                                (int)kobetu2Row["C" + (1961 + i)], (int)kobetu2Row["C" + (425 + i)], (int)kobetu2Row["C" + (426 + i)]);
                        }
                    }
                    break;
                case "KOBETU_D_2_C2271":
                    kobetu2Row = (DB.KOBETU2Row)GetActiveRow();
                    // This date is held in C2271, C2272, C1908 and C1909 without a group lookup,
                    // and the edited value takes C2271's place. ShowMessageHOTEI193 itself returns
                    // early unless its conditions hold.
                    ShowMessageHOTEI193(kobetu2Row, e.Value,
                                        kobetu2Row.C2272, kobetu2Row.C1908, kobetu2Row.C1909);
                    break;
                case "KOBETU_D_2_C1961":
                case "KOBETU_D_2_C1981":
                case "KOBETU_D_2_C2001":
                case "KOBETU_D_2_C2021":
                case "KOBETU_D_2_C2041":
                case "KOBETU_D_2_C2061":
                case "KOBETU_D_2_C2081":
                case "KOBETU_D_2_C2101":
                case "KOBETU_D_2_C2121":
                case "KOBETU_D_2_C2141":
                case "KOBETU_D_2_C2161":
                    kobetu2Row = (DB.KOBETU2Row)GetActiveRow();
                    // Same lookup as the C1960 cases, but the edited value is the year, and an
                    // empty value is passed as 0.
                    if (kobetu2Row.C1900 == 0 && kobetu2Row.C1920 != "")
                    {
                        i = int.Parse(Utility.GetColumnName(kobetu2Row.C1920).Replace("C", "")) - 421;
                        if (i == int.Parse(Utility.GetColumnName(e.FNo).Replace("C", "")) - 1961)
                        {
                            ShowMessageHOTEI193(kobetu2Row,
                                (string)kobetu2Row["C" + (1960 + i)], e.Value != "" ? int.Parse(e.Value) : 0,
                                (int)kobetu2Row["C" + (425 + i)], (int)kobetu2Row["C" + (426 + i)]);
                        }
                    }
                    break;
                case "KOBETU_D_2_C2272":
                    kobetu2Row = (DB.KOBETU2Row)GetActiveRow();
                    // The edited value replaces C2272 as the year, with 0 for an empty value.
                    ShowMessageHOTEI193(kobetu2Row,
                                        kobetu2Row.C2271, e.Value != "" ? int.Parse(e.Value) : 0,
                                        kobetu2Row.C1908, kobetu2Row.C1909);
                    break;
                case "KOBETU_D_2_C425":
                case "KOBETU_D_2_C445":
                case "KOBETU_D_2_C465":
                case "KOBETU_D_2_C485":
                case "KOBETU_D_2_C505":
                case "KOBETU_D_2_C525":
                case "KOBETU_D_2_C545":
                case "KOBETU_D_2_C565":
                case "KOBETU_D_2_C585":
                case "KOBETU_D_2_C605":
                case "KOBETU_D_2_C625":
                    kobetu2Row = (DB.KOBETU2Row)GetActiveRow();
                    // Month variant: the offset is the column number minus 425, and the edited
                    // value replaces C(425+i).
                    if (kobetu2Row.C1900 == 0 && kobetu2Row.C1920 != "")
                    {
                        i = int.Parse(Utility.GetColumnName(kobetu2Row.C1920).Replace("C", "")) - 421;
                        if (i == int.Parse(Utility.GetColumnName(e.FNo).Replace("C", "")) - 425)
                        {
                            ShowMessageHOTEI193(kobetu2Row,
                                                (string)kobetu2Row["C" + (1960 + i)], (int)kobetu2Row["C" + (1961 + i)],
                                                e.Value != "" ? int.Parse(e.Value) : 0, (int)kobetu2Row["C" + (426 + i)]);
                        }
                    }
                    break;
                case "KOBETU_D_2_C1908":
                    kobetu2Row = (DB.KOBETU2Row)GetActiveRow();
                    // The edited value replaces C1908 as the month.
                    ShowMessageHOTEI193(kobetu2Row,
                                        kobetu2Row.C2271, kobetu2Row.C2272, 
                                        e.Value != "" ? int.Parse(e.Value) : 0, kobetu2Row.C1909);
                    break;
                case "KOBETU_D_2_C426":
                case "KOBETU_D_2_C446":
                case "KOBETU_D_2_C466":
                case "KOBETU_D_2_C486":
                case "KOBETU_D_2_C506":
                case "KOBETU_D_2_C526":
                case "KOBETU_D_2_C546":
                case "KOBETU_D_2_C566":
                case "KOBETU_D_2_C586":
                case "KOBETU_D_2_C606":
                case "KOBETU_D_2_C626":
                    kobetu2Row = (DB.KOBETU2Row)GetActiveRow();
                    // Day variant: the offset is the column number minus 426, and the edited value
                    // replaces C(426+i).
                    if (kobetu2Row.C1900 == 0 && kobetu2Row.C1920 != "")
                    {
                        i = int.Parse(Utility.GetColumnName(kobetu2Row.C1920).Replace("C", "")) - 421;
                        if (i == int.Parse(Utility.GetColumnName(e.FNo).Replace("C", "")) - 426)
                        {
                            ShowMessageHOTEI193(kobetu2Row,
                                                (string)kobetu2Row["C" + (1960 + i)], (int)kobetu2Row["C" + (1961 + i)],
                                                (int)kobetu2Row["C" + (425 + i)], e.Value != "" ? int.Parse(e.Value) : 0);
                        }
                    }
                    break;
                case "KOBETU_D_2_C1909":
                    kobetu2Row = (DB.KOBETU2Row)GetActiveRow();
                    // The edited value replaces C1909 as the day.
                    ShowMessageHOTEI193(kobetu2Row,
                                        kobetu2Row.C2271, kobetu2Row.C2272,
                                        kobetu2Row.C1908, e.Value != "" ? int.Parse(e.Value) : 0);
                    break;
            }

            #endregion
        }

        /// <summary>
        /// Shows HOTEI193 when the age from HoteiUtility.GetNenrei for X_NENBUN is below 19 or 23
        /// and above. Because &amp;&amp; binds tighter than ||, it returns early in any of these
        /// cases: C1900 is 0 with C1920 empty, C1900 is 1 with C1902 empty, C1904 is filled, or
        /// C1913 is 580000 or less.
        /// </summary>
        private void ShowMessageHOTEI193(DB.KOBETU2Row kobetu2, string era_, int year_, int month_, int date_)
        {
            if (kobetu2.C1900 == 0 && kobetu2.C1920 == "" ||
                kobetu2.C1900 == 1 && kobetu2.C1902 == "" ||
                kobetu2.C1904 != "" ||
                kobetu2.C1913 <= 580000) return;

            // Years with X_NENBUN of 7 or less are never checked here.
            if (D["X_NENBUN"].I <= 7) return;

            int nenrei = -1;
            // An era with a year below 100 goes straight to GetNenrei. An empty era with a year
            // from 1900 to 2100 is treated as a Western date and converted first.
            if (era_ != "" && year_ < 100)
            {
                nenrei = HoteiUtility.GetNenrei(era_, year_, month_, date_, D["X_NENBUN"].I);
            }
            else if (era_ == "" && 1900 <= year_ && year_ <= 2100)
            {
                DateTime wDt;
                // A date that does not parse, such as 2021/2/30, shows nothing. The conversion
                // must give exactly four values, used as era, year, month and day.
                if (!DateTime.TryParse(string.Format("{0}/{1}/{2}", year_, month_, date_), out wDt)) return;

                List<int> wList = new List<int>();
                Utility.DateTimeToWareki(wDt, wList);
                if (wList.Count != 4) return;

                nenrei = HoteiUtility.GetNenrei(Utility.GengoShortString(wList[0]), wList[1], wList[2], wList[3], D["X_NENBUN"].I);
            }

            // Any other combination leaves nenrei at -1, and no message shows. Example: age 25
            // warns, age 20 does not.
            if (nenrei != -1 && (nenrei < 19 || 23 <= nenrei))
            {
                D.MessageManKobetu.MessageShow("HOTEI193");
            }
        }

        /// <summary>
        /// Clears _beforeCalcValues, then records values from this row and from the KOBETU5 and
        /// KOBETU6 rows that share its VIEWIDX. Each value is stored as a string, keyed by its full
        /// field number. Any exception is swallowed, and the entries added before it stay.
        /// </summary>
        public void BackupBeforeCalcValue(DB.KOBETU2Row row2_)
        {
            try
            {
                _beforeCalcValues.Clear();

                if (row2_ != null)
                {
                    _beforeCalcValues.Add("KOBETU_D_2_C" + 724, row2_.C724.ToString());
                    _beforeCalcValues.Add("KOBETU_D_2_C" + 726, row2_.C726);

                    // Eleven fields spaced 20 apart: C1515 through C1715.
                    for (int i = 0; i <= 10; i++)
                    {
                        string f_ = string.Format("C{0}", 1515 + 20 * i);
                        _beforeCalcValues.Add(string.Format("KOBETU_D_2_{0}", f_), row2_[f_].ToString());
                    }

                    // Four fields spaced 30 apart: C1761, C1791, C1821 and C1851.
                    for (int i = 0; i <= 3; i++)
                    {
                        string f_ = string.Format("C{0}", 1761 + 30 * i);
                        _beforeCalcValues.Add(string.Format("KOBETU_D_2_{0}", f_), row2_[f_].ToString());
                    }
                }

                // Takes the first KOBETU5 row with the same VIEWIDX. If the selection is empty,
                // the indexing throws and the catch ends the backup, so the KOBETU6 values are not
                // recorded.
                DB.KOBETU5Row r5_ = (DB.KOBETU5Row)D.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}", row2_.VIEWIDX))[0];
                if (r5_ != null)
                {
                    _beforeCalcValues.Add("KOBETU_D_5_C1022", r5_.C1022.ToString());
                    _beforeCalcValues.Add("KOBETU_D_5_C1051", r5_.C1051.ToString());
                }

                DB.KOBETU6Row r6_ = (DB.KOBETU6Row)D.T.Tables["KOBETU6"].Select(string.Format("VIEWIDX = {0}", row2_.VIEWIDX))[0];
                if (r6_ != null)
                {
                    _beforeCalcValues.Add("KOBETU_D_6_C1183", r6_.C1183);
                    _beforeCalcValues.Add("KOBETU_D_6_C1190", r6_.C1190);
                }
            }
            catch { }
        }

        /// <summary>
        /// On the two 扶養控除等 tabs, if an edit was refused and focus is now on another field, the
        /// stored field is cleared and focus moves back to it in the active row. On any other tab,
        /// the stored field is dropped.
        /// </summary>
        private void EnterCellKOBETU2(object sender)
        {
            // Enum.Parse is called with ignoreCase true, so the tab key matches regardless of
            // letter case.
            if ((KobetuTabKey)Enum.Parse(typeof(KobetuTabKey), this.ultraTabControl1.SelectedTab.Key, true) == KobetuTabKey.扶養控除等 ||
                (KobetuTabKey)Enum.Parse(typeof(KobetuTabKey), this.ultraTabControl1.SelectedTab.Key, true) == KobetuTabKey.扶養控除等_年分8)
            {
                if (!string.IsNullOrEmpty(errorFieldNameKOBETU2))
                {
                    if (GetActiveFldNo() != errorFieldNameKOBETU2)
                    {
                        string oldFieldNo = errorFieldNameKOBETU2;
                        errorFieldNameKOBETU2 = "";
                        MoveFieldNo(oldFieldNo, GetActiveRowIndex());
                    }
                }
            }
            else
            {
                errorFieldNameKOBETU2 = "";
            }
        }

        #endregion
    }
}
