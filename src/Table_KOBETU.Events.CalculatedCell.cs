/*
 * Checks and keeps consistent the four spouse and dependant mark fields C1934 to C1937 of the
 * KOBETU8 row. Each takes the mark "○", and C1950 holds a field number such as "KOBETU_D_2_C1772"
 * that links the row to a KOBETU2 column. BeforeCalculateKOBETU8 checks a value entered into a
 * cell: it refuses a second mark among the four fields, a mark the KOBETU2 row with the same
 * VIEWIDX does not support, or an amount in C1947 over its limit, and records the refused field in
 * errorFieldNameKOBETU8. CalculatedCellKOBETU8 passes the active row to ShowMessageKOBETU8, which
 * compares KOBETU2 values with those held in _beforeCalcValues and clears marks or the C1950 link
 * that the change left unsupported. EnterCellKOBETU8 uses the recorded field name to send the
 * cursor back to the refused cell.
 */
using System;
using Hand.Fendevio.Lambda.Controls;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Table_KOBETUの個別8の計算処理
    /// </summary>
    public partial class Table_KOBETU
    {
        #region BeforeCalculateKOBETU8
        /// <summary>
        /// 更新前チェック追加 
        /// </summary>
        /// <param name="e"></param>
        private void BeforeCalculateKOBETU8(CalcEventArgs e)
        {
            // 変更できないならチェックは行わない
            if (e.Handled || D.IsReadOnly) return;

            // 行取得
            DB.KOBETU8Row row8 = this.GetActiveRow() as DB.KOBETU8Row;

            // 行が無いならチェックは行わない
            if (row8 == null) return;

            bool isError;
            int select_index;
            // First pass: a "○" entered into any of C1934 to C1937 is refused when another of the
            // four already holds "○", so at most one of them is marked at a time. Clearing a field
            // or entering any other value skips this check.
            switch (e.FNo)
            {
                case "KOBETU_D_8_C1934":
                case "KOBETU_D_8_C1935":
                case "KOBETU_D_8_C1936":
                case "KOBETU_D_8_C1937":
                    if (e.Value == "○")
                    {
                        isError = false;
                        // select_index 0 to 3 builds the names C1934, C1935, C1936 and C1937 in
                        // turn.
                        for (select_index = 0; select_index <= 3; select_index++)
                        {
                            string field = String.Format("C{0}", 1934 + select_index);
                            // Split('_')[3] takes the column part of the field number, e.g.
                            // "KOBETU_D_8_C1936" gives "C1936", so the field being edited is never
                            // compared with itself.
                            if (e.FNo.Split('_')[3] == field)
                            {
                                continue;
                            }

                            // One other marked field is enough to refuse the edit, so the loop
                            // stops at the first match.
                            if (row8[field].ToString() == "○")
                            {
                                isError = true;
                                break;
                            }
                        }
                        if (isError)
                        {
                            // isShownMessage only suppresses the popup; the field name and
                            // e.Handled are still set, so the edit is refused either way.
                            if (isShownMessage == false)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI103");
                            }
                            // エラーが出たフィールド名を記録する
                            this.errorFieldNameKOBETU8 = e.FNo;
                            e.Handled = true;
                        }
                    }
                    break;
                default:
                    break;
            }

            // Stops after a duplicate-mark error so the requirement checks below cannot show a
            // second message for the same edit.
            if (e.Handled) return;

            DB.KOBETU2Row row2;
            // 所得要件
            // 配偶者が控除対象配偶者に係る生年月日なら
            DB.KOBETU2Row t;
            // Second pass: a new "○" must be supported by the KOBETU2 row with the same VIEWIDX,
            // and emptying one of C1934 to C1937 also clears the C1950 link.
            switch (e.FNo)
            {
                // 控除対象配偶者
                case "KOBETU_D_8_C1934":
                    // 所得要件求めた中にある控除対象配偶者になった
                    if (e.Value != "")
                    {
                        // Select returns an array, so [0] throws IndexOutOfRangeException when no
                        // KOBETU2 row has this VIEWIDX.
                        DB.KOBETU2Row row = (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select(String.Format("VIEWIDX = '{0}'", row8.VIEWIDX))[0];
                        // A value that is neither "○" nor empty passes this case unchecked.
                        if (row.C726 == "0" && e.Value == "○")
                        {
                            if (isShownMessage == false)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI099");
                            }
                            // エラーが出たフィールド名を記録する
                            this.errorFieldNameKOBETU8 = e.FNo;
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // Emptying C1934 drops the C1950 link and then reaches break; the other
                        // three cases return at the same point, with the same effect since nothing
                        // follows the switch.
                        row8.C1950 = "";
                    }
                    break;
                // 控除対象扶養親族
                case "KOBETU_D_8_C1935":
                    // クリアになった
                    if (e.Value == "")
                    {
                        row8.C1950 = "";
                        return;
                    }
                    row2 = (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select(String.Format("VIEWIDX = '{0}'", (int)row8["VIEWIDX"]))[0];
                    // 分離課税のフラグ
                    bool checkFlg = false;
                    // Scans C1761, C1791, C1821 and C1851 (1761 + 30 * i for i = 0 to 3); any of
                    // them holding "6" sets checkFlg and exempts the mark from the C1515 test.
                    for (int i = 0; i <= 3; i++)
                    {
                        if (row2[String.Format("C{0}", (1761 + 30 * i))].ToString() == "6")
                        {
                            checkFlg = true;
                            break;
                        }
                    }
                    // 所得要件求めた中にある控除対象扶養親族になったかどうか
                    if (row2.C1515 == "0" && checkFlg == false && e.Value == "○") //年分1は分離ではないので、nullチェック不要
                    {
                        // Reached only when C1515 is "0", none of the four columns holds "6", and
                        // "○" was entered.
                        if (isShownMessage == false)
                        {
                            // C1925 picks the message: HOTEI100 when it is 1, HOTEI200 for any
                            // other value.
                            if (row2.C1925 == 1)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI100");
                            }
                            else
                            {
                                D.MessageManKobetu.MessageShow("HOTEI200");
                            }
                        }
                        // エラーが出たフィールド名を記録する
                        this.errorFieldNameKOBETU8 = e.FNo;
                        e.Handled = true;
                    }
                    break;
                // NRA配偶者
                case "KOBETU_D_8_C1936":
                    // クリアになった
                    if (e.Value == "")
                    {
                        row8.C1950 = "";
                        return;
                    }
                    row2 = (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select(String.Format("VIEWIDX = '{0}'", (int)row8["VIEWIDX"]))[0];
                    // 消せん仮消せんした配偶者に特別生年月日が設定されていれば
                    bool fz1761 = false;
                    // Checks the ten columns C1535, C1555 up to C1715 (1535 + 20 * i) for "3" or
                    // "4".
                    for (int i = 0; i <= 9; i++)
                    {
                        string kubun = row2[string.Format("C{0}", (1535 + 20 * i))].ToString();
                        if (kubun == "3" || kubun == "4")
                        {
                            fz1761 = true;
                            break;
                        }
                    }
                    // 所得要件求めた中にある控除対象扶養親族になったかどうか
                    bool fz1761k = false;
                    // Then the same four columns as in the C1935 case, here for "7" or "8". The
                    // mark is refused only when neither scan finds a match.
                    for (int i = 0; i <= 3; i++)
                    {
                        string kubun = row2[String.Format("C{0}", (1761 + 30 * i))].ToString();
                        if (kubun == "7" || kubun == "8")
                        {
                            fz1761k = true;
                            break;
                        }
                    }
                    if (fz1761 == false && fz1761k == false && e.Value == "○")
                    {
                        if (isShownMessage == false)
                        {
                            if (row2.C1925 == 1)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI101");
                            }
                            else
                            {
                                D.MessageManKobetu.MessageShow("HOTEI201");
                            }
                        }
                        // エラーが出たフィールド名を記録する
                        this.errorFieldNameKOBETU8 = e.FNo;
                        e.Handled = true;
                    }
                    break;
                // 源泉分離配偶者
                case "KOBETU_D_8_C1937":
                    // クリアになった
                    if (e.Value == "")
                    {
                        row8.C1950 = "";
                        return;
                    }
                    row2 = (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select(String.Format("VIEWIDX = '{0}'", (int)row8["VIEWIDX"]))[0];
                    // 消せん仮消せんした配偶者に本人との続柄以外の他の続柄が設定されていれば
                    bool hr1761 = false;
                    // Same shape as the C1936 case with other codes: "4" or "5" in the ten
                    // columns, "8" or "9" in the four.
                    for (int i = 0; i <= 9; i++)
                    {
                        string kubun = row2[String.Format("C{0}", (1535 + 20 * i))].ToString();
                        if (kubun == "4" || kubun == "5")
                        {
                            hr1761 = true;
                            break;
                        }
                    }
                    // 所得要件求めた中にある控除対象扶養親族になったかどうか
                    bool hr1761k = false;
                    for (int i = 0; i <= 3; i++)
                    {
                        string kubun = row2[String.Format("C{0}", (1761 + 30 * i))].ToString();
                        if (kubun == "8" || kubun == "9")
                        {
                            hr1761k = true;
                            break;
                        }
                    }
                    // Both scans failing with "○" entered refuses the mark; C1925 equal to 1 again
                    // chooses HOTEI102 over HOTEI202.
                    if (hr1761 == false && hr1761k == false && e.Value == "○")
                    {
                        if (isShownMessage == false)
                        {
                            if (row2.C1925 == 1)
                            {
                                D.MessageManKobetu.MessageShow("HOTEI102");
                            }
                            else
                            {
                                D.MessageManKobetu.MessageShow("HOTEI202");
                            }
                        }
                        // エラーが出たフィールド名を記録する
                        this.errorFieldNameKOBETU8 = e.FNo;
                        e.Handled = true;
                    }
                    break;
                case "KOBETU_D_8_C1947":
                    // The amount limit applies only when A_C1947 is 2; with any other value C1947
                    // passes unchecked.
                    if (row8.A_C1947 != 2)
                    {
                        break;
                    }
                    // t is the KOBETU2 row with this VIEWIDX and is read here only for C1925.
                    t = (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select(String.Format("VIEWIDX = '{0}'", row8.VIEWIDX))[0];
                    decimal amount1947;
                    // parsed1947 is false for empty or non-numeric text, and both limit tests
                    // check it first.
                    bool parsed1947 = decimal.TryParse(e.Value, out amount1947);
                    if (t.C1925 == 1)
                    {
                        // Limit 480000 when C1925 is 1, 580000 when it is 0. Any other C1925 value
                        // has no limit. Empty or non-numeric input is not held to a limit.
                        isError = parsed1947 && amount1947 > 480000;
                    }
                    else
                    {
                        isError = false;
                    }

                    // Example: 500000 with C1925 equal to 1 exceeds 480000 and is refused with
                    // HOTEI134; with C1925 equal to 0 it reaches the else branch and passes, since
                    // it does not exceed 580000.
                    if (isError)
                    {
                        if (isShownMessage == false)
                        {
                            D.MessageManKobetu.MessageShow("HOTEI134");
                        }
                        // エラーが出たフィールド名を記録する
                        this.errorFieldNameKOBETU8 = e.FNo;
                        e.Handled = true;
                    }
                    else
                    {
                        if (t.C1925 == 0)
                        {
                            if (parsed1947 && amount1947 > 580000)
                            {
                                if (isShownMessage == false)
                                {
                                    D.MessageManKobetu.MessageShow("HOTEI135");
                                }
                                // エラーが出たフィールド名を記録する
                                this.errorFieldNameKOBETU8 = e.FNo;
                                e.Handled = true;
                            }
                        }
                    }

                    break;
                default:
                    break;
            }
        }
        #endregion
        #region CalculatedCellKOBETU8
        /// <summary>
        /// Finds the KOBETU8 row for the active position and runs ShowMessageKOBETU8 on it with the
        /// row's own C1950, so the valueC1950 comparison in that method finds no difference when
        /// called from here.
        /// </summary>
        private void CalculatedCellKOBETU8()
        {
            DataRow activeRow = this.GetActiveRow();
            if (activeRow == null) return;

            // When the active row is not a KOBETU8Row, the KOBETU8 row with the same VIEWIDX is
            // used; [0] throws if there is none.
            DB.KOBETU8Row row8 = activeRow is DB.KOBETU8Row ? (DB.KOBETU8Row)activeRow :
                (DB.KOBETU8Row)D.T.Tables["KOBETU8"].Select(String.Format("VIEWIDX = '{0}'", activeRow["VIEWIDX"]))[0];

            if (row8 == null) return;

            // D.InvokeEvent stays false while ShowMessageKOBETU8 writes to the row, and the
            // finally block sets it back to true even when that call throws.
            D.InvokeEvent = false;
            try
            {
                // 更新中NGなら落とす
                ShowMessageKOBETU8(row8, row8.C1950);
            }
            finally
            {
                D.InvokeEvent = true;
            }
        }

        // 変更した時に警告出したいのでDBUpdateCells.csから持ってきた
        /// <summary>
        /// 更新時、配偶者・扶養親族の選択が所得・続柄の変更で不適合になっていないかをチェック
        /// </summary>
        /// <param name="row8"></param>
        /// <param name="valueC1950"></param>
        /// <param name="isShowMessage"></param>
        public string ShowMessageKOBETU8(DB.KOBETU8Row row8, string valueC1950, bool isShowMessage = true)
        {
            // 読取専用社はなにもしない
            if (D["KKIHON_T_1_1_19"].I != 0)
            {
                // An empty id means no message, no forced calculation and no redraw.
                return "";
            }

            //
            // 所得で関係をチェック
            //
            DB.KOBETU2Row row2 = (DB.KOBETU2Row)D.T.Tables["KOBETU2"].Select(String.Format("VIEWIDX = '{0}'", row8.VIEWIDX))[0];
            // errorid keeps the last id assigned below, and a later check can overwrite an earlier
            // one, e.g. HOTEI096 followed by HOTEI097 in the C1937 branch. It is also the return
            // value.
            string errorid = "";

            // The marks are tested in the order C1934, C1935, C1936, C1937 through nested else
            // branches, so only the first marked field is examined.
            row8.BeginEdit();
            try
            {
                //
                // 配偶者が控除対象配偶者に係る生年月日なら
                //
                if (row8.C1934 == "○")
                {
                    // チェックを外される
                    // - 86 - 配偶者所得要件は会社で行うこと
                    if (row2.C726 != _beforeCalcValues["KOBETU_D_2_C726"] && row2.C726 == "0")
                    {
                        // C1934 is cleared only when C726 differs from its value in
                        // _beforeCalcValues and is now "0"; a C726 that was already "0" leaves the
                        // mark alone.
                        row8.C1934 = "";
                        errorid = "HOTEI094";
                    }
                }
                else
                {
                    //
                    // 配偶者が控除対象扶養親族に係る生年月日なら
                    //
                    if (row8.C1935 == "○")
                    {
                        // チェックを外される
                        // - 86 - 所得要件～で0円になった
                        bool f2 =
                            (row8.C1950 == "KOBETU_D_2_C421" && row2.C1515 != _beforeCalcValues["KOBETU_D_2_C1515"] &&
                            row2.C1515 == "0");
                        // - 86 - 
                        bool f3 =
                            (row8.C1950 == "KOBETU_D_2_C1742" && row2.C1761 != _beforeCalcValues["KOBETU_D_2_C1761"] && row2.C1761 != "6");
                        // - 86 - 
                        bool f4 =
                            (row8.C1950 == "KOBETU_D_2_C1772" && row2.C1791 != _beforeCalcValues["KOBETU_D_2_C1791"] && row2.C1791 != "6");
                        // - 86 - 
                        bool f5 =
                            (row8.C1950 == "KOBETU_D_2_C1802" && row2.C1821 != _beforeCalcValues["KOBETU_D_2_C1821"] && row2.C1821 != "6");
                        // - 86 - 
                        bool f6 =
                            (row8.C1950 == "KOBETU_D_2_C1832" && row2.C1851 != _beforeCalcValues["KOBETU_D_2_C1851"] && row2.C1851 != "6");
                        // Each of f2 to f6 pairs a C1950 link with one KOBETU2 column: C421 with
                        // C1515, C1742 with C1761, C1772 with C1791, C1802 with C1821, C1832 with
                        // C1851. A flag is set when that column changed and C1515 became "0" or
                        // the other column no longer holds "6". Only the link is cleared here;
                        // C1935 itself is decided below.
                        if (f2 || f3 || f4 || f5 || f6)     //年分1は分離ではないので、nullチェック不要
                        {
                            row8.C1950 = "";
                            errorid = "HOTEI095";
                        }
                        // flag records whether any of the four columns C1761 to C1851 holds "6" in
                        // the current row.
                        bool flag = false;
                        for (int hidx = 0; hidx <= 3; hidx++)
                        {
                            string field = String.Format("C{0}", 1761 + 30 * hidx);
                            if (row2[field].ToString() == "6")
                            {
                                flag = true;
                                break;
                            }
                        }
                        // If C1515 has just turned "0", C1935 is cleared unless a current "6"
                        // still supports it.
                        if (row2.C1515 != _beforeCalcValues["KOBETU_D_2_C1515"] && row2.C1515 == "0")
                        {
                            if (flag == false) //年分1は分離ではないので、nullチェック不要
                            {
                                row8.C1935 = "";
                                errorid = "HOTEI095";
                            }
                        }
                        else
                        {
                            // Otherwise C1935 is cleared when one of the four columns held "6" in
                            // _beforeCalcValues, none holds it now, and C1515 is "0".
                            bool icheck = false;
                            for (int beidx = 0; beidx <= 3; beidx++)
                            {
                                string beforefield = String.Format("KOBETU_D_2_C{0}", 1761 + 30 * beidx);
                                if (_beforeCalcValues[beforefield] == "6")
                                {
                                    icheck = true;
                                    break;
                                }
                            }
                            if (icheck == true && flag == false) //年分1は分離ではないので、nullチェック不要
                            {
                                if (row2.C1515 == "0")
                                {
                                    row8.C1935 = "";
                                    errorid = "HOTEI095";
                                }
                            }
                        }
                    }
                    else
                    {
                        //
                        // NRA配偶者に係る生年月日なら
                        //
                        if (row8.C1936 == "○")
                        {
                            // 配偶者に特別生年月日しか設定されていないか？
                            if (!String.IsNullOrEmpty(row8.C1950))
                            {
                                // The digits after "C" in the fourth part of C1950 pick the column
                                // to check, e.g. "KOBETU_D_2_C1772" gives 1772. A value with fewer
                                // than four parts or non-numeric digits throws here, and the empty
                                // catch below swallows it.
                                int yoyoCIdx = int.Parse(row8.C1950.Split('_')[3].Substring(1));
                                //特別生年月日行
                                if (yoyoCIdx < 1742)
                                {
                                    // Numbers below 1742 map onto the ten columns stepped by 20:
                                    // (yoyoCIdx - 441) / 20 gives n for C1535 + 20 * n, so C481
                                    // gives n = 2 and reads C1575.
                                    int kadename = ((yoyoCIdx - 441) / 20);
                                    string kadehen = String.Format("C{0}", 1535 + 20 * kadename);
                                    // The linked column must still hold "3" or "4"; any other
                                    // value clears the link and sets HOTEI096 without clearing
                                    // C1936.
                                    switch (row2[kadehen].ToString())
                                    {
                                        case "3":
                                        case "4":
                                            break;
                                        default:
                                            row8.C1950 = "";
                                            errorid = "HOTEI096";
                                            break;
                                    }
                                }
                                else //本人・本人従たる配偶者との関係
                                {
                                    // Numbers from 1742 up map onto the four columns stepped by
                                    // 30, e.g. 1772 gives (1772 - 1742) / 30 = 1 and reads C1791,
                                    // which must hold "7" or "8".
                                    int karename = ((yoyoCIdx - 1742) / 30);
                                    string karehen = String.Format("C{0}", 1761 + 30 * karename);
                                    switch (row2[karehen].ToString())
                                    {
                                        case "7":
                                        case "8":
                                            break;
                                        default:
                                            row8.C1950 = "";
                                            errorid = "HOTEI096";
                                            break;
                                    }
                                }
                            }

                            else if (row8.C1950 != valueC1950)
                            {
                                // With no link, HOTEI096 is set only when C1950 differs from the
                                // valueC1950 passed in; nothing is cleared in that case.
                                errorid = "HOTEI096";
                            }


                            #region 
                            // fz1761 looks for "3" or "4" among the ten columns in
                            // _beforeCalcValues, fz1761kubun for the same codes in the current
                            // row, and hr1761kubun for "7" or "8" among the current four columns.
                            bool fz1761;
                            bool fz1761kubun;
                            bool hr1761kubun;
                            fz1761 = false;
                            for (int i = 0; i <= 9; i++)
                            {
                                string kubun = _beforeCalcValues[String.Format("KOBETU_D_2_C{0}", (1535 + 20 * i))];
                                switch (kubun)
                                {
                                    case "3":
                                    case "4":
                                        fz1761 = true;
                                        break;
                                }
                                if (fz1761) break;
                            }
                            fz1761kubun = false;
                            for (int i = 0; i <= 9; i++)
                            {
                                string kubun = row2[String.Format("C{0}", (1535 + 20 * i))].ToString();
                                switch (kubun)
                                {
                                    case "3":
                                    case "4":
                                        fz1761kubun = true;
                                        break;
                                }
                                if (fz1761kubun) break;
                            }

                            // 所得要件求めた中にある控除対象扶養親族になったかどうか
                            hr1761kubun = false;
                            for (int i = 0; i <= 3; i++)
                            {
                                string kubun = row2[String.Format("C{0}", (1761 + 30 * i))].ToString();
                                switch (kubun)
                                {
                                    case "7":
                                    case "8":
                                        hr1761kubun = true;
                                        break;
                                }
                                if (hr1761kubun) break;
                            }
                            #endregion

                            // If a "3" or "4" existed before and none is present now, C1936 is
                            // cleared unless a "7" or "8" now supports it.
                            if (fz1761 == true && fz1761kubun == false)
                            {
                                if (hr1761kubun == false) //年分1は分離ではないので、nullチェック不要
                                {
                                    row8.C1936 = "";
                                    errorid = "HOTEI097";
                                }
                            }
                            else
                            {
                                // Otherwise C1936 is cleared when a "7" or "8" existed before
                                // among the four columns, none remains now, and no "3" or "4" is
                                // present now.
                                bool hr1 = false;
                                for (int i = 0; i <= 3; i++)
                                {
                                    string beforefield = String.Format("KOBETU_D_2_C{0}", 1761 + 30 * i);
                                    switch (_beforeCalcValues[beforefield])
                                    {
                                        case "7":
                                        case "8":
                                            hr1 = true;
                                            break;
                                    }
                                    if (hr1) break;
                                }
                                if (hr1 == true && hr1761kubun == false) //年分1は分離ではないので、nullチェック不要
                                {
                                    if (fz1761kubun == false) //年分1は分離ではないので、nullチェック不要
                                    {
                                        row8.C1936 = "";
                                        errorid = "HOTEI097";
                                    }
                                }
                            }
                        }
                        else
                        {
                            //
                            // 源泉分離配偶者に係る生年月日なら
                            //
                            if (row8.C1937 == "○")
                            {
                                // 配偶者に特別生年月日か、本人従たる配偶者の続柄が設定されていないか。
                                // 又は特別生年月日しか設定されていないか。
                                if (!String.IsNullOrEmpty(row8.C1950))
                                {
                                    // Same parsing and column mapping as in the C1936 branch, but
                                    // the linked column must hold "4" or "5" among the ten
                                    // columns, or "8" or "9" among the four.
                                    int yoyoCIdx = int.Parse(row8.C1950.Split('_')[3].Substring(1));
                                    //特別生年月日行
                                    if (yoyoCIdx < 1742)
                                    {
                                        int kadename = ((yoyoCIdx - 441) / 20);
                                        string kadehen = String.Format("C{0}", 1535 + 20 * kadename);
                                        switch (row2[kadehen].ToString())
                                        {
                                            case "4":   //特別障害者
                                            case "5":   //特別障害者である同居特別障害者
                                                break;
                                            default:
                                                row8.C1950 = "";
                                                errorid = "HOTEI096";
                                                break;
                                        }
                                    }
                                    else //本人・本人従たる配偶者との関係
                                    {
                                        int karename = ((yoyoCIdx - 1742) / 30);
                                        string karehen = String.Format("C{0}", 1761 + 30 * karename);
                                        switch (row2[karehen].ToString())
                                        {
                                            case "8":   //個人事業専従者
                                            case "9":   //特別の寡婦
                                                break;
                                            default:
                                                row8.C1950 = "";
                                                errorid = "HOTEI096";
                                                break;
                                        }
                                    }
                                }
                                else if (row8.C1950 != valueC1950)
                                {
                                    errorid = "HOTEI096";
                                }

                                // Same three scans as in the C1936 branch, with the codes "4" or
                                // "5" and "8" or "9".
                                bool fz1761;
                                bool fz1761kubun;
                                bool hr1761kubun;
                                fz1761 = false;
                                for (int i = 0; i <= 9; i++)
                                {
                                    string kubun = _beforeCalcValues[String.Format("KOBETU_D_2_C{0}", (1535 + 20 * i))];
                                    switch (kubun)
                                    {
                                        case "4":
                                        case "5":
                                            fz1761 = true;
                                            break;
                                    }
                                    if (fz1761) break;
                                }
                                fz1761kubun = false;
                                for (int i = 0; i <= 9; i++)
                                {
                                    string kubun = row2[String.Format("C{0}", (1535 + 20 * i))].ToString();
                                    switch (kubun)
                                    {
                                        case "4":
                                        case "5":
                                            fz1761kubun = true;
                                            break;
                                    }
                                    if (fz1761kubun) break;
                                }

                                // 所得要件求めた中にある控除対象扶養親族になったかどうか
                                hr1761kubun = false;
                                for (int i = 0; i <= 3; i++)
                                {
                                    string kubun = row2[String.Format("C{0}", (1761 + 30 * i))].ToString();
                                    switch (kubun)
                                    {
                                        case "8":
                                        case "9":
                                            hr1761kubun = true;
                                            break;
                                    }
                                    if (hr1761kubun) break;
                                }

                                // Unlike the C1936 branch, an errorid of HOTEI096 from the link
                                // check counts like a code that existed before, so a link that was
                                // just cleared or differed also clears C1937 when nothing
                                // currently supports it.
                                if ((fz1761 == true || errorid == "HOTEI096") && fz1761kubun == false)
                                {
                                    if (hr1761kubun == false)
                                    {
                                        row8.C1937 = "";
                                        errorid = "HOTEI097";
                                    }
                                }
                                else
                                {
                                    bool hr1 = false;
                                    for (int i = 0; i <= 3; i++)
                                    {
                                        string beforefield = String.Format("KOBETU_D_2_C{0}", 1761 + 30 * i);
                                        switch (_beforeCalcValues[beforefield])
                                        {
                                            case "8":
                                            case "9":
                                                hr1 = true;
                                                break;
                                        }
                                        if (hr1) break;
                                    }
                                    // The HOTEI096 rule applies to this second test too; when the
                                    // mark is cleared, errorid becomes HOTEI097 and the HOTEI096
                                    // id is replaced.
                                    if ((hr1 == true || errorid == "HOTEI096") && hr1761kubun == false)
                                    {
                                        if (fz1761kubun == false)
                                        {
                                            row8.C1937 = "";
                                            errorid = "HOTEI097";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // EndEdit runs even after an exception that the empty catch has swallowed; errorid
                // then holds whatever was set before the failure.
                row8.EndEdit();
            }
            //
            // メッセージ処理
            //
            if (!String.IsNullOrEmpty(errorid))
            {
                // With isShowMessage false, the message and the forced KOBETU calculation are
                // skipped, but the redraw below still runs whenever an id is set.
                if (isShowMessage)
                {
                    D.MessageManKobetu.MessageShow(errorid);
                    D.ForcedInvokeCalculate("KOBETU");

                }
                // 再描画
                if (MdiParentForm != null)
                {
                    MdiParentForm.RedrawMDIChildren();
                }
            }
            // Returns "" when nothing was cleared or flagged, otherwise the last id assigned.
            return errorid;
        }
        #endregion

        #region EnterCellKOBETU8
        /// <summary>
        /// KobetuTab以外に移動すればk
        /// </summary>
        /// <param name="sender"></param>
        private void EnterCellKOBETU8(object sender)
        {
            // The selected tab key is parsed case-insensitively into KobetuTabKey; Enum.Parse
            // throws if the key names no member.
            KobetuTabKey key = (KobetuTabKey)Enum.Parse(typeof(KobetuTabKey), this.ultraTabControl1.SelectedTab.Key, true);
            switch (key)
            {
                case KobetuTabKey.基礎控除_配偶者控除等:
                case KobetuTabKey.基礎控除_配偶者控除等_年分8:
                    // 配偶者情報年分8でXXな状態の時
                    if (!String.IsNullOrEmpty(this.errorFieldNameKOBETU8) && this.GetActiveFldNo() != this.errorFieldNameKOBETU8)
                    {
                        // エラーになったセルへ戻す
                        string fn = this.errorFieldNameKOBETU8;
                        // The recorded field is emptied before MoveFieldNo, so each recorded error
                        // sends the cursor back only once, to the same row index.
                        this.errorFieldNameKOBETU8 = "";
                        this.MoveFieldNo(fn, this.GetActiveRowIndex());
                    }
                    break;
                // Moving to any other tab forgets the recorded error, so no jump back happens
                // afterwards.
                default:
                    // 他のタブへ行ったら
                    this.errorFieldNameKOBETU8 = "";
                    break;
            }
        }
        #endregion
    }
}
