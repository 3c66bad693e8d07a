/*
 * Decides, for the consistency check, whether a check rule holds for a data row, and prepares rule
 * details and error display around it. RowKobetuCheck parses the first key of a rule's
 * semicolon-separated field list. It then picks one of two rule sets by the flag KKIHON_T_1_1_7
 * and returns a bool, narrowing a DeductionOrDependent target to the flags that hold; Is今回提出分
 * supplies the column-number cut-offs it uses. GetSeqRows returns the VIEWIDX-sorted rows of the
 * table that drives each ID, and GetDatas expands one such row into related rows keyed by table
 * name. ChangeDetailItem rewrites a Detail's Required, Target, Usable, DesField or Mei from
 * current data, and AfterExecuteProcess optionally recalculates, then shows the error list and
 * opens or closes the check pane by whether it is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    public partial class FormMain : Lambda.FormMainBase
    {
        // 親画面から直接呼び出されるもの - ここから

        /// <summary>
        /// 整合性チェックのオブジェクトが渡ってくる
        /// </summary>
        private bool RowKobetuCheck(
            string ID_, System.Data.DataRow row_, string fields_,
            ref Hand.Fendevio.SchemaCheck.STargets target_,
            bool isIkkatu_)
        {
            // Keys are underscore-separated, and the second part picks the kind: "D" keys give a
            // table number and a column number, "T" keys give a one-character prefix. Example:
            // "KOBETU_D_6_C1125" gives kbname "6" and ssnum 1125.
            var fields = fields_.Split(';');
            var kbname = "";
            // ssnum stays 0 and nennum stays "" when the first key is neither kind; a 0 passes
            // every cut-off in Is今回提出分 for the IDs it lists.
            var ssnum = 0;
            var nennum = "";

            foreach (var item in fields)
            {
                if (item == "") continue;
                var its = item.Split('_');
                // Each non-empty key needs at least two underscore parts, and a "D" key at least
                // four, the fourth being "C" followed by digits.
                if (its[1] == "D")
                {
                    // A "D" key with no row returns false at once, before any rule below reads
                    // row_.
                    if (row_ == null) return false;
                    kbname = its[2];
                    ssnum = System.Convert.ToInt32(its[3].Replace("C", ""));
                }
                else if (its[1] == "T")
                {
                    // A two-character third part yields its first character, so "12" gives nennum
                    // "1"; any other length leaves nennum empty.
                    nennum = its[2].Length == 2 ? its[2].Substring(0, 1) : "";
                }
                // The break stops the loop after the first non-empty key, so later keys never
                // change kbname, ssnum or nennum.
                break;
            }

            bool kbcheck = false;
            bool sscheck = false;
            // When KKIHON_T_1_1_7 is 0 the first rule set tests columns such as C1062, C103 and
            // C16 for zero. Otherwise the second set tests code columns such as C1051, C101, C17,
            // C18, C19 or C21.
            if (_dataManager["KKIHON_T_1_1_7"].I == 0)
            {
                switch (ID_)
                {
                    case "KSYAIN":
                    case "KOBETU":
                        // In this rule set a KOBETU rule whose first key is from table 7 never
                        // holds.
                        if (ID_ == "KOBETU" && kbname == "7") return false;

                        // In bulk mode (isIkkatu_), and always for KSYAIN, row_'s C1 is the
                        // VIEWIDX of the linked KOBETU6 row and its C2 the KSITYO1 key. Otherwise
                        // row_ is a KOBETU row read by its own C1062 and VIEWIDX.
                        if (isIkkatu_ || ID_ == "KSYAIN")
                        {
                            // kbcheck is true when a linked KOBETU6 row has C1062 = 0; sscheck is
                            // true when the linked KSITYO1 row has a non-empty C18.
                            kbcheck = _dataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + row_["C1"].ToString() + " AND C1062 = 0").Length != 0;
                            sscheck = _dataManager.T.Tables["KSITYO1"].Select("C1 = " + row_["C2"].ToString() + " AND C18 <> ''").Length != 0;
                        }
                        else
                        {
                            // The cast requires C1062 to be stored as a byte; any other stored
                            // type throws InvalidCastException.
                            kbcheck = (byte)row_["C1062"] == 0;
                            // sscheck stays false when no KSYAIN1 row has C1 equal to this row's
                            // VIEWIDX.
                            var di = _dataManager.T.Tables["KSYAIN1"].Select("C1 = " + row_["VIEWIDX"].ToString());
                            if (di.Length != 0)
                                sscheck = _dataManager.T.Tables["KSITYO1"].Select("C1 = " + ( di[0] )["C2"].ToString() + " AND C18 <> ''").Length != 0;
                        }

                        // A Deduction or Dependent target returns just that flag.
                        // DeductionOrDependent rewrites target_ to the union of the flags that
                        // hold (None if neither) and returns true if either holds; e.g. kbcheck
                        // true and sscheck false give target_ = Deduction and true. Any other
                        // target returns false.
                        switch (target_)
                        {
                            case Hand.Fendevio.SchemaCheck.STargets.Deduction: return kbcheck;
                            case Hand.Fendevio.SchemaCheck.STargets.Dependent: return sscheck;
                            case Hand.Fendevio.SchemaCheck.STargets.DeductionOrDependent:
                                target_ = (kbcheck ? Hand.Fendevio.SchemaCheck.STargets.Deduction : Hand.Fendevio.SchemaCheck.STargets.None) | (sscheck ? Hand.Fendevio.SchemaCheck.STargets.Dependent : Hand.Fendevio.SchemaCheck.STargets.None);
                                return kbcheck || sscheck;
                        }
                        return false;
                    case "KJUKYU":
                        // A KJUKYU row holds when some HOUSYU1 row whose VIEWIDX equals the row's
                        // C1 has C103 = 0.
                        return _dataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + row_["C1"].ToString() + " AND C103 = 0").Length != 0;
                    case "KFUDOU":
                        // A KFUDOU row holds when a SIYORY1 or YZRIUK1 row has this row's C1 in
                        // its C1 or C2, or an ASSENN1 row has it in C1, with C16 = 0.
                        return _dataManager.T.Tables["SIYORY1"].Select("(C1 = " + row_["C1"].ToString() + " OR C2 = " + row_["C1"].ToString() + ") AND C16 = 0").Length != 0
                            || _dataManager.T.Tables["YZRIUK1"].Select("(C1 = " + row_["C1"].ToString() + " OR C2 = " + row_["C1"].ToString() + ") AND C16 = 0").Length != 0
                            || _dataManager.T.Tables["ASSENN1"].Select("C1 = " + row_["C1"].ToString() + " AND C16 = 0").Length != 0;
                    case "HOUSYU":
                        // The key's column number must first pass Is今回提出分.
                        if (!Is今回提出分(ID_, ssnum )) return false;
                        // In bulk mode the row's C1 is looked up in HOUSYU1. Otherwise row_ is the
                        // HOUSYU1 row and needs C103 = 0 and C105 = 1, both read as bytes.
                        if (isIkkatu_)
                            return _dataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + row_["C1"].ToString() + " AND C103 = 0").Length != 0;
                        else
                            return (byte)row_["C103"] == 0 && (byte)row_["C105"] == 1;
                    case "SOKATU":
                        // Convert.ToString turns DBNull into an empty string, so a null C18 also
                        // gives false.
                        return System.Convert.ToString(row_["C18"]) != "";
                    case "TAISYK":
                        if (!Is今回提出分(ID_, ssnum)) return false;
                        // Above X_NENBUN 7 TAISYK uses the two-flag test; at 7 or below only C20 =
                        // 0 matters.
                        if (_dataManager["X_NENBUN"].I > 7 )
                        {
                            var row_002 = ((DB.TAISYK1Row)row_);
                            // sscheck needs C311 = 0 and a positive amount in C31, C41 or C51.
                            // kbcheck needs a non-empty C303, a positive amount in the same
                            // columns, and C310 not above X_NENBUN.
                            sscheck = row_002.C311 == 0 && ((row_002.C31 > 0 || row_002.C41 > 0) || row_002.C51 > 0);
                            kbcheck = row_002.C303 != "" && (row_002.C31 > 0 || row_002.C41 > 0 || row_002.C51 > 0) && row_002.C310 <= _dataManager["X_NENBUN"].I;
                            // Unlike the KSYAIN/KOBETU cases, TAISYK pairs sscheck with Deduction
                            // and kbcheck with Dependent, both in the return value and in the
                            // rewritten target_.
                            switch (target_)
                            {
                                case Hand.Fendevio.SchemaCheck.STargets.Deduction: return sscheck;
                                case Hand.Fendevio.SchemaCheck.STargets.Dependent: return kbcheck;
                                case Hand.Fendevio.SchemaCheck.STargets.DeductionOrDependent:
                                    target_ = (sscheck ? Hand.Fendevio.SchemaCheck.STargets.Deduction : Hand.Fendevio.SchemaCheck.STargets.None) | (kbcheck ? Hand.Fendevio.SchemaCheck.STargets.Dependent : Hand.Fendevio.SchemaCheck.STargets.None);
                                    return sscheck || kbcheck;
                            }
                            return false;
                        }
                        else
                        {
                            return System.Convert.ToInt32(((DB.TAISYK1Row)row_).C20) == 0;
                        }
                    case "TNONYU":
                        if (_dataManager["X_NENBUN"].I <= 7) return false;
                        // The loop returns on the first key other than "" and "TNONYU_D_1_C2", so
                        // at most one key is examined.
                        var arr = fields_.Split(';');
                        for (int i = 0; i < arr.Length; i++)
                        {
                            string d = arr[i];
                            if (d == "" || d == "TNONYU_D_1_C2") continue;
                            string nam = Hand.Fendevio.Lambda.Utility.GetColumnName(d);
                            var num = 0;
                            // With no column name, the fourth key part must be a plain number N.
                            // The whole TNONYU1 table is then searched for a non-empty C(N+10)03
                            // and a positive C(N+10)17; e.g. N = 3 checks C1303 and C1317.
                            if (string.IsNullOrEmpty(nam))
                            {
                                var ary = d.Split('_');
                                num = int.Parse(ary[3]);
                                return _dataManager.T.Tables["TNONYU1"].Select(string.Format("C{0}03 <> '' AND C{1}17 > 0", num + 10, num + 10)).Length != 0;
                            }
                            // Otherwise the two digits after the column name's first character
                            // give N+10, and both columns are read from row_ itself; e.g. "C1305"
                            // gives N = 3. C1317 is unboxed as int.
                            num = int.Parse(nam.Substring(1, 2)) - 10;
                            return row_[string.Format("C{0}03", num + 10)].ToString() != "" && (int)row_[string.Format("C{0}17", num + 10)] > 0;
                        }
                            return false;
                    case "GOTRAN":
                        // GOTRAN is false when C311 holds 前年未払, or when no KJUKYU1 row has VIEWIDX
                        // equal to the row's C1. Otherwise it is true when a HOUSYU1 row whose
                        // VIEWIDX is that KJUKYU1 row's C1 has C103 = 0 and C105 = 0.
                        return row_["C311"].ToString() != "前年未払" ? _dataManager.T.Tables["KJUKYU1"].Select("VIEWIDX = " + row_["C1"].ToString()).Length != 0 ? _dataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + _dataManager.T.Tables["KJUKYU1"].Select("VIEWIDX = " + row_["C1"].ToString())[0]["C1"].ToString() + " AND C103 = 0 AND C105 = 0").Length != 0 : false : false;
                    case "SIYORY":
                    case "YZRIUK":
                    case "ASSENN":
                    case "HIKYJU":
                    case "HIFUDO":
                    case "HAITOU":
                        if (!Is今回提出分(ID_, ssnum)) return false;
                        return System.Convert.ToInt32(row_["C16"]) == 0;
                    case "NIPPAN":
                        // The returned array is indexed by VIEWIDX minus one, so VIEWIDX 1 reads
                        // element 0 and VIEWIDX must be at least 1.
                        return Hand.Fendevio.Hotei37.HoteiUtility.GetIsInputNIPPAN(_dataManager)[System.Convert.ToInt32(row_["VIEWIDX"]) - 1];
                    case "NNOTOK":
                        // The row with VIEWIDX 1 depends on KKIHON_T_1_1_6 being 0, every other
                        // row on KKIHON_T_1_1_18 being 0.
                        return System.Convert.ToInt32(row_["VIEWIDX"]) == 1 ? _dataManager["KKIHON_T_1_1_6"].I == 0 : _dataManager["KKIHON_T_1_1_18"].I == 0;
                    case "NHAITO":
                        return _dataManager["NHAITO_T_3_2_1"].C + _dataManager["NHAITO_T_3_3_1"].C + _dataManager["NHAITO_T_3_5_1"].C != 0;
                    case "GHAITO":
                        // GHAITO holds here only when the first key gave no prefix character.
                        return nennum == "";
                    // IDs this rule set does not list always return true.
                    default: return true;
                }
            }
            else
            {
                // Most cases here read a code column: 1 returns true, 2 returns the Is今回提出分
                // result, 3 its negation, and any other code false.
                switch (ID_)
                {
                    case "KJUKYU":
                        // KJUKYU and KFUDOU repeat the first set's lookups but test C101 <> 0 and
                        // C17 <> 0.
                        return _dataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + row_["C1"].ToString() + " AND C101 <> 0").Length != 0;
                    case "KFUDOU":
                        return _dataManager.T.Tables["SIYORY1"].Select("(C1 = " + row_["C1"].ToString() + " OR C2 = " + row_["C1"].ToString() + ") AND C17 <> 0").Length != 0
                            || _dataManager.T.Tables["YZRIUK1"].Select("(C1 = " + row_["C1"].ToString() + " OR C2 = " + row_["C1"].ToString() + ") AND C17 <> 0").Length != 0
                            || _dataManager.T.Tables["ASSENN1"].Select("C1 = " + row_["C1"].ToString() + " AND C17 <> 0").Length != 0;
                    case "KSYAIN":
                        // KSYAIN tests KOBETU6 for C1051 <> 0 in place of C1062 = 0; sscheck is
                        // found as in the first set.
                        kbcheck = _dataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + row_["C1"].ToString() + " AND C1051 <> 0").Length != 0;
                        sscheck = _dataManager.T.Tables["KSITYO1"].Select("C1 = " + row_["C2"].ToString() + " AND C18 <> ''").Length != 0;
                        switch (target_)
                        {
                            case Hand.Fendevio.SchemaCheck.STargets.Deduction: return kbcheck;
                            case Hand.Fendevio.SchemaCheck.STargets.Dependent: return sscheck;
                            case Hand.Fendevio.SchemaCheck.STargets.DeductionOrDependent:
                                target_ = (kbcheck ? Hand.Fendevio.SchemaCheck.STargets.Deduction : Hand.Fendevio.SchemaCheck.STargets.None) | (sscheck ? Hand.Fendevio.SchemaCheck.STargets.Dependent : Hand.Fendevio.SchemaCheck.STargets.None);
                                return kbcheck || sscheck;
                        }
                        return false;
                    case "KOBETU":
                        System.Data.DataRow[] rows;
                        // The KOBETU6 row is found by the row's C1 in bulk mode. Otherwise it is
                        // row_ itself when the first key is from table 6, or is looked up by the
                        // row's VIEWIDX.
                        if (isIkkatu_)
                            rows = _dataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + row_["C1"].ToString() + " AND C1051 <> 0");
                        else
                        {
                            if (kbname == "6")
                                rows = new System.Data.DataRow[] { row_ };
                            else
                                rows = _dataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + row_["VIEWIDX"].ToString() + " AND C1051 <> 0");
                        }
                        if (rows.Length != 0)
                        {
                            // C1051 is checked against the first key's table: 1 always sets
                            // kbcheck, 2 sets it for any table but 7, and 3 only for table 7. E.g.
                            // code 2 with key "KOBETU_D_7_C1311" gives false; no row or another
                            // code leaves kbcheck false.
                            switch (rows[0]["C1051"].ToString())
                            {
                                case "1": kbcheck = true; break;
                                case "2": kbcheck = kbname != "7"; break;
                                case "3": kbcheck = kbname == "7"; break;
                            }
                        }
                        if (isIkkatu_)
                            sscheck = _dataManager.T.Tables["KSITYO1"].Select("C1 = " + row_["C2"].ToString() + " AND C18 <> ''").Length != 0;
                        else
                        {
                            var di = _dataManager.T.Tables["KSYAIN1"].Select("C1 = " + row_["VIEWIDX"].ToString());
                            if (di.Length != 0)
                                sscheck = _dataManager.T.Tables["KSITYO1"].Select("C1 = " + ( di[0] )["C2"].ToString() + " AND C18 <> ''").Length != 0;
                        }
                        switch (target_)
                        {
                            case Hand.Fendevio.SchemaCheck.STargets.Deduction: return kbcheck;
                            case Hand.Fendevio.SchemaCheck.STargets.Dependent: return sscheck;
                            case Hand.Fendevio.SchemaCheck.STargets.DeductionOrDependent:
                                target_ = (kbcheck ? Hand.Fendevio.SchemaCheck.STargets.Deduction : Hand.Fendevio.SchemaCheck.STargets.None) | (sscheck ? Hand.Fendevio.SchemaCheck.STargets.Dependent : Hand.Fendevio.SchemaCheck.STargets.None);
                                return kbcheck || sscheck;
                        }
                        return false;
                    case "SOKATU":
                        return row_["C18"].ToString() != "";
                    case "HOUSYU":
                        System.Data.DataRow[] row2s;
                        if (isIkkatu_)
                            row2s = _dataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + row_["C1"].ToString());
                        else
                            row2s = new System.Data.DataRow[] { row_ };
                        // row2s[0] is read unconditionally, so in bulk mode a HOUSYU1 row with
                        // that VIEWIDX must exist.
                        switch (System.Convert.ToInt32(row2s[0]["C101"]))
                        {
                            case 1: return true;
                            case 2: return Is今回提出分(ID_, ssnum );
                            case 3: return !Is今回提出分(ID_, ssnum );
                        }
                        return false;
                    case "TAISYK":
                        // At X_NENBUN 7 or below only C21's code matters. Above it the code gives
                        // sscheck, kbcheck uses the first set's C303 test, and both pair with the
                        // target as in the first set's TAISYK case.
                        if (_dataManager["X_NENBUN"].I <= 7)
                        {
                            var row_002 = ((DB.TAISYK1Row)row_);
                            switch (row_002.C21)
                            {
                                case 1: return true;
                                case 2: return Is今回提出分(ID_, ssnum );
                                case 3: return !Is今回提出分(ID_, ssnum );
                            }
                            return false;
                        }
                        var row_00 = ((DB.TAISYK1Row)row_);
                        sscheck = false;
                        switch (row_00.C21)
                        {
                            case 1: sscheck = true; break;
                            case 2: sscheck = Is今回提出分(ID_, ssnum ); break;
                            case 3: sscheck = !Is今回提出分(ID_, ssnum ); break;
                        }
                        kbcheck = row_00.C303 != "" && (row_00.C31 > 0 || row_00.C41 > 0 || row_00.C51 > 0) && row_00.C310 <= _dataManager["X_NENBUN"].I;
                        switch (target_)
                        {
                            case Hand.Fendevio.SchemaCheck.STargets.Deduction: return sscheck;
                            case Hand.Fendevio.SchemaCheck.STargets.Dependent: return kbcheck;
                            case Hand.Fendevio.SchemaCheck.STargets.DeductionOrDependent:
                                target_ = (sscheck ? Hand.Fendevio.SchemaCheck.STargets.Deduction : Hand.Fendevio.SchemaCheck.STargets.None) | (kbcheck ? Hand.Fendevio.SchemaCheck.STargets.Dependent : Hand.Fendevio.SchemaCheck.STargets.None);
                                return sscheck || kbcheck;
                        }
                        return false;
                    case "TNONYU":
                        if (_dataManager["X_NENBUN"].I <= 7) return false;
                        var arr = fields_.Split(';');
                        for (int i = 0; i < arr.Length; i++)
                        {
                            string d = arr[i];
                            if (d == "" || d == "TNONYU_D_1_C2") continue;
                            string nam = Hand.Fendevio.Lambda.Utility.GetColumnName(d);
                            var num = 0;
                            if (string.IsNullOrEmpty(nam))
                            {
                                var ary = d.Split('_');
                                num = int.Parse(ary[3]);
                                return _dataManager.T.Tables["TNONYU1"].Select(string.Format("C{0}03 <> '' AND C{1}17 > 0", num + 10, num + 10)).Length != 0;
                            }
                            num = int.Parse(nam.Substring(1, 2)) - 10;
                            return row_[string.Format("C{0}03", num + 10)].ToString() != "" && (int)row_[string.Format("C{0}17", num + 10)] > 0;
                        }
                        return false;
                    case "GOTRAN":
                        // This differs from the first set's GOTRAN only in the HOUSYU1 filter:
                        // C105 = 0 and C101 of 1 or 2.
                        return row_["C311"].ToString() != "前年未払" ? _dataManager.T.Tables["KJUKYU1"].Select("VIEWIDX = " + row_["C1"].ToString()).Length != 0 ? _dataManager.T.Tables["HOUSYU1"].Select("VIEWIDX = " + _dataManager.T.Tables["KJUKYU1"].Select("VIEWIDX = " + row_["C1"].ToString())[0]["C1"].ToString() + " AND C105 = 0 AND (C101 = 1 OR C101 = 2)").Length != 0 : false : false;
                    case "SIYORY":
                    case "YZRIUK":
                    case "ASSENN":
                        // SIYORY, YZRIUK and ASSENN take their code from C17; HIKYJU and HIFUDO
                        // use C18, and HAITOU uses C19.
                        switch (System.Convert.ToInt32(row_["C17"]))
                        {
                            case 1: return true;
                            case 2: return Is今回提出分(ID_, ssnum );
                            case 3: return !Is今回提出分(ID_, ssnum );
                        }
                        return false;
                    case "GHOTEI":
                    case "GHKYJU":
                    case "GHFUDO":
                    case "GHAITO":
                        // A prefix character from the first key is passed to Gokei_Check. Without
                        // one, the rule holds only when Gokei_Check is false for each of "1", "2"
                        // and "3", and for GHAITO also when GHAITO_T_2_3_6 is non-zero.
                        if (nennum != "")
                        {
                            return Hand.Fendevio.Hotei37.HoteiUtility.Gokei_Check(nennum, ID_, _dataManager);
                        }
                        else
                        {
                            return (ID_ == "GHAITO" ? _dataManager["GHAITO_T_2_3_6"].C != 0 : true) && !Hand.Fendevio.Hotei37.HoteiUtility.Gokei_Check("1", ID_, _dataManager) && !Hand.Fendevio.Hotei37.HoteiUtility.Gokei_Check("2", ID_, _dataManager) && !Hand.Fendevio.Hotei37.HoteiUtility.Gokei_Check("3", ID_, _dataManager);
                        }
                    case "HIKYJU":
                        switch (System.Convert.ToInt32(row_["C18"]))
                        {
                            case 1: return true;
                            case 2: return Is今回提出分(ID_, ssnum );
                            case 3: return !Is今回提出分(ID_, ssnum );
                        }
                        return false;
                    case "HIFUDO":
                        switch (System.Convert.ToInt32(row_["C18"]))
                        {
                            case 1: return true;
                            case 2: return Is今回提出分(ID_, ssnum );
                            case 3: return !Is今回提出分(ID_, ssnum );
                        }
                        return false;
                    case "HAITOU":
                        switch (System.Convert.ToInt32(row_["C19"]))
                        {
                            case 1: return true;
                            case 2: return Is今回提出分(ID_, ssnum );
                            case 3: return !Is今回提出分(ID_, ssnum );
                        }
                        return false;
                    case "NIPPAN":
                        // NIPPAN, NNOTOK and NHAITO are tested the same way in both rule sets.
                        return Hand.Fendevio.Hotei37.HoteiUtility.GetIsInputNIPPAN(_dataManager)[System.Convert.ToInt32(row_["VIEWIDX"]) - 1];
                    case "NNOTOK":
                        return System.Convert.ToInt32(row_["VIEWIDX"]) == 1 ? _dataManager["KKIHON_T_1_1_6"].I == 0 : _dataManager["KKIHON_T_1_1_18"].I == 0;
                    case "NHAITO":
                        return _dataManager["NHAITO_T_3_2_1"].C + _dataManager["NHAITO_T_3_3_1"].C + _dataManager["NHAITO_T_3_5_1"].C != 0;
                }
            }
            // Only IDs the second rule set does not list reach this line.
            return true;
        }


        /// <summary>
        /// Compares a field key's column number with a fixed cut-off per ID. TAISYK passes below
        /// 114 or above 186 (so 150 fails), HOUSYU below 201, and SIYORY, YZRIUK, ASSENN, HIKYJU,
        /// HIFUDO and HAITOU below 112. Any other ID fails.
        /// </summary>
        private bool Is今回提出分(string ID_, int element3_)
        {
            switch (ID_)
            {
                case "TAISYK": return element3_ < 114 || element3_ > 186;
                case "HOUSYU": return element3_ < 201;
                case "SIYORY":
                case "YZRIUK":
                case "ASSENN": return element3_ < 112;
                case "HIKYJU": return element3_ < 112;
                case "HIFUDO": return element3_ < 112;
                case "HAITOU": return element3_ < 112;
            }
            return false;
        }

        /// <summary>
        /// 整合性チェックのオブジェクトが渡ってくる(エラーチェック)
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Data.DataRow[]> GetSeqRows(string ID_)
        {
            // Rows come back sorted by VIEWIDX with an empty filter. KOBETU is driven by KSYAIN1,
            // SOKATU by KSITYO1 and HOUSYU by KJUKYU1, the same row kinds GetDatas takes as row_
            // for those IDs; other IDs use their own "<ID>1" table when it exists.
            var ret = new System.Collections.Generic.Dictionary<string, System.Data.DataRow[]>();
            var searchTableNames = new System.Collections.Generic.List<string>();
            switch (ID_)
            {
                case "KOBETU":
                    searchTableNames.Add("KSYAIN1");
                    break;
                case "SOKATU":
                    searchTableNames.Add("KSITYO1");
                    break;
                case "HOUSYU":
                    searchTableNames.Add("KJUKYU1");
                    break;
                default:
                    if (_dataManager.T.Tables.Contains(ID_ + "1"))
                    {
                        searchTableNames.Add(ID_ + "1");
                    }
                    break;
            }
            // When no "<ID>1" table exists, every table whose name contains the ID as a substring
            // is returned instead.
            if (searchTableNames.Count > 0)
            {
                foreach (var tableName in searchTableNames)
                {
                    // A mapped table missing from the data set is skipped, so the result can be
                    // empty.
                    if (_dataManager.T.Tables.IndexOf(tableName) < 0) continue;
                    ret.Add(tableName, _dataManager.T.Tables[tableName].Select("", "VIEWIDX"));
                }
            }
            else
            {
                foreach (System.Data.DataTable item in _dataManager.T.Tables)
                {
                    if (item.TableName.Contains(ID_))
                        ret.Add(item.TableName, item.Select("", "VIEWIDX"));

                }
            }
            return ret;
        }


        /// <summary>
        /// 整合性チェックのオブジェクトが渡ってくる(親画面でオブジェクト取得)
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Data.DataRow> GetDatas(string ID_, System.Data.DataRow row_)
        {
            // KSYAIN and KJUKYU get the "<ID>1" row with the same VIEWIDX. Each lookup here takes
            // element [0], so a missing row throws IndexOutOfRangeException to the caller.
            var ret = new System.Collections.Generic.Dictionary<string, System.Data.DataRow>();
            try
            {
                switch (ID_)
                {
                    case "KSYAIN":
                    case "KJUKYU":
                        ret.Add(ID_ + "1", _dataManager.T.Tables[ID_ + "1"].Select("VIEWIDX = " + row_["VIEWIDX"].ToString(), "")[0]);
                        break;
                    case "KOBETU":
                        {
                            // For KOBETU, row_ is the KSYAIN1 row. One row from each of KOBETU1 to
                            // KOBETU7 with VIEWIDX equal to its C1 is collected, and KSITYO1 is
                            // the row whose C1 is row_'s C2.
                            var strWhere = "VIEWIDX = " + row_["C1"].ToString();
                            for (int i = 1; i < 8; i++)
                            {
                                ret.Add("KOBETU" + i.ToString(), _dataManager.T.Tables["KOBETU" + i.ToString()].Select(strWhere, "")[0]);
                            }
                            ret.Add("KSYAIN1", row_);
                            // C2 is unboxed as int. When it is 0, a new detached KSITYO1 row from
                            // NewRow is stored, so the KSITYO1 key is always present.
                            if ((int)row_["C2"] != 0)
                            {
                                ret.Add("KSITYO1", _dataManager.T.Tables["KSITYO1"].Select(string.Format("C1 = {0}", row_["C2"]))[0]);
                            }
                            else
                            {
                                ret.Add("KSITYO1", _dataManager.T.Tables["KSITYO1"].NewRow());
                            }
                        }
                        break;
                    case "SOKATU":
                        ret.Add("KSITYO1", row_);
                        break;
                    case "HOUSYU":
                        // For HOUSYU, row_ is the KJUKYU1 row and its C1 selects the HOUSYU1 row
                        // by VIEWIDX; other IDs store row_ under "<ID>1".
                        ret.Add(ID_ + "1", _dataManager.T.Tables[ID_ + "1"].Select("VIEWIDX = " + row_["C1"].ToString(), "")[0]);
                        break;
                    default:
                        ret.Add(ID_ + "1", row_);
                        break;
                }
            }
            catch
            {
                throw;
            }
            return ret;
        }

        /// <summary>
        /// Only a Fields string exactly equal to a case label is changed, including the multi-field
        /// labels and those with a leading semicolon; any other Detail is left as it is.
        /// </summary>
        private void ChangeDetailItem(ref Hand.Fendevio.SchemaCheck.Detail detail_, System.Data.DataRow row_)
        {
            switch (detail_.Fields)
            {
                case "KSITYO_D_1_C18":
                    // C18 becomes required for Dependent only when KKIHON_T_1_1_8 is 0 and the
                    // row's C18 is still empty.
                    if (_dataManager["KKIHON_T_1_1_8"].I == 0 && row_["C18"].ToString() == "")
                    {
                        detail_.Required = Hand.Fendevio.SchemaCheck.STargets.Dependent;
                    }
                    else
                    {
                        detail_.Required = Hand.Fendevio.SchemaCheck.STargets.None;
                    }
                    break;
                case "KFUDOU_D_1_C14":
                case "KFUDOU_D_1_C16":
                    // Uses the same KKIHON_T_1_1_7 switch as RowKobetuCheck, but matches only C1
                    // in all three tables, where RowKobetuCheck also matches C2 in SIYORY1 and
                    // YZRIUK1.
                    var cff17 = _dataManager["KKIHON_T_1_1_7"].I == 0 ? "C16 = 0" : "C17 <> 0";
                    if (_dataManager.T.Tables["SIYORY1"].Select("C1 = " + row_["C1"].ToString() + " AND " + cff17).Length != 0
                        || _dataManager.T.Tables["YZRIUK1"].Select("C1 = " + row_["C1"].ToString() + " AND " + cff17).Length != 0
                        || _dataManager.T.Tables["ASSENN1"].Select("C1 = " + row_["C1"].ToString() + " AND " + cff17).Length != 0)
                    {
                        detail_.Required = Hand.Fendevio.SchemaCheck.STargets.Deduction;
                    }
                    else
                    {
                        detail_.Required = Hand.Fendevio.SchemaCheck.STargets.None;
                    }
                    break;
                case "DKIHON_T_1_1_3":
                case "DKIHON_T_1_1_4":
                    // Target is set here, not Required, and the test covers the whole KSITYO1
                    // table rather than the passed row.
                    if (_dataManager["KKIHON_T_1_1_8"].I == 0 && _dataManager.T.Tables["KSITYO1"].Select("C63 = 1 OR C73 = 1").Length != 0)
                    {
                        detail_.Target = Hand.Fendevio.SchemaCheck.STargets.Dependent;
                    }
                    else
                    {
                        detail_.Target = Hand.Fendevio.SchemaCheck.STargets.None;
                    }
                    break;
                case "KOBETU_D_2_C1902":
                    // For a KSYAIN1 row, Usable follows whether the KOBETU2 row whose VIEWIDX is
                    // the row's C1 has C1900 = 1; rows from other tables keep their Usable value.
                    if (row_.Table.TableName == "KSYAIN1")
                    {
                        var kob2 = (DB.KOBETU2Row)_dataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", row_["C1"]))[0];
                        detail_.Usable = kob2.C1900 == 1;
                    }
                    break;
                // This label is a whole semicolon-joined string, so it matches only a Detail
                // listing these four fields in this order.
                case "KOBETU_D_6_C1125;KSYAIN_D_1_C22;KSYAIN_D_1_C23;KOBETU_D_6_C1268":
                    detail_.Usable = true;
                    detail_.Required = Hand.Fendevio.SchemaCheck.STargets.Dependent;
                    break;
                case "KOBETU_D_6_C1267":
                    // These four cases only point DesField at another column of the same table.
                    detail_.DesField = "KOBETU_D_6_C1119";
                    break;
                case "KOBETU_D_6_C1268":
                    detail_.DesField = "KOBETU_D_6_C1125";
                    break;
                case "KOBETU_D_7_C1311":
                    detail_.DesField = "KOBETU_D_7_C1258";
                    break;
                case "KOBETU_D_7_C1312":
                    detail_.DesField = "KOBETU_D_7_C1264";
                    break;
                case "TAISYK_D_1_C19":
                    // Above X_NENBUN 7, C19 is required for both targets, otherwise only for
                    // Deduction; the next cases switch Required or Target between Dependent and
                    // None on the same threshold.
                    detail_.Required = _dataManager["X_NENBUN"].I > 7 ? Hand.Fendevio.SchemaCheck.STargets.DeductionOrDependent : Hand.Fendevio.SchemaCheck.STargets.Deduction;
                    break;
                case "TAISYK_D_1_C17":
                case "TAISYK_D_1_C26":
                case "TAISYK_D_1_C62;TAISYK_D_1_C64;TAISYK_D_1_C65;TAISYK_D_1_C66":
                case "TAISYK_D_1_C67;TAISYK_D_1_C69;TAISYK_D_1_C70;TAISYK_D_1_C71":
                    detail_.Required = _dataManager["X_NENBUN"].I > 7 ? Hand.Fendevio.SchemaCheck.STargets.Dependent : Hand.Fendevio.SchemaCheck.STargets.None;
                    break;
                case "TAISYK_D_1_C304;TAISYK_D_1_C306;TAISYK_D_1_C307;TAISYK_D_1_C308":
                case "TAISYK_D_1_C309":
                case "TAISYK_D_1_C313":
                    detail_.Target = _dataManager["X_NENBUN"].I > 7 ? Hand.Fendevio.SchemaCheck.STargets.Dependent : Hand.Fendevio.SchemaCheck.STargets.None;
                    break;
                case "TAISYK_D_1_C80":
                    detail_.Mei = _dataManager["X_NENBUN"].I > 7 ? "(摘要)印刷／e-Tax用" : "摘要";
                    break;
                // These labels cover prefixes C11 to C22, each with a 05–07 and a 09–11 group. The
                // label keeps the matched prefix and captured number N, then gets column C(N+10)01
                // of row_ in parentheses; e.g. "納入年月日 (3月分)..." becomes "納入年月日 (3月分)(x)" where x
                // is C1301.
                case ";TNONYU_D_1_C1105;TNONYU_D_1_C1106;TNONYU_D_1_C1107"
                    :
                case ";TNONYU_D_1_C1205;TNONYU_D_1_C1206;TNONYU_D_1_C1207"
                    :
                case ";TNONYU_D_1_C1305;TNONYU_D_1_C1306;TNONYU_D_1_C1307"
                    :
                case ";TNONYU_D_1_C1405;TNONYU_D_1_C1406;TNONYU_D_1_C1407"
                    :
                case ";TNONYU_D_1_C1505;TNONYU_D_1_C1506;TNONYU_D_1_C1507"
                    :
                case ";TNONYU_D_1_C1605;TNONYU_D_1_C1606;TNONYU_D_1_C1607"
                    :
                case ";TNONYU_D_1_C1705;TNONYU_D_1_C1706;TNONYU_D_1_C1707"
                    :
                case ";TNONYU_D_1_C1805;TNONYU_D_1_C1806;TNONYU_D_1_C1807"
                    :
                case ";TNONYU_D_1_C1905;TNONYU_D_1_C1906;TNONYU_D_1_C1907"
                    :
                case ";TNONYU_D_1_C2005;TNONYU_D_1_C2006;TNONYU_D_1_C2007"
                    :
                case ";TNONYU_D_1_C2105;TNONYU_D_1_C2106;TNONYU_D_1_C2107"
                    :
                case ";TNONYU_D_1_C2205;TNONYU_D_1_C2206;TNONYU_D_1_C2207"
                    :
                case ";TNONYU_D_1_C1109;TNONYU_D_1_C1110;TNONYU_D_1_C1111"
                    :
                case ";TNONYU_D_1_C1209;TNONYU_D_1_C1210;TNONYU_D_1_C1211"
                    :
                case ";TNONYU_D_1_C1309;TNONYU_D_1_C1310;TNONYU_D_1_C1311"
                    :
                case ";TNONYU_D_1_C1409;TNONYU_D_1_C1410;TNONYU_D_1_C1411"
                    :
                case ";TNONYU_D_1_C1509;TNONYU_D_1_C1510;TNONYU_D_1_C1511"
                    :
                case ";TNONYU_D_1_C1609;TNONYU_D_1_C1610;TNONYU_D_1_C1611"
                    :
                case ";TNONYU_D_1_C1709;TNONYU_D_1_C1710;TNONYU_D_1_C1711"
                    :
                case ";TNONYU_D_1_C1809;TNONYU_D_1_C1810;TNONYU_D_1_C1811"
                    :
                case ";TNONYU_D_1_C1909;TNONYU_D_1_C1910;TNONYU_D_1_C1911"
                    :
                case ";TNONYU_D_1_C2009;TNONYU_D_1_C2010;TNONYU_D_1_C2011"
                    :
                case ";TNONYU_D_1_C2109;TNONYU_D_1_C2110;TNONYU_D_1_C2111"
                    :
                case ";TNONYU_D_1_C2209;TNONYU_D_1_C2210;TNONYU_D_1_C2211"
                    :
                    var match0 = System.Text.RegularExpressions.Regex.Match(detail_.Mei, @"^(提出年月日|納入年月日) \((\d{1,2})月分\)");
                    if (match0.Groups.Count == 3)
                    {
                        // Text after the match in the old label is dropped.
                        detail_.Mei = match0.Groups[1].Value + " (" + match0.Groups[2].Value + "月分)";

                        int man = int.Parse(match0.Groups[2].Value);
                        detail_.Mei += string.Format("({0})", row_[string.Format("C{0}01", man + 10)]);
                    }

                    break;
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
                    // Same rebuild for the 特別徴収義務者指定番号 label, which has one capture; e.g. N = 12
                    // appends C2201.
                    var match1 = System.Text.RegularExpressions.Regex.Match(detail_.Mei, @"^特別徴収義務者指定番号 \((\d{1,2})月分\)");
                    if (match1.Groups.Count == 2)
                    {
                        detail_.Mei = "特別徴収義務者指定番号 (" + match1.Groups[1].Value + "月分)";

                        int man = int.Parse(match1.Groups[1].Value);
                        detail_.Mei += string.Format("({0})", row_[string.Format("C{0}01", man + 10)]);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// When isReCalc_ is set, the whole calculation runs with _dataManager.InvokeEvent off. It
        /// is switched back on and the MDI children are redrawn once before the error list is
        /// shown.
        /// </summary>
        private void AfterExecuteProcess(bool isReCalc_, SchemaCheck.SchemaErrorClass[] errorList_)
        {
            if (isReCalc_)
            {
                _dataManager.InvokeEvent = false;
                CalculateMain.AllExecute(_dataManager, new EventArgs());
                _dataManager.InvokeEvent = true;
                // 各子画面を再描画する
                base.RedrawMDIChildren();
            }

            // The error control receives the list in every case, including an empty one.
            ucSchemaError.SetErrorList(errorList_);

            // An empty list closes the check pane and shows message M129; otherwise the pane is
            // forced open and M131 is shown.
            if (errorList_.Length == 0)
            {
                Lambda.UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, false);
                this.messageManagerLambda.MessageShow("M129");
            }
            else
            {
                Lambda.UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, true);

                {
                    var size = Lambda.UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1).Size;

                    // Growing the height by one and setting it back leaves the size unchanged, but
                    // the docked pane goes through two size changes after being forced open.
                    size.Height += 1;
                    Lambda.UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1).Size = size;
                    size.Height -= 1;
                    Lambda.UtilityDockMan.GetSchemaCheckDockAreaPane(this.ultraDockManager1).Size = size;
                }

                this.messageManagerLambda.MessageShow("M131");
            }
        }
        // 親画面から直接呼び出されるもの - ここまで


    }
}
