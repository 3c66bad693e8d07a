/*
 * Recomputes the KOBETU tables in place, row by row. Calculate walks the KOBETU1 rows in VIEWIDX
 * order and pairs each one, by position, with the rows at the same index in KOBETU2 to KOBETU6,
 * KOBETU8 and KSYAIN1. It fills totals, ages, dependant labels, deduction amounts and flags in a
 * fixed order, because later steps read fields that earlier steps write. KOBETU5.C1051 then sends
 * the row either to CalculateYoken1, which computes deductions, tax and the over or short amount,
 * or to CalculateYoken2, which zeroes those same fields. Most writes happen only when
 * Utility.DataFieldInputCheck accepts the field's paired A_ flag; otherwise the stored value
 * stays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 【個別】（１）
    /// </summary>
    public class CalculateKOBETU1 : ICalculate
    {
        /// <summary>
        /// Returns the constant "KOBETU1". The same text is the key of the first table that
        /// Calculate reads, and that table's row count drives the loop.
        /// </summary>
        public string FormName { get { return "KOBETU1"; } }

        /// <summary>
        /// Recomputes every KOBETU1 row in place, in this order: month and bonus totals in KOBETU1,
        /// tax totals and eligibility in KOBETU5, then ages, dependant labels and deduction amounts
        /// in KOBETU2. After that come the insurance amounts in KOBETU3 and KOBETU4, then the
        /// branch through CalculateYoken1 or CalculateYoken2, and finally counts and running totals
        /// that read what the branch wrote. Reordering these blocks changes the results, because
        /// many later fields are built from earlier ones.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Created once and shared by all rows. It is used only for its MultiInputCheckStr
                // call, when an address text is placed into the KOBETU8 columns.
                Table_KOBETU kobetuForm = new Table_KOBETU(D);

                // These settings are read once per call and hold for every row. nenbun goes to the
                // age helpers and to GetSyougaiKoujyoGaku, and nentyoHoho decides which bonus
                // slots keep their KKIHON values.
                int nenbun = Table_KKIHON.GetNenbun(D);
                bool HokenryokojoSinkokusyo = Table_KKIHON.IsHokenryokojoSinkokusyo(D);
                bool HaigushakojoSinkokusyo = Table_KKIHON.IsHaigushakojoSinkokusyo(D);
                Table_KKIHON.KihonNentyoHoho nentyoHoho = Table_KKIHON.GetNentyoHoho(D);



                // Select with an empty filter returns every row, here sorted by VIEWIDX. Rows of
                // the different tables are matched only by their position in these sorted arrays,
                // so row i of KOBETU1 is taken to belong with row i of each other table. A table
                // with fewer rows than KOBETU1 makes the indexing below throw.
                var kobetu1St = D.T.Tables["KOBETU1"].Select("", "VIEWIDX");
                var kobetu2St = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
                var kobetu3St = D.T.Tables["KOBETU3"].Select("", "VIEWIDX");
                var kobetu4St = D.T.Tables["KOBETU4"].Select("", "VIEWIDX");
                var kobetu5St = D.T.Tables["KOBETU5"].Select("", "VIEWIDX");
                var kobetu6St = D.T.Tables["KOBETU6"].Select("", "VIEWIDX");
                var kobetu8St = D.T.Tables["KOBETU8"].Select("", "VIEWIDX");
                // KSYAIN1 is ordered by C1 rather than VIEWIDX, so its pairing with the other rows
                // relies on both orderings giving the same sequence.
                var ksyain1St = D.T.Tables["KSYAIN1"].Select("", "C1");
                
                // The loop length comes from KOBETU1 alone; the other arrays are only indexed,
                // never counted.
                int Count = kobetu1St.Length;
                for (int i = 0; i < Count; i++)
                {
                    // The casts to the typed row classes allow the named C properties to be used.
                    // The same rows are also reached through the string indexer wherever column
                    // numbers are computed.
                    DB.KOBETU1Row _row1 = (DB.KOBETU1Row)kobetu1St[i];
                    DB.KOBETU2Row _row2 = (DB.KOBETU2Row)kobetu2St[i];
                    DB.KOBETU3Row _row3 = (DB.KOBETU3Row)kobetu3St[i];
                    DB.KOBETU4Row _row4 = (DB.KOBETU4Row)kobetu4St[i];
                    DB.KOBETU5Row _row5 = (DB.KOBETU5Row)kobetu5St[i];
                    DB.KOBETU6Row _row6 = (DB.KOBETU6Row)kobetu6St[i];
                    DB.KOBETU8Row _row8 = (DB.KOBETU8Row)kobetu8St[i];
                    DB.KSYAIN1Row ksyainrow1 = (DB.KSYAIN1Row)ksyain1St[i];

                    // BeginEdit suspends each row's change events until EndEdit at the bottom of
                    // the loop, so the seven rows are edited as one pass. The KSYAIN1 row is only
                    // read and is never put into edit mode.
                    _row1.BeginEdit();
                    _row2.BeginEdit();
                    _row3.BeginEdit();
                    _row4.BeginEdit();
                    _row5.BeginEdit();
                    _row6.BeginEdit();
                    _row8.BeginEdit();

                    #region 行テーブル_KOBETU01
                    // Thirteen slots follow one rule: C101..C113 take the matching
                    // KKIHON_T_2_1_1..13 value when the slot amount in C141..C153 is non-zero, and
                    // 0 when it is zero. For example, C141 = 250000 gives C101 =
                    // D["KKIHON_T_2_1_1"].I, and C141 = 0 gives C101 = 0. An assignment is skipped
                    // when DataFieldInputCheck rejects its A_ flag.
                    if (Utility.DataFieldInputCheck(_row1.A_C101))
                        _row1.C101 = _row1.C141 == 0 ? 0 : D["KKIHON_T_2_1_1"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C102))
                        _row1.C102 = _row1.C142 == 0 ? 0 : D["KKIHON_T_2_1_2"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C103))
                        _row1.C103 = _row1.C143 == 0 ? 0 : D["KKIHON_T_2_1_3"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C104))
                        _row1.C104 = _row1.C144 == 0 ? 0 : D["KKIHON_T_2_1_4"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C105))
                        _row1.C105 = _row1.C145 == 0 ? 0 : D["KKIHON_T_2_1_5"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C106))
                        _row1.C106 = _row1.C146 == 0 ? 0 : D["KKIHON_T_2_1_6"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C107))
                        _row1.C107 = _row1.C147 == 0 ? 0 : D["KKIHON_T_2_1_7"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C108))
                        _row1.C108 = _row1.C148 == 0 ? 0 : D["KKIHON_T_2_1_8"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C109))
                        _row1.C109 = _row1.C149 == 0 ? 0 : D["KKIHON_T_2_1_9"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C110))
                        _row1.C110 = _row1.C150 == 0 ? 0 : D["KKIHON_T_2_1_10"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C111))
                        _row1.C111 = _row1.C151 == 0 ? 0 : D["KKIHON_T_2_1_11"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C112))
                        _row1.C112 = _row1.C152 == 0 ? 0 : D["KKIHON_T_2_1_12"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C113))
                        _row1.C113 = _row1.C153 == 0 ? 0 : D["KKIHON_T_2_1_13"].I;

                    // The second group, C119..C131, is keyed on the same C141..C153 amounts but
                    // copies from the KKIHON_T_2_2_ series instead of T_2_1_.
                    if (Utility.DataFieldInputCheck(_row1.A_C119))
                        _row1.C119 = _row1.C141 == 0 ? 0 : D["KKIHON_T_2_2_1"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C120))
                        _row1.C120 = _row1.C142 == 0 ? 0 : D["KKIHON_T_2_2_2"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C121))
                        _row1.C121 = _row1.C143 == 0 ? 0 : D["KKIHON_T_2_2_3"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C122))
                        _row1.C122 = _row1.C144 == 0 ? 0 : D["KKIHON_T_2_2_4"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C123))
                        _row1.C123 = _row1.C145 == 0 ? 0 : D["KKIHON_T_2_2_5"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C124))
                        _row1.C124 = _row1.C146 == 0 ? 0 : D["KKIHON_T_2_2_6"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C125))
                        _row1.C125 = _row1.C147 == 0 ? 0 : D["KKIHON_T_2_2_7"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C126))
                        _row1.C126 = _row1.C148 == 0 ? 0 : D["KKIHON_T_2_2_8"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C127))
                        _row1.C127 = _row1.C149 == 0 ? 0 : D["KKIHON_T_2_2_9"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C128))
                        _row1.C128 = _row1.C150 == 0 ? 0 : D["KKIHON_T_2_2_10"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C129))
                        _row1.C129 = _row1.C151 == 0 ? 0 : D["KKIHON_T_2_2_11"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C130))
                        _row1.C130 = _row1.C152 == 0 ? 0 : D["KKIHON_T_2_2_12"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C131))
                        _row1.C131 = _row1.C153 == 0 ? 0 : D["KKIHON_T_2_2_13"].I;

                    // Operator precedence makes this (nentyoHoho != the first-bonus member && C155
                    // == 0) ? 0 : value. The result is 0 only when both parts hold, so under
                    // 賞与１回目で調整 the KKIHON value is written even when C155 is 0. C114 and C132
                    // share that test and differ only in their T_2_3_1 and T_2_4_1 sources.
                    if (Utility.DataFieldInputCheck(_row1.A_C114))
                        _row1.C114 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与１回目で調整 && _row1.C155 == 0 ? 0 : D["KKIHON_T_2_3_1"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C132))
                        _row1.C132 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与１回目で調整 && _row1.C155 == 0 ? 0 : D["KKIHON_T_2_4_1"].I;

                    // The same rule repeats for the second to fifth bonus slots. C156..C159 each
                    // pair with the enum member of the same ordinal, and the T_2_3_n and T_2_4_n
                    // series feed C115..C118 and C133..C136.
                    if (Utility.DataFieldInputCheck(_row1.A_C115))
                        _row1.C115 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与２回目で調整 && _row1.C156 == 0 ? 0 : D["KKIHON_T_2_3_2"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C133))
                        _row1.C133 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与２回目で調整 && _row1.C156 == 0 ? 0 : D["KKIHON_T_2_4_2"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C116))
                        _row1.C116 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与３回目で調整 && _row1.C157 == 0 ? 0 : D["KKIHON_T_2_3_3"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C134))
                        _row1.C134 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与３回目で調整 && _row1.C157 == 0 ? 0 : D["KKIHON_T_2_4_3"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C117))
                        _row1.C117 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与４回目で調整 && _row1.C158 == 0 ? 0 : D["KKIHON_T_2_3_4"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C135))
                        _row1.C135 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与４回目で調整 && _row1.C158 == 0 ? 0 : D["KKIHON_T_2_4_4"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C118))
                        _row1.C118 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与５回目で調整 && _row1.C159 == 0 ? 0 : D["KKIHON_T_2_3_5"].I;
                    if (Utility.DataFieldInputCheck(_row1.A_C136))
                        _row1.C136 = nentyoHoho != Table_KKIHON.KihonNentyoHoho.賞与５回目で調整 && _row1.C159 == 0 ? 0 : D["KKIHON_T_2_4_5"].I;

                    // C154 totals the thirteen amounts C141..C153, and C160 totals the five
                    // amounts C155..C159. Both are recomputed on every run, with no flag, and they
                    // feed C1050, C1001 and C1003 below.
                    _row1.C154 = _row1.C141 +
                        _row1.C142 +
                        _row1.C143 +
                        _row1.C144 +
                        _row1.C145 +
                        _row1.C146 +
                        _row1.C147 +
                        _row1.C148 +
                        _row1.C149 +
                        _row1.C150 +
                        _row1.C151 +
                        _row1.C152 +
                        _row1.C153;
                    _row1.C160 = _row1.C155 +
                        _row1.C156 +
                        _row1.C157 +
                        _row1.C158 +
                        _row1.C159;
                    // C174 and C180 repeat the same totals for C161..C173 and C175..C179; both
                    // feed C1008.
                    _row1.C174 = _row1.C161 +
                        _row1.C162 +
                        _row1.C163 +
                        _row1.C164 +
                        _row1.C165 +
                        _row1.C166 +
                        _row1.C167 +
                        _row1.C168 +
                        _row1.C169 +
                        _row1.C170 +
                        _row1.C171 +
                        _row1.C172 +
                        _row1.C173;
                    _row1.C180 = _row1.C175 +
                        _row1.C176 +
                        _row1.C177 +
                        _row1.C178 +
                        _row1.C179;

                    // These are per-slot differences. C191..C203 subtract C161..C173 from
                    // C141..C153, and C205..C209 subtract C175..C179 from C155..C159. There is no
                    // clamp, so a larger second amount gives a negative value: C141 = 300000 and
                    // C161 = 320000 give C191 = -20000.
                    _row1.C191 = _row1.C141 - _row1.C161;
                    _row1.C192 = _row1.C142 - _row1.C162;
                    _row1.C193 = _row1.C143 - _row1.C163;
                    _row1.C194 = _row1.C144 - _row1.C164;
                    _row1.C195 = _row1.C145 - _row1.C165;
                    _row1.C196 = _row1.C146 - _row1.C166;
                    _row1.C197 = _row1.C147 - _row1.C167;
                    _row1.C198 = _row1.C148 - _row1.C168;
                    _row1.C199 = _row1.C149 - _row1.C169;
                    _row1.C200 = _row1.C150 - _row1.C170;
                    _row1.C201 = _row1.C151 - _row1.C171;
                    _row1.C202 = _row1.C152 - _row1.C172;
                    _row1.C203 = _row1.C153 - _row1.C173;
                    _row1.C205 = _row1.C155 - _row1.C175;
                    _row1.C206 = _row1.C156 - _row1.C176;
                    _row1.C207 = _row1.C157 - _row1.C177;
                    _row1.C208 = _row1.C158 - _row1.C178;
                    _row1.C209 = _row1.C159 - _row1.C179;

                    // Because each term is a difference, C204 always equals C154 minus C174, and
                    // C210 equals C160 minus C180.
                    _row1.C204 = _row1.C191 +
                        _row1.C192 +
                        _row1.C193 +
                        _row1.C194 +
                        _row1.C195 +
                        _row1.C196 +
                        _row1.C197 +
                        _row1.C198 +
                        _row1.C199 +
                        _row1.C200 +
                        _row1.C201 +
                        _row1.C202 +
                        _row1.C203;
                     _row1.C210 = _row1.C205 +
                        _row1.C206 +
                        _row1.C207 +
                        _row1.C208 +
                        _row1.C209;

                    // C244 totals C231..C243 and C250 totals C245..C249. Both feed C1002 and C1004
                    // below. The single cells C242, C243 and C245..C249 are also the caps
                    // CalculateYoken1 applies when it picks the amount to settle through one
                    // payment.
                    _row1.C244 = _row1.C231 +
                        _row1.C232 +
                        _row1.C233 +
                        _row1.C234 +
                        _row1.C235 +
                        _row1.C236 +
                        _row1.C237 +
                        _row1.C238 +
                        _row1.C239 +
                        _row1.C240 +
                        _row1.C241 +
                        _row1.C242 +
                        _row1.C243;
                    _row1.C250 = _row1.C245 +
                        _row1.C246 +
                        _row1.C247 +
                        _row1.C248 +
                        _row1.C249;
                    #endregion

                    #region 行テーブル_KOBETU05
                    // 平成１９年以降の年調対象者であるかどうかの判定
                    if (D["X_NENBUN"].I <= 7)
                    {
                        // When X_NENBUN is 7 or below, both flags are forced to 1. Otherwise each
                        // flag moves to 4 only when DataFieldInputCheck accepts its current value,
                        // so a flag value that the check rejects is kept.
                        _row5.A_C1007 = 1;
                        _row5.A_C1049 = 1;
                    }
                    else
                    {
                        if (Utility.DataFieldInputCheck(_row5.A_C1007)) _row5.A_C1007 = 4;
                        if (Utility.DataFieldInputCheck(_row5.A_C1049)) _row5.A_C1049 = 4;
                    }

                    // C1050 is the grand total that decides eligibility: C154 + C326 + C160. For
                    // example, 5,000,000 + 1,000,000 + 1,000,000 gives 7,000,000, which is under
                    // the 20,000,000 limit tested below.
                    _row5.C1050 = _row1.C154 + _row1.C326 + _row1.C160;

                    // 特別徴収税額（年税額）
                    if (Utility.DataFieldInputCheck(_row5.A_C1001))
                    {
                        // C326 is included only when C401 is 0 and C1050 is at most 20,000,000.
                        // With C154 = 5,000,000 and C326 = 1,000,000 under those conditions, C1001
                        // becomes 6,000,000; a non-zero C401 would leave it at 5,000,000.
                        if (_row2.C401 == 0 && _row5.C1050 <= 20000000)
                        {
                            // 平成１９年以降の年調対象者である
                            // 新規開始者である
                            // 年末調整の対象者である
                            // 該当年に支払われた給与の支払金額の合計額２，０００万円以下である
                            _row5.C1001 = _row1.C154 + _row1.C326;
                        }
                        else
                        {
                            _row5.C1001 = _row1.C154;
                        }
                    }
                    // The same condition decides whether C327 is added to C244 for C1002.
                    if (Utility.DataFieldInputCheck(_row5.A_C1002))
                    {
                        if (_row2.C401 == 0 && _row5.C1050 <= 20000000)
                        {
                            // 平成１９年以降の年調対象者である
                            // 新規開始者である
                            // 年末調整の対象者である
                            // 該当年に支払われた給与の支払金額の合計額が２，０００万円以下である
                            _row5.C1002 = _row1.C244 + _row1.C327;
                        }
                        else
                        {
                            _row5.C1002 = _row1.C244;
                        }
                    }
                    // C1003 and C1004 carry the bonus totals C160 and C250, each gated by its own
                    // flag.
                    if (Utility.DataFieldInputCheck(_row5.A_C1003)) _row5.C1003 = _row1.C160;
                    if (Utility.DataFieldInputCheck(_row5.A_C1004))
                    {
                        // 平成１９年以降の年調対象者である
                        _row5.C1004 = _row1.C250;
                    }
                    // C1005 and C1006 are rewritten every time from whatever C1001..C1004 now
                    // hold, including values kept under rejecting flags. C1005 is the income that
                    // CalculateYoken1 passes to the salary helper, and C1006 is compared with
                    // C1023 to choose between the over and the short outcome.
                    _row5.C1005 = _row5.C1001 + _row5.C1003;
                    _row5.C1006 = _row5.C1002 + _row5.C1004;

                    // 年末調整対象者
                    if (_row2.C401 == 0)
                    {
                        // C1051 becomes 1 only when C401 is 0 and both C1050 and C1005 are at most
                        // 20,000,000; every other case gives 0. IsYoken1 tests only this field, so
                        // C1051 alone picks the branch for the row. It also gates C1008, C1901 and
                        // the C1888..C1896 block.
                        if (_row5.C1050 > 20000000)
                        {
                            _row5.C1051 = 0;
                        }
                        else
                        {
                            if (_row5.C1005 > 20000000)
                            {
                                _row5.C1051 = 0;
                            }
                            else
                            {
                                _row5.C1051 = 1;
                            }
                        }
                    }
                    else
                    {
                        _row5.C1051 = 0;
                    }

                    // 徴収税額
                    if (Utility.DataFieldInputCheck(_row5.A_C1008))
                    {
                        // C328 joins the C174 + C180 total only for rows with C1051 = 1.
                        if (_row5.C1051 == 1)
                        {
                            // 年末調整対象者
                            _row5.C1008 = _row1.C174 + _row1.C180 + _row1.C328;
                        }
                        else
                        {
                            // 年末調整対象者以外
                            _row5.C1008 = _row1.C174 + _row1.C180;
                        }
                    }
                    #endregion

                    #region 行テーブル_KOBETU2
                    // （１）基礎控除額の計算
                    if (D["X_NENBUN"].I <= 7)
                    {
                        // C1925 becomes 1 only when X_NENBUN is 7 or below and C1924 is 1; in
                        // every other case it is 0. Much of the rest of the file chooses between a
                        // 580000 limit (C1925 = 0) and a 480000 limit (C1925 = 1) from this field.
                        if (_row2.C1924 == 1)
                        {
                            _row2.C1925 = 1;
                        }
                        else
                        {
                            _row2.C1925 = 0;
                        }
                    }
                    else
                    {
                        _row2.C1925 = 0;
                    }

                    // The four KSYAIN1 values C51..C54 are copied into C402..C405 on every run, so
                    // direct edits to those KOBETU2 columns are overwritten. C402 then drives
                    // C419, and all four values feed GetNenreiHonin.
                    _row2.C402 = ksyainrow1.C51;
                    _row2.C403 = ksyainrow1.C52;
                    _row2.C404 = ksyainrow1.C53;
                    _row2.C405 = ksyainrow1.C54;

                    //（２）家族状況
                    for (int c1 = 0; c1 <= 10; c1++)
                    {
                        // Eleven groups with a column stride of 20 (c1 = 0..10). For c1 = 0 the
                        // call reads C1960, C1961, C425 and C426 and passes the names C423 and
                        // C424; for c1 = 1 it reads C1980, C1981, C445 and C446 and passes C443
                        // and C444. The casts to string and int throw if a cell holds DBNull.
                        int num1 = 20 * c1;
                        string kazokuSekinenGengo =
                            (string)_row2["C" + (1960 + num1)];
                        int kazokuSekinengetuhi1hitobun = (int)_row2["C" + (1961 + num1)];
                        int kazokuSekinengetuhi3hitobun = (int)_row2["C" + (425 + num1)];
                        int kazokunengetubi1hitobun = (int)_row2["C" + (426 + num1)];
                        string kazokunengetubi1hitobunGengoName =
                            "C" + (423 + num1);
                        string kazokunengetubi3hitobunGengoName =
                            "C" + (424 + num1);
                        HoteiUtility.SetBirthdayEraYear(_row2,
                            kazokuSekinenGengo,
                            kazokuSekinengetuhi1hitobun,
                            kazokuSekinengetuhi3hitobun,
                            kazokunengetubi1hitobun,
                            kazokunengetubi1hitobunGengoName,
                            kazokunengetubi3hitobunGengoName);
                    }
                    // Four more groups with a stride of 30 (c2 = 0..3). For c2 = 1 the call reads
                    // C2201, C2202, C1777 and C1778 and passes the names C1775 and C1776.
                    for (int c2 = 0; c2 <= 3; c2++)
                    {
                        int num2 = 30 * c2;
                        string tenkiSekinenGengo = (string)_row2["C" + (2171 + num2)];
                        int tenkiSekinengetuhi1hitobun = (int)_row2["C" + (2172 + num2)];
                        int tenkiSekinengetuhi3hitobun = (int)_row2["C" + (1747 + num2)];
                        int tenkinengetubi1hitobun = (int)_row2["C" + (1748 + num2)];
                        string tenkinengetubi1hitobunGengoName =
                            "C" + (1745 + num2);
                        string tenkinengetubi3hitobunGengoName =
                            "C" + (1746 + num2);
                        HoteiUtility.SetBirthdayEraYear(_row2,
                            tenkiSekinenGengo,
                            tenkiSekinengetuhi1hitobun,
                            tenkiSekinengetuhi3hitobun,
                            tenkinengetubi1hitobun,
                            tenkinengetubi1hitobunGengoName,
                            tenkinengetubi3hitobunGengoName);
                    }

                    // The characters 明, 大, 昭, 平 and 令 map to 1..5 in that order; any other text,
                    // including an empty string, maps to 0. C419 is derived from C402, and C1516
                    // from C423.
                    switch (_row2.C402)
                    {
                        case "明":
                            _row2.C419 = 1;
                            break;
                        case "大":
                            _row2.C419 = 2;
                            break;
                        case "昭":
                            _row2.C419 = 3;
                            break;
                        case "平":
                            _row2.C419 = 4;
                            break;
                        case "令":
                            _row2.C419 = 5;
                            break;
                        default:
                            _row2.C419 = 0;
                            break;
                    }

                    switch (_row2.C423)
                    {
                        case "明":
                            _row2.C1516 = 1;
                            break;
                        case "大":
                            _row2.C1516 = 2;
                            break;
                        case "昭":
                            _row2.C1516 = 3;
                            break;
                        case "平":
                            _row2.C1516 = 4;
                            break;
                        case "令":
                            _row2.C1516 = 5;
                            break;
                        default:
                            _row2.C1516 = 0;
                            break;
                    }

                    // The same mapping runs over ten groups with a stride of 20: n1 = 0 reads C443
                    // and writes C1536, and n1 = 9 reads C623 and writes C1716. The as cast turns
                    // a non-string cell into null, which falls to the default and gives 0.
                    for (int n1 = 0; n1 <= 9; n1++)
                    {
                        string gengoName = _row2["C" + (443 + 20 * n1)] as string;
                        switch (gengoName)
                        {
                            case "明":
                                _row2["C" + (1536 + 20 * n1)] = 1;
                                break;
                            case "大":
                                _row2["C" + (1536 + 20 * n1)] = 2;
                                break;
                            case "昭":
                                _row2["C" + (1536 + 20 * n1)] = 3;
                                break;
                            case "平":
                                _row2["C" + (1536 + 20 * n1)] = 4;
                                break;
                            case "令":
                                _row2["C" + (1536 + 20 * n1)] = 5;
                                break;
                            default:
                                _row2["C" + (1536 + 20 * n1)] = 0;
                                break;
                        }
                    }
                    // Four groups with a stride of 30: n2 = 0 reads C1745 and writes C1764, and n2
                    // = 3 reads C1835 and writes C1854.
                    for (int n2 = 0; n2 <= 3; n2++)
                    {
                        string gengoName = _row2["C" + (1745 + 30 * n2)] as string;
                        switch (gengoName)
                        {
                            case "明":
                                _row2["C" + (1764 + 30 * n2)] = 1;
                                break;
                            case "大":
                                _row2["C" + (1764 + 30 * n2)] = 2;
                                break;
                            case "昭":
                                _row2["C" + (1764 + 30 * n2)] = 3;
                                break;
                            case "平":
                                _row2["C" + (1764 + 30 * n2)] = 4;
                                break;
                            case "令":
                                _row2["C" + (1764 + 30 * n2)] = 5;
                                break;
                            default:
                                _row2["C" + (1764 + 30 * n2)] = 0;
                                break;
                        }
                    }

                    // Each age is taken against nenbun from the four fields of its group. C418
                    // uses GetNenreiHonin on C402..C405; the others use GetNenrei. Later code
                    // treats a negative age, tested as -1 or as < 0, as one that cannot be used
                    // for labelling.
                    _row2.C418 = HoteiUtility.GetNenreiHonin(_row2.C402, _row2.C403, _row2.C404, _row2.C405, nenbun);
                    _row2.C420 = HoteiUtility.GetNenrei(_row2.C423, _row2.C424, _row2.C425, _row2.C426, nenbun);
                    _row2.C440 = HoteiUtility.GetNenrei(_row2.C443, _row2.C444, _row2.C445, _row2.C446, nenbun);
                    _row2.C460 = HoteiUtility.GetNenrei(_row2.C463, _row2.C464, _row2.C465, _row2.C466, nenbun);
                    _row2.C480 = HoteiUtility.GetNenrei(_row2.C483, _row2.C484, _row2.C485, _row2.C486, nenbun);
                    _row2.C500 = HoteiUtility.GetNenrei(_row2.C503, _row2.C504, _row2.C505, _row2.C506, nenbun);
                    _row2.C520 = HoteiUtility.GetNenrei(_row2.C523, _row2.C524, _row2.C525, _row2.C526, nenbun);
                    _row2.C540 = HoteiUtility.GetNenrei(_row2.C543, _row2.C544, _row2.C545, _row2.C546, nenbun);
                    _row2.C560 = HoteiUtility.GetNenrei(_row2.C563, _row2.C564, _row2.C565, _row2.C566, nenbun);
                    _row2.C580 = HoteiUtility.GetNenrei(_row2.C583, _row2.C584, _row2.C585, _row2.C586, nenbun);
                    _row2.C600 = HoteiUtility.GetNenrei(_row2.C603, _row2.C604, _row2.C605, _row2.C606, nenbun);
                    _row2.C620 = HoteiUtility.GetNenrei(_row2.C623, _row2.C624, _row2.C625, _row2.C626, nenbun);
                    _row2.C1758 = HoteiUtility.GetNenrei(_row2.C1745, _row2.C1746, _row2.C1747, _row2.C1748, nenbun);
                    _row2.C1788 = HoteiUtility.GetNenrei(_row2.C1775, _row2.C1776, _row2.C1777, _row2.C1778, nenbun);
                    _row2.C1818 = HoteiUtility.GetNenrei(_row2.C1805, _row2.C1806, _row2.C1807, _row2.C1808, nenbun);
                    _row2.C1848 = HoteiUtility.GetNenrei(_row2.C1835, _row2.C1836, _row2.C1837, _row2.C1838, nenbun);

                    // （３）所得金額
                    if (Utility.DataFieldInputCheck(_row8.A_C1923))
                    {
                        // C1923 is the salary-helper result with any negative value raised to 0.
                        // KOBETU8.C1925 adds C1924 to it, again floored at 0. KOBETU8.C1925 is an
                        // amount and is separate from the KOBETU2.C1925 switch set above.
                        _row8.C1923 = Utility.NegativeToZero(HoteiUtility.GetAmountOfSalaryAfterDeductionOfSalaryIncome(_row8.C1922, _row2.C1925));
                    }
                    if (Utility.DataFieldInputCheck(_row8.A_C1925))
                    {
                        _row8.C1925 = Utility.NegativeToZero(_row8.C1923 + _row8.C1924);
                    }

                    // 「配偶者（特別）控除申告書」入力フラグ
                    if (HaigushakojoSinkokusyo)
                    {
                        // When the KKIHON setting is on, C427 is opened with flag 1. When it is
                        // off, the flag is set to 2 and C427 is zeroed, but only on the run where
                        // the flag changes; later runs find the flag already at 2 and leave C427
                        // alone.
                        _row2.A_C427 = 1;
                    }
                    else
                    {
                        if (_row2.A_C427 != 2)
                        {
                            _row2.A_C427 = 2;
                            _row2.C427 = 0;
                        }
                    }
                    // 控除額
                    if (Utility.DataFieldInputCheck(_row2.A_C427))
                    {
                        // C427 is the income that every following limit test for slot 0 uses, so
                        // it must be set before the GetFuyoukubunAtr and gendogaku checks.
                        _row2.C427 = _row8.C1925;
                    }

                    // This is the first labelling pass for the ten dependants, each with a stride
                    // of 20: income C447, age C440, cohabitation text C448, and C1537, which stops
                    // labelling when it is non-empty. The same calls repeat after the A_ flags
                    // below are recomputed, because a flag change can alter which labels are
                    // written.
                    if (Utility.DataFieldInputCheck(_row2.A_C449)) _row2.C449 = GetFuyouKubun(_row2.C1925, _row2.C447, _row2.C440, _row2.C448, _row2.C1537);
                    if (Utility.DataFieldInputCheck(_row2.A_C469)) _row2.C469 = GetFuyouKubun(_row2.C1925, _row2.C467, _row2.C460, _row2.C468, _row2.C1557);
                    if (Utility.DataFieldInputCheck(_row2.A_C489)) _row2.C489 = GetFuyouKubun(_row2.C1925, _row2.C487, _row2.C480, _row2.C488, _row2.C1577);
                    if (Utility.DataFieldInputCheck(_row2.A_C509)) _row2.C509 = GetFuyouKubun(_row2.C1925, _row2.C507, _row2.C500, _row2.C508, _row2.C1597);
                    if (Utility.DataFieldInputCheck(_row2.A_C529)) _row2.C529 = GetFuyouKubun(_row2.C1925, _row2.C527, _row2.C520, _row2.C528, _row2.C1617);
                    if (Utility.DataFieldInputCheck(_row2.A_C549)) _row2.C549 = GetFuyouKubun(_row2.C1925, _row2.C547, _row2.C540, _row2.C548, _row2.C1637);
                    if (Utility.DataFieldInputCheck(_row2.A_C569)) _row2.C569 = GetFuyouKubun(_row2.C1925, _row2.C567, _row2.C560, _row2.C568, _row2.C1657);
                    if (Utility.DataFieldInputCheck(_row2.A_C589)) _row2.C589 = GetFuyouKubun(_row2.C1925, _row2.C587, _row2.C580, _row2.C588, _row2.C1677);
                    if (Utility.DataFieldInputCheck(_row2.A_C609)) _row2.C609 = GetFuyouKubun(_row2.C1925, _row2.C607, _row2.C600, _row2.C608, _row2.C1697);
                    if (Utility.DataFieldInputCheck(_row2.A_C629)) _row2.C629 = GetFuyouKubun(_row2.C1925, _row2.C627, _row2.C620, _row2.C628, _row2.C1717);

                    // gendogaku is the income limit used by the clearing checks below: 580000 when
                    // C1925 is 0, otherwise 480000.
                    decimal gendogaku = 0;
                    if (_row2.C1925 == 0)
                    {
                        gendogaku = 580000;
                    }
                    else
                    {
                        gendogaku = 480000;
                    }

                    // With isHaigusya true, GetFuyoukubunAtr can only return 1, so A_C429 is
                    // always 1 here.
                    _row2.A_C429 = GetFuyoukubunAtr(_row2.C1925, _row2.C427, true, 0, "", _row2.C1517);
                    // If C430's flag is 1 and the new flag will be 2, C430 is emptied first, so a
                    // value typed while the flag was 1 does not survive the switch. Both C429 and
                    // C430 are then emptied when C427 exceeds gendogaku; for example, C427 =
                    // 600000 against 580000 clears them.
                    if (_row2.A_C430 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C427, _row2.C1517) == 2)
                        {
                            _row2.C430 = "";
                        }
                    }
                    _row2.A_C430 = GetDoukyoKubunAtr(_row2.C1925, _row2.C427, _row2.C1517);
                    if (_row2.C427 > gendogaku)
                    {
                        _row2.C429 = "";
                        _row2.C430 = "";
                    }

                    // For the first dependant slot, A_C449 becomes 2 only when C1537 is empty,
                    // C447 is within the limit, C440 is 70 or more and C448 is "同居"; otherwise it
                    // is 1. C450 is handled as in the slot 0 block: emptied on a 1-to-2 flag
                    // change, and C449 and C450 are both emptied when C447 exceeds gendogaku.
                    _row2.A_C449 = GetFuyoukubunAtr(_row2.C1925, _row2.C447, false, _row2.C440, _row2.C448, _row2.C1537);
                    if (_row2.A_C450 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C447, _row2.C1537) == 2)
                        {
                            _row2.C450 = "";
                        }
                    }
                    _row2.A_C450 = GetDoukyoKubunAtr(_row2.C1925, _row2.C447, _row2.C1537);
                    if (_row2.C447 > gendogaku)
                    {
                        _row2.C449 = "";
                        _row2.C450 = "";
                    }

                    // The same sequence repeats for the next slot, shifted by 20 columns: income
                    // C467, age C460, cohabitation C468, marker C1557, outputs C469 and C470. The
                    // remaining blocks continue the shift up to C627, C620, C628 and C1717.
                    _row2.A_C469 = GetFuyoukubunAtr(_row2.C1925, _row2.C467, false, _row2.C460, _row2.C468, _row2.C1557);
                    if (_row2.A_C470 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C467, _row2.C1557) == 2)
                        {
                            _row2.C470 = "";
                        }
                    }
                    _row2.A_C470 = GetDoukyoKubunAtr(_row2.C1925, _row2.C467, _row2.C1557);
                    if (_row2.C467 > gendogaku)
                    {
                        _row2.C469 = "";
                        _row2.C470 = "";
                    }

                    _row2.A_C489 = GetFuyoukubunAtr(_row2.C1925, _row2.C487, false, _row2.C480, _row2.C488, _row2.C1577);
                    if (_row2.A_C490 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C487, _row2.C1577) == 2)
                        {
                            _row2.C490 = "";
                        }
                    }
                    _row2.A_C490 = GetDoukyoKubunAtr(_row2.C1925, _row2.C487, _row2.C1577);
                    if (_row2.C487 > gendogaku)
                    {
                        _row2.C489 = "";
                        _row2.C490 = "";
                    }

                    _row2.A_C509 = GetFuyoukubunAtr(_row2.C1925, _row2.C507, false, _row2.C500, _row2.C508, _row2.C1597);
                    if (_row2.A_C510 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C507, _row2.C1597) == 2)
                        {
                            _row2.C510 = "";
                        }
                    }
                    _row2.A_C510 = GetDoukyoKubunAtr(_row2.C1925, _row2.C507, _row2.C1597);
                    if (_row2.C507 > gendogaku)
                    {
                        _row2.C509 = "";
                        _row2.C510 = "";
                    }

                    _row2.A_C529 = GetFuyoukubunAtr(_row2.C1925, _row2.C527, false, _row2.C520, _row2.C528, _row2.C1617);
                    if (_row2.A_C530 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C527, _row2.C1617) == 2)
                        {
                            _row2.C530 = "";
                        }
                    }
                    _row2.A_C530 = GetDoukyoKubunAtr(_row2.C1925, _row2.C527, _row2.C1617);
                    if (_row2.C527 > gendogaku)
                    {
                        _row2.C529 = "";
                        _row2.C530 = "";
                    }

                    _row2.A_C549 = GetFuyoukubunAtr(_row2.C1925, _row2.C547, false, _row2.C540, _row2.C548, _row2.C1637);
                    if (_row2.A_C550 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C547, _row2.C1637) == 2)
                        {
                            _row2.C550 = "";
                        }
                    }
                    _row2.A_C550 = GetDoukyoKubunAtr(_row2.C1925, _row2.C547, _row2.C1637);
                    if (_row2.C547 > gendogaku)
                    {
                        _row2.C549 = "";
                        _row2.C550 = "";
                    }

                    _row2.A_C569 = GetFuyoukubunAtr(_row2.C1925, _row2.C567, false, _row2.C560, _row2.C568, _row2.C1657);
                    if (_row2.A_C570 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C567, _row2.C1657) == 2)
                        {
                            _row2.C570 = "";
                        }
                    }
                    _row2.A_C570 = GetDoukyoKubunAtr(_row2.C1925, _row2.C567, _row2.C1657);
                    if (_row2.C567 > gendogaku)
                    {
                        _row2.C569 = "";
                        _row2.C570 = "";
                    }

                    _row2.A_C589 = GetFuyoukubunAtr(_row2.C1925, _row2.C587, false, _row2.C580, _row2.C588, _row2.C1677);
                    if (_row2.A_C590 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C587, _row2.C1677) == 2)
                        {
                            _row2.C590 = "";
                        }
                    }
                    _row2.A_C590 = GetDoukyoKubunAtr(_row2.C1925, _row2.C587, _row2.C1677);
                    if (_row2.C587 > gendogaku)
                    {
                        _row2.C589 = "";
                        _row2.C590 = "";
                    }

                    _row2.A_C609 = GetFuyoukubunAtr(_row2.C1925, _row2.C607, false, _row2.C600, _row2.C608, _row2.C1697);
                    if (_row2.A_C610 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C607, _row2.C1697) == 2)
                        {
                            _row2.C610 = "";
                        }
                    }
                    _row2.A_C610 = GetDoukyoKubunAtr(_row2.C1925, _row2.C607, _row2.C1697);
                    if (_row2.C607 > gendogaku)
                    {
                        _row2.C609 = "";
                        _row2.C610 = "";
                    }

                    _row2.A_C629 = GetFuyoukubunAtr(_row2.C1925, _row2.C627, false, _row2.C620, _row2.C628, _row2.C1717);
                    if (_row2.A_C630 == 1)
                    {
                        if (GetDoukyoKubunAtr(_row2.C1925, _row2.C627, _row2.C1717) == 2)
                        {
                            _row2.C630 = "";
                        }
                    }
                    _row2.A_C630 = GetDoukyoKubunAtr(_row2.C1925, _row2.C627, _row2.C1717);
                    if (_row2.C627 > gendogaku)
                    {
                        _row2.C629 = "";
                        _row2.C630 = "";
                    }

                    // A slot 0 income within the limit with an unusable age of -1 still empties
                    // C430.
                    if (_row2.C427 <= gendogaku && _row2.C420 == -1)
                        _row2.C430 = "";

                    // This is the second labelling pass. The arguments are the same as in the
                    // first pass, but it is now gated by the A_ flags just recomputed.
                    if (Utility.DataFieldInputCheck(_row2.A_C449)) _row2.C449 = GetFuyouKubun(_row2.C1925, _row2.C447, _row2.C440, _row2.C448, _row2.C1537);
                    if (Utility.DataFieldInputCheck(_row2.A_C469)) _row2.C469 = GetFuyouKubun(_row2.C1925, _row2.C467, _row2.C460, _row2.C468, _row2.C1557);
                    if (Utility.DataFieldInputCheck(_row2.A_C489)) _row2.C489 = GetFuyouKubun(_row2.C1925, _row2.C487, _row2.C480, _row2.C488, _row2.C1577);
                    if (Utility.DataFieldInputCheck(_row2.A_C509)) _row2.C509 = GetFuyouKubun(_row2.C1925, _row2.C507, _row2.C500, _row2.C508, _row2.C1597);
                    if (Utility.DataFieldInputCheck(_row2.A_C529)) _row2.C529 = GetFuyouKubun(_row2.C1925, _row2.C527, _row2.C520, _row2.C528, _row2.C1617);
                    if (Utility.DataFieldInputCheck(_row2.A_C549)) _row2.C549 = GetFuyouKubun(_row2.C1925, _row2.C547, _row2.C540, _row2.C548, _row2.C1637);
                    if (Utility.DataFieldInputCheck(_row2.A_C569)) _row2.C569 = GetFuyouKubun(_row2.C1925, _row2.C567, _row2.C560, _row2.C568, _row2.C1657);
                    if (Utility.DataFieldInputCheck(_row2.A_C589)) _row2.C589 = GetFuyouKubun(_row2.C1925, _row2.C587, _row2.C580, _row2.C588, _row2.C1677);
                    if (Utility.DataFieldInputCheck(_row2.A_C609)) _row2.C609 = GetFuyouKubun(_row2.C1925, _row2.C607, _row2.C600, _row2.C608, _row2.C1697);
                    if (Utility.DataFieldInputCheck(_row2.A_C629)) _row2.C629 = GetFuyouKubun(_row2.C1925, _row2.C627, _row2.C620, _row2.C628, _row2.C1717);

                    // Each dependant's C450.. category is emptied when the income is within the
                    // limit but the age is -1.
                    if (_row2.C447 <= gendogaku && _row2.C440 == -1)
                        _row2.C450 = "";
                    if (_row2.C467 <= gendogaku && _row2.C460 == -1)
                        _row2.C470 = "";
                    if (_row2.C487 <= gendogaku && _row2.C480 == -1)
                        _row2.C490 = "";
                    if (_row2.C507 <= gendogaku && _row2.C500 == -1)
                        _row2.C510 = "";
                    if (_row2.C527 <= gendogaku && _row2.C520 == -1)
                        _row2.C530 = "";
                    if (_row2.C547 <= gendogaku && _row2.C540 == -1)
                        _row2.C550 = "";
                    if (_row2.C567 <= gendogaku && _row2.C560 == -1)
                        _row2.C570 = "";
                    if (_row2.C587 <= gendogaku && _row2.C580 == -1)
                        _row2.C590 = "";
                    if (_row2.C607 <= gendogaku && _row2.C600 == -1)
                        _row2.C610 = "";
                    if (_row2.C627 <= gendogaku && _row2.C620 == -1)
                        _row2.C630 = "";

                    // These are per-slot amounts from GetFuyoKoujyoGaku. C449 = "特定扶養" gives
                    // 630000 whatever C1925 is. C449 = "特定親族" with C447 = 880000 under C1925 = 0
                    // falls in the step up to 900000 and gives 610000.
                    _row2.C451 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C449, _row2.C448, _row2.C450, _row2.C447);
                    _row2.C471 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C469, _row2.C468, _row2.C470, _row2.C467);
                    _row2.C491 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C489, _row2.C488, _row2.C490, _row2.C487);
                    _row2.C511 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C509, _row2.C508, _row2.C510, _row2.C507);
                    _row2.C531 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C529, _row2.C528, _row2.C530, _row2.C527);
                    _row2.C551 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C549, _row2.C548, _row2.C550, _row2.C547);
                    _row2.C571 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C569, _row2.C568, _row2.C570, _row2.C567);
                    _row2.C591 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C589, _row2.C588, _row2.C590, _row2.C587);
                    _row2.C611 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C609, _row2.C608, _row2.C610, _row2.C607);
                    _row2.C631 = GetFuyoKoujyoGaku(_row2.C1925, _row2.C629, _row2.C628, _row2.C630, _row2.C627);

                    // hukyoKubunList1 refers to this same list object, not a copy.
                    var fuyouKubunList1 = new List<string>();
                    fuyouKubunList1.Add("老親等");
                    fuyouKubunList1.Add("老人");
                    fuyouKubunList1.Add("一般");
                    fuyouKubunList1.Add("特定扶養");
                    var hukyoKubunList1 = fuyouKubunList1;

                    if (Utility.DataFieldInputCheck(_row2.A_C638))
                    {
                        // With C1925 = 0, only slots whose label is one of the four list entries
                        // add to C638, so "特定親族" amounts are left out here and go into C1926
                        // instead, and "年少" adds nothing. With a non-zero C1925 all ten amounts
                        // are summed. That gives the same kind of total, because in that mode
                        // GetFuyoKoujyoGaku returns 0 for labels outside its four fixed cases.
                        if (_row2.C1925 == 0)
                        {
                            _row2.C638 = 0;
                            if (hukyoKubunList1.Contains(_row2.C449))
                                _row2.C638 += _row2.C451;
                            if (hukyoKubunList1.Contains(_row2.C469))
                                _row2.C638 += _row2.C471;
                            if (hukyoKubunList1.Contains(_row2.C489))
                                _row2.C638 += _row2.C491;
                            if (hukyoKubunList1.Contains(_row2.C509))
                                _row2.C638 += _row2.C511;
                            if (hukyoKubunList1.Contains(_row2.C529))
                                _row2.C638 += _row2.C531;
                            if (hukyoKubunList1.Contains(_row2.C549))
                                _row2.C638 += _row2.C551;
                            if (hukyoKubunList1.Contains(_row2.C569))
                                _row2.C638 += _row2.C571;
                            if (hukyoKubunList1.Contains(_row2.C589))
                                _row2.C638 += _row2.C591;
                            if (hukyoKubunList1.Contains(_row2.C609))
                                _row2.C638 += _row2.C611;
                            if (hukyoKubunList1.Contains(_row2.C629))
                                _row2.C638 += _row2.C631;
                        }
                        else
                        {
                            _row2.C638 = _row2.C451 + _row2.C471 + _row2.C491 + _row2.C511 +
                                _row2.C531 + _row2.C551 + _row2.C571 + _row2.C591 + _row2.C611 +
                                _row2.C631;
                        }
                    }

                    if (Utility.DataFieldInputCheck(_row2.A_C1926))
                    {
                        // C1926 is reset to 0 whenever its flag allows and is filled only when
                        // C1925 is 0; with a non-zero C1925 it stays 0.
                        _row2.C1926 = 0;
                        if (_row2.C1925 == 0)
                        {
                            if (_row2.C449 == "特定親族") _row2.C1926 += _row2.C451;
                            if (_row2.C469 == "特定親族") _row2.C1926 += _row2.C471;
                            if (_row2.C489 == "特定親族") _row2.C1926 += _row2.C491;
                            if (_row2.C509 == "特定親族") _row2.C1926 += _row2.C511;
                            if (_row2.C529 == "特定親族") _row2.C1926 += _row2.C531;
                            if (_row2.C549 == "特定親族") _row2.C1926 += _row2.C551;
                            if (_row2.C569 == "特定親族") _row2.C1926 += _row2.C571;
                            if (_row2.C589 == "特定親族") _row2.C1926 += _row2.C591;
                            if (_row2.C609 == "特定親族") _row2.C1926 += _row2.C611;
                            if (_row2.C629 == "特定親族") _row2.C1926 += _row2.C631;
                        }
                    }

                    if (Utility.DataFieldInputCheck(_row2.A_C637))
                    {
                        // Eleven category values, C430..C630, are paired by index with eleven
                        // cohabitation values, C428..C628. For example, C430 = "特別" with C428 =
                        // "同居" adds 750000, and C450 = "一般" adds 270000, for a total of 1020000.
                        _row2.C637 = GetSyougaiKoujyoGaku(nenbun
                                    , new string[] {_row2.C430
                                    ,_row2.C450
                                    ,_row2.C470
                                    ,_row2.C490
                                    ,_row2.C510
                                    ,_row2.C530
                                    ,_row2.C550
                                    ,_row2.C570
                                    ,_row2.C590
                                    ,_row2.C610
                                    ,_row2.C630}
                                    , new string[] { _row2.C428
                                    , _row2.C448
                                    , _row2.C468
                                    , _row2.C488
                                    , _row2.C508
                                    , _row2.C528
                                    , _row2.C548
                                    , _row2.C568
                                    , _row2.C588
                                    , _row2.C608
                                    , _row2.C628}
                                    );
                    }

                    //同居フラグの設定
                    if (_row2.C428 == "同居")
                    {
                        // Every slot uses the same cohabitation rule. The text "同居" moves the
                        // address flag to 4 unless it is 3. Any other text sets the flag to 2 and
                        // empties the address, but only on the run where the flag changes. Further
                        // down, the address is filled with the holder's address when the flag
                        // passes DataFieldInputCheck.
                        if (_row2.A_C433 != 3)
                            _row2.A_C433 = 4;
                    }
                    else
                    {
                        if (_row2.A_C433 != 2)
                        {
                            _row2.A_C433 = 2;
                            _row2.C433 = "";
                        }
                    }

                    // Slot 1 uses C448 with the address pair A_C453/C453; each following block
                    // shifts these by 20.
                    if (_row2.C448 == "同居")
                    {
                        if (_row2.A_C453 != 3)
                            _row2.A_C453 = 4;
                    }
                    else
                    {
                        if (_row2.A_C453 != 2)
                        {
                            _row2.A_C453 = 2;
                            _row2.C453 = "";
                        }
                    }

                    if (_row2.C468 == "同居")
                    {
                        if (_row2.A_C473 != 3)
                            _row2.A_C473 = 4;
                    }
                    else
                    {
                        if (_row2.A_C473 != 2)
                        {
                            _row2.A_C473 = 2;
                            _row2.C473 = "";
                        }
                    }

                    if (_row2.C488 == "同居")
                    {
                        if (_row2.A_C493 != 3)
                            _row2.A_C493 = 4;
                    }
                    else
                    {
                        if (_row2.A_C493 != 2)
                        {
                            _row2.A_C493 = 2;
                            _row2.C493 = "";
                        }
                    }

                    if (_row2.C508 == "同居")
                    {
                        if (_row2.A_C513 != 3)
                            _row2.A_C513 = 4;
                    }
                    else
                    {
                        if (_row2.A_C513 != 2)
                        {
                            _row2.A_C513 = 2;
                            _row2.C513 = "";
                        }
                    }

                    if (_row2.C528 == "同居")
                    {
                        if (_row2.A_C533 != 3)
                            _row2.A_C533 = 4;
                    }
                    else
                    {
                        if (_row2.A_C533 != 2)
                        {
                            _row2.A_C533 = 2;
                            _row2.C533 = "";
                        }
                    }

                    if (_row2.C548 == "同居")
                    {
                        if (_row2.A_C553 != 3)
                            _row2.A_C553 = 4;
                    }
                    else
                    {
                        if (_row2.A_C553 != 2)
                        {
                            _row2.A_C553 = 2;
                            _row2.C553 = "";
                        }
                    }

                    if (_row2.C568 == "同居")
                    {
                        if (_row2.A_C573 != 3)
                            _row2.A_C573 = 4;
                    }
                    else
                    {
                        if (_row2.A_C573 != 2)
                        {
                            _row2.A_C573 = 2;
                            _row2.C573 = "";
                        }
                    }

                    if (_row2.C588 == "同居")
                    {
                        if (_row2.A_C593 != 3)
                            _row2.A_C593 = 4;
                    }
                    else
                    {
                        if (_row2.A_C593 != 2)
                        {
                            _row2.A_C593 = 2;
                            _row2.C593 = "";
                        }
                    }

                    if (_row2.C608 == "同居")
                    {
                        if (_row2.A_C613 != 3)
                            _row2.A_C613 = 4;
                    }
                    else
                    {
                        if (_row2.A_C613 != 2)
                        {
                            _row2.A_C613 = 2;
                            _row2.C613 = "";
                        }
                    }

                    if (_row2.C628 == "同居")
                    {
                        if (_row2.A_C633 != 3)
                            _row2.A_C633 = 4;
                    }
                    else
                    {
                        if (_row2.A_C633 != 2)
                        {
                            _row2.A_C633 = 2;
                            _row2.C633 = "";
                        }
                    }

                    // The holder's address is read from column C18 of the first child row reached
                    // through the R_KOBETU1 relation. Carriage returns and line feeds are removed
                    // so that it fits on one line. The [0] index throws if the KOBETU1 row has no
                    // child row.
                    string honninJuusyo = kobetu1St[i].GetChildRows("R_KOBETU1")[0]["C18"].ToString().Replace("\r", string.Empty).Replace("\n", string.Empty);

                    // The same address is copied into every slot address field whose flag passes
                    // the check.
                    if (Utility.DataFieldInputCheck(_row2.A_C433)) _row2.C433 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C453)) _row2.C453 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C473)) _row2.C473 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C493)) _row2.C493 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C513)) _row2.C513 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C533)) _row2.C533 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C553)) _row2.C553 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C573)) _row2.C573 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C593)) _row2.C593 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C613)) _row2.C613 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C633)) _row2.C633 = honninJuusyo;

                    // Ten slots with a stride of 20. An empty C1520 gives A_C1539 flag 1, and any
                    // text gives 2. When the resulting flag passes the check, C1539 is emptied; so
                    // for n = 0, an empty C1520 sets A_C1539 to 1 and may then clear C1539.
                    for (int n = 0; n < 10; n++)
                    {
                        int num3 = 20 * n;
                        if (_row2["C" + (1520 + num3)].ToString() == "")
                        {
                            _row2["A_C" + (1539 + num3)] = (byte)1;
                        }
                        else
                        {
                            _row2["A_C" + (1539 + num3)] = (byte)2;
                        }

                        if (Utility.DataFieldInputCheck((byte)_row2["A_C" + (1539 + num3)]))
                            _row2["C" + (1539 + num3)] = "";
                    }
                    //（８）扶養親族等に係る源泉控除対象配偶者、配偶者特別控除対象者、同居特別障害者該当区分
                    for (int c = 0; c < 10; c++)
                    {
                        // C1982 and the columns at +20 receive a code for each dependant slot.
                        // Labels in fuyouKubunList1 take a two-digit code looked up from the C1539
                        // text, or "" when the text is not a key. "特定親族" builds its code from the
                        // income step plus a units digit: C447 = 920000 falls in the step up to
                        // 950000 and gives 30, plus 1 when C1520 is "○". Any other label gives "".
                        int num4 = 20 * c;
                        if (fuyouKubunList1.Contains(_row2["C" + (449 + num4)].ToString()))
                        {
                            // This table maps the exact C1539 text to its code; any text that
                            // differs, even in spacing, finds no entry.
                            var sengetuSyoumakiHasyuKubunDict = new Dictionary<string, string>();
                            sengetuSyoumakiHasyuKubunDict.Add("30歳未満又は70歳以上", "01");
                            sengetuSyoumakiHasyuKubunDict.Add("留学", "02");
                            sengetuSyoumakiHasyuKubunDict.Add("障害者", "03");
                            sengetuSyoumakiHasyuKubunDict.Add("38万円以上の支払", "04");

                            string kubunValue;
                            if (sengetuSyoumakiHasyuKubunDict.TryGetValue(
                                _row2["C" + (1539 + num4)].ToString(), out kubunValue))
                            {
                                _row2["C" + (1982 + num4)] = kubunValue;
                            }
                            else
                            {
                                _row2["C" + (1982 + num4)] = "";
                            }
                        }
                        else if (_row2["C" + (449 + num4)].ToString() == "特定親族")
                        {
                            // num5 supplies the units digit of the code.
                            int num5 = _row2["C" + (1520 + num4)].ToString() == "○" ? 1 : 0;
                            // The income in C447 + 20c is cast straight to decimal, so that cell
                            // must hold a decimal value.
                            switch (GetSyotokuStep((decimal)_row2["C" + (447 + num4)]))
                            {
                                case SyotokuStep.Y85万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 10).ToString();
                                    break;
                                case SyotokuStep.Y90万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 20).ToString();
                                    break;
                                case SyotokuStep.Y95万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 30).ToString();
                                    break;
                                case SyotokuStep.Y100万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 40).ToString();
                                    break;
                                case SyotokuStep.Y105万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 50).ToString();
                                    break;
                                case SyotokuStep.Y110万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 60).ToString();
                                    break;
                                case SyotokuStep.Y115万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 70).ToString();
                                    break;
                                case SyotokuStep.Y120万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 80).ToString();
                                    break;
                                case SyotokuStep.Y123万以下:
                                    _row2["C" + (1982 + num4)] =
                                    (num5 + 90).ToString();
                                    break;
                                // The lowest step (at most 580000) and the step above 1230000 both
                                // land here and leave the code empty.
                                default:
                                    _row2["C" + (1982 + num4)] = "";
                                    break;
                            }
                        }
                        else
                        {
                            _row2["C" + (1982 + num4)] = "";
                        }
                    }

                    // The cohabitation rule applied to the four stride-30 groups: C1744 with
                    // address C1749, C1774 with C1779, C1804 with C1809, and C1834 with C1839.
                    if (_row2.C1744 == "同居")
                    {
                        if (_row2.A_C1749 != 3)
                            _row2.A_C1749 = 4;
                    }
                    else
                    {
                        if (_row2.A_C1749 != 2)
                        {
                            _row2.A_C1749 = 2;
                            _row2.C1749 = "";
                        }
                    }
                    if (_row2.C1774 == "同居")
                    {
                        if (_row2.A_C1779 != 3)
                            _row2.A_C1779 = 4;
                    }
                    else
                    {
                        if (_row2.A_C1779 != 2)
                        {
                            _row2.A_C1779 = 2;
                            _row2.C1779 = "";
                        }
                    }
                    if (_row2.C1804 == "同居")
                    {
                        if (_row2.A_C1809 != 3)
                            _row2.A_C1809 = 4;
                    }
                    else
                    {
                        if (_row2.A_C1809 != 2)
                        {
                            _row2.A_C1809 = 2;
                            _row2.C1809 = "";
                        }
                    }
                    if (_row2.C1834 == "同居")
                    {
                        if (_row2.A_C1839 != 3)
                            _row2.A_C1839 = 4;
                    }
                    else
                    {
                        if (_row2.A_C1839 != 2)
                        {
                            _row2.A_C1839 = 2;
                            _row2.C1839 = "";
                        }
                    }
                    // Each of the four addresses whose flag passes the check is filled with the
                    // holder's address.
                    if (Utility.DataFieldInputCheck(_row2.A_C1749)) _row2.C1749 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C1779)) _row2.C1779 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C1809)) _row2.C1809 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C1839)) _row2.C1839 = honninJuusyo;


                    // This is a second cohabitation pair in each stride-30 group: C1752 controls
                    // A_C1753/C1753, and so on at +30.
                    if (_row2.C1752 == "同居")
                    {
                        if (_row2.A_C1753 != 3)
                            _row2.A_C1753 = 4;
                    }
                    else
                    {
                        if (_row2.A_C1753 != 2)
                        {
                            _row2.A_C1753 = 2;
                            _row2.C1753 = "";
                        }
                    }
                    if (_row2.C1782 == "同居")
                    {
                        if (_row2.A_C1783 != 3)
                            _row2.A_C1783 = 4;
                    }
                    else
                    {
                        if (_row2.A_C1783 != 2)
                        {
                            _row2.A_C1783 = 2;
                            _row2.C1783 = "";
                        }
                    }
                    if (_row2.C1812 == "同居")
                    {
                        if (_row2.A_C1813 != 3)
                            _row2.A_C1813 = 4;
                    }
                    else
                    {
                        if (_row2.A_C1813 != 2)
                        {
                            _row2.A_C1813 = 2;
                            _row2.C1813 = "";
                        }
                    }
                    if (_row2.C1842 == "同居")
                    {
                        if (_row2.A_C1843 != 3)
                            _row2.A_C1843 = 4;
                    }
                    else
                    {
                        if (_row2.A_C1843 != 2)
                        {
                            _row2.A_C1843 = 2;
                            _row2.C1843 = "";
                        }
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1753)) _row2.C1753 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C1783)) _row2.C1783 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C1813)) _row2.C1813 = honninJuusyo;
                    if (Utility.DataFieldInputCheck(_row2.A_C1843)) _row2.C1843 = honninJuusyo;

                    // C725/C726 and C1513/C1515 turn two inputs into a mark and a code. C726 is
                    // "1" or "0", and C1515 is "2" or "0". The IsDouzyou scans later compare both
                    // with "0".
                    _row2.C725 = _row2.C410 == 1 ? "○" : "";
                    _row2.C726 = _row2.C725 == "○" ? "1" : "0";
                    _row2.C1513 = _row2.C430 == "特別" ? "○" : "";
                    _row2.C1515 = _row2.C1513 == "○" ? "2" : "0";

                    // fuyouIpan refers to this same list.
                    var fuyouKubunList2 = new List<string>();
                    fuyouKubunList2.Add("一般");
                    fuyouKubunList2.Add("特定扶養");
                    fuyouKubunList2.Add("年少");
                    var fuyouIpan = fuyouKubunList2;

                    for (int m = 0; m < 10; m++)
                    {
                        // For each slot (stride 20), C1533 marks a "特別" category in C450.., and
                        // C1534 marks a label in fuyouIpan with an age from 0 to 22. C1535
                        // combines the two: both marks give "4", only C1533 gives "3", only C1534
                        // gives "5", and neither gives "0". Because C1515 + 20k equals C1535 +
                        // 20(k − 1), these codes sit in the columns that the IsDouzyou loops and
                        // GetShinHokenKoujoFlg scan.
                        _row2["C" + (1533 + 20 * m)] = _row2["C" + (450 + 20 * m)].ToString() == "特別" ? "○" : "";
                        _row2["C" + (1534 + 20 * m)] = fuyouIpan.Contains(_row2["C" + (449 + 20 * m)].ToString()) && 0 <= (int)_row2["C" + (440 + 20 * m)] && ((int)_row2["C" + (440 + 20 * m)] < 23) ? "○" : "";

                        string tokubetsukaisyuKubun;
                        if (_row2["C" + (1533 + 20 * m)].ToString() == "○")
                        {
                            tokubetsukaisyuKubun = _row2["C" + (1534 + 20 * m)].ToString() == "" ? "3" : "4";
                        }
                        else
                        {
                            tokubetsukaisyuKubun = _row2["C" + (1534 + 20 * m)].ToString() == "○" ? "5" : "0";
                        }
                        _row2["C" + (1535 + 20 * m)] = tokubetsukaisyuKubun;
                    }

                    for (int n = 0; n < 4; n++)
                    {
                        // Four stride-30 groups. C1759 is "○" when C1765 is empty, C1756 reads "1"
                        // and the income C1757 is within the limit chosen by C1925. C1760 is "○"
                        // when C1765 is empty, C1755 reads "0", the age C1758 is from 0 to 22 and
                        // the income is within the same limit. The decimal and int casts throw if
                        // these cells hold another type.
                        _row2["C" + (1759 + 30 * n)] = _row2["C" + (1765 + 30 * n)].ToString() == ""
                            && _row2["C" + (1756 + 30 * n)].ToString() == "1"
                            && (decimal)_row2["C" + (1757 + 30 * n)] <= (_row2.C1925 == 0 ? 580000 : 480000)
                            ? "○" : "";

                        if (_row2["C" + (1765 + 30 * n)].ToString() == ""
                            && _row2["C" + (1755 + 30 * n)].ToString() == "0"
                            && 0 <= (int)_row2["C" + (1758 + 30 * n)] && (int)_row2["C" + (1758 + 30 * n)] < 23
                            && (decimal)_row2["C" + (1757 + 30 * n)] <= (_row2.C1925 == 0 ? 580000 : 480000))
                        {
                            _row2["C" + (1760 + 30 * n)] = "○";
                        }
                        else
                        {
                            _row2["C" + (1760 + 30 * n)] = "";
                        }

                        // This sets the code for C1761. When C1755 is "0", marks in both C1759 and
                        // C1760 give "8", only C1759 gives "7", only C1760 gives "9", and neither
                        // gives "0". When C1755 is anything else, a C1759 mark gives "6" and
                        // otherwise "0". GetShinHokenKoujoFlg and the IsDouzyou scans read these
                        // codes.
                        string tenkikaisyuKubun;
                        if (_row2["C" + (1755 + 30 * n)].ToString() == "0")
                        {
                            if (_row2["C" + (1759 + 30 * n)].ToString() == "○")
                            {
                                if (_row2["C" + (1760 + 30 * n)].ToString() == "")
                                {
                                    tenkikaisyuKubun = "7";
                                }
                                else
                                {
                                    tenkikaisyuKubun = "8";
                                }
                            }
                            else
                            {
                                if (_row2["C" + (1760 + 30 * n)].ToString() == "○")
                                {
                                    tenkikaisyuKubun = "9";
                                }
                                else
                                {
                                    tenkikaisyuKubun = "0";
                                }
                            }
                        }
                        else
                        {
                            if (_row2["C" + (1759 + 30 * n)].ToString() == "○")
                            {
                                tenkikaisyuKubun = "6";
                            }
                            else
                            {
                                tenkikaisyuKubun = "0";
                            }
                        }
                        _row2["C" + (1761 + 30 * n)] = tenkikaisyuKubun;
                    }

                    // C1950 holds a full column identifier such as "KOBETU_D_2_C441", and
                    // Split('_')[3] gives "C441", so at least four underscore-separated parts are
                    // expected. The identifier is matched first against the eleven stride-20 names
                    // C421..C621, then against the four stride-30 names C1742..C1832. If neither
                    // matches, the KOBETU8 fields keep their earlier values.
                    if (_row8.C1950 != "")
                    {
                        string _c1950 = _row8.C1950.Split('_')[3];
                        var _kobetuKazokuList = new List<string>();
                        for (int index = 0; index <= 10; ++index)
                        {
                            _kobetuKazokuList.Add(string.Format("KOBETU_D_2_C{0}", 421 + 20 * index));
                        }

                        // The eleven names are rebuilt on each pass, and membership is an exact
                        // string match.
                        if (_kobetuKazokuList.Contains(_row8.C1950))
                        {
                            // The index comes from the column number: "C441" gives (441 − 421) /
                            // 20 = 1, so num = 20. The copies then read C1523, C441, C448/C453,
                            // C1980, C1981, C445, C446, C443, C444, C442, C1522 and C1535.
                            int i1 = (int.Parse(_c1950.Remove(0, 1)) - 421) / 20;
                            int num = 20 * i1;

                            _row8.C1939 = _row2["C" + (1503 + num)].ToString();
                            _row8.C1940 = _row2[_row8.C1950.Split('_')[3]].ToString();
                            if (Utility.DataFieldInputCheck(_row8.A_C1941))
                            {
                                // When the cohabitation text is empty, C1941 gets the address run
                                // through MultiInputCheckStr; otherwise it is emptied.
                                _row8.C1941 = _row2["C" + (428 + num)].ToString() == "" ? kobetuForm.MultiInputCheckStr("KOBETU_D_8_C1941", _row2["C" + (433 + num)].ToString()) : "";
                            }
                            _row8.C1942 = _row2["C" + (1960 + num)].ToString();
                            _row8.C1943 = (int)_row2["C" + (1961 + num)];
                            _row8.C1944 = (int)_row2["C" + (425 + num)];
                            _row8.C1945 = (int)_row2["C" + (426 + num)];
                            _row8.C1973 = (string)_row2["C" + (423 + num)];
                            _row8.C1974 = (int)_row2["C" + (424 + num)];
                            _row8.C1946 = _row2["C" + (422 + num)].ToString();
                            _row8.C1948 = _row2["C" + (1502 + num)].ToString();
                            _row8.C1951 = _row2["C" + (1515 + num)].ToString();
                        }
                        else
                        {
                            _kobetuKazokuList.Clear();
                            for (int index = 0; index <= 3; ++index)
                            {
                                // The stride-30 names are tried only after the stride-20 names
                                // failed to match.
                                _kobetuKazokuList.Add(string.Format("KOBETU_D_2_C{0}", 1742 + 30 * index));
                            }

                            if (_kobetuKazokuList.Contains(_row8.C1950))
                            {
                                // Integer division drops the remainder of the 1741 base: "C1742"
                                // gives 1 / 30 = 0 and "C1772" gives 31 / 30 = 1, so each
                                // stride-30 group maps to its own index.
                                int i2 = (int.Parse(_c1950.Remove(0, 1)) - 1741) / 30;
                                int num = 30 * i2;

                                _row8.C1939 = _row2["C" + (1741 + num)].ToString();
                                _row8.C1940 = _row2[_row8.C1950.Split('_')[3]].ToString();
                                if (Utility.DataFieldInputCheck(_row8.A_C1941))
                                {
                                    _row8.C1941 = _row2["C" + (1744 + num)].ToString() == "" ? kobetuForm.MultiInputCheckStr("KOBETU_D_8_C1941", _row2["C" + (1749 + num)].ToString()) : "";
                                }
                                _row8.C1942 = _row2["C" + (2171 + num)].ToString();
                                _row8.C1943 = (int)_row2["C" + (2172 + num)];
                                _row8.C1944 = (int)_row2["C" + (1747 + num)];
                                _row8.C1945 = (int)_row2["C" + (1748 + num)];
                                _row8.C1973 = (string)_row2["C" + (1745 + num)];
                                _row8.C1974 = (int)_row2["C" + (1746 + num)];
                                _row8.C1946 = _row2["C" + (1743 + num)].ToString();
                                _row8.C1948 = _row2["C" + (1762 + num)].ToString();
                                _row8.C1951 = _row2["C" + (1761 + num)].ToString();
                            }
                        }
                    }
                    else
                    {
                        // With nothing selected, every copied field is reset to "" or 0; C1941 is
                        // reset only when its flag allows.
                        _row8.C1939 = "";
                        _row8.C1940 = "";
                        if (Utility.DataFieldInputCheck(_row8.A_C1941))
                        {
                            _row8.C1941 = "";
                        }
                        _row8.C1942 = "";
                        _row8.C1943 = 0;
                        _row8.C1944 = 0;
                        _row8.C1945 = 0;
                        _row8.C1973 = "";
                        _row8.C1974 = 0;
                        _row8.C1946 = "";
                        _row8.C1948 = "";
                        _row8.C1951 = "";
                    }

                    // C1901 takes the C1005 total only for rows with C1051 = 1 and C1952 = 0;
                    // every other row gets 0.
                    if (Utility.DataFieldInputCheck(_row8.A_C1901))
                    {
                        if (_row5.C1051 == 1)
                        {
                            // 年末調整対象者
                            if (_row8.C1952 == 0)
                            {
                                _row8.C1901 = _row5.C1005;
                            }
                            else
                            {
                                _row8.C1901 = 0;
                            }
                        }
                        else
                        {
                            _row8.C1901 = 0;
                        }
                    }
                    if (Utility.DataFieldInputCheck(_row8.A_C1902))
                    {
                        // The helper result is floored at 0 before any reduction is applied.
                        decimal _c1901 = Utility.NegativeToZero(
        HoteiUtility.GetAmountOfSalaryAfterDeductionOfSalaryIncome(_row8.C1901, _row2.C1925));
                        // IsDouzyou scans the eleven stride-20 codes C1515..C1715, then the four
                        // stride-30 codes C1761..C1851, and stops at the first value other than
                        // the text "0". An empty cell also counts, because only the exact text "0"
                        // is skipped.
                        bool IsDouzyou = false;

                        for (int j = 0; j <= 10; j++)
                        {
                            if (_row2["C" + (1515 + 20 * j)].ToString() != "0")
                            {
                                IsDouzyou = true;
                                break;
                            }
                        }
                        if (!IsDouzyou)
                        {
                            for (int j = 0; j <= 3; j++)
                            {
                                if (_row2["C" + (1761 + 30 * j)].ToString() != "0")
                                {
                                    IsDouzyou = true;
                                    break;
                                }
                            }
                        }
                        // The reduction applies when C1901 exceeds 8,500,000 and at least one of
                        // the marks holds. It is 10% of the excess, rounded up and capped at
                        // 150,000. C1901 = 9,000,000 gives 50,000; 11,000,000 gives 250,000, which
                        // is capped to 150,000.
                        if (_row8.C1901 > 8500000 && ((_row2.C726 != "0" || IsDouzyou)
                            || _row8.C1934 == "○"
                            || _row8.C1935 == "○"
                            || _row8.C1936 == "○"
                            || _row8.C1937 == "○"))
                        {
                            decimal value2 =
                            Math.Min(
                            Utility.NegativeToZero(
                            Utility.RoundUp((_row8.C1901 - 8500000) * (decimal)0.1, 0))
                            , 150000);

                            _row8.C1902 = _c1901 - value2;
                        }
                        else
                        {
                            _row8.C1902 = _c1901;
                        }


                    }

                    if (Utility.DataFieldInputCheck(_row8.A_C1904))
                    {
                        // C1904 adds C1903 to the reduced figure and is floored at 0. It is the
                        // amount that the band flags in CalculateYoken1 classify.
                        _row8.C1904 = Utility.NegativeToZero(_row8.C1902 + _row8.C1903);
                    }

                    // A_C1947 becomes 2 when C1935 is "○", C1951 is "2", and either C1904 exceeds
                    // 10,000,000 or C1952 or C1953 is 1. Otherwise the flag is 1, and C1947 is
                    // refreshed from the selected slot's income using the same C1950 matching as
                    // above.
                    if (
                        (_row8.C1904 > 10000000 || _row8.C1952 == 1 || _row8.C1953 == 1)
                        && _row8.C1935 == "○"
                        && _row8.C1951 == "2"
                        )
                    {
                        _row8.A_C1947 = 2;
                    }
                    else
                    {
                        _row8.A_C1947 = 1;
                        if (_row8.C1950 != "")
                        {
                            string _c1950 = _row8.C1950.Split('_')[3];

                            var kobetuKazokuList1 = new List<string>();
                            for (int j = 0; j <= 10; j++)
                            {
                                kobetuKazokuList1.Add(string.Format("KOBETU_D_2_C{0}", 421 + 20 * j));
                            }

                            if (kobetuKazokuList1.Contains(_row8.C1950))
                            {
                                int idx = (int.Parse(_c1950.Remove(0, 1)) - 421) / 20;
                                // The income is read back as text and parsed: "C441" gives idx 1
                                // and reads C447. decimal.Parse throws if the text is not a
                                // decimal number.
                                _row8.C1947 = decimal.Parse(_row2["C" + (427 + 20 * idx)].ToString());
                            }
                            else
                            {
                                kobetuKazokuList1.Clear();
                                for (int j = 0; j <= 3; j++)
                                {
                                    kobetuKazokuList1.Add(string.Format("KOBETU_D_2_C{0}", 1742 + 30 * j));
                                }

                                if (kobetuKazokuList1.Contains(_row8.C1950))
                                {
                                    int idx = (int.Parse(_c1950.Remove(0, 1)) - 1741) / 30;
                                    // For the stride-30 groups the income column is C1757 + 30 ×
                                    // idx. If the identifier matches neither list, C1947 is left
                                    // unchanged.
                                    _row8.C1947 = decimal.Parse(_row2["C" + (1757 + 30 * idx)].ToString());
                                }
                            }
                        }
                        else
                        {
                            // With no selection, C1947 is 0.
                            _row8.C1947 = 0;
                        }

                    }

                    if (Utility.DataFieldInputCheck(_row3.A_C752))
                    {
                        // Piecewise table on C751: up to 25000 unchanged, up to 50000 half plus
                        // 12500, up to 100000 a quarter plus 25000, and above that 50000. For
                        // example, 40000 gives 32500 and 80000 gives 45000. Neighbouring bands
                        // meet at 25000 and 50000, so the result rises without jumps.
                        decimal c752 = _row3.C751;
                        if (c752 <= 25000)
                        { }
                        else if (c752 <= 50000)
                        {
                            c752 = Utility.RoundUp(c752 * (decimal)0.5 + 12500, 0);
                        }
                        else if (c752 <= 100000)
                        {
                            c752 = Utility.RoundUp(c752 * (decimal)0.25 + 25000, 0);
                        }
                        else
                        {
                            c752 = 50000;
                        }
                        _row3.C752 = c752;
                    }
                    else
                    {
                        // A value kept under a rejecting flag is still capped at 50000.
                        if (_row3.C752 > 50000) _row3.C752 = 50000;
                    }

                    if (Utility.DataFieldInputCheck(_row3.A_C765))
                    {
                        // C765 uses GetShinHokenKoujoGaku, whose table and cap of 60000 or 40000
                        // depend on GetShinHokenKoujoFlg. The else branch applies the same cap to
                        // a kept value.
                        _row3.C765 = GetShinHokenKoujoGaku(D, _row2, _row3.C764);
                    }
                    else
                    {
                        if (GetShinHokenKoujoFlg(D, _row2))
                        {
                            if (_row3.C765 > 60000)
                            {
                                _row3.C765 = 60000;
                            }
                        }
                        else
                        {
                            if (_row3.C765 > 40000)
                            {
                                _row3.C765 = 40000;
                            }
                        }
                    }
                    // C775 is C752 + C765 capped at 60000 when the flag holds and 40000 otherwise;
                    // C767 is the larger of C752 and C775. With C752 = 32500, C765 = 20000 and the
                    // 40000 cap, both C775 and C767 are 40000. With C752 = 50000, C775 stays 40000
                    // and C767 takes 50000.
                    if (GetShinHokenKoujoFlg(D, _row2))
                    {
                        _row3.C775 = Math.Min(60000, _row3.C752 + _row3.C765);
                    }
                    else
                    {
                        _row3.C775 = Math.Min(40000, _row3.C752 + _row3.C765);
                    }

                    _row3.C767 = _row3.C752 < _row3.C775
                                           ? _row3.C775
                                           : _row3.C752;

                    if (Utility.DataFieldInputCheck(_row3.A_C754))
                    {
                        // C754 uses the same four bands as C752, applied to C753.
                        decimal c754 = _row3.C753;
                        if (c754 <= 25000)
                        { }
                        else if (c754 <= 50000)
                        {
                            c754 = Utility.RoundUp(c754 * (decimal)0.5 + 12500, 0);
                        }
                        else if (c754 <= 100000)
                        {
                            c754 = Utility.RoundUp(c754 * (decimal)0.25 + 25000, 0);
                        }
                        else
                        {
                            c754 = 50000;
                        }
                        _row3.C754 = c754;
                    }
                    else
                    {
                        if (_row3.C754 > 50000) _row3.C754 = 50000;
                    }

                    if (Utility.DataFieldInputCheck(_row3.A_C769))
                    {
                        // A lower table on C768: up to 20000 unchanged, up to 40000 half plus
                        // 10000, up to 80000 a quarter plus 20000, and above that 40000. For
                        // example, 60000 gives 35000. Values of 20000 or less, negatives included,
                        // pass through unchanged.
                        decimal c769 = _row3.C768;
                        if (c769 > 20000 && c769 <= 40000)
                        {
                            c769 = Utility.RoundUp(c769 * (decimal)0.5 + 10000, 0);
                        }
                        else if (c769 > 40000 && c769 <= 80000)
                        {
                            c769 = Utility.RoundUp(c769 * (decimal)0.25 + 20000, 0);
                        }
                        else if (c769 > 80000)
                        {
                            c769 = 40000;
                        }
                        _row3.C769 = c769;
                    }
                    else
                    {
                        if (_row3.C769 > 40000) _row3.C769 = 40000;
                    }

                    // C776 caps C754 + C769 at 40000, and C771 takes the larger of C754 and C776,
                    // so a C754 above 40000 survives the cap. C754 = 45000 with C769 = 10000 gives
                    // C776 = 40000 and C771 = 45000.
                    _row3.C776 = Math.Min(_row3.C754 + _row3.C769, 40000);

                    _row3.C771 = _row3.C754 < _row3.C776
                                           ? _row3.C776
                                           : _row3.C754;

                    if (Utility.DataFieldInputCheck(_row3.A_C773))
                    {
                        // C773 follows the same lower table, applied to C772.
                        decimal c773 = _row3.C772;
                        if (c773 > 20000 && c773 <= 40000)
                        {
                            c773 = Utility.RoundUp(c773 * (decimal)0.5 + 10000, 0);
                        }
                        else if (c773 > 40000 && c773 <= 80000)
                        {
                            c773 = Utility.RoundUp(c773 * (decimal)0.25 + 20000, 0);
                        }
                        else if (c773 > 80000)
                        {
                            c773 = 40000;
                        }
                        _row3.C773 = c773;
                    }
                    else
                    {
                        if (_row3.C773 > 40000) _row3.C773 = 40000;
                    }

                    // The three parts are summed and capped at 120000. CalculateYoken1 uses this
                    // C755 when the insurance setting is off.
                    _row3.C755 = Math.Min(_row3.C767 + _row3.C771 + _row3.C773, 120000);

                    //'地震保険料控除の控除額
                    if (Utility.DataFieldInputCheck(_row3.A_C757))
                    {
                        // C757 is C756 capped at 50000.
                        _row3.C757 = _row3.C756 > 50000 ?
                            50000 :
                            _row3.C756;
                    }
                    else
                    {
                        if (_row3.C757 > 50000) _row3.C757 = 50000;
                    }

                    //'旧長期損害保険料(経過措置)の控除額
                    if (Utility.DataFieldInputCheck(_row3.A_C759))
                    {
                        // Table on C758: up to 10000 unchanged, up to 20000 half plus 5000, and
                        // above that 15000. For example, 16000 gives 13000.
                        decimal c759 = _row3.C758;
                        if (c759 <= 10000)
                        { }
                        else if (c759 <= 20000)
                        {
                            c759 = Utility.RoundUp(c759 * (decimal)0.5 + 5000, 0);
                        }
                        else
                        {
                            c759 = 15000;
                        }
                        _row3.C759 = c759;
                    }
                    else
                    {
                        if (_row3.C759 > 15000) _row3.C759 = 15000;
                    }
                    if (Utility.DataFieldInputCheck(_row3.A_C760))
                    {
                        // C760 adds the two parts and caps the sum at 50000. When its flag
                        // rejects, the stored value is left as it is, with no cap.
                        _row3.C760 = _row3.C757 + _row3.C759;
                        if (_row3.C760 > 50000)
                            _row3.C760 = 50000;
                    }
                    #endregion

                    #region 行テーブル_KOBETU04
                    if (Utility.DataFieldInputCheck(_row4.A_C1451))
                    {
                        // KOBETU4 items are grouped by their type text. C1451 sums C807, C817,
                        // C827 and C1407 where the paired type column is "新", and C1452 sums those
                        // where it is "旧". An item with any other type, an empty one included,
                        // counts in neither.
                        _row4.C1451 = _row4.C808 == "新" ? _row4.C807 : 0;
                        _row4.C1451 += _row4.C818 == "新" ? _row4.C817 : 0;
                        _row4.C1451 += _row4.C828 == "新" ? _row4.C827 : 0;
                        _row4.C1451 += _row4.C1408 == "新" ? _row4.C1407 : 0;
                    }
                    if (Utility.DataFieldInputCheck(_row4.A_C1452))
                    {
                        _row4.C1452 = _row4.C808 == "旧" ? _row4.C807 : 0;
                        _row4.C1452 += _row4.C818 == "旧" ? _row4.C817 : 0;
                        _row4.C1452 += _row4.C828 == "旧" ? _row4.C827 : 0;
                        _row4.C1452 += _row4.C1408 == "旧" ? _row4.C1407 : 0;
                    }
                    if (Utility.DataFieldInputCheck(_row4.A_C863))
                    {
                        // C863 applies the 25000/50000/100000 table to C1452. The tests have
                        // explicit lower bounds but form the same bands as the KOBETU3 version.
                        decimal c1452 = _row4.C1452;
                        if (25000 < c1452 && c1452 <= 50000)
                        {
                            c1452 = Utility.RoundUp(c1452 * (decimal)0.5 + 12500, 0);
                        }
                        else if (50000 < c1452 && c1452 <= 100000)
                        {
                            c1452 = Utility.RoundUp(c1452 * (decimal)0.25 + 25000, 0);
                        }
                        else if (c1452 > 100000)
                        {
                            c1452 = 50000;
                        }
                        _row4.C863 = c1452;
                    }
                    else
                    {
                        if (_row4.C863 > 50000) _row4.C863 = 50000;
                    }
                        

                    if (Utility.DataFieldInputCheck(_row4.A_C866))
                    {
                        // C866 passes C1451 through GetShinHokenKoujoGaku; the else branch caps a
                        // kept value by the same flag.
                        _row4.C866 = GetShinHokenKoujoGaku(D, _row2, _row4.C1451);
                    }
                    else
                    {
                        if (GetShinHokenKoujoFlg(D, _row2))
                        {
                            if (_row4.C866 > 60000)
                            {
                                _row4.C866 = 60000;
                            }
                        }
                        else
                        {
                            if (_row4.C866 > 40000)
                            {
                                _row4.C866 = 40000;
                            }
                        }
                    }

                    // C868 caps C863 + C866 at 60000 or 40000, and C1453 takes the larger of C863
                    // and C868, mirroring C775 and C767 above.
                    _row4.C868 = Math.Min(_row4.C863 + _row4.C866, GetShinHokenKoujoFlg(D, _row2) ? 60000 : 40000);

                    _row4.C1453 = _row4.C863 < _row4.C868
                                           ? _row4.C868
                                           : _row4.C863;


                    if (Utility.DataFieldInputCheck(_row4.A_C1455))
                    {
                        // The same grouping applies to the second set of items: C837, C847 and
                        // C1437 with their type columns C838, C848 and C1438.
                        _row4.C1455 = _row4.C838 == "新" ? _row4.C837 : 0;
                        _row4.C1455 += _row4.C848 == "新" ? _row4.C847 : 0;
                        _row4.C1455 += _row4.C1438 == "新" ? _row4.C1437 : 0;
                    }
                    if (Utility.DataFieldInputCheck(_row4.A_C1456))
                    {
                        _row4.C1456 = _row4.C838 == "旧" ? _row4.C837 : 0;
                        _row4.C1456 += _row4.C848 == "旧" ? _row4.C847 : 0;
                        _row4.C1456 += _row4.C1438 == "旧" ? _row4.C1437 : 0;
                    }
                    if (Utility.DataFieldInputCheck(_row4.A_C864))
                    {
                        // C864 applies the 25000 table to the "旧" total C1456.
                        decimal c1456 = _row4.C1456;
                        if (25000 < c1456 && c1456 <= 50000)
                        {
                            c1456 = Utility.RoundUp(c1456 * (decimal)0.5 + 12500, 0);
                        }
                        else if (50000 < c1456 && c1456 <= 100000)
                        {
                            c1456 = Utility.RoundUp(c1456 * (decimal)0.25 + 25000, 0);
                        }
                        else if (c1456 > 100000)
                        {
                            c1456 = 50000;
                        }
                        _row4.C864 = c1456;
                    }
                    else
                    {
                        if (_row4.C864 > 50000) _row4.C864 = 50000;
                    }

                    if (Utility.DataFieldInputCheck(_row4.A_C867))
                    {
                        // C867 applies the lower 20000 table to the "新" total C1455.
                        decimal c1455 = _row4.C1455;
                        if (20000 < c1455 && c1455 <= 40000)
                        {
                            c1455 = Utility.RoundUp(c1455 * (decimal)0.5 + 10000, 0);
                        }
                        else if (40000 < c1455 && c1455 <= 80000)
                        {
                            c1455 = Utility.RoundUp(c1455 * (decimal)0.25 + 20000, 0);
                        }
                        else if (c1455 > 80000)
                        {
                            c1455 = 40000;
                        }
                        _row4.C867 = c1455;
                    }
                    else
                    {
                        if (_row4.C867 > 40000) _row4.C867 = 40000;
                    }
                    // C869 caps C864 + C867 at 40000, and C1457 keeps the larger of C864 and C869.
                    _row4.C869 = _row4.C864 + _row4.C867 <= 40000 ? _row4.C864 + _row4.C867 : 40000;

                    _row4.C1457 = _row4.C864 < _row4.C869
                                           ? _row4.C869
                                           : _row4.C864;

                    if (Utility.DataFieldInputCheck(_row4.A_C1454))
                    {
                        // C1454 sums C1417, C1427 and C1477 with no type test, and C979 runs that
                        // sum through the 20000 table.
                        _row4.C1454 =
                        _row4.C1417 +
                        _row4.C1427 +
                        _row4.C1477;
                    }
                    if (Utility.DataFieldInputCheck(_row4.A_C979))
                    {
                        decimal c1454 = _row4.C1454;
                        if (20000 < c1454 && c1454 <= 40000)
                        {
                            c1454 = Utility.RoundUp(c1454 * (decimal)0.5 + 10000, 0);
                        }
                        else if (40000 < c1454 && c1454 <= 80000)
                        {
                            c1454 = Utility.RoundUp(c1454 * (decimal)0.25 + 20000, 0);
                        }
                        else if (c1454 > 80000)
                        {
                            c1454 = 40000;
                        }
                        _row4.C979 = c1454;
                    }
                    else
                    {
                        if (_row4.C979 > 40000) _row4.C979 = 40000;
                    }

                    // C980 sums the three part results and caps the total at 120000. It takes the
                    // place of C755 when the insurance setting is on.
                    _row4.C980 = _row4.C1453 + _row4.C1457 + _row4.C979 <= 120000 ? _row4.C1453 + _row4.C1457 + _row4.C979 : 120000;


                    // value3 and value4 sum C878 and C888 by their type text, "地震" or "旧長期"; an
                    // item of any other type adds to neither. Each sum is written only when its
                    // flag allows, but the next steps read C891 and C892 whether or not they were
                    // refreshed.
                    decimal value3 = 0;
                    value3 += _row4.C877 == "地震" ? _row4.C878 : 0;
                    value3 += _row4.C887 == "地震" ? _row4.C888 : 0;

                    if (Utility.DataFieldInputCheck(_row4.A_C891)) _row4.C891 = value3;

                    decimal value4 = 0;
                    value4 += _row4.C877 == "旧長期" ? _row4.C878 : 0;
                    value4 += _row4.C887 == "旧長期" ? _row4.C888 : 0;

                    if (Utility.DataFieldInputCheck(_row4.A_C892)) _row4.C892 = value4;

                    if (Utility.DataFieldInputCheck(_row4.A_C893))
                    {
                        // C893 caps C891 at 50000, and a kept value gets the same cap.
                        _row4.C893 = _row4.C891 > 50000 ? 50000 : _row4.C891;
                    }
                    else
                    {
                        if (_row4.C893 > 50000) _row4.C893 = 50000;
                    }
                        

                    if (Utility.DataFieldInputCheck(_row4.A_C894))
                    {
                        // C894 uses the 10000/20000 table on C892: up to 10000 unchanged, up to
                        // 20000 half plus 5000, and above that 15000.
                        decimal chouki = _row4.C892;
                        if (chouki <= 10000)
                        { }
                        else if (chouki <= 20000)
                        {
                            chouki = Utility.RoundUp(chouki * (decimal)0.5 + 5000, 0);
                        }
                        else
                        {
                            chouki = 15000;
                        }
                        _row4.C894 = chouki;
                    }
                    else
                    {
                        if (_row4.C894 > 15000) _row4.C894 = 15000;
                    }
                        
                    // C895 is always recomputed and capped at 50000; unlike C760 it has no flag.
                    _row4.C895 = _row4.C893 + _row4.C894;
                    if (_row4.C895 > 50000) _row4.C895 = 50000;

                    // C927 and C934 are plain sums; CalculateYoken1 uses them as C1010 and C1011
                    // when the insurance setting is on.
                    _row4.C927 = _row4.C905 + _row4.C915 + _row4.C925;
                    _row4.C934 = _row4.C931 + _row4.C932 + _row4.C933 + _row4.C1465;

                // C1466 joins the text C851 with the number C852. Text with 0 gives the text plus
                // one full-width space. Text with a number of 99 or less gives the text followed
                // by the number. A number above 99 drops the text and shows only the number. Empty
                // text with 0 gives "", and empty text with 5 gives two spaces and "5".
                if (_row4.C851 != string.Empty)
                {
                    if (_row4.C852 == 0)
                    {
                        _row4.C1466 = _row4.C851 + "　";
                    }
                    else
                    {
                        if (_row4.C852 <= 99)
                        {
                            _row4.C1466 = _row4.C851 + _row4.C852;
                        }
                        else
                        {
                            _row4.C1466 = "" + _row4.C852;
                        }
                    }
                }
                else
                {
                    if (_row4.C852 == 0)
                    {
                        _row4.C1466 = string.Empty;
                    }
                    else
                    {
                        if (_row4.C852 <= 99)
                        {
                            _row4.C1466 = "  " + _row4.C852;
                        }
                        else
                        {
                            _row4.C1466 = "" + _row4.C852;
                        }
                    }
                }
                // C1467 follows the same rules for C855 and C856, but pads text-only values with
                // two ASCII spaces.
                if (_row4.C855 != string.Empty)
                {
                    if (_row4.C856 == 0)
                    {
                        _row4.C1467 = _row4.C855 + "  ";
                    }
                    else
                    {
                        if (_row4.C856 <= 99)
                        {
                            _row4.C1467 = _row4.C855 + _row4.C856;
                        }
                        else
                        {
                            _row4.C1467 = "" + _row4.C856;
                        }
                    }
                }
                else
                {
                    if (_row4.C856 == 0)
                    {
                        _row4.C1467 = string.Empty;
                    }
                    else
                    {
                        if (_row4.C856 <= 99)
                        {
                            _row4.C1467 = "  " + _row4.C856;
                        }
                        else
                        {
                            _row4.C1467 = "" + _row4.C856;
                        }
                    }
                }
                // C1468 follows the same rules for C1441 and C1442.
                if (_row4.C1441 != string.Empty)
                {
                    if (_row4.C1442 == 0)
                    {
                        _row4.C1468 = _row4.C1441 + "  ";
                    }
                    else
                    {
                        if (_row4.C1442 <= 99)
                        {
                            _row4.C1468 = _row4.C1441 + _row4.C1442;
                        }
                        else
                        {
                            _row4.C1468 = "" + _row4.C1442;
                        }
                    }
                }
                else
                {
                    if (_row4.C1442 == 0)
                    {
                        _row4.C1468 = string.Empty;
                    }
                    else
                    {
                        if (_row4.C1442 <= 99)
                        {
                            _row4.C1468 = "  " + _row4.C1442;
                        }
                        else
                        {
                            _row4.C1468 = "" + _row4.C1442;
                        }
                    }
                }

                #endregion

                #region 年調設定値についての連動
                // C1900 = 0 opens the selection fields: seven flags become 1, three become 4
                // unless they are 3, and C1902 is copied from the column that C1920 names. Any
                // other C1900 sets all ten flags to 2 and clears C1920, so every later block sees
                // no selection.
                if (_row2.C1900 == 0)
                {
                    _row2.A_C1901 = 1;
                    _row2.A_C1903 = 1;
                    _row2.A_C1904 = 1;
                    _row2.A_C2271 = 1;
                    _row2.A_C2272 = 1;
                    _row2.A_C1908 = 1;
                    _row2.A_C1909 = 1;
                    if (_row2.A_C1910 != 3)
                        _row2.A_C1910 = 4;
                    if (_row2.A_C1912 != 3)
                        _row2.A_C1912 = 4;
                    if (_row2.A_C1914 != 3)
                        _row2.A_C1914 = 4;
                    // An empty C1920 means nothing is selected, so C1902 is cleared.
                    if (_row2.C1920 == "")
                    {
                        _row2.C1902 = "";
                    }
                    else
                    {
                        // The slot index comes from the number after the first character of the
                        // name GetColumnName returns. If it returns "C461", idx = (461 − 421) / 20
                        // = 2 and C1902 receives C461. Convert.ToInt32 throws if that suffix is
                        // not a number.
                        int idx = (System.Convert.ToInt32(Utility.GetColumnName(_row2.C1920).Substring(1)) - 421) / 20;
                        _row2.C1902 = _row2["C" + (421 + 20 * idx)].ToString();
                    }
                }
                else
                {
                    _row2.A_C1901 = 2;
                    _row2.A_C1903 = 2;
                    _row2.A_C1904 = 2;
                    _row2.A_C2271 = 2;
                    _row2.A_C2272 = 2;
                    _row2.A_C1908 = 2;
                    _row2.A_C1909 = 2;
                    _row2.A_C1910 = 2;
                    _row2.A_C1912 = 2;
                    _row2.A_C1914 = 2;
                    _row2.C1920 = "";
                }

                // With no selection, each field is cleared to "" or 0 according to its type, with
                // one flag check per field.
                if (_row2.C1920 == "")
                {
                    if (Utility.DataFieldInputCheck(_row2.A_C1901))
                    {
                        _row2.C1901 = "";
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1903))
                    {
                        _row2.C1903 = "";
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1904))
                    {
                        _row2.C1904 = "";
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C2271))
                    {
                        _row2.C2271 = "";
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C2272))
                    {
                        _row2.C2272 = 0;
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1908))
                    {
                        _row2.C1908 = 0;
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1909))
                    {
                        _row2.C1909 = 0;
                    }
                }
                else
                {
                    // With a selection, the slot's fields are copied at offset 20 × idx: C1503,
                    // C422, C1960, C1961, C425 and C426 for idx 0, then C1523, C442 and so on for
                    // idx 1. C1904 gets "○" only when slot 0, C421, is selected.
                    int idx = (System.Convert.ToInt32(Utility.GetColumnName(_row2.C1920).Substring(1)) - 421) / 20;
                    int num = 20 * idx;
                    if (Utility.DataFieldInputCheck(_row2.A_C1901))
                    {
                        _row2.C1901 = _row2["C" + (1503 + num)].ToString();
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1903))
                    {
                        _row2.C1903 = _row2["C" + (422 + num)].ToString();
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1904))
                    {
                        _row2.C1904 = _row2.C1920 == "KOBETU_D_2_C421" ? "○" : "";
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C2271))
                    {
                        _row2.C2271 = _row2["C" + (1960 + num)].ToString();
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C2272))
                    {
                        _row2.C2272 = (int)_row2["C" + (1961 + num)];
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1908))
                    {
                        _row2.C1908 = (int)_row2["C" + (425 + num)];
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1909))
                    {
                        _row2.C1909 = (int)_row2["C" + (426 + num)];
                    }
                }





                // C1906 and C1907 come from C2271 and C2272. Non-empty text with a number below
                // 100 is copied as it is. Empty text with a number from 1900 to 2100 is treated as
                // a calendar year, and the date built from it goes through DateTimeToWareki.
                // Anything else clears both fields.
                if (_row2.C2271 != "" && _row2.C2272 < 100)
                {
                    _row2.C1906 = _row2.C2271;
                    _row2.C1907 = _row2.C2272;
                }
                else if (_row2.C2271 == "" && 1900 <= _row2.C2272 && _row2.C2272 <= 2100)
                {
                    // An out-of-range month or day becomes 1 instead of failing; month 13 is used
                    // as 1.
                    int month = _row2.C1908 >= 1 && _row2.C1908 <= 12 ? _row2.C1908 : 1;
                    int day = _row2.C1909 >= 1 && _row2.C1909 <= 31 ? _row2.C1909 : 1;
                    DateTime da;
                    // A date that does not exist, such as 2/30, falls back to the first day of
                    // that month.
                    if (!DateTime.TryParse(_row2.C2272 + "/" + month + "/" + day, out da))
                    {
                        da = new DateTime(_row2.C2272, month, 1);
                    }
                    List<int> tmp = new List<int>();
                    Utility.DateTimeToWareki(da, tmp);

                    // Only a four-value result is used. The first value becomes the short text
                    // through GengoShortString, and the second becomes the year number.
                    if (tmp.Count == 4)
                    {
                        _row2.C1906 = Utility.GengoShortString(tmp[0]);
                        _row2.C1907 = tmp[1];
                    }
                    else
                    {
                        _row2.C1906 = "";
                        _row2.C1907 = 0;
                    }

                }
                else
                {
                    _row2.C1906 = "";
                    _row2.C1907 = 0;
                }

                // C1905 gets the same 1..5 code as above from C1906, and 0 for anything else.
                switch (_row2.C1906)
                {
                    case "明":
                        _row2.C1905 = 1;
                        break;
                    case "大":
                        _row2.C1905 = 2;
                        break;
                    case "昭":
                        _row2.C1905 = 3;
                        break;
                    case "平":
                        _row2.C1905 = 4;
                        break;
                    case "令":
                        _row2.C1905 = 5;
                        break;
                    default:
                        _row2.C1905 = 0;
                        break;
                }

                // C1919 subtracts C1907 from X_NENBUN after adding an offset that depends on
                // C1906: none for 令, 30 for 平, 93 for 昭, 107 for 大 and 151 for 明. One is added
                // when C1908 and C1909 are both 1. The result is -1 when C1907 is 0 or less, when
                // it would be negative, or for any other character. Example: 平, C1907 = 10,
                // X_NENBUN = 5, not 1/1 gives 25.
                switch (_row2.C1906)
                {
                    case "令":
                        if (_row2.C1907 > 0)
                        {
                            if (D["X_NENBUN"].I - _row2.C1907 < 0)
                            {
                                _row2.C1919 = -1;
                            }
                            else
                            {
                                if (_row2.C1908 == 1 && _row2.C1909 == 1)
                                {
                                    _row2.C1919 = D["X_NENBUN"].I - _row2.C1907 + 1;
                                }
                                else
                                {
                                    _row2.C1919 = D["X_NENBUN"].I - _row2.C1907;
                                }
                            }
                        }
                        else
                        {
                            _row2.C1919 = -1;
                        }
                        break;
                    case "平":
                        if (_row2.C1907 > 0)
                        {
                            if (D["X_NENBUN"].I + 30 - _row2.C1907 < 0)
                            {
                                _row2.C1919 = -1;
                            }
                            else
                            {
                                if (_row2.C1908 == 1 && _row2.C1909 == 1)
                                {
                                    _row2.C1919 = D["X_NENBUN"].I + 30 - _row2.C1907 + 1;
                                }
                                else
                                {
                                    _row2.C1919 = D["X_NENBUN"].I + 30 - _row2.C1907;
                                }
                            }
                        }
                        else
                        {
                            _row2.C1919 = -1;
                        }

                        break;
                    case "昭":
                        if (_row2.C1907 > 0)
                        {
                            if (D["X_NENBUN"].I + 93 - _row2.C1907 < 0)
                            {
                                _row2.C1919 = -1;
                            }
                            else
                            {
                                if (_row2.C1908 == 1 && _row2.C1909 == 1)
                                {
                                    _row2.C1919 = D["X_NENBUN"].I + 93 - _row2.C1907 + 1;
                                }
                                else
                                {
                                    _row2.C1919 = D["X_NENBUN"].I + 93 - _row2.C1907;
                                }
                            }
                        }
                        else
                        {
                            _row2.C1919 = -1;
                        }

                        break;
                    case "大":
                        if (_row2.C1907 > 0)
                        {
                            if (D["X_NENBUN"].I + 107 - _row2.C1907 < 0)
                            {
                                _row2.C1919 = -1;
                            }
                            else
                            {
                                if (_row2.C1908 == 1 && _row2.C1909 == 1)
                                {
                                    _row2.C1919 = D["X_NENBUN"].I + 107 - _row2.C1907 + 1;
                                }
                                else
                                {
                                    _row2.C1919 = D["X_NENBUN"].I + 107 - _row2.C1907;
                                }
                            }
                        }
                        else
                        {
                            _row2.C1919 = -1;
                        }
                        break;
                    case "明":
                        if (_row2.C1907 > 0)
                        {
                            if (D["X_NENBUN"].I + 151 - _row2.C1907 < 0)
                            {
                                _row2.C1919 = -1;
                            }
                            else
                            {
                                if (_row2.C1908 == 1 && _row2.C1909 == 1)
                                {
                                    _row2.C1919 = D["X_NENBUN"].I + 151 - _row2.C1907 + 1;
                                }
                                else
                                {
                                    _row2.C1919 = D["X_NENBUN"].I + 151 - _row2.C1907;
                                }
                            }
                        }
                        else
                        {
                            _row2.C1919 = -1;
                        }
                        break;
                    default:
                        _row2.C1919 = -1;
                        break;
                }








                // With no selection, the three text fields are cleared, each under its own flag.
                if (_row2.C1920 == "")
                {
                    if (Utility.DataFieldInputCheck(_row2.A_C1910))
                    {
                        _row2.C1910 = "";
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1912))
                    {
                        _row2.C1912 = "";
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1914))
                    {
                        _row2.C1914 = "";
                    }
                }
                else
                {
                    // idx is found as above. The address in C433 + 20 × idx is cut into 40-unit
                    // pieces by mbStrSplit and joined with Environment.NewLine, so a long address
                    // becomes several lines.
                    int idx = (System.Convert.ToInt32(Utility.GetColumnName(_row2.C1920).Substring(1)) - 421) / 20;
                    if (Utility.DataFieldInputCheck(_row2.A_C1910))
                    {
                        _row2.C1910 = string.Join(Environment.NewLine, HoteiUtility.mbStrSplit(_row2["C" + (433 + 20 * idx)].ToString(), 40));
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1912))
                    {
                        _row2.C1912 = _row2["C" + (430 + 20 * idx)].ToString();
                    }
                    if (Utility.DataFieldInputCheck(_row2.A_C1914))
                    {
                        // For slot 0, C1914 depends only on C1500. For the other slots the
                        // per-dependant columns sit one stride behind the C421 numbering, hence
                        // idx − 1: selecting C441 gives idx 1, which reads age C440 and C1520. An
                        // age from 0 to 15 with C1520 = "○" gives the fixed text; otherwise
                        // C1539's text is copied.
                        if (_row2.C1920 == "KOBETU_D_2_C421")
                        {
                            _row2.C1914 = _row2.C1500 == "○" ? "配偶者" : "";
                        }
                        else
                        {
                            // The int cast throws if the age column holds another type.
                            int age = (int)_row2["C" + (440 + 20 * (idx - 1))];
                            if (0 <= age && age < 16 && _row2["C" + (1520 + 20 * (idx - 1))].ToString() == "○")
                            {
                                _row2.C1914 = "30歳未満又は70歳以上";
                            }
                            else
                            {
                                _row2.C1914 = _row2["C" + (1539 + 20 * (idx - 1))].ToString();
                            }
                        }
                    }
                }
                // C1916..C1922 are written only when C1900 is 0. Slot 0 takes C1506, C1505 and
                // C1507. The other slots read C1525, C1524 and C1526 shifted by 20 × (idx − 1),
                // the same offset C1914 uses.
                if (_row2.C1900 == 0)
                {
                    if (_row2.C1920 == "")
                    {
                        _row2.C1916 = "";
                        _row2.C1917 = "";
                        _row2.C1918 = "";
                        _row2.C1921 = "";
                        _row2.C1922 = "";
                    }
                    else
                    {
                        int idx = (System.Convert.ToInt32(Utility.GetColumnName(_row2.C1920).Substring(1)) - 421) / 20;
                        _row2.C1916 = _row2["C" + (1502 + 20 * idx)].ToString();
                        _row2.C1918 = _row2["C" + (1508 + 20 * idx)].ToString();
                        if (_row2.C1920 == "KOBETU_D_2_C421")
                        {
                            _row2.C1917 = _row2.C1506;
                            _row2.C1921 = _row2.C1505;
                            _row2.C1922 = _row2.C1507;
                        }
                        else
                        {
                            _row2.C1917 = _row2["C" + (1525 + 20 * (idx - 1))].ToString();
                            _row2.C1921 = _row2["C" + (1524 + 20 * (idx - 1))].ToString();
                            _row2.C1922 = _row2["C" + (1526 + 20 * (idx - 1))].ToString();
                        }
                    }
                }

                #endregion



                // A default label is written only into an empty field, so a label entered earlier
                // is kept.
                if (_row5.C1045 == "") _row5.C1045 = "超過額";
                if (_row5.C1046 == "") _row5.C1046 = "不足額";

                // Everything above feeds this branch: CalculateYoken1 for C1051 = 1,
                // CalculateYoken2 otherwise. The KOBETU2 counts and KOBETU1 totals after it read
                // fields the branch has just written, so they must stay below it.
                if (IsYoken1(_row5))
                {
                    CalculateYoken1(kobetuForm, D, _row1, _row2, _row3, _row4, _row5, _row6, _row8);
                }
                else
                {
                    // 条件外は控除額計算をさせない
                    CalculateYoken2(D, _row1, _row2, _row5, _row8);
                }


                #region 行テーブル_KOBETU02
                // C641 is "有" when C401 is 0 or 1, and "無" for any other value.
                _row2.C641 = _row2.C401 == 0 ||
                    _row2.C401 == 1
                    ? "有" : "無";
                // C644 to C647 count how many of the ten dependant labels C449..C629 equal one
                // given text each: "一般", "特定扶養", "老親等" and "老人". These counts are the fallbacks
                // for C1888 to C1891 further down.
                if (Utility.DataFieldInputCheck(_row2.A_C644))
                {
                    _row2.C644 = 0;
                    _row2.C644 += (_row2.C449 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C469 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C489 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C509 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C529 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C549 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C569 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C589 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C609 == "一般" ? 1 : 0);
                    _row2.C644 += (_row2.C629 == "一般" ? 1 : 0);
                }
                if (Utility.DataFieldInputCheck(_row2.A_C645))
                {
                    _row2.C645 = 0;
                    _row2.C645 += (_row2.C449 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C469 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C489 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C509 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C529 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C549 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C569 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C589 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C609 == "特定扶養" ? 1 : 0);
                    _row2.C645 += (_row2.C629 == "特定扶養" ? 1 : 0);
                }

                if (Utility.DataFieldInputCheck(_row2.A_C1927))
                {
                    // C1927 counts, as text, the "特定親族" slots whose income C447 + 20k is above
                    // 580000 and at most 1000000. When X_NENBUN is 7 or below it is "0". For
                    // example, two such slots with incomes of 600000 and 1100000 give "1".
                    if (D["X_NENBUN"].I > 7)
                    {
                        int cnt = 0;
                        for (int index = 0; index <= 9; index++)
                        {
                            int num = index * 20;
                            decimal kingaku = (decimal)_row2["C" + (447 + num)];
                            if (_row2["C" + (449 + num)].ToString() == "特定親族")
                            {
                                if (580000 < kingaku && kingaku <= 1000000)
                                {
                                    cnt++;
                                }
                            }
                        }
                        _row2.C1927 = cnt.ToString();
                    }
                    else
                    {
                        _row2.C1927 = "0";
                    }
                }
                if (Utility.DataFieldInputCheck(_row2.A_C646))
                {
                    _row2.C646 = 0;
                    _row2.C646 += (_row2.C449 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C469 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C489 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C509 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C529 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C549 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C569 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C589 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C609 == "老親等" ? 1 : 0);
                    _row2.C646 += (_row2.C629 == "老親等" ? 1 : 0);
                }
                if (Utility.DataFieldInputCheck(_row2.A_C647))
                {
                    _row2.C647 = 0;
                    _row2.C647 += (_row2.C449 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C469 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C489 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C509 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C529 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C549 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C569 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C589 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C609 == "老人" ? 1 : 0);
                    _row2.C647 += (_row2.C629 == "老人" ? 1 : 0);


                }



                // Each flag from A_C692 to A_C704 is 1 when its condition holds and 5 when it does
                // not, and each paired C field gets a fixed label or a count. num8 and num9 both
                // count dependants whose C450.. category is "特別" without "同居", and num10 counts
                // those with "同居".
                _row2.A_C692 = _row2.C409 == 1 ? (byte)1 : (byte)5;
                _row2.C692 = "本人";
                _row2.A_C693 = _row2.C430 == "一般" ? (byte)1 : (byte)5;
                _row2.C693 = "配";

                int num7 = 0;
                num7 += _row2.C450 == "一般" ? 1 : 0;
                num7 += _row2.C470 == "一般" ? 1 : 0;
                num7 += _row2.C490 == "一般" ? 1 : 0;
                num7 += _row2.C510 == "一般" ? 1 : 0;
                num7 += _row2.C530 == "一般" ? 1 : 0;
                num7 += _row2.C550 == "一般" ? 1 : 0;
                num7 += _row2.C570 == "一般" ? 1 : 0;
                num7 += _row2.C590 == "一般" ? 1 : 0;
                num7 += _row2.C610 == "一般" ? 1 : 0;
                num7 += _row2.C630 == "一般" ? 1 : 0;
                _row2.A_C694 = num7 > 0 ? (byte)1 : (byte)5;
                _row2.C694 = "扶";
                _row2.A_C695 = num7 > 0 ? (byte)1 : (byte)5;
                _row2.C695 = num7;
                _row2.A_C697 = _row2.C410 == 1 ? (byte)1 : (byte)5;
                _row2.C697 = "本人";
                _row2.A_C698 = _row2.C428 != "同居" && _row2.C430 == "特別" ? (byte)1 : (byte)5;
                _row2.C698 = "配";
                int num8 = 0;
                num8 += _row2.C448 != "同居" && _row2.C450 == "特別" ? 1 : 0;
                num8 += _row2.C468 != "同居" && _row2.C470 == "特別" ? 1 : 0;
                num8 += _row2.C488 != "同居" && _row2.C490 == "特別" ? 1 : 0;
                num8 += _row2.C508 != "同居" && _row2.C510 == "特別" ? 1 : 0;
                num8 += _row2.C528 != "同居" && _row2.C530 == "特別" ? 1 : 0;
                num8 += _row2.C548 != "同居" && _row2.C550 == "特別" ? 1 : 0;
                num8 += _row2.C568 != "同居" && _row2.C570 == "特別" ? 1 : 0;
                num8 += _row2.C588 != "同居" && _row2.C590 == "特別" ? 1 : 0;
                num8 += _row2.C608 != "同居" && _row2.C610 == "特別" ? 1 : 0;
                num8 += _row2.C628 != "同居" && _row2.C630 == "特別" ? 1 : 0;
                _row2.A_C699 = num8 > 0 ? (byte)1 : (byte)5;
                _row2.C699 = "扶";
                int num9 = 0;
                num9 += _row2.C448 != "同居" && _row2.C450 == "特別" ? 1 : 0;
                num9 += _row2.C468 != "同居" && _row2.C470 == "特別" ? 1 : 0;
                num9 += _row2.C488 != "同居" && _row2.C490 == "特別" ? 1 : 0;
                num9 += _row2.C508 != "同居" && _row2.C510 == "特別" ? 1 : 0;
                num9 += _row2.C528 != "同居" && _row2.C530 == "特別" ? 1 : 0;
                num9 += _row2.C548 != "同居" && _row2.C550 == "特別" ? 1 : 0;
                num9 += _row2.C568 != "同居" && _row2.C570 == "特別" ? 1 : 0;
                num9 += _row2.C588 != "同居" && _row2.C590 == "特別" ? 1 : 0;
                num9 += _row2.C608 != "同居" && _row2.C610 == "特別" ? 1 : 0;
                num9 += _row2.C628 != "同居" && _row2.C630 == "特別" ? 1 : 0;
                _row2.A_C700 = num9 > 0 ? (byte)1 : (byte)5;
                _row2.C700 = num9;
                _row2.A_C702 = _row2.C428 == "同居" && _row2.C430 == "特別" ? (byte)1 : (byte)5;
                _row2.C702 = "配";
                int num10 = 0;
                num10 += _row2.C448 == "同居" && _row2.C450 == "特別" ? 1 : 0;
                num10 += _row2.C468 == "同居" && _row2.C470 == "特別" ? 1 : 0;
                num10 += _row2.C488 == "同居" && _row2.C490 == "特別" ? 1 : 0;
                num10 += _row2.C508 == "同居" && _row2.C510 == "特別" ? 1 : 0;
                num10 += _row2.C528 == "同居" && _row2.C530 == "特別" ? 1 : 0;
                num10 += _row2.C548 == "同居" && _row2.C550 == "特別" ? 1 : 0;
                num10 += _row2.C568 == "同居" && _row2.C570 == "特別" ? 1 : 0;
                num10 += _row2.C588 == "同居" && _row2.C590 == "特別" ? 1 : 0;
                num10 += _row2.C608 == "同居" && _row2.C610 == "特別" ? 1 : 0;
                num10 += _row2.C628 == "同居" && _row2.C630 == "特別" ? 1 : 0;
                _row2.A_C703 = num10 > 0 ? (byte)1 : (byte)5;
                _row2.C703 = "扶";
                _row2.A_C704 = num10 > 0 ? (byte)1 : (byte)5;
                _row2.C704 = num10;

                // C1865 counts C409 plus every slot (C430 + 20k, k = 0..10) marked "一般". C1866
                // counts C410 plus "特別" slots whose cohabitation text C428 + 20k is empty. C1867
                // counts "特別" slots with "同居".
                if (Utility.DataFieldInputCheck(_row2.A_C1865))
                {
                    _row2.C1865 = 0;
                    if (_row2.C409 == 1)
                        _row2.C1865++;
                    for (byte index = 0; index <= 10; index++)
                    {
                        if (_row2["C" + (430 + 20 * index)].ToString() == "一般")
                            _row2.C1865++;
                    }
                }
                if (Utility.DataFieldInputCheck(_row2.A_C1866))
                {
                    _row2.C1866 = 0;
                    if (_row2.C410 == 1)
                        _row2.C1866++;
                    for (byte index = 0; index <= 10; index++)
                    {
                        if (_row2["C" + (428 + 20 * index)].ToString() == ""
                            && _row2["C" + (430 + 20 * index)].ToString() == "特別")
                            _row2.C1866++;
                    }
                }
                if (Utility.DataFieldInputCheck(_row2.A_C1867))
                {
                    _row2.C1867 = 0;
                    for (byte index = 0; index <= 10; index++)
                    {
                        if (_row2["C" + (428 + 20 * index)].ToString() == "同居"
                            && _row2["C" + (430 + 20 * index)].ToString() == "特別")
                            _row2.C1867++;
                    }
                }



                if (Utility.DataFieldInputCheck(_row2.A_C1868))
                {
                    // C727 takes priority over C728. When neither is 1, the label is "非該当", so
                    // this path never leaves C1868 empty.
                    if (_row2.C727 == 1)
                    {
                        _row2.C1868 = "寡婦";
                    }
                    else if (_row2.C728 == 1)
                    {
                        _row2.C1868 = "ひとり親";
                    }
                    else
                    {
                        _row2.C1868 = "非該当";
                    }
                }

                if (Utility.DataFieldInputCheck(_row2.A_C1869))
                {
                    // C1869 mirrors C416 as "有" or "無".
                    _row2.C1869 = _row2.C416 == 1 ? "有" : "無";
                }
                // For rows with C1051 = 1, each of C1888 to C1894 takes its first text override
                // (C1879..C1885), then its second (C1870..C1876), then the computed count, and
                // multiplies that number by a fixed factor. With C1879 empty and C1870 = "2",
                // C1888 = 76; with both empty and C644 = 3, C1888 = 114. Convert.ToInt32 throws on
                // override text that is not a whole number.
                if (_row5.C1051 == 1)
                {
                    if (_row2.C1879 != "")
                    {
                        _row2.C1888 = System.Convert.ToInt32(_row2.C1879) * 38;
                    }
                    else if (_row2.C1870 != "")
                    {
                        _row2.C1888 = System.Convert.ToInt32(_row2.C1870) * 38;
                    }
                    else if (_row2.C644 != 0)
                    {
                        _row2.C1888 = _row2.C644 * 38;
                    }
                    else
                    {
                        _row2.C1888 = 0;
                    }

                    if (_row2.C1880 != "")
                    {
                        _row2.C1889 = System.Convert.ToInt32(_row2.C1880) * 63;
                    }
                    else if (_row2.C1871 != "")
                    {
                        _row2.C1889 = System.Convert.ToInt32(_row2.C1871) * 63;
                    }
                    else if (_row2.C645 != 0)
                    {
                        _row2.C1889 = _row2.C645 * 63;
                    }
                    else
                    {
                        _row2.C1889 = 0;
                    }

                    if (_row2.C1881 != "")
                    {
                        _row2.C1890 = System.Convert.ToInt32(_row2.C1881) * 58;
                    }
                    else if (_row2.C1872 != "")
                    {
                        _row2.C1890 = System.Convert.ToInt32(_row2.C1872) * 58;
                    }
                    else if (_row2.C646 != 0)
                    {
                        _row2.C1890 = _row2.C646 * 58;
                    }
                    else
                    {
                        _row2.C1890 = 0;
                    }
                    if (_row2.C1882 != "")
                    {
                        _row2.C1891 = System.Convert.ToInt32(_row2.C1882) * 48;
                    }
                    else if (_row2.C1873 != "")
                    {
                        _row2.C1891 = System.Convert.ToInt32(_row2.C1873) * 48;
                    }
                    else if (_row2.C647 != 0)
                    {
                        _row2.C1891 = _row2.C647 * 48;
                    }
                    else
                    {
                        _row2.C1891 = 0;
                    }
                    if (_row2.C1883 != "")
                    {
                        _row2.C1892 = System.Convert.ToInt32(_row2.C1883) * 27;
                    }
                    else if (_row2.C1874 != "")
                    {
                        _row2.C1892 = System.Convert.ToInt32(_row2.C1874) * 27;
                    }
                    else if (_row2.C1865 != 0)
                    {
                        _row2.C1892 = _row2.C1865 * 27;
                    }
                    else
                    {
                        _row2.C1892 = 0;
                    }
                    if (_row2.C1884 != "")
                    {
                        _row2.C1893 = System.Convert.ToInt32(_row2.C1884) * 40;
                    }
                    else if (_row2.C1875 != "")
                    {
                        _row2.C1893 = System.Convert.ToInt32(_row2.C1875) * 40;
                    }
                    else if (_row2.C1866 != 0)
                    {
                        _row2.C1893 = _row2.C1866 * 40;
                    }
                    else
                    {
                        _row2.C1893 = 0;
                    }
                    if (_row2.C1885 != "")
                    {
                        _row2.C1894 = System.Convert.ToInt32(_row2.C1885) * 75;
                    }
                    else if (_row2.C1876 != "")
                    {
                        _row2.C1894 = System.Convert.ToInt32(_row2.C1876) * 75;
                    }
                    else if (_row2.C1867 != 0)
                    {
                        _row2.C1894 = _row2.C1867 * 75;
                    }
                    else
                    {
                        _row2.C1894 = 0;
                    }
                    // C1895 uses the same three-level precedence on labels: "寡婦" gives 27, "ひとり親"
                    // gives 35, and any other text gives 0. A non-empty first level wins even if
                    // its text matches neither, so C1886 = "非該当" gives 0 whatever C1877 holds.
                    if (_row2.C1886 != "")
                    {
                        if (_row2.C1886 == "寡婦")
                        {
                            _row2.C1895 = 27;
                        }
                        else if (_row2.C1886 == "ひとり親")
                        {
                            _row2.C1895 = 35;
                        }
                        else
                        {
                            _row2.C1895 = 0;
                        }
                    }
                    else if (_row2.C1877 != "")
                    {
                        if (_row2.C1877 == "寡婦")
                        {
                            _row2.C1895 = 27;
                        }
                        else if (_row2.C1877 == "ひとり親")
                        {
                            _row2.C1895 = 35;
                        }
                        else
                        {
                            _row2.C1895 = 0;
                        }
                    }
                    else if (_row2.C1868 != "")
                    {
                        if (_row2.C1868 == "寡婦")
                        {
                            _row2.C1895 = 27;
                        }
                        else if (_row2.C1868 == "ひとり親")
                        {
                            _row2.C1895 = 35;
                        }
                        else
                        {
                            _row2.C1895 = 0;
                        }
                    }
                    else
                    {
                        _row2.C1895 = 0;
                    }
                    // C1896 gives 27 for "有" and 0 otherwise, taken from C1887, then C1878, then
                    // C1869.
                    if (_row2.C1887 != "")
                    {
                        if (_row2.C1887 == "有")
                        {
                            _row2.C1896 = 27;
                        }
                        else
                        {
                            _row2.C1896 = 0;
                        }
                    }
                    else
                    {
                        if (_row2.C1878 != "")
                        {
                            if (_row2.C1878 == "有")
                            {
                                _row2.C1896 = 27;
                            }
                            else
                            {
                                _row2.C1896 = 0;
                            }
                        }
                        else
                        {
                            if (_row2.C1869 == "有")
                            {
                                _row2.C1896 = 27;
                            }
                            else
                            {
                                _row2.C1896 = 0;
                            }
                        }
                    }
                }
                else
                {
                    // Rows with C1051 other than 1 have all nine amounts zeroed.
                    _row2.C1888 = 0;
                    _row2.C1889 = 0;
                    _row2.C1890 = 0;
                    _row2.C1891 = 0;
                    _row2.C1892 = 0;
                    _row2.C1893 = 0;
                    _row2.C1894 = 0;
                    _row2.C1895 = 0;
                    _row2.C1896 = 0;
                }
                //その他情報
                _row2.C713 = _row2.C720 == 1 ? "有" :
                    _row2.C721 == 1 ? "無" :
                    "";
                #endregion

                #region 行テーブル_KOBETU01
                // C334 and C337 are chained differences: C331 minus C333, then that result minus
                // C336. C271 and C272 copy C333 and C336 under their flags.
                _row1.C334 = _row1.C331 - _row1.C333;
                _row1.C337 = _row1.C334 - _row1.C336;
                if (Utility.DataFieldInputCheck(_row1.A_C271)) _row1.C271 = _row1.C333;
                if (Utility.DataFieldInputCheck(_row1.A_C272)) _row1.C272 = _row1.C336;
                // These totals come after CalculateYoken1 or CalculateYoken2, so they include the
                // C282..C289 values that branch just wrote. C284 sums C271..C283, and C290 sums
                // C285..C289.
                _row1.C284 = _row1.C271 +
                    _row1.C272 +
                    _row1.C273 +
                    _row1.C274 +
                    _row1.C275 +
                    _row1.C276 +
                    _row1.C277 +
                    _row1.C278 +
                    _row1.C279 +
                    _row1.C280 +
                    _row1.C281 +
                    _row1.C282 +
                    _row1.C283;
                _row1.C290 = _row1.C285 +
                    _row1.C286 +
                    _row1.C287 +
                    _row1.C288 +
                    _row1.C289;
                // C291..C303 and C305..C309 add each slot's C231.. or C245.. amount to its C271..
                // or C285.. amount; C304 and C310 total them.
                _row1.C291 = _row1.C231 + _row1.C271;
                _row1.C292 = _row1.C232 + _row1.C272;
                _row1.C293 = _row1.C233 + _row1.C273;
                _row1.C294 = _row1.C234 + _row1.C274;
                _row1.C295 = _row1.C235 + _row1.C275;
                _row1.C296 = _row1.C236 + _row1.C276;
                _row1.C297 = _row1.C237 + _row1.C277;
                _row1.C298 = _row1.C238 + _row1.C278;
                _row1.C299 = _row1.C239 + _row1.C279;
                _row1.C300 = _row1.C240 + _row1.C280;
                _row1.C301 = _row1.C241 + _row1.C281;
                _row1.C302 = _row1.C242 + _row1.C282;
                _row1.C303 = _row1.C243 + _row1.C283;
                _row1.C305 = _row1.C245 + _row1.C285;
                _row1.C306 = _row1.C246 + _row1.C286;
                _row1.C307 = _row1.C247 + _row1.C287;
                _row1.C308 = _row1.C248 + _row1.C288;
                _row1.C309 = _row1.C249 + _row1.C289;
                _row1.C304 = _row1.C291 +
                    _row1.C292 +
                    _row1.C293 +
                    _row1.C294 +
                    _row1.C295 +
                    _row1.C296 +
                    _row1.C297 +
                    _row1.C298 +
                    _row1.C299 +
                    _row1.C300 +
                    _row1.C301 +
                    _row1.C302 +
                    _row1.C303;
                _row1.C310 = _row1.C305 +
                    _row1.C306 +
                    _row1.C307 +
                    _row1.C308 +
                    _row1.C309;
                #endregion


                // EndEdit closes the edits opened at the top of the loop for all seven rows, in
                // the same order.
                _row1.EndEdit();
                _row2.EndEdit();
                _row3.EndEdit();
                _row4.EndEdit();
                _row5.EndEdit();
                _row6.EndEdit();
                _row8.EndEdit();
            }
            }
            catch (System.Exception)
            {
                // Any failure is rethrown unchanged. Rows before it have already had EndEdit
                // called; the failing row's edits are not ended by this method.
                throw;
            }

        }

        /// <summary>
        /// Returns true exactly when C1051 is 1. Calculate has set C1051 to 0 or 1 on the row
        /// before it asks.
        /// </summary>
        public static bool IsYoken1(DB.KOBETU5Row row5_)
        {
            if (row5_.C1051 == 1)
                return true;
            else
                return false;

        }

        #region 給与所得者が特定の場合
        /// <summary>
        /// Runs the full calculation for rows with C1051 = 1, writing fields in dependency order.
        /// It computes the income after the salary helper and its reduction, the KOBETU8 band flags
        /// and amounts, the KOBETU2 category and deductions, the deduction total C1016, and the tax
        /// in C1018 and C1023. The over or short amount is then placed into one month or bonus
        /// column of KOBETU1, chosen by nentyoHoho.
        /// </summary>
        private void CalculateYoken1(Table_KOBETU kobetuForm,
            DataManager D,
            DB.KOBETU1Row _row1,
            DB.KOBETU2Row _row2,
            DB.KOBETU3Row _row3,
            DB.KOBETU4Row _row4,
            DB.KOBETU5Row _row5,
            DB.KOBETU6Row _row6,
            DB.KOBETU8Row _row8)
        {
            // The KKIHON settings are read again here, once per row.
            bool HokenryokojoSinkokusyo = Table_KKIHON.IsHokenryokojoSinkokusyo(D);
            bool HaigushakojoSinkokusyo = Table_KKIHON.IsHaigushakojoSinkokusyo(D);
            Table_KKIHON.KihonNentyoHoho nentyoHoho = Table_KKIHON.GetNentyoHoho(D);

            #region 基礎控除額の計算
            if (Utility.DataFieldInputCheck(_row5.A_C1007))
            {
                // C1007 is the salary-helper result on C1005 with no floor, unlike the C1901 path
                // in Calculate.
                _row5.C1007 = HoteiUtility.GetAmountOfSalaryAfterDeductionOfSalaryIncome(_row5.C1005, _row2.C1925);
            }

            // C1047 repeats Calculate's reduction on C1005 but needs only C726 or a qualifying
            // IsDouzyou code, not the C1934..C1937 marks. For C1005 = 9,200,000 with a qualifying
            // code, (9,200,000 − 8,500,000) × 0.1 = 70,000; at 10,000,000 or more the cap of
            // 150,000 applies. With no qualifying code, or at 8,500,000 or below, it is 0.
            if (_row5.C1005 > 8500000)
            {
                bool IsDouzyou = false;

                for (int i = 0; i <= 10; i++)
                {
                    if (_row2["C" + (1515 + 20 * i)].ToString() != "0")
                    {
                        IsDouzyou = true;
                        break;
                    }
                }
                if (!IsDouzyou)
                {
                    for (int i = 0; i <= 3; i++)
                    {
                        if (_row2["C" + (1761 + 30 * i)].ToString() != "0")
                        {
                            IsDouzyou = true;
                            break;
                        }
                    }
                }

                if (_row2.C726 != "0" || IsDouzyou)
                {
                    _row5.C1047 =
                    Math.Min(
                    Utility.NegativeToZero(
                    Utility.RoundUp((_row5.C1005 - 8500000) * (decimal)0.1, 0))
                    , 150000);
                }
                else
                {
                    _row5.C1047 = 0;
                }

            }
            else
            {
                _row5.C1047 = 0;
            }

            // C1048 is the income after reduction; the deduction total is later subtracted from
            // it.
            _row5.C1048 = _row5.C1007 - _row5.C1047;
            #endregion

            #region 所得区分　ウ　及びエ　の額

            // kubunTaisyo limits the first family of band flags to rows with a non-zero C1925 and
            // C1952 = 0. At most one of C1905..C1910 gets "○", according to C1904: 9,300,000 marks
            // only C1906, and above 25,000,000 nothing is marked.
            bool kubunTaisyo = _row2.C1925 != 0 && _row8.C1952 == 0;
            _row8.C1905 = kubunTaisyo && _row8.C1904 <= 9000000 ? "○" : "";
            _row8.C1906 = kubunTaisyo && 9000000 < _row8.C1904 && _row8.C1904 <= 9500000 ? "○" : "";
            _row8.C1907 = kubunTaisyo && 9500000 < _row8.C1904 && _row8.C1904 <= 10000000 ? "○" : "";
            _row8.C1961 = kubunTaisyo && 10000000 < _row8.C1904 && _row8.C1904 <= 18050000 ? "○" : "";
            _row8.C1962 = kubunTaisyo && 18050000 < _row8.C1904 && _row8.C1904 <= 24000000 ? "○" : "";
            _row8.C1909 = kubunTaisyo && 24000000 < _row8.C1904 && _row8.C1904 <= 24500000 ? "○" : "";
            _row8.C1910 = kubunTaisyo && 24500000 < _row8.C1904 && _row8.C1904 <= 25000000 ? "○" : "";

            // The second family, C1981..C1991, covers rows with C1925 = 0, in eleven bands from
            // 1,320,000 up to 25,000,000; for example, 4,000,000 marks only C1983. On any row, one
            // of the two families is entirely empty.
            kubunTaisyo = _row2.C1925 == 0 && _row8.C1952 == 0;
            _row8.C1981 = kubunTaisyo && _row8.C1904 <= 1320000 ? "○" : "";
            _row8.C1982 = kubunTaisyo && 1320000 < _row8.C1904 && _row8.C1904 <= 3360000 ? "○" : "";
            _row8.C1983 = kubunTaisyo && 3360000 < _row8.C1904 && _row8.C1904 <= 4890000 ? "○" : "";
            _row8.C1984 = kubunTaisyo && 4890000 < _row8.C1904 && _row8.C1904 <= 6550000 ? "○" : "";
            _row8.C1985 = kubunTaisyo && 6550000 < _row8.C1904 && _row8.C1904 <= 9000000 ? "○" : "";
            _row8.C1986 = kubunTaisyo && 9000000 < _row8.C1904 && _row8.C1904 <= 9500000 ? "○" : "";
            _row8.C1987 = kubunTaisyo && 9500000 < _row8.C1904 && _row8.C1904 <= 10000000 ? "○" : "";
            _row8.C1988 = kubunTaisyo && 10000000 < _row8.C1904 && _row8.C1904 <= 23500000 ? "○" : "";
            _row8.C1989 = kubunTaisyo && 23500000 < _row8.C1904 && _row8.C1904 <= 24000000 ? "○" : "";
            _row8.C1990 = kubunTaisyo && 24000000 < _row8.C1904 && _row8.C1904 <= 24500000 ? "○" : "";
            _row8.C1991 = kubunTaisyo && 24500000 < _row8.C1904 && _row8.C1904 <= 25000000 ? "○" : "";
            _row8.C1992 = "";
            // C1992 names the marked band in text. It stays empty for rows with C1925 = 0 and when
            // no band is marked.
            if (_row2.C1925 != 0)
            {
                //所得区分　ウ　の額
                if (_row8.C1905 == "○")
                {
                    _row8.C1992 = "900万円以下　(Ａ)";
                }
                else if (_row8.C1906 == "○")
                {
                    _row8.C1992 = "900万円超950万円以下　(Ｂ)";
                }
                else if (_row8.C1907 == "○")
                {
                    _row8.C1992 = "950万円超1,000万円以下　(Ｃ)";
                }
                else if (_row8.C1961 == "○")
                {
                    _row8.C1992 = "1,000万円超1,805万円以下　(Ｄ)";
                }
                else if (_row8.C1962 == "○")
                {
                    _row8.C1992 = "1,805万円超2,400万円以下";
                }
                else if (_row8.C1909 == "○")
                {
                    _row8.C1992 = "2,400万円超2,450万円以下";
                }
                else if (_row8.C1910 == "○")
                {
                    _row8.C1992 = "2,450万円超2,500万円以下";
                }
            }

            // C1911 gets a letter only when C1952 and C1953 are 0, C1517 is empty, C421 is filled
            // and the age C420 is not negative. With C1925 = 0, the five lowest bands all give
            // "Ａ", followed by "Ｂ" and "Ｃ". With a non-zero C1925, the first four bands give "Ａ"
            // to "Ｄ". Higher bands give no letter.
            if (_row8.C1952 == 0
                && _row8.C1953 == 0
                && _row2.C1517 == ""
                && _row2.C421 != ""
                && _row2.C420 >= 0)
            {
                if (_row2.C1925 == 0)
                {
                    if (_row8.C1981 == "○" || _row8.C1982 == "○" || _row8.C1983 == "○" || _row8.C1984 == "○" || _row8.C1985 == "○")
                    {
                        _row8.C1911 = "Ａ";
                    }
                    else if (_row8.C1986 == "○")
                    {
                        _row8.C1911 = "Ｂ";
                    }
                    else if (_row8.C1987 == "○")
                    {
                        _row8.C1911 = "Ｃ";
                    }
                    else
                    {
                        _row8.C1911 = "";
                    }
                }
                else
                {
                    if (_row8.C1905 == "○")
                    {
                        _row8.C1911 = "Ａ";
                    }
                    else if (_row8.C1906 == "○")
                    {
                        _row8.C1911 = "Ｂ";
                    }
                    else if (_row8.C1907 == "○")
                    {
                        _row8.C1911 = "Ｃ";
                    }
                    else if (_row8.C1961 == "○")
                    {
                        _row8.C1911 = "Ｄ";
                    }
                    else
                    {
                        _row8.C1911 = "";
                    }
                }
            }
            else
            {
                _row8.C1911 = "";
            }

            // C1912 depends on X_NENBUN and the band flags. Above 8, only the C1981.. ladder is
            // used; this is enough because Calculate forces C1925 to 0 whenever X_NENBUN exceeds
            // 7, so those are the flags that get set. For example, C1904 = 23,800,000 marks C1989
            // and gives 480,000, while a C1904 above 25,000,000 gives 0.
            if (D["X_NENBUN"].I <= 8) //「平成21年以前」
            {
                if (_row2.C1925 == 0)
                {
                    if (_row8.C1981 == "○")
                    {
                        _row8.C1912 = 950000;
                    }
                    else if (_row8.C1982 == "○")
                    {
                        _row8.C1912 = 880000;
                    }
                    else if (_row8.C1983 == "○")
                    {
                        _row8.C1912 = 680000;
                    }
                    else if (_row8.C1984 == "○")
                    {
                        _row8.C1912 = 630000;
                    }
                    else if (_row8.C1985 == "○"
                            || _row8.C1986 == "○"
                            || _row8.C1987 == "○"
                            || _row8.C1988 == "○"
                            )
                    {
                        _row8.C1912 = 580000;
                    }
                    else if (_row8.C1989 == "○")
                    {
                        _row8.C1912 = 480000;
                    }
                    else if (_row8.C1990 == "○")
                    {
                        _row8.C1912 = 320000;
                    }
                    else if (_row8.C1991 == "○")
                    {
                        _row8.C1912 = 160000;
                    }
                    else
                    {
                        _row8.C1912 = 0;
                    }
                }
                else
                {
                    // Rows with a non-zero C1925 reach this only when X_NENBUN is 7 or below;
                    // their five lowest bands share 480,000.
                    if (_row8.C1905 == "○"
                        || _row8.C1906 == "○"
                        || _row8.C1907 == "○"
                        || _row8.C1961 == "○"
                        || _row8.C1962 == "○"
                        )
                    {
                        _row8.C1912 = 480000;
                    }
                    else if (_row8.C1909 == "○")
                    {
                        _row8.C1912 = 320000;
                    }
                    else if (_row8.C1910 == "○")
                    {
                        _row8.C1912 = 160000;
                    }
                    else
                    {
                        _row8.C1912 = 0;
                    }
                }
            }
            else
            {
                //「平成22年以降」
                if (_row8.C1981 == "○")
                {
                    _row8.C1912 = 950000;
                }
                else if (_row8.C1982 == "○"
                        || _row8.C1983 == "○"
                        || _row8.C1984 == "○"
                        || _row8.C1985 == "○"
                        || _row8.C1986 == "○"
                        || _row8.C1987 == "○"
                        || _row8.C1988 == "○"
                        )
                {
                    _row8.C1912 = 580000;
                }
                else if (_row8.C1989 == "○")
                {
                    _row8.C1912 = 480000;
                }
                else if (_row8.C1990 == "○")
                {
                    _row8.C1912 = 320000;
                }
                else if (_row8.C1991 == "○")
                {
                    _row8.C1912 = 160000;
                }
                else
                {
                    _row8.C1912 = 0;
                }
            }

            // The note is shown only for rows with a non-zero C1952.
            if (_row8.C1952 == 0)
            {
                _row8.C1955 = "";
            }
            else
            {
                _row8.C1955 = "(注)基礎控除を適用しない場合には、配偶者(特別)控除も計算されません。";
            }

            //所得区分　エ　の額
            bool condition = false;

            //条件その２
            if (_row8.C1952 == 0
                && _row8.C1953 == 0
                && _row2.C1517 == ""
                && _row2.C421 != ""
                && _row2.C420 >= 0
                && _row8.C1904 <= 10000000)
            {
                // condition adds a 10,000,000 limit on C1904 to the requirements for C1911. When
                // it fails, every KOBETU8 field copied from slot 0 is cleared below.
                condition = true;
            }

            if (condition)
            {
                // Slot 0's fields are copied as they stand. C1915 gets the address through
                // MultiInputCheckStr only when the cohabitation text C428 is empty.
                _row8.C1913 = _row2.C1503;
                _row8.C1914 = _row2.C421;

                if (Utility.DataFieldInputCheck(_row8.A_C1915))
                {
                    _row8.C1915 = _row2.C428 == "" ? kobetuForm.MultiInputCheckStr("KOBETU_D_8_C1915", _row2.C433) : "";//控除対象配偶者の所得区分 
                }
                _row8.C1916 = _row2.C1960;
                _row8.C1917 = _row2.C1961;
                _row8.C1918 = _row2.C425;
                _row8.C1919 = _row2.C426;
                _row8.C1971 = _row2.C423;
                _row8.C1972 = _row2.C424;
                _row8.C1920 = _row2.C1500;
                _row8.C1921 = _row2.C1501;
            }
            else
            {
                _row8.C1913 = "";
                _row8.C1914 = "";
                if (Utility.DataFieldInputCheck(_row8.A_C1915))
                {
                    _row8.C1915 = "";
                }
                _row8.C1916 = "";
                _row8.C1917 = 0;
                _row8.C1918 = 0;
                _row8.C1919 = 0;
                _row8.C1971 = "";
                _row8.C1972 = 0;
                _row8.C1920 = "";
                _row8.C1921 = "";
            }


            if (condition
                && _row2.C1925 != 0)
            {
                // For rows with a non-zero C1925, four marks classify KOBETU8.C1925, the slot 0
                // income. Up to 480,000 the marks split at age 70; the next two cover above
                // 480,000 up to 950,000 and up to 1,330,000. For example, 1,000,000 marks only
                // C1929, and above 1,330,000 nothing is marked.
                _row8.C1926 = _row8.C1925 <= 480000 && _row2.C420 >= 70 ? "○" : "";
                _row8.C1927 = _row8.C1925 <= 480000 && _row2.C420 < 70 ? "○" : "";
                _row8.C1928 = 480000 < _row8.C1925 && _row8.C1925 <= 950000 ? "○" : "";
                _row8.C1929 = 950000 < _row8.C1925 && _row8.C1925 <= 1330000 ? "○" : "";
            }
            else
            {
                _row8.C1926 = "";
                _row8.C1927 = "";
                _row8.C1928 = "";
                _row8.C1929 = "";
            }


            if (condition
                && _row2.C1925 == 0)
            {
                // The same four marks for rows with C1925 = 0 start at 580,000 instead of 480,000.
                _row8.C1993 = _row8.C1925 <= 580000 && _row2.C420 >= 70 ? "○" : "";
                _row8.C1994 = _row8.C1925 <= 580000 && _row2.C420 < 70 ? "○" : "";
                _row8.C1995 = 580000 < _row8.C1925 && _row8.C1925 <= 950000 ? "○" : "";
                _row8.C1996 = 950000 < _row8.C1925 && _row8.C1925 <= 1330000 ? "○" : "";
            }
            else
            {
                _row8.C1993 = "";
                _row8.C1994 = "";
                _row8.C1995 = "";
                _row8.C1996 = "";
            }

            // C1997 describes the marked band in text, for rows with a non-zero C1925 only.
            if (_row2.C1925 == 0)
            {
                _row8.C1997 = "";
            }
            else
            {
                if (_row8.C1926 == "○")
                {
                    _row8.C1997 = "48万円以下かつ年齢70歳以上　①";
                }
                else if (_row8.C1927 == "○")
                {
                    _row8.C1997 = "48万円以下かつ年齢70歳未満　②";
                }
                else if (_row8.C1928 == "○")
                {
                    _row8.C1997 = "48万円超95万円以下　③";
                }
                else if (_row8.C1929 == "○")
                {
                    _row8.C1997 = "95万円超133万円以下　④";
                }
                else
                {
                    _row8.C1997 = "";
                }
            }

            // C1930 turns whichever mark is set into ① to ④. The marks were set only under
            // condition, so a C1904 above 10,000,000 leaves C1930 empty even though this test does
            // not check that limit.
            if (_row8.C1952 == 0 && _row8.C1953 == 0 && _row2.C1517 == "")
            {
                if (_row2.C1925 == 0)
                {
                    if (_row8.C1993 == "○")
                    {
                        _row8.C1930 = "①";
                    }
                    else if (_row8.C1994 == "○")
                    {
                        _row8.C1930 = "②";
                    }
                    else if (_row8.C1995 == "○")
                    {
                        _row8.C1930 = "③";
                    }
                    else if (_row8.C1996 == "○")
                    {
                        _row8.C1930 = "④";
                    }
                    else
                    {
                        _row8.C1930 = "";
                    }
                }
                else
                {
                    if (_row8.C1926 == "○")
                    {
                        _row8.C1930 = "①";
                    }
                    else if (_row8.C1927 == "○")
                    {
                        _row8.C1930 = "②";
                    }
                    else if (_row8.C1928 == "○")
                    {
                        _row8.C1930 = "③";
                    }
                    else if (_row8.C1929 == "○")
                    {
                        _row8.C1930 = "④";
                    }
                    else
                    {
                        _row8.C1930 = "";
                    }
                }
            }
            else
            {
                _row8.C1930 = "";
            }


            // C1931 is a table on the letter and ① or ②: Ａ gives 480,000 or 380,000, Ｂ 320,000 or
            // 260,000, and Ｃ 160,000 or 130,000. ③, ④ and the letter Ｄ give 0 here; ③ and ④ are
            // handled by GetSpecialExemptionForSpouse into C1932.
            if (_row8.C1911 != "" && _row8.C1930 != "")
            {

                switch (_row8.C1911)
                {
                    case "Ａ":
                        _row8.C1931 = (decimal)(_row8.C1930 == "①" ? 480000 : _row8.C1930 == "②" ? 380000 : 0);
                        break;
                    case "Ｂ":
                        _row8.C1931 = (decimal)(_row8.C1930 == "①" ? 320000 : _row8.C1930 == "②" ? 260000 : 0);
                        break;
                    case "Ｃ":
                        _row8.C1931 = (decimal)(_row8.C1930 == "①" ? 160000 : _row8.C1930 == "②" ? 130000 : 0);
                        break;
                    default:
                        _row8.C1931 = 0;
                        break;
                }
            }
            else
            {
                _row8.C1931 = 0;
            }

            // C1932 is non-zero only for ③ or ④ with letter Ａ, Ｂ or Ｃ. For Ａ and ④ with an income
            // of 1,120,000 it gives 210,000.
            _row8.C1932 = GetSpecialExemptionForSpouse(_row8.C1911, _row8.C1930, _row8.C1925);

            #endregion

            #region　所得区分　オ　の額を計算
            // For rows with C1925 = 0, dependants labelled "特定親族" with a non-empty C441 + 20i are
            // packed, in slot order, into consecutive KOBETU8 blocks of 20 columns starting at
            // C2001. If slots 2 and 5 qualify, they fill blocks 0 and 1, and blocks 2 to 9 are
            // cleared. Other rows have all ten blocks cleared.
            if (_row2.C1925 == 0)
            {
                int cnt = 0;
                for (int i = 0; i <= 9; i++)
                {
                    int num1 = i * 20;
                    int num2 = cnt * 20;

                    if (_row2["C" + (441 + num1)].ToString() != ""
                        && _row2["C" + (449 + num1)].ToString() == "特定親族")
                    {
                        _row8["C" + (2001 + num2)] = _row2["C" + (1523 + num1)];
                        _row8["C" + (2002 + num2)] = _row2["C" + (441 + num1)];
                        _row8["C" + (2003 + num2)] = _row2["C" + (442 + num1)];
                        _row8["C" + (2004 + num2)] = _row2["C" + (1980 + num1)];
                        _row8["C" + (2005 + num2)] = _row2["C" + (1981 + num1)];
                        _row8["C" + (2006 + num2)] = _row2["C" + (445 + num1)];
                        _row8["C" + (2007 + num2)] = _row2["C" + (446 + num1)];
                        _row8["C" + (2008 + num2)] = _row2["C" + (443 + num1)];
                        _row8["C" + (2009 + num2)] = _row2["C" + (444 + num1)];
                        _row8["C" + (2010 + num2)] = _row2["C" + (1520 + num1)];
                        _row8["C" + (2011 + num2)] = _row2["C" + (1521 + num1)];
                        _row8["C" + (2012 + num2)] = _row2["C" + (447 + num1)];
                        // The address in C453 + 20i is copied only when the cohabitation text is
                        // empty.
                        _row8["C" + (2013 + num2)] = _row2["C" + (448 + num1)].ToString() == "" ? _row2["C" + (453 + num1)] : "";
                        _row8["C" + (2014 + num2)] = _row2["C" + (451 + num1)];
                        _row8["C" + (2015 + num2)] = _row2["C" + (1522 + num1)];
                        cnt++;
                    }
                }

                // Clearing starts at the first unused block, so blocks left from an earlier run
                // with more qualifying dependants are emptied. The 0m literals store decimal zeros
                // and the plain 0 literals store ints, to match the column types.
                for (int i = cnt; i <= 9; i++)
                {
                    int num = i * 20;
                    _row8["C" + (2001 + num)] = "";
                    _row8["C" + (2002 + num)] = "";
                    _row8["C" + (2003 + num)] = "";
                    _row8["C" + (2004 + num)] = "";
                    _row8["C" + (2005 + num)] = 0;
                    _row8["C" + (2006 + num)] = 0;
                    _row8["C" + (2007 + num)] = 0;
                    _row8["C" + (2008 + num)] = "";
                    _row8["C" + (2009 + num)] = 0;
                    _row8["C" + (2010 + num)] = "";
                    _row8["C" + (2011 + num)] = "";
                    _row8["C" + (2012 + num)] = 0m;
                    _row8["C" + (2013 + num)] = "";
                    _row8["C" + (2014 + num)] = 0m;
                    _row8["C" + (2015 + num)] = "";
                }
            }
            else
            {
                for (int i = 0; i <= 9; i++)
                {
                    int num = i * 20;
                    _row8["C" + (2001 + num)] = "";
                    _row8["C" + (2002 + num)] = "";
                    _row8["C" + (2003 + num)] = "";
                    _row8["C" + (2004 + num)] = "";
                    _row8["C" + (2005 + num)] = 0;
                    _row8["C" + (2006 + num)] = 0;
                    _row8["C" + (2007 + num)] = 0;
                    _row8["C" + (2008 + num)] = "";
                    _row8["C" + (2009 + num)] = 0;
                    _row8["C" + (2010 + num)] = "";
                    _row8["C" + (2011 + num)] = "";
                    _row8["C" + (2012 + num)] = 0m;
                    _row8["C" + (2013 + num)] = "";
                    _row8["C" + (2014 + num)] = 0m;
                    _row8["C" + (2015 + num)] = "";
                }
            }
            #endregion

            #region　所得区分　力　の額を計算
            // When KKIHON_T_1_1_19 is 0, both C722 and C723 are opened with flag 1. Any other
            // value sets C722's flag to 4 unless it is 3, and fixes C723's flag at 2.
            if (D["KKIHON_T_1_1_19"].I == 0)
            {
                _row2.A_C722 = 1;
                _row2.A_C723 = 1;
            }
            else
            {
                if (_row2.A_C722 != 3)
                {
                    _row2.A_C722 = 4;
                }
                _row2.A_C723 = 2;
            }
            if (Utility.DataFieldInputCheck(_row2.A_C722))
            {
                if (D["KKIHON_T_1_1_19"].I == 0)
                {
                    // With setting 0, C722 takes C1902 when C1952 is 0 and 0 otherwise. With
                    // setting 1, it takes C1048 when C731 is 0 and 0 otherwise. Any other setting
                    // value leaves C722 as stored.
                    _row2.C722 = _row8.C1952 == 0 ? _row8.C1902 : 0;
                }
                else if (D["KKIHON_T_1_1_19"].I == 1)
                {
                    _row2.C722 = _row2.C731 == 0 ? _row5.C1048 : 0;
                }
            }
            if (Utility.DataFieldInputCheck(_row2.A_C723))
            {
                // C723 takes C1903 when C1952 is 0. C724, the sum of C722 and C723 floored at 0,
                // is the income figure the rest of this method classifies.
                _row2.C723 = _row8.C1952 == 0 ? _row8.C1903 : 0;
            }
            #endregion

            //累計額
            _row2.C724 = Utility.NegativeToZero(_row2.C722 + _row2.C723);

            //所得区分　キ　の額を計算
            //(1)条件をすべて満たすかどうかをまず確認する

            string c429value = "";

            // C429 is decided only when the switches for the current setting (C1952/C1953 or
            // C731/C732) are 0, C1517 is empty and C724 is at most 10,000,000. A C427 within the
            // 580,000/480,000 limit gives "一般" under age 70 and "老人" from 70. Above the limit and
            // up to 1,330,000 it gives "配偶者特別". A negative age gives nothing. For C1925 = 0, C427
            // = 700,000 and age 45 give "配偶者特別".
            if (((D["KKIHON_T_1_1_19"].I == 0
                    && _row8.C1952 == 0
                    && _row8.C1953 == 0) || (
                    D["KKIHON_T_1_1_19"].I != 0
                    && _row2.C731 == 0
                    && _row2.C732 == 0))
                && string.IsNullOrEmpty(_row2.C1517)
                )
            {
                if (_row2.C724 <= 10000000)
                {
                    if ((_row2.C1925 == 0 && _row2.C427 <= 580000) || (_row2.C1925 != 0 && _row2.C427 <= 480000))
                    {
                        if (!(_row2.C420 < 0))
                        {
                            if (_row2.C420 < 70)
                            {
                                c429value = "一般";
                            }
                            else
                            {
                                c429value = "老人";
                            }
                        }
                    }
                    else if (_row2.C1925 == 0 && _row2.C427 > 580000 && _row2.C427 <= 1330000)
                    {
                        if (!(_row2.C420 < 0))
                        {
                            c429value = "配偶者特別";
                        }
                    }
                    else if (_row2.C1925 != 0 && _row2.C427 > 480000 && _row2.C427 <= 1330000)
                    {
                        if (!(_row2.C420 < 0))
                        {
                            c429value = "配偶者特別";
                        }
                    }
                }
            }
            // C429 is written even when no rule matched, so an earlier value is replaced by an
            // empty string.
            _row2.C429 = c429value;

            //所得区分　ク　の額を計算

            decimal value3 = 0;
            // value3 becomes C431. When the declaration setting is on, it is C1931 if that is
            // non-zero, else C1932. Otherwise it comes from tables on C429 and C724. For C724 up
            // to 9,000,000, 9,500,000 and 10,000,000, "一般" gives 380,000, 260,000 or 130,000, and
            // "老人" gives 480,000, 320,000 or 160,000. Above 10,000,000 the result is 0.
            if (HaigushakojoSinkokusyo)
            {
                if (_row8.C1931 != 0)
                    value3 = _row8.C1931;
                else if (_row8.C1932 != 0)
                    value3 = _row8.C1932;
            }
            else
            {
                decimal value1 = _row2.C724;
                decimal value2 = _row2.C427;

                if (_row2.C429 == "一般")
                {
                    if (value1 <= 9000000)
                        value3 = 380000;
                    else if (value1 <= 9500000)
                        value3 = 260000;
                    else if (value1 <= 10000000)
                        value3 = 130000;
                }
                else if (_row2.C429 == "老人")
                {
                    if (value1 <= 9000000)
                        value3 = 480000;
                    else if (value1 <= 9500000)
                        value3 = 320000;
                    else if (value1 <= 10000000)
                        value3 = 160000;
                }
                else if (_row2.C429 == "配偶者特別")
                {
                    // The "配偶者特別" table steps on C427 within each C724 band; only the zero
                    // threshold differs, 580,000 for C1925 = 0 and 480,000 otherwise. For C724 =
                    // 9,300,000 and C427 = 1,020,000, the middle band's step up to 1,050,000 gives
                    // 210,000. A C427 above 1,330,000 leaves value3 at 0.
                    if (value1 <= 9000000)
                    {
                        if (_row2.C1925 == 0)
                        {
                            if (value2 <= 580000)
                                value3 = 0;
                            else if (value2 <= 950000)
                                value3 = 380000;
                            else if (value2 <= 1000000)
                                value3 = 360000;
                            else if (value2 <= 1050000)
                                value3 = 310000;
                            else if (value2 <= 1100000)
                                value3 = 260000;
                            else if (value2 <= 1150000)
                                value3 = 210000;
                            else if (value2 <= 1200000)
                                value3 = 160000;
                            else if (value2 <= 1250000)
                                value3 = 110000;
                            else if (value2 <= 1300000)
                                value3 = 60000;
                            else if (value2 <= 1330000)
                                value3 = 30000;
                        }
                        else
                        {
                            if (value2 <= 480000)
                                value3 = 0;
                            else if (value2 <= 950000)
                                value3 = 380000;
                            else if (value2 <= 1000000)
                                value3 = 360000;
                            else if (value2 <= 1050000)
                                value3 = 310000;
                            else if (value2 <= 1100000)
                                value3 = 260000;
                            else if (value2 <= 1150000)
                                value3 = 210000;
                            else if (value2 <= 1200000)
                                value3 = 160000;
                            else if (value2 <= 1250000)
                                value3 = 110000;
                            else if (value2 <= 1300000)
                                value3 = 60000;
                            else if (value2 <= 1330000)
                                value3 = 30000;
                        }
                    }
                    else if (value1 <= 9500000)
                    {
                        if (_row2.C1925 == 0)
                        {
                            if (value2 <= 580000)
                                value3 = 0;
                            else if (value2 <= 950000)
                                value3 = 260000;
                            else if (value2 <= 1000000)
                                value3 = 240000;
                            else if (value2 <= 1050000)
                                value3 = 210000;
                            else if (value2 <= 1100000)
                                value3 = 180000;
                            else if (value2 <= 1150000)
                                value3 = 140000;
                            else if (value2 <= 1200000)
                                value3 = 110000;
                            else if (value2 <= 1250000)
                                value3 = 80000;
                            else if (value2 <= 1300000)
                                value3 = 40000;
                            else if (value2 <= 1330000)
                                value3 = 20000;
                        }
                        else
                        {
                            if (value2 <= 480000)
                                value3 = 0;
                            else if (value2 <= 950000)
                                value3 = 260000;
                            else if (value2 <= 1000000)
                                value3 = 240000;
                            else if (value2 <= 1050000)
                                value3 = 210000;
                            else if (value2 <= 1100000)
                                value3 = 180000;
                            else if (value2 <= 1150000)
                                value3 = 140000;
                            else if (value2 <= 1200000)
                                value3 = 110000;
                            else if (value2 <= 1250000)
                                value3 = 80000;
                            else if (value2 <= 1300000)
                                value3 = 40000;
                            else if (value2 <= 1330000)
                                value3 = 20000;
                        }
                    }
                    else if (value1 <= 10000000)
                    {
                        if (_row2.C1925 == 0)
                        {
                            if (value2 <= 580000)
                                value3 = 0;
                            else if (value2 <= 950000)
                                value3 = 130000;
                            else if (value2 <= 1000000)
                                value3 = 120000;
                            else if (value2 <= 1050000)
                                value3 = 110000;
                            else if (value2 <= 1100000)
                                value3 = 90000;
                            else if (value2 <= 1150000)
                                value3 = 70000;
                            else if (value2 <= 1200000)
                                value3 = 60000;
                            else if (value2 <= 1250000)
                                value3 = 40000;
                            else if (value2 <= 1300000)
                                value3 = 20000;
                            else if (value2 <= 1330000)
                                value3 = 10000;
                        }
                        else
                        {
                            if (value2 <= 480000)
                                value3 = 0;
                            else if (value2 <= 950000)
                                value3 = 130000;
                            else if (value2 <= 1000000)
                                value3 = 120000;
                            else if (value2 <= 1050000)
                                value3 = 110000;
                            else if (value2 <= 1100000)
                                value3 = 90000;
                            else if (value2 <= 1150000)
                                value3 = 70000;
                            else if (value2 <= 1200000)
                                value3 = 60000;
                            else if (value2 <= 1250000)
                                value3 = 40000;
                            else if (value2 <= 1300000)
                                value3 = 20000;
                            else if (value2 <= 1330000)
                                value3 = 10000;
                        }
                    }
                }
            }
            // C431 is written on every run, with no flag.
            _row2.C431 = value3;

            // C409 = 1 takes priority over C410 = 1. A combination that matches none of the three
            // tests, such as C409 = 2, leaves C411 as stored.
            if (Utility.DataFieldInputCheck(_row2.A_C411))
            {
                if (_row2.C409 == 1)
                {
                    _row2.C411 = 270000;
                }
                else if (_row2.C410 == 1)
                {
                    _row2.C411 = 400000;
                }
                else if (_row2.C409 == 0 && _row2.C410 == 0)
                {
                    _row2.C411 = 0;
                }
            }

            // The flags for C727 and C728 depend only on C724: above 5,000,000 they are 1,
            // otherwise 2. C729 then gives 270,000 for C727 = 1, 350,000 for C728 = 1, and 0
            // otherwise.
            if (_row2.C724 > 5000000)
            {
                _row2.A_C727 = 1;
                _row2.A_C728 = 1;
            }
            else
            {
                _row2.A_C727 = 2;
                _row2.A_C728 = 2;
            }
            if (Utility.DataFieldInputCheck(_row2.A_C729))
            {
                if (_row2.C727 == 1)
                {
                    _row2.C729 = 270000;
                }
                else if (_row2.C728 == 1)
                {
                    _row2.C729 = 350000;
                }
                else
                {
                    _row2.C729 = 0;
                }
            }

            // A_C416 is 1 when C724 exceeds 850,000 on rows with C1925 = 0, or 750,000 on other
            // rows. C417 then gives 270,000 when C416 is 1.
            if ((_row2.C1925 == 0 && _row2.C724 > 850000) || (_row2.C1925 != 0 && _row2.C724 > 750000))
            {
                _row2.A_C416 = 1;
            }
            else
            {
                _row2.A_C416 = 2;
            }

            if (Utility.DataFieldInputCheck(_row2.A_C417))
            {
                if (_row2.C416 == 1)
                {
                    _row2.C417 = 270000;
                }
                else
                {
                    _row2.C417 = 0;
                }
            }

            // The two-line note in C734 appears only when the setting and C731 are both non-zero.
            if (D["KKIHON_T_1_1_19"].I == 0)
            {
                _row2.C734 = "";
            }
            else
            {
                if (_row2.C731 == 0)
                {
                    _row2.C734 = "";
                }
                else
                {
                    _row2.C734 = string.Join("", new string[] { "(注)基礎控除を適用しない場合には、" + Environment.NewLine, " 　 配偶者(特別)控除も計算されません。" });
                }
            }

            // （６）給与所得から控除する金額の合計額
            _row5.C1052 = "";

            // The four insurance amounts come from KOBETU4 when the insurance declaration setting
            // is on, and from KOBETU3 otherwise.
            if (HokenryokojoSinkokusyo)
            {
                _row5.C1010 = _row4.C927;
                _row5.C1011 = _row4.C934;
                _row5.C1012 = _row4.C980;
                _row5.C1013 = _row4.C895;
            }
            else
            {
                _row5.C1010 = _row3.C762;
                _row5.C1011 = _row3.C763;
                _row5.C1012 = _row3.C755;
                _row5.C1013 = _row3.C760;
            }

            _row5.C1014 = _row2.C431;

            // C1064 carries the "特定親族" amount C1926 only for rows with C1925 = 0.
            _row5.C1064 = _row2.C1925 == 0 ? _row2.C1926 : 0;

            // C1015 sums C411, C729, C417, C637 and C638.
            _row5.C1015 = _row2.C411 + _row2.C729 + _row2.C417 + _row2.C637 + _row2.C638;

            // With setting 0, C1049 takes the band amount C1912. With a non-zero setting, it comes
            // from GetKisoKoujo on X_NENBUN, C1925 and C724 when C731 is 0, and is 0 otherwise.
            if (Utility.DataFieldInputCheck(_row5.A_C1049))
            {
                if (D["KKIHON_T_1_1_19"].I == 0)
                {
                    _row5.C1049 = _row8.C1912;
                }
                else
                {
                    if (_row2.C731 == 0)
                    {
                        _row5.C1049 = HoteiUtility.GetKisoKoujo(D["X_NENBUN"].I, _row2.C1925, _row2.C724);
                    }
                    else
                    {
                        _row5.C1049 = 0;
                    }
                }
            }

            // C1016 adds the collected amount C1008 to every deduction so that all of them can be
            // taken from C1048 in one step. C1017 then floors C1048 − C1016 at 0 after
            // Utility.RoundDown with 3.
            _row5.C1016 = _row5.C1008 +
                          _row5.C1010 +
                          _row5.C1011 +
                          _row5.C1012 +
                          _row5.C1013 +
                          _row5.C1014 +
                          _row5.C1064 +
                          _row5.C1015 +
                          _row5.C1049;

            // （７）年間　所得税の額

            _row5.C1017 = Utility.NegativeToZero(Utility.RoundDown(_row5.C1048 - _row5.C1016, 3));

            // Bracket table on C1017: a rate times the amount, minus a fixed offset per bracket.
            // C1017 = 3,000,000 falls in the second bracket: 3,000,000 × 0.1 − 97,500 = 202,500.
            // The offsets keep adjacent brackets equal at each bound: at 1,950,000 the first gives
            // 97,500 and the second gives 195,000 − 97,500 = 97,500. C1017 = 0 gives 0.
            decimal nenzei = _row5.C1017;
            if (nenzei <= 1950000)
            {
                nenzei = ((nenzei) * (decimal)0.05);
            }
            else if (nenzei <= 3300000)
            {
                nenzei = ((nenzei) * (decimal)0.1) - 97500;
            }
            else if (nenzei <= 6950000)
            {
                nenzei = ((nenzei) * (decimal)0.2) - 427500;
            }
            else if (nenzei <= 9000000)
            {
                nenzei = ((nenzei) * (decimal)0.23) - 636000;
            }
            else if (nenzei <= 18000000)
            {
                nenzei = ((nenzei) * (decimal)0.33) - 1536000;
            }
            else if (nenzei <= 40000000)
            {
                nenzei = ((nenzei) * (decimal)0.4) - 2796000;
            }
            else
            {
                nenzei = ((nenzei) * (decimal)0.45) - 4796000;
            }

            _row5.C1018 = nenzei;

            // （８）年調年税額
            _row5.C1022 = Utility.RoundDown((decimal)_row5.C1022, 2);
            // C1044 subtracts C1022, just passed through RoundDown with 2, from the bracket result
            // and floors the difference at 0.
            if (Utility.DataFieldInputCheck(_row5.A_C1044))
            {
                _row5.C1044 = Utility.NegativeToZero(_row5.C1018 - _row5.C1022);
            }

            if (Utility.DataFieldInputCheck(_row5.A_C1023))
            {
                // C1023 multiplies C1044 by 1.021 before RoundDown with 2: 202,500 gives 206,752.5
                // before rounding.
                _row5.C1023 = Utility.RoundDown(_row5.C1044 * (decimal)1.021, 2);
            }


            // Both display flags follow the sign of C1023 − C1006. A negative difference shows
            // only C1045, a positive one shows only C1046, and zero shows both.
            _row5.A_C1045 = (_row5.C1023 - _row5.C1006) <= 0 ? (byte)1 : (byte)5;
            _row5.A_C1046 = (_row5.C1023 - _row5.C1006) >= 0 ? (byte)1 : (byte)5;

            // C1024 is the size of the difference regardless of direction; the direction is tested
            // again wherever it matters.
            if (Utility.DataFieldInputCheck(_row5.A_C1024))
                _row5.C1024 = Math.Abs((_row5.C1006 - _row5.C1023));
            if (Utility.DataFieldInputCheck(_row5.A_C1025))
            {
                // When C1006 is at least C1023, the amount settled through one payment is the
                // smaller of C1024 and a chosen column. Under 給与12月で調整 that column is C243 if C153
                // is non-zero and C242 otherwise; a bonus method uses the matching column from
                // C245..C249. For C1024 = 30,000 and C245 = 20,000 under the first bonus method,
                // the result is 20,000.
                decimal zogengaku = 0;
                if (_row5.C1006 >= _row5.C1023)
                {
                    // 現金支給で調整 gives 0, and so does any member not listed, since zogengaku starts
                    // at 0. In the short case it also stays 0.
                    switch (nentyoHoho)
                    {
                        case Table_KKIHON.KihonNentyoHoho.給与12月で調整:
                            if (_row1.C153 != 0)
                            {
                                zogengaku = Math.Min(_row1.C243, _row5.C1024);
                            }
                            else
                            {
                                zogengaku = Math.Min(_row1.C242, _row5.C1024);
                            }
                            break;
                        case Table_KKIHON.KihonNentyoHoho.賞与１回目で調整:
                            zogengaku = Math.Min(_row1.C245, _row5.C1024);
                            break;
                        case Table_KKIHON.KihonNentyoHoho.賞与２回目で調整:
                            zogengaku = Math.Min(_row1.C246, _row5.C1024);
                            break;
                        case Table_KKIHON.KihonNentyoHoho.賞与３回目で調整:
                            zogengaku = Math.Min(_row1.C247, _row5.C1024);
                            break;
                        case Table_KKIHON.KihonNentyoHoho.賞与４回目で調整:
                            zogengaku = Math.Min(_row1.C248, _row5.C1024);
                            break;
                        case Table_KKIHON.KihonNentyoHoho.賞与５回目で調整:
                            zogengaku = Math.Min(_row1.C249, _row5.C1024);
                            break;
                        case Table_KKIHON.KihonNentyoHoho.現金支給で調整:
                            zogengaku = 0;
                            break;
                    }

                }

                _row5.C1025 = zogengaku;
            }

            if (Utility.DataFieldInputCheck(_row5.A_C1027))
            {
                // In the over case, C1027 is C1024 less C1025 and C1026, floored at 0, and C1028
                // is C1027 less C1029, floored at 0. In the short case both are 0.
                if (_row5.C1006 >= _row5.C1023)
                {
                    _row5.C1027 =
                        Utility.NegativeToZero(
                            _row5.C1024 -
                            _row5.C1025 -
                            _row5.C1026);
                }
                else
                {
                    _row5.C1027 = 0;
                }
            }

            if (Utility.DataFieldInputCheck(_row5.A_C1028))
            {
                if (_row5.C1006 >= _row5.C1023)
                {
                    _row5.C1028 =
                        Utility.NegativeToZero(
                            _row5.C1027 -
                            _row5.C1029);
                }
                else
                {
                    _row5.C1028 = 0;
                }
            }

            if (Utility.DataFieldInputCheck(_row5.A_C1030))
            {
                // C1030 is filled only in the short case, as C1024 less C1031, floored at 0.
                if (_row5.C1006 >= _row5.C1023)
                {
                    _row5.C1030 = 0;
                }
                else
                {
                    _row5.C1030 =
                        Utility.NegativeToZero(
                            _row5.C1024 -
                            _row5.C1031);

                }
            }

            // （年調不足額欄転記）

            decimal nendo_fusoku_kingaku_12gatsu = 0;
            // The seven amounts start at 0 and only the one matching nentyoHoho is set. The writes
            // below therefore reset every other column to 0, where their flags allow.
            decimal nendo_fusoku_kingaku_1 = 0;
            decimal nendo_fusoku_kingaku_2 = 0;
            decimal nendo_fusoku_kingaku_3 = 0;
            decimal nendo_fusoku_kingaku_4 = 0;
            decimal nendo_fusoku_kingaku_5 = 0;
            decimal nendo_fusoku_kingaku_6 = 0;

            // In the over case the chosen variable gets C1029 − C1024, which is negative whenever
            // C1029 is smaller. 給与12月で調整 and 現金支給で調整 share one rule: C153 = 0 picks the variable
            // for C282, and a non-zero C153 picks the one for C283.
            if (_row5.C1006 >= _row5.C1023)
            {
                switch (nentyoHoho)
                {
                    case Table_KKIHON.KihonNentyoHoho.給与12月で調整:
                    case Table_KKIHON.KihonNentyoHoho.現金支給で調整:
                        if (_row1.C153 == 0)
                            nendo_fusoku_kingaku_12gatsu = _row5.C1029 - _row5.C1024;
                        if (_row1.C153 != 0)
                            nendo_fusoku_kingaku_1 = _row5.C1029 - _row5.C1024;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与１回目で調整:
                        nendo_fusoku_kingaku_2 = _row5.C1029 - _row5.C1024;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与２回目で調整:
                        nendo_fusoku_kingaku_3 = _row5.C1029 - _row5.C1024;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与３回目で調整:
                        nendo_fusoku_kingaku_4 = _row5.C1029 - _row5.C1024;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与４回目で調整:
                        nendo_fusoku_kingaku_5 = _row5.C1029 - _row5.C1024;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与５回目で調整:
                        nendo_fusoku_kingaku_6 = _row5.C1029 - _row5.C1024;
                        break;
                }
            }
            else
            {
                // In the short case the chosen variable gets C1030, which is already floored at 0.
                switch (nentyoHoho)
                {
                    case Table_KKIHON.KihonNentyoHoho.給与12月で調整:
                    case Table_KKIHON.KihonNentyoHoho.現金支給で調整:
                        if (_row1.C153 == 0)
                            nendo_fusoku_kingaku_12gatsu = _row5.C1030;
                        if (_row1.C153 != 0)
                            nendo_fusoku_kingaku_1 = _row5.C1030;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与１回目で調整:
                        nendo_fusoku_kingaku_2 = _row5.C1030;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与２回目で調整:
                        nendo_fusoku_kingaku_3 = _row5.C1030;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与３回目で調整:
                        nendo_fusoku_kingaku_4 = _row5.C1030;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与４回目で調整:
                        nendo_fusoku_kingaku_5 = _row5.C1030;
                        break;
                    case Table_KKIHON.KihonNentyoHoho.賞与５回目で調整:
                        nendo_fusoku_kingaku_6 = _row5.C1030;
                        break;
                }
            }


            // The variables map into KOBETU1: C282 and C283 for the two month variables, and
            // C285..C289 for the five bonus methods. Calculate totals these columns after this
            // method returns.
            if (Utility.DataFieldInputCheck(_row1.A_C282))
                _row1.C282 = nendo_fusoku_kingaku_12gatsu;
            if (Utility.DataFieldInputCheck(_row1.A_C283))
                _row1.C283 = nendo_fusoku_kingaku_1;
            if (Utility.DataFieldInputCheck(_row1.A_C285))
                _row1.C285 = nendo_fusoku_kingaku_2;
            if (Utility.DataFieldInputCheck(_row1.A_C286))
                _row1.C286 = nendo_fusoku_kingaku_3;
            if (Utility.DataFieldInputCheck(_row1.A_C287))
                _row1.C287 = nendo_fusoku_kingaku_4;
            if (Utility.DataFieldInputCheck(_row1.A_C288))
                _row1.C288 = nendo_fusoku_kingaku_5;
            if (Utility.DataFieldInputCheck(_row1.A_C289))
                _row1.C289 = nendo_fusoku_kingaku_6;

            // 【再計算　年調減税額・区分】
            if (Utility.DataFieldInputCheck(_row2.A_C642))
            {
                // C642 is "有" only when the switches are 0, C1517 is empty, C421 is filled, the
                // age is not negative, C427 is at most 950,000 and C724 is at most 9,000,000.
                // Every other case gives "無".
                if (string.IsNullOrEmpty(_row2.C1517)
                    && ((D["KKIHON_T_1_1_19"].I == 0 && _row8.C1952 == 0 && _row8.C1953 == 0)
                        || (D["KKIHON_T_1_1_19"].I != 0 && _row2.C731 == 0 && _row2.C732 == 0))
                        )
                {
                    if (_row2.C421 != "" && !(_row2.C420 < 0))
                    {
                        if (_row2.C427 <= 950000)
                        {
                            if (_row2.C724 <= 9000000)
                            {
                                _row2.C642 = "有";
                            }
                            else if (_row2.C724 > 9000000)
                            {
                                _row2.C642 = "無";
                            }

                        }
                        else
                        {
                            _row2.C642 = "無";
                        }
                    }
                    else
                    {
                        _row2.C642 = "無";
                    }
                }
                else
                {
                    _row2.C642 = "無";
                }
            }
        }
        #endregion

        #region 給与所得者が特定の場合以外
        /// <summary>
        /// Used for rows with C1051 other than 1. It writes the same KOBETU5, KOBETU8, KOBETU2 and
        /// KOBETU1 fields that CalculateYoken1 does, but with zeros or empty text, so no value from
        /// an earlier run through the other branch remains. Only the C642 label and the C1052 note
        /// are computed from data.
        /// </summary>
        private void CalculateYoken2(DataManager D,
            DB.KOBETU1Row _row1,
            DB.KOBETU2Row _row2,
            DB.KOBETU5Row _row5,
            DB.KOBETU8Row _row8)
        {
            if (Utility.DataFieldInputCheck(_row5.A_C1007))
            {
                _row5.C1007 = 0;
            }
            // C1047 and C1048 are zeroed with no flag check, while C1007 is zeroed only under its
            // flag.
            _row5.C1047 = 0;
            _row5.C1048 = 0;

            // The C722/C723 flag settings match those in CalculateYoken1, so the flags agree
            // whichever branch a row takes.
            if (D["KKIHON_T_1_1_19"].I == 0)
            {
                _row2.A_C722 = 1;
                _row2.A_C723 = 1;
            }
            else
            {
                if (_row2.A_C722 != 3)
                {
                    _row2.A_C722 = 4;
                }
                _row2.A_C723 = 2;
            }
            if (Utility.DataFieldInputCheck(_row2.A_C722))
            {
                _row2.C722 = 0;
            }
            if (Utility.DataFieldInputCheck(_row2.A_C723))
            {
                _row2.C723 = 0;
            }
            _row2.C724 = Utility.NegativeToZero(_row2.C722 + _row2.C723);
            // C429 and C431 are cleared unconditionally, just as CalculateYoken1 writes them
            // unconditionally.
            _row2.C429 = "";
            _row2.C431 = 0;
            if (Utility.DataFieldInputCheck(_row2.A_C411))
                _row2.C411 = 0;
            _row2.A_C727 = 2;
            _row2.A_C728 = 2;
            if (Utility.DataFieldInputCheck(_row2.A_C729))
            {
                _row2.C729 = 0;
            }
            _row2.A_C727 = 2;
            _row2.A_C416 = 2;

            if (Utility.DataFieldInputCheck(_row2.A_C417))
                _row2.C417 = 0;
            _row2.C734 = "";

            // The note is set when A_C1001 is 0 or 4, C1051 is 0, and any of C326..C328 is
            // non-zero. Calculate sets C1051 only to 0 or 1, so the C1051 part always holds in
            // this branch.
            if (
                (_row5.A_C1001 == 0 || _row5.A_C1001 == 4)
                &&
                _row5.C1051 == 0
                &&
                (_row1.C326 != 0 ||
                _row1.C327 != 0 ||
                _row1.C328 != 0)
                )
            {
                // The note is split over two lines with Environment.NewLine.
                _row5.C1052 = "(注)年末調整の対象とならないため、" + System.Environment.NewLine + " 　 前職分の金額は含まれておりません。";
            }
            else
            {
                _row5.C1052 = "";
            }
            _row5.C1010 = 0;
            _row5.C1011 = 0;
            _row5.C1012 = 0;
            _row5.C1013 = 0;
            _row5.C1014 = 0;
            _row5.C1064 = 0;
            _row5.C1015 = 0;
            if (Utility.DataFieldInputCheck(_row5.A_C1049))
                _row5.C1049 = 0;
            _row5.C1016 = 0;
            _row5.C1017 = 0;
            _row5.C1018 = 0;

            // （８）年調年税額
            _row5.C1022 = Utility.RoundDown((decimal)_row5.C1022, 2);
            if (Utility.DataFieldInputCheck(_row5.A_C1044))
                _row5.C1044 = 0;

            if (Utility.DataFieldInputCheck(_row5.A_C1023))
                _row5.C1023 = 0;
            if (Utility.DataFieldInputCheck(_row5.A_C1024))
                _row5.C1024 = 0;
            // Both display flags are 1, because there is no difference to show.
            _row5.A_C1045 = 1;
            _row5.A_C1046 = 1;

            if (Utility.DataFieldInputCheck(_row5.A_C1025))
                _row5.C1025 = 0;

            if (Utility.DataFieldInputCheck(_row5.A_C1027))
                _row5.C1027 = 0;

            if (Utility.DataFieldInputCheck(_row5.A_C1028))
                _row5.C1028 = 0;

            if (Utility.DataFieldInputCheck(_row5.A_C1030))
                _row5.C1030 = 0;

            // Clears every KOBETU8 band mark, letter, amount and copied slot 0 field that
            // CalculateYoken1 writes.
            _row8.C1905 = "";
            _row8.C1906 = "";
            _row8.C1907 = "";
            _row8.C1961 = "";
            _row8.C1962 = "";
            _row8.C1909 = "";
            _row8.C1910 = "";
            _row8.C1981 = "";
            _row8.C1982 = "";
            _row8.C1983 = "";
            _row8.C1984 = "";
            _row8.C1985 = "";
            _row8.C1986 = "";
            _row8.C1987 = "";
            _row8.C1988 = "";
            _row8.C1989 = "";
            _row8.C1990 = "";
            _row8.C1991 = "";
            _row8.C1992 = "";
            _row8.C1911 = "";
            _row8.C1912 = 0;
            _row8.C1913 = "";
            _row8.C1914 = "";
            if (Utility.DataFieldInputCheck(_row8.A_C1915))
                _row8.C1915 = "";
            _row8.C1916 = "";
            _row8.C1917 = 0;
            _row8.C1918 = 0;
            _row8.C1919 = 0;
            _row8.C1971 = "";
            _row8.C1972 = 0;
            _row8.C1920 = "";
            _row8.C1921 = "";
            _row8.C1926 = "";
            _row8.C1927 = "";
            _row8.C1928 = "";
            _row8.C1929 = "";
            _row8.C1993 = "";
            _row8.C1994 = "";
            _row8.C1995 = "";
            _row8.C1996 = "";
            _row8.C1997 = "";
            _row8.C1930 = "";
            _row8.C1931 = 0;
            _row8.C1932 = 0;
            _row8.C1955 = "";

            // Clears all ten packed dependant blocks, using the same value types as
            // CalculateYoken1.
            for (int i4 = 0; i4 <= 9; i4++)
            {
                int num = i4 * 20;
                _row8["C" + (2001 + num)] = "";
                _row8["C" + (2002 + num)] = "";
                _row8["C" + (2003 + num)] = "";
                _row8["C" + (2004 + num)] = "";
                _row8["C" + (2005 + num)] = 0;
                _row8["C" + (2006 + num)] = 0;
                _row8["C" + (2007 + num)] = 0;
                _row8["C" + (2008 + num)] = "";
                _row8["C" + (2009 + num)] = 0;
                _row8["C" + (2010 + num)] = "";
                _row8["C" + (2011 + num)] = "";
                _row8["C" + (2012 + num)] = 0m;
                _row8["C" + (2013 + num)] = "";
                _row8["C" + (2014 + num)] = 0m;
                _row8["C" + (2015 + num)] = "";
            }

            // Zeroes the month and bonus columns, so Calculate's later totals include no
            // settlement amount.
            if (Utility.DataFieldInputCheck(_row1.A_C282))
                _row1.C282 = 0;
            if (Utility.DataFieldInputCheck(_row1.A_C283))
                _row1.C283 = 0;
            if (Utility.DataFieldInputCheck(_row1.A_C285))
                _row1.C285 = 0;
            if (Utility.DataFieldInputCheck(_row1.A_C286))
                _row1.C286 = 0;
            if (Utility.DataFieldInputCheck(_row1.A_C287))
                _row1.C287 = 0;
            if (Utility.DataFieldInputCheck(_row1.A_C288))
                _row1.C288 = 0;
            if (Utility.DataFieldInputCheck(_row1.A_C289))
                _row1.C289 = 0;

            if (Utility.DataFieldInputCheck(_row2.A_C642))
            {
                // For C401 of 0, 1 or 2, C642 is "有" when C1517 is empty, C421 is filled, the age
                // is not negative, C1005 + C326 is at most 10,950,000 and C427 is at most 950,000;
                // otherwise it is "無". Any other C401 leaves C642 empty.
                if (_row2.C401 == 0 || _row2.C401 == 1 || _row2.C401 == 2)
                {
                    if (string.IsNullOrEmpty(_row2.C1517)
                        && _row2.C421 != ""
                        && _row2.C420 >= 0)
                    {
                        _row2.C642 = _row5.C1005 + _row1.C326 <= 10950000 && _row2.C427 <= 950000 ? "有" : "無";
                    }
                    else
                    {
                        // 年調減税額・区分を無に変更
                        _row2.C642 = "無";
                    }
                }
                else
                {
                    _row2.C642 = String.Empty;
                }
            }
        }
        #endregion
        #region 関数

        #region 所得区分の配偶者・配偶者特別控除の
        /// <summary>
        /// 同居区分のフラグを返します
        /// </summary>
        /// <returns></returns>
        private byte GetDoukyoKubunAtr(byte flg_, decimal kingaku_, string keisan_)
        {
            // A non-empty keisan_ always gives 1. Otherwise the result is 2 when kingaku_ is
            // within the limit (580,000 for flg_ 0, 480,000 otherwise) and 1 when it is above. For
            // flg_ 0, 600,000 gives 1 and 500,000 gives 2.
            if (!string.IsNullOrEmpty(keisan_))
            {
                return 1;
            }
            else if (flg_ == 0)
            {
                decimal haigu = 580000;
                if (kingaku_ <= haigu)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                decimal haigu = 480000;
                if (kingaku_ <= haigu)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Returns 2 only when keisan_ is empty, isHaigusya is false, kingaku_ is within the
        /// 580,000 or 480,000 limit, nenrei_ is 70 or more and kubun_ is "同居"; every other case
        /// returns 1. For flg_ 0, 300,000 at age 72 with "同居" gives 2, while the same at age 65
        /// gives 1.
        /// </summary>
        private byte GetFuyoukubunAtr(byte flg_, decimal kingaku_, bool isHaigusya, int nenrei_, string kubun_, string keisan_)
        {
            if (string.IsNullOrEmpty(keisan_))
            {
                if (flg_ == 0)
                {
                    decimal kingakuNakama = 580000;
                    if (kingaku_ <= kingakuNakama && !isHaigusya && nenrei_ >= 70 && kubun_ == "同居")
                    {
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    decimal kingakuNakama = 480000;
                    if (kingaku_ <= kingakuNakama && !isHaigusya && nenrei_ >= 70 && kubun_ == "同居")
                    {
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
            else
            {
                return 1;
            }
        }

        #endregion


        #region 所得税控除額に１２カ所の関数

        /// <summary>
        /// 扶養親族（個別明細表２）の控除情報を区分を取得
        /// </summary>
        /// <param name="flg_">配偶者控除か特別控除</param>
        /// <param name="kingaku_">所得区分</param>
        /// <param name="nenrei_">控除対象配偶者の年齢</param>
        /// <param name="kubun_">同居ありかなしか</param>
        /// <param name="keisan_">計算対象かどうか</param>
        /// <returns></returns>
        public static string GetFuyouKubun(byte flg_, decimal kingaku_, int nenrei_, string kubun_, string keisan_)
        {
            // Labels a dependant from income, age and cohabitation text; a non-empty keisan_ or a
            // negative age gives "". Within the limit the age bands are: under 16 "年少", 16–18
            // "一般", 19–22 "特定扶養", 23–69 "一般". From 70 the label is "老人" when kubun_ is empty and
            // "老親等" for any other text.
            string value = "";

            if (string.IsNullOrEmpty(keisan_))
            {
                if (flg_ == 0)
                {
                    // With flg_ 0, income at or below 580,000 is labelled by age. The age tests
                    // run in increasing order, so each band needs only its upper bound.
                    if (kingaku_ <= 580000)
                    {
                        if (!(nenrei_ < 0))
                        {
                            if (nenrei_ < 16)
                            {
                                value = "年少";
                            }
                            else if (nenrei_ < 19)
                            {
                                value = "一般";
                            }
                            else if (nenrei_ < 23)
                            {
                                value = "特定扶養";
                            }
                            else if (nenrei_ < 70)
                            {
                                value = "一般";
                            }
                            else
                            {
                                if (kubun_ == "")
                                {
                                    value = "老人";
                                }
                                else
                                {
                                    value = "老親等";
                                }
                            }
                        }
                    }
                    else if (kingaku_ <= 1230000)
                    {
                        // With flg_ 0 only, an income above 580,000 and up to 1,230,000 gives
                        // "特定親族" for ages 19 to 22, for example 900,000 at age 21. Every other age
                        // stays "".
                        if (nenrei_ >= 19 && nenrei_ < 23)
                        {
                            value = "特定親族";
                        }
                    }
                }
                else
                {
                    // The branch for a non-zero flg_ ends at 480,000 and has no "特定親族" band, so
                    // any higher income returns "".
                    if (kingaku_ <= 480000)
                    {
                        if (!(nenrei_ < 0))
                        {
                            if (nenrei_ < 16)
                            {
                                value = "年少";
                            }
                            else if (nenrei_ < 19)
                            {
                                value = "一般";
                            }
                            else if (nenrei_ < 23)
                            {
                                value = "特定扶養";
                            }
                            else if (nenrei_ < 70)
                            {
                                value = "一般";
                            }
                            else
                            {
                                if (kubun_ == "")
                                {
                                    value = "老人";
                                }
                                else
                                {
                                    value = "老親等";
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                value = "";
            }
            return value;
        }

        /// <summary>
        /// 扶養親族の控除額を取得
        /// </summary>
        /// <param name="kaiseimaeFlg_">改正前のフラグ</param>
        /// <param name="fuyouKubun_">扶養親族区分</param>
        /// <param name="doukyoKubun_">同居区分</param>
        /// <param name="syotokuKingaku">所得金額</param>
        /// <returns></returns>
        private decimal GetFuyoKoujyoGaku(byte kaiseimaeFlg_, string fuyouKubun_, string doukyoKubun_, string syougaisyaKubun_, decimal syotokuKingaku)
        {
            decimal value;
            value = 0;

            // With kaiseimaeFlg_ 0, the four plain labels map to fixed amounts, and "特定親族" steps
            // down with income: 630,000 up to 850,000, 610,000 up to 900,000, and so on down to
            // 30,000 up to 1,230,000. With a non-zero flag, only the four plain labels give
            // amounts; "年少", "特定親族" and "" all give 0.
            if (kaiseimaeFlg_ == 0)
            {
                switch (fuyouKubun_)
                {
                    case "老親等":
                        value = 580000;
                        break;
                    case "老人":
                        value = 480000;
                        break;
                    case "特定扶養":
                        value = 630000;
                        break;
                    case "一般":
                        value = 380000;
                        break;
                    case "特定親族":

                        // An income of 580,000 or less, or above 1,230,000, matches no case here
                        // and leaves the amount at 0.
                        switch (GetSyotokuStep(syotokuKingaku))
                        {
                            case SyotokuStep.Y85万以下:
                                value = 630000;
                                break;
                            case SyotokuStep.Y90万以下:
                                value = 610000;
                                break;
                            case SyotokuStep.Y95万以下:
                                value = 510000;
                                break;
                            case SyotokuStep.Y100万以下:
                                value = 410000;
                                break;
                            case SyotokuStep.Y105万以下:
                                value = 310000;
                                break;
                            case SyotokuStep.Y110万以下:
                                value = 210000;
                                break;
                            case SyotokuStep.Y115万以下:
                                value = 110000;
                                break;
                            case SyotokuStep.Y120万以下:
                                value = 60000;
                                break;
                            case SyotokuStep.Y123万以下:
                                value = 30000;
                                break;
                        }
                        break;




                    default:
                        break;
                }
            }
            else
            {
                switch (fuyouKubun_)
                {
                    case "老親等":
                        value = 580000;
                        break;
                    case "老人":
                        value = 480000;
                        break;
                    case "特定扶養":
                        value = 630000;
                        break;
                    case "一般":
                        value = 380000;
                        break;
                    default:
                        break;
                }
            }
            return value;
        }
        /// <summary>
        /// These are the income steps GetSyotokuStep returns. The first and last members cover at
        /// most 580,000 and above 1,230,000. No switch in this file has a case for them, so they
        /// give 0 or an empty code.
        /// </summary>
        enum SyotokuStep
        {
            Y58万以下, Y85万以下, Y90万以下, Y95万以下, Y100万以下, Y105万以下, Y110万以下, Y115万以下, Y120万以下, Y123万以下, Y123万超
        }

        private SyotokuStep GetSyotokuStep(decimal syotokuKingaku_)
        {
            // Each step includes its upper bound: 850,000 is Y85万以下 and 850,001 is Y90万以下.
            // Everything at or below 580,000, negatives included, returns Y58万以下.
            if (syotokuKingaku_ > 580000)
            {
                if (syotokuKingaku_ <= 850000)
                {
                    return SyotokuStep.Y85万以下;
                }
                else if (syotokuKingaku_ <= 900000)
                {
                    return SyotokuStep.Y90万以下;
                }
                else if (syotokuKingaku_ <= 950000)
                {
                    return SyotokuStep.Y95万以下;
                }
                else if (syotokuKingaku_ <= 1000000)
                {
                    return SyotokuStep.Y100万以下;
                }
                else if (syotokuKingaku_ <= 1050000)
                {
                    return SyotokuStep.Y105万以下;
                }
                else if (syotokuKingaku_ <= 1100000)
                {
                    return SyotokuStep.Y110万以下;
                }
                else if (syotokuKingaku_ <= 1150000)
                {
                    return SyotokuStep.Y115万以下;
                }
                else if (syotokuKingaku_ <= 1200000)
                {
                    return SyotokuStep.Y120万以下;
                }
                else if (syotokuKingaku_ <= 1230000)
                {
                    return SyotokuStep.Y123万以下;
                }
                else
                {
                    return SyotokuStep.Y123万超;
                }
            }
            else
                return SyotokuStep.Y58万以下;

        }

        /// <summary>
        /// 生命保険料（明細用）の金額取得
        /// </summary>
        /// <param name="kingaku_">金額</param>
        /// <returns></returns>
        private decimal GetShinHokenKoujoGaku(DataManager D, DB.KOBETU2Row row2_, decimal kingaku_)
        {
            // Two piecewise tables, chosen by GetShinHokenKoujoFlg. With the flag: up to 30,000
            // unchanged, up to 60,000 half plus 15,000, up to 120,000 a quarter plus 30,000, else
            // 60,000, so 100,000 gives 55,000. Without it: bounds of 20,000, 40,000 and 80,000,
            // offsets of 10,000 and 20,000 and a cap of 40,000, so 30,000 gives 25,000.
            bool flg_ = GetShinHokenKoujoFlg(D, row2_);

            decimal value = kingaku_;
            if (flg_)
            {
                if (value <= 30000)
                { }
                else if (value <= 60000)
                {
                    value = Utility.RoundUp(value * (decimal)0.5 + 15000, 0);
                }
                else if (value <= 120000)
                {
                    value = Utility.RoundUp(value * (decimal)0.25 + 30000, 0);
                }
                else
                {
                    value = 60000;
                }
            }
            else
            {
                if (value <= 20000)
                { }
                else if (value <= 40000)
                {
                    value = Utility.RoundUp(value * (decimal)0.5 + 10000, 0);
                }
                else if (value <= 80000)
                {
                    value = Utility.RoundUp(value * (decimal)0.25 + 20000, 0);
                }
                else
                {
                    value = 40000;
                }
            }
            return value;
        }

        /// <summary>
        /// フラグを返す
        /// </summary>
        /// <returns></returns>
        private bool GetShinHokenKoujoFlg(DataManager D,DB.KOBETU2Row row2_)
        {
            // Returns true only when X_NENBUN is exactly 8 and any stride-20 code C1535..C1715 or
            // stride-30 code C1761..C1851 is "4", "5", "8" or "9". Calculate writes those codes
            // before the insurance steps call this: "4" and "5" come from the C1535 rule, "8" and
            // "9" from the C1761 rule.
            if (D["X_NENBUN"].I == 8)
            {
                var fuyouMeisai = new System.Collections.Generic.List<string>() { "4", "5", "8", "9" };

                for (int i = 0; i <= 9; i++)
                {
                    int num1 = i * 20;

                    // The codes are compared as strings, so a stored "04" would not match "4".
                    if (fuyouMeisai.Contains(row2_["C" + (1535 + num1)].ToString()))
                    {
                        return true;
                    }
                }
                for (int i = 0; i <= 3; i++)
                {
                    int num1 = i * 30;

                    if (fuyouMeisai.Contains(row2_["C" + (1761 + num1)].ToString()))
                    {
                        return true;
                    }
                }
            }
            return false;

        }
        /// <summary>
        /// 障害者控除の控除額を取得
        /// </summary>
        /// <param name="SyougaisyaKubun_">障害者控除の区分</param>
        /// <param name="doukyoKubun_">同居区分</param>
        /// <returns></returns>
        private decimal GetSyougaiKoujyoGaku(int Nenbun_, string[] SyougaisyaKubun_, string[] doukyoKubun_)
        {
            decimal value;
            value = 0;
            int cnt1 = 0;
            int cnt2 = 0;
            int cnt3 = 0;
            // The two arrays are walked by the same index, so doukyoKubun_ must be at least as
            // long as SyougaisyaKubun_. "一般" adds 270,000. "特別" adds 400,000, or 750,000 when the
            // matching cohabitation text is "同居". Any other text adds nothing.
            for (int i = 0; i < SyougaisyaKubun_.Length; i++)
            {
                if (SyougaisyaKubun_[i] == "一般")
                {
                    cnt1++;
                }
                else if (SyougaisyaKubun_[i] == "特別")
                {
                    if (doukyoKubun_[i] != "同居")
                    {
                        cnt2++;
                    }
                    else if (doukyoKubun_[i] == "同居")
                    {
                        cnt3++;
                    }
                }
            }

            // The total is counts times fixed amounts: two "一般" and one "特別" with "同居" give
            // 540,000 + 750,000 = 1,290,000. Empty arrays give 0.
            value += cnt1 * 270000;
            value += cnt2 * 400000;
            value += cnt3 * 750000;
            return value;
        }



        /// <summary>
        /// 対象費目算出後所得金額に対し、配偶者特別控除の額を返す
        /// </summary>
        /// <param name="kubun1"></param>
        /// <param name="kubun2"></param>
        /// <param name="estimatedIncome"></param>
        /// <returns></returns>
        private decimal GetSpecialExemptionForSpouse(string kubun1,
            string kubun2, decimal estimatedIncome)
        {
            // An empty kubun1 or kubun2 gives 0. ③ gives a fixed amount per letter: Ａ 380,000, Ｂ
            // 260,000, Ｃ 130,000. ④ steps down with estimatedIncome from just above 950,000 up to
            // 1,330,000; for Ｂ, 1,180,000 gives 110,000. Calculate sets ④ only for incomes above
            // 950,000 and at most 1,330,000, so calls from this file always land on a step. Letter
            // Ｄ and other marks give 0.
            if (kubun1 != "" && kubun2 != "")
            {
                if (kubun2 == "③")
                {
                    switch (kubun1)
                    {
                        case "Ａ":
                            return 380000;
                        case "Ｂ":
                            return 260000;
                        case "Ｃ":
                            return 130000;
                        default:
                            return 0;
                    }
                }
                else if (kubun2 == "④")
                {
                    switch (kubun1)
                    {
                        case "Ａ":
                            // Only the first step tests both bounds. Each later step tests its
                            // upper bound alone and relies on the earlier tests to have taken the
                            // smaller incomes.
                            if (950000 < estimatedIncome && estimatedIncome <= 1000000)
                            {
                                return 360000;
                            }
                            else if (estimatedIncome <= 1050000)
                            {
                                return 310000;
                            }
                            else if (estimatedIncome <= 1100000)
                            {
                                return 260000;
                            }
                            else if (estimatedIncome <= 1150000)
                            {
                                return 210000;

                            }
                            else if (estimatedIncome <= 1200000)
                            {
                                return 160000;

                            }
                            else if (estimatedIncome <= 1250000)
                            {
                                return 110000;

                            }
                            else if (estimatedIncome <= 1300000)
                            {
                                return 60000;

                            }
                            else if (estimatedIncome <= 1330000)
                            {
                                return 30000;

                            }
                            return 0;
                        case "Ｂ":
                            if (950000 < estimatedIncome && estimatedIncome <= 1000000)
                            {
                                return 240000;

                            }
                            else if (estimatedIncome <= 1050000)
                            {
                                return 210000;

                            }
                            else if (estimatedIncome <= 1100000)
                            {
                                return 180000;

                            }
                            else if (estimatedIncome <= 1150000)
                            {
                                return 140000;

                            }
                            else if (estimatedIncome <= 1200000)
                            {
                                return 110000;

                            }
                            else if (estimatedIncome <= 1250000)
                            {
                                return 80000;
                            }
                            else if (estimatedIncome <= 1300000)
                            {
                                return 40000;

                            }
                            else if (estimatedIncome <= 1330000)
                            {
                                return 20000;

                            }
                            return 0;
                        case "Ｃ":
                            // The Ｃ ladder uses the same bounds as Ａ and Ｂ, with smaller amounts:
                            // for example, 1,180,000 gives 60,000.
                            if (950000 < estimatedIncome && estimatedIncome <= 1000000)
                            {
                                return 120000;
                            }
                            else if (estimatedIncome <= 1050000)
                            {
                                return 110000;

                            }
                            else if (estimatedIncome <= 1100000)
                            {
                                return 90000;

                            }
                            else if (estimatedIncome <= 1150000)
                            {
                                return 70000;

                            }
                            else if (estimatedIncome <= 1200000)
                            {
                                return 60000;

                            }
                            else if (estimatedIncome <= 1250000)
                            {
                                return 40000;

                            }
                            else if (estimatedIncome <= 1300000)
                            {
                                return 20000;

                            }
                            else if (estimatedIncome <= 1330000)
                            {
                                return 10000;
                            }
                            else
                            {
                                return 0;
                            }
                        default:
                            return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }


        #endregion

        #endregion
    }
}
