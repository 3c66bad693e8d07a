/*
 * Fills each KOBETU6 row from the KOBETU1–5 and KOBETU8 rows at the same VIEWIDX position and from
 * its first KSYAIN1 child row. Calculate sets the row's A_ flags from C1061, runs exactly one of
 * CalculateYokenAa, CalculateYokenAb, CalculateYokenBa or CalculateYokenBb, and then joins the
 * texts they produced. Each of those four methods ends with Tekiyoran_eTax, Tekiyoran_eLTAX and
 * KokugaiFuyo in that order, because each reads columns the one before it wrote. Both summary
 * builders ask GetTekiyoFlg whether a (退) entry exists. Most values are written only when
 * DataFieldInputCheck on their A_ flag allows it; otherwise the stored value stays.
 */
using System;
using System.Collections.Generic;

namespace Hand.Fendevio.Hotei37 {
    /// <summary>所得控除控除OT@別−6</summary>
    public class CalculateKOBETU6 : Hand.Fendevio.Lambda.ICalculate {
        private Hand.Fendevio.Lambda.Controls.Row rowTemp = new Hand.Fendevio.Lambda.Controls.Row();
        private Hand.Fendevio.Lambda.Controls.Cell cellTemp = new Hand.Fendevio.Lambda.Controls.Cell();

        /// <summary>計算対象帳票名</summary>
        public string FormName { get { return "KOBETU6"; } }

        /// <summary>計算処理</summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_) {
            try {
                // Select with an empty filter returns every row of the table, ordered by VIEWIDX.
                // The seven arrays are later read at the same index i, so row i of each table is
                // treated as belonging together only because the rows sort into the same position.
                System.Data.DataRow[] row1 = D.T.Tables["KOBETU1"].Select("", "VIEWIDX");
                System.Data.DataRow[] row2 = D.T.Tables["KOBETU2"].Select("", "VIEWIDX");
                System.Data.DataRow[] row3 = D.T.Tables["KOBETU3"].Select("", "VIEWIDX");
                System.Data.DataRow[] row4 = D.T.Tables["KOBETU4"].Select("", "VIEWIDX");
                System.Data.DataRow[] row5 = D.T.Tables["KOBETU5"].Select("", "VIEWIDX");
                System.Data.DataRow[] row6 = D.T.Tables["KOBETU6"].Select("", "VIEWIDX");
                System.Data.DataRow[] row8 = D.T.Tables["KOBETU8"].Select("", "VIEWIDX");

                DB.KOBETU1Row row1_;
                DB.KOBETU2Row row2_;
                DB.KOBETU3Row row3_;
                DB.KOBETU4Row row4_;
                DB.KOBETU5Row row5_;
                DB.KOBETU6Row row6_;
                DB.KOBETU8Row row8_;
                DB.KSYAIN1Row rowKsyain;
                // The loop count comes from KOBETU6 alone. Each other array is read at the same
                // index, so each of those tables must hold at least as many rows or the indexing
                // throws. With zero KOBETU6 rows, nothing is written.
                int iCount_ = row6.Length;
                // These flags are read once before the loop and apply to every row. isUseTatekae_
                // and isShinkiTeisyutu_ only feed the A_C1052 choice further down, and
                // isHokenryokojoSinkokusyo_ only reaches CalculateYokenAa.
                bool isUseTatekae_ = Table_KKIHON.IsUseELTax(D);
                bool isShinkiTeisyutu_ = Table_KKIHON.GetDenshiTeisyutuKubun(D) == Table_KKIHON.DenshiTeisyutuKubun.新規分;
                bool isHokenryokojoSinkokusyo_ = Table_KKIHON.IsHokenryokojoSinkokusyo(D);
                int Nenbun = Table_KKIHON.GetNenbun(D);
                string sPreString = "";
                for (int i = 0; i < iCount_; i++) {
                    // DataRow
                    row1_ = (DB.KOBETU1Row)row1[i];
                    row2_ = (DB.KOBETU2Row)row2[i];
                    row3_ = (DB.KOBETU3Row)row3[i];
                    row4_ = (DB.KOBETU4Row)row4[i];
                    row5_ = (DB.KOBETU5Row)row5[i];
                    row6_ = (DB.KOBETU6Row)row6[i];
                    row8_ = (DB.KOBETU8Row)row8[i];
                    // All seven rows enter edit mode before any column is touched and leave it
                    // through EndEdit at the end of the iteration, so DataRow change events are
                    // held until the whole set is written. An exception thrown mid-row skips the
                    // EndEdit calls and is passed on to the caller.
                    row1_.BeginEdit();
                    row2_.BeginEdit();
                    row3_.BeginEdit();
                    row4_.BeginEdit();
                    row5_.BeginEdit();
                    row6_.BeginEdit();
                    row8_.BeginEdit();

                    // C1061 equal to 1 selects the B branch below (CalculateYokenBa or
                    // CalculateYokenBb) and flips nearly every A_ flag. Any other value, including
                    // 0, selects the A branch.
                    bool isYoken1_A = row6_.C1061 == 1;

                    sPreString = row6_.GetChildRows("R_KOBETU6")[0]["C23"].ToString() as string;
                    // This takes element 0 of the R_KOBETU6 child rows, so a KOBETU6 row with no
                    // child row throws here. The as cast yields null for a child of another row
                    // type, and the later reads of rowKsyain.C23, C25 and C28 would then fail.
                    rowKsyain = row6_.GetChildRows("R_KOBETU6")[0] as DB.KSYAIN1Row;

                    // 「イ又はロ」を適用する.
                    row6_.A_C1066 = isYoken1_A ? (byte)2 : (byte)1;

                    // A recurring pattern starts here. On one branch the flag becomes 4 unless it
                    // already holds 3, so a 3 is preserved across runs; on the other branch it is
                    // forced to 1 or 2 regardless of its old value. For example, A_C1067 = 3 with
                    // C1061 = 1 stays 3, while A_C1067 = 3 with C1061 = 0 becomes 1.
                    if (isYoken1_A) {
                        if (row6_.A_C1067 != 3) row6_.A_C1067 = 4;
                    } else {
                        row6_.A_C1067 = 1;
                    }
                    if (isYoken1_A) {
                        if (row6_.A_C1068 != 3) row6_.A_C1068 = 4;
                    } else {
                        row6_.A_C1068 = 1;
                    }
                    if (isYoken1_A) {
                        // A_C1070 takes the keep-3-else-4 path only when C401 is 0 and C1066 lies
                        // in (0, 20,000,000]. C1066 = 20,000,000 qualifies; 20,000,001 or 0 gives
                        // 2. When C1061 is not 1, the flag is 1.
                        if (row2_.C401 == 0 && (0 < row6_.C1066 && row6_.C1066 <= 20000000)) {
                            if (row6_.A_C1070 != 3) row6_.A_C1070 = 4;
                        } else {
                            row6_.A_C1070 = 2;
                        }
                    } else {
                        row6_.A_C1070 = 1;
                    }

                    // 控除対象配偶者
                    row6_.A_C1071 = isYoken1_A ? (byte)2 : (byte)1;
                    // 特定配偶者
                    row6_.A_C1075 = isYoken1_A ? (byte)2 : (byte)1;
                    // 配偶者特別控除
                    if (isYoken1_A) {
                        if (row6_.A_C1076 != 3) row6_.A_C1076 = 4;
                    } else {
                        row6_.A_C1076 = 1;
                    }
                    // 特定扶養親族人数
                    row6_.A_C1077 = isYoken1_A ? (byte)2 : (byte)1;
                    // 老人扶養親族人数
                    row6_.A_C1079 = isYoken1_A ? (byte)2 : (byte)1;
                    // 老人(同居以外)扶養親族人数
                    row6_.A_C1080 = isYoken1_A ? (byte)2 : (byte)1;
                    // 一般扶養親族人数
                    row6_.A_C1082 = isYoken1_A ? (byte)2 : (byte)1;
                    // 控除対象特定親族等人数
                    row6_.A_C1336 = isYoken1_A ? (byte)2 : (byte)1;
                    // 特定扶養親族人数(同居)
                    row6_.A_C1084 = isYoken1_A ? (byte)2 : (byte)1;
                    // 特定扶養親族人数(同居以外)
                    row6_.A_C1085 = isYoken1_A ? (byte)2 : (byte)1;
                    // 一般扶養人数(同居)
                    row6_.A_C1086 = isYoken1_A ? (byte)2 : (byte)1;
                    // 控除対象特定親族等のうち特定扶養親族等の数
                    row6_.A_C1338 = isYoken1_A ? (byte)2 : (byte)1;
                    // 障害者数
                    if (isYoken1_A)
                        row6_.A_C1087 = 2;
                    else {
                        // The polarity here is reversed compared with the neighbouring flags. With
                        // C1061 = 1 the flag is forced to 2; otherwise an existing 3 is kept and
                        // any other value becomes 4.
                        if (row6_.A_C1087 != 3) row6_.A_C1087 = 4;
                    }
                    // 障害者数(特別・同居)
                    row6_.A_C1088 = isYoken1_A ? (byte)2 : (byte)1;
                    // 障害者数(特別)
                    row6_.A_C1089 = isYoken1_A ? (byte)2 : (byte)1;
                    // 障害者数(同居)
                    row6_.A_C1090 = isYoken1_A ? (byte)2 : (byte)1;
                    // 障害者数(その他)
                    row6_.A_C1091 = isYoken1_A ? (byte)2 : (byte)1;
                    // 配偶者の合計所得金額
                    row6_.A_C1092 = isYoken1_A ? (byte)2 : (byte)1;
                    // 16歳未満の扶養親族
                    row6_.A_C1154 = isYoken1_A ? (byte)2 : (byte)1;
                    // 16歳未満の扶養親族人数
                    row6_.A_C1155 = isYoken1_A ? (byte)2 : (byte)1;
                    // 16歳未満の扶養親族同居者計
                    row6_.A_C1156 = isYoken1_A ? (byte)2 : (byte)1;
                    // 16歳未満の扶養親族同居者人数
                    row6_.A_C1157 = isYoken1_A ? (byte)2 : (byte)1;
                    // 失権事由
                    row6_.A_C1093 = isYoken1_A ? (byte)2 : (byte)1;
                    // ひとり親
                    row6_.A_C1094 = isYoken1_A ? (byte)2 : (byte)1;
                    // 国外居住親族に係る親族関係書類
                    row6_.A_C1097 = isYoken1_A ? (byte)2 : (byte)1;
                    // 送金関係書類
                    row6_.A_C1098 = isYoken1_A ? (byte)2 : (byte)1;
                    // 所得見積書
                    row6_.A_C1099 = isYoken1_A ? (byte)2 : (byte)1;
                    // 年齢確認について
                    row6_.A_C1312 = isYoken1_A ? (byte)2 : (byte)1;

                    // 非居住者である親族に係る扶養控除（年少扶養親族）
                    row6_.A_C1102 = isYoken1_A ? (byte)2 : (byte)1;
                    // A_C1153 guards the count that SixteenUnder_FuyoSinzoku writes into C1153 in
                    // CalculateYokenAa and CalculateYokenAb.
                    row6_.A_C1153 = isYoken1_A ? (byte)2 : (byte)1;

                    // 非居住者である親族の数
                    row6_.A_C1264 = isYoken1_A ? (byte)2 : (byte)1;

                    // 所得金額調整控除額
                    if (isYoken1_A) {
                        if (row6_.A_C1315 != 3) row6_.A_C1315 = 4;
                    } else {
                        row6_.A_C1315 = 1;
                    }

                    // ロ 自動算出
                    if (isYoken1_A) {
                        // With C1061 = 1, all fourteen flags of this group (C1118 to C1122, C1125
                        // and C1129 to C1136) are forced to 2; in the else branch each keeps 3 or
                        // becomes 4. CalculateYokenAa derives the matching columns from KOBETU1,
                        // KOBETU3 or KOBETU4 and the KSYAIN1 row, while CalculateYokenAb writes
                        // empty strings, zeros or fixed texts.
                        row6_.A_C1118 = 2;
                        row6_.A_C1119 = 2;
                        row6_.A_C1120 = 2;
                        row6_.A_C1121 = 2;
                        row6_.A_C1122 = 2;
                        row6_.A_C1125 = 2;
                        // 退職1
                        row6_.A_C1129 = 2;
                        row6_.A_C1130 = 2;
                        row6_.A_C1131 = 2;
                        row6_.A_C1132 = 2;
                        row6_.A_C1133 = 2;
                        row6_.A_C1134 = 2;
                        row6_.A_C1135 = 2;
                        row6_.A_C1136 = 2;
                    } else {
                        if (row6_.A_C1118 != 3) row6_.A_C1118 = 4;
                        if (row6_.A_C1119 != 3) row6_.A_C1119 = 4;
                        if (row6_.A_C1120 != 3) row6_.A_C1120 = 4;
                        if (row6_.A_C1121 != 3) row6_.A_C1121 = 4;
                        if (row6_.A_C1122 != 3) row6_.A_C1122 = 4;
                        if (row6_.A_C1125 != 3) row6_.A_C1125 = 4;
                        // 退職1
                        if (row6_.A_C1129 != 3) row6_.A_C1129 = 4;
                        if (row6_.A_C1130 != 3) row6_.A_C1130 = 4;
                        if (row6_.A_C1131 != 3) row6_.A_C1131 = 4;
                        if (row6_.A_C1132 != 3) row6_.A_C1132 = 4;
                        if (row6_.A_C1133 != 3) row6_.A_C1133 = 4;
                        if (row6_.A_C1134 != 3) row6_.A_C1134 = 4;
                        if (row6_.A_C1135 != 3) row6_.A_C1135 = 4;
                        if (row6_.A_C1136 != 3) row6_.A_C1136 = 4;
                    }

                    // A_C1052 is 1 only when IsUseELTax is false and the submission kind is 新規分.
                    // With IsUseELTax true, or any other submission kind, it is 2. This choice
                    // does not depend on C1061.
                    if (isUseTatekae_)
                    {
                        row6_.A_C1052 = 2;
                    }
                    else
                    {
                        if (isShinkiTeisyutu_)
                        {
                            row6_.A_C1052 = 1;
                        }
                        else
                        {
                            row6_.A_C1052 = 2;
                        }
                    }

                    // With C1061 = 1, A_C1178 becomes 2 and A_C1314 depends on X_NENBUN: 7 or less
                    // forces 1, and above 7 sets 4 only when DataFieldInputCheck allows. Otherwise
                    // A_C1178 keeps 3 or becomes 4, and A_C1314 is 1. CalculateYokenAa recomputes
                    // C1178 only when A_C1178 ends up as 4.
                    if (isYoken1_A) {
                        row6_.A_C1178 = 2;
                        if (D["X_NENBUN"].I <= 7) {
                            row6_.A_C1314 = 1;
                        } else {
                            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(row6_.A_C1314)) row6_.A_C1314 = 4;
                        }
                    } else {
                        if (row6_.A_C1178 != 3) row6_.A_C1178 = 4;
                        row6_.A_C1314 = 1;
                    }
                    // The branch is chosen from values already on the rows. C1061 not 1 with
                    // KOBETU5 C1051 = 1 gives CalculateYokenAa, and C1061 not 1 otherwise gives
                    // CalculateYokenAb. C1061 = 1 chooses between CalculateYokenBa and
                    // CalculateYokenBb by C401 and C1066. Exactly one method runs per row, and its
                    // outputs feed the joins below.
                    if (!isYoken1_A) {
                        // Ａ．控除対象配偶者及び扶養親族の数等に関する事項
                        if (row5_.C1051 == 1) {
                            CalculateYokenAa(i, D, rowKsyain, row1_, row2, row2_, row3_, row4_, row5_, row6_, row8_, isHokenryokojoSinkokusyo_);
                        } else {
                            CalculateYokenAb(i, D, rowKsyain, row2, row1_, row2_, row5_, row6_, row8_);
                        }
                    } else {
                        // Ｂ．配偶者控除等に関する事項
                        if (row2_.C401 == 0 && (row6_.C1066 <= 20000000)) {
                            // Unlike the A_C1070 test above, this test has no lower bound on
                            // C1066. C401 = 0 with C1066 = 0 therefore reaches CalculateYokenBa
                            // while A_C1070 was set to 2. CalculateYokenBa itself writes 0 to
                            // C1068 when C1066 is not positive.
                            CalculateYokenBa(i, D, rowKsyain, row2, row2_, row5_, row6_, row8_);
                        } else {
                            // CalculateYokenBb covers C401 other than 0, or C1066 above
                            // 20,000,000. It receives no index or KOBETU2 row array, so nothing in
                            // it reads other KOBETU2 columns by computed name.
                            CalculateYokenBb(D, rowKsyain, row2_, row5_, row6_, row8_);
                        }
                    }

                    // 摘要の各項目をまとめる
                    List<string> sTemp = new List<string>();
                    // The joins must come after the dispatch, because C1175 and C1176 are written
                    // by Tekiyoran_eTax and C1119 to C1122 by the Yoken method. Only non-empty
                    // parts are kept. With C1119 = "A", C1120 empty and C1175 = "B", the result is
                    // A and B separated by a single Environment.NewLine, with no blank line.
                    if (!string.IsNullOrEmpty(row6_.C1119)) sTemp.Add(row6_.C1119);
                    if (!string.IsNullOrEmpty(row6_.C1120)) sTemp.Add(row6_.C1120);
                    if (!string.IsNullOrEmpty(row6_.C1121)) sTemp.Add(row6_.C1121);
                    if (!string.IsNullOrEmpty(row6_.C1122)) sTemp.Add(row6_.C1122);
                    if (!string.IsNullOrEmpty(row6_.C1175)) sTemp.Add(row6_.C1175);
                    if (!string.IsNullOrEmpty(row6_.C1176)) sTemp.Add(row6_.C1176);
                    row6_.C1267 = string.Join(Environment.NewLine, sTemp.ToArray());

                    sTemp.Clear();
                    // C1268 uses the same scheme. C1265 and C1266 are copies of C1175 and C1176
                    // made by Tekiyoran_eLTAX, and C1320 to C1322 are the (退) strings it builds or
                    // clears, so these three are empty whenever GetTekiyoFlg is false.
                    if (!string.IsNullOrEmpty(row6_.C1125)) sTemp.Add(row6_.C1125);
                    if (!string.IsNullOrEmpty(row6_.C1334)) sTemp.Add(row6_.C1334);
                    if (!string.IsNullOrEmpty(row6_.C1265)) sTemp.Add(row6_.C1265);
                    if (!string.IsNullOrEmpty(row6_.C1266)) sTemp.Add(row6_.C1266);
                    if (!string.IsNullOrEmpty(row6_.C1320)) sTemp.Add(row6_.C1320);
                    if (!string.IsNullOrEmpty(row6_.C1321)) sTemp.Add(row6_.C1321);
                    if (!string.IsNullOrEmpty(row6_.C1322)) sTemp.Add(row6_.C1322);
                    row6_.C1268 = string.Join(Environment.NewLine, sTemp.ToArray());

                    row6_.C1053 = HoteiUtility.GetGensenTeiseiKubunText2(row6_.C1051, true);
                    row6_.C1050 = HoteiUtility.GetTeiseikubunName(row6_.C1051, 1);

                    // 和暦番号
                    row6_.C1108 = Hand.Fendevio.Lambda.Utility.GengoNo(row6_.C1307);
                    // Each Yoken method sets C1307 in its birth-date block and copies C1113 from
                    // KOBETU2 C402. Both era numbers here therefore reflect values written in this
                    // same iteration.
                    row6_.C1112 = Hand.Fendevio.Lambda.Utility.GengoNo(row6_.C1113);

                    // CalculateYokenAa fills C1131 from KOBETU1 C323, and CalculateYokenAb sets it
                    // to 0, each when its flag allows. The two B methods leave it untouched, so on
                    // those paths C1308 follows whatever C1131 already holds.
                    row6_.C1308 = row6_.C1131 != 0 ? 5 : 0;
                    // C1303 and C1304 are copied as strings from the same two D keys for every
                    // row, so all rows end up with identical values.
                    row6_.C1303 = D["KKIHON_T_3_1_1"].S;
                    row6_.C1304 = D["KKIHON_T_3_1_2"].S;
                    // EndEdit on every row closes the edit opened at the top of the iteration;
                    // each row is ended even if none of its columns changed.
                    row1_.EndEdit();
                    row2_.EndEdit();
                    row3_.EndEdit();
                    row4_.EndEdit();
                    row5_.EndEdit();
                    row6_.EndEdit();
                    row8_.EndEdit();
                }
            } catch {
                throw;
            }
        }

        /// <summary>所得控除更新処理3A(所得控除控除OT@別−6 イ)</summary>
        /// <param name="i">所得控除控除OT@別−6を計算しているループ変数</param>
        /// <param name="D">データマネージャ</param>
        /// <param name="_rowKsyain">KSYAIN1Row</param>
        /// <param name="_row1">KOBETU1Row</param>
        /// <param name="_rows2">KOBETU2の行配列</param>
        /// <param name="_row2">KOBETU2Row</param>
        /// <param name="_row3">KOBETU3Row</param>
        /// <param name="_row4">KOBETU4Row</param>
        /// <param name="_row5">KOBETU5Row</param>
        /// <param name="_row6">KOBETU6Row</param>
        /// <param name="_row8">KOBETU8Row</param>
        /// <param name="_isHokenryoKojoShinkokusyo">保険料控除申告書を使用するか</param>
        private void CalculateYokenAa(int i, Hand.Fendevio.Lambda.DataManager D, DB.KSYAIN1Row _rowKsyain, DB.KOBETU1Row _row1, System.Data.DataRow[] _rows2, DB.KOBETU2Row _row2, DB.KOBETU3Row _row3, DB.KOBETU4Row _row4, DB.KOBETU5Row _row5, DB.KOBETU6Row _row6, DB.KOBETU8Row _row8, bool _isHokenryoKojoShinkokusyo) {
            // 給与等の収入金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1066)) _row6.C1066 = _row5.C1005;
            // In this method each output column is written only when DataFieldInputCheck on its A_
            // flag returns true. When it returns false, the column keeps its stored value, and
            // later steps that read it see that stored value; for example, C1075 reads C1071.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1067)) _row6.C1067 = _row5.C1048;
            // 控除対象配偶者を有する者の合計所得金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1310)) _row6.C1310 = 0m;
            // 所得から差し引かれる金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1068)) _row6.C1068 = _row5.C1016;
            // 課税される所得金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1070)) _row6.C1070 = _row5.C1023;

            // 控除対象配偶者
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1071)) _row6.C1071 = (_row2.C429 == "老人" || _row2.C429 == "一般") ? "○" : "";
            // 特定配偶者
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1075)) _row6.C1075 = _row6.C1071 == "○" && _row2.C420 >= 70 ? "○" : "";
            // 配偶者特別控除
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1076)) _row6.C1076 = _row5.C1014;

            // 特定扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1077)) {
                // Each of the ten columns C449, C469, ... C629 (step 20) adds one when it equals
                // the category text. With C449 = "特定扶養", C509 = "特定扶養" and other texts elsewhere,
                // n is 2. The following counts repeat this ten-column scan.
                int n = 0;
                // キモ処理
                n += (_row2.C449 == "特定扶養") ? 1 : 0;
                n += (_row2.C469 == "特定扶養") ? 1 : 0;
                n += (_row2.C489 == "特定扶養") ? 1 : 0;
                n += (_row2.C509 == "特定扶養") ? 1 : 0;
                n += (_row2.C529 == "特定扶養") ? 1 : 0;
                n += (_row2.C549 == "特定扶養") ? 1 : 0;
                n += (_row2.C569 == "特定扶養") ? 1 : 0;
                n += (_row2.C589 == "特定扶養") ? 1 : 0;
                n += (_row2.C609 == "特定扶養") ? 1 : 0;
                n += (_row2.C629 == "特定扶養") ? 1 : 0;
                _row6.C1077 = n;
            }
            // 老人扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1079)) {
                int n = 0;
                // キモ処理
                n += (_row2.C449 == "老親等") ? 1 : 0;
                n += (_row2.C469 == "老親等") ? 1 : 0;
                n += (_row2.C489 == "老親等") ? 1 : 0;
                n += (_row2.C509 == "老親等") ? 1 : 0;
                n += (_row2.C529 == "老親等") ? 1 : 0;
                n += (_row2.C549 == "老親等") ? 1 : 0;
                n += (_row2.C569 == "老親等") ? 1 : 0;
                n += (_row2.C589 == "老親等") ? 1 : 0;
                n += (_row2.C609 == "老親等") ? 1 : 0;
                n += (_row2.C629 == "老親等") ? 1 : 0;
                _row6.C1079 = n;
            }
            // 老人(同居以外)扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1080)) {
                // A column equal to "老親等" counts here as well as in C1079, so when both counts are
                // computed by this method C1080 is never less than C1079. CalculateYokenBa weights
                // the difference C1080 − C1079 separately.
                int n = 0;
                // キモ処理
                n += (_row2.C449 == "老親等" || _row2.C449 == "老人") ? 1 : 0;
                n += (_row2.C469 == "老親等" || _row2.C469 == "老人") ? 1 : 0;
                n += (_row2.C489 == "老親等" || _row2.C489 == "老人") ? 1 : 0;
                n += (_row2.C509 == "老親等" || _row2.C509 == "老人") ? 1 : 0;
                n += (_row2.C529 == "老親等" || _row2.C529 == "老人") ? 1 : 0;
                n += (_row2.C549 == "老親等" || _row2.C549 == "老人") ? 1 : 0;
                n += (_row2.C569 == "老親等" || _row2.C569 == "老人") ? 1 : 0;
                n += (_row2.C589 == "老親等" || _row2.C589 == "老人") ? 1 : 0;
                n += (_row2.C609 == "老親等" || _row2.C609 == "老人") ? 1 : 0;
                n += (_row2.C629 == "老親等" || _row2.C629 == "老人") ? 1 : 0;
                _row6.C1080 = n;
            }
            // 一般扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1082)) {
                int n = 0;
                // キモ処理
                n += (_row2.C449 == "一般") ? 1 : 0;
                n += (_row2.C469 == "一般") ? 1 : 0;
                n += (_row2.C489 == "一般") ? 1 : 0;
                n += (_row2.C509 == "一般") ? 1 : 0;
                n += (_row2.C529 == "一般") ? 1 : 0;
                n += (_row2.C549 == "一般") ? 1 : 0;
                n += (_row2.C569 == "一般") ? 1 : 0;
                n += (_row2.C589 == "一般") ? 1 : 0;
                n += (_row2.C609 == "一般") ? 1 : 0;
                n += (_row2.C629 == "一般") ? 1 : 0;
                _row6.C1082 = n;
            }

            // 控除対象特定親族等人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1336)) {
                // The 特定親族 count is taken only when KOBETU2 C1925 is 0; any other C1925 forces 0.
                // C1338 below uses the same C1925 test.
                if(_row2.C1925 == 0) {
                    int n = 0;
                    // キモ処理
                    n += (_row2.C449 == "特定親族") ? 1 : 0;
                    n += (_row2.C469 == "特定親族") ? 1 : 0;
                    n += (_row2.C489 == "特定親族") ? 1 : 0;
                    n += (_row2.C509 == "特定親族") ? 1 : 0;
                    n += (_row2.C529 == "特定親族") ? 1 : 0;
                    n += (_row2.C549 == "特定親族") ? 1 : 0;
                    n += (_row2.C569 == "特定親族") ? 1 : 0;
                    n += (_row2.C589 == "特定親族") ? 1 : 0;
                    n += (_row2.C609 == "特定親族") ? 1 : 0;
                    n += (_row2.C629 == "特定親族") ? 1 : 0;
                    _row6.C1336 = n;
                } else {
                    _row6.C1336 = 0;
                }
            }

            // 特定扶養親族人数(同居)
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1084)) {
                // This scan pairs eleven columns, C430 to C630 in steps of 20, with C428 to C628.
                // A slot adds one only if its first column is "特別" and its partner is "同居". A "特別"
                // slot whose partner holds any other text adds nothing here but still counts in
                // C1085 below.
                int n = 0;
                // キモ処理
                n += (_row2.C430 == "特別" && _row2.C428 == "同居") ? 1 : 0;
                n += (_row2.C450 == "特別" && _row2.C448 == "同居") ? 1 : 0;
                n += (_row2.C470 == "特別" && _row2.C468 == "同居") ? 1 : 0;
                n += (_row2.C490 == "特別" && _row2.C488 == "同居") ? 1 : 0;
                n += (_row2.C510 == "特別" && _row2.C508 == "同居") ? 1 : 0;
                n += (_row2.C530 == "特別" && _row2.C528 == "同居") ? 1 : 0;
                n += (_row2.C550 == "特別" && _row2.C548 == "同居") ? 1 : 0;
                n += (_row2.C570 == "特別" && _row2.C568 == "同居") ? 1 : 0;
                n += (_row2.C590 == "特別" && _row2.C588 == "同居") ? 1 : 0;
                n += (_row2.C610 == "特別" && _row2.C608 == "同居") ? 1 : 0;
                n += (_row2.C630 == "特別" && _row2.C628 == "同居") ? 1 : 0;
                _row6.C1084 = n;
            }
            // 特定扶養親族人数(同居以外)
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1085))
            {
                // Unlike C1084, this count ignores the 同居 columns, so every slot counted in C1084
                // is also counted here.
                int n = 0;
                // キモ処理
                n += (_row2.C430 == "特別") ? 1 : 0;
                n += (_row2.C450 == "特別") ? 1 : 0;
                n += (_row2.C470 == "特別") ? 1 : 0;
                n += (_row2.C490 == "特別") ? 1 : 0;
                n += (_row2.C510 == "特別") ? 1 : 0;
                n += (_row2.C530 == "特別") ? 1 : 0;
                n += (_row2.C550 == "特別") ? 1 : 0;
                n += (_row2.C570 == "特別") ? 1 : 0;
                n += (_row2.C590 == "特別") ? 1 : 0;
                n += (_row2.C610 == "特別") ? 1 : 0;
                n += (_row2.C630 == "特別") ? 1 : 0;
                _row6.C1085 = n;
            }
            // 一般扶養親族人数(同居)
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1086)) {
                int n = 0;
                // キモ処理
                n += (_row2.C430 == "一般") ? 1 : 0;
                n += (_row2.C450 == "一般") ? 1 : 0;
                n += (_row2.C470 == "一般") ? 1 : 0;
                n += (_row2.C490 == "一般") ? 1 : 0;
                n += (_row2.C510 == "一般") ? 1 : 0;
                n += (_row2.C530 == "一般") ? 1 : 0;
                n += (_row2.C550 == "一般") ? 1 : 0;
                n += (_row2.C570 == "一般") ? 1 : 0;
                n += (_row2.C590 == "一般") ? 1 : 0;
                n += (_row2.C610 == "一般") ? 1 : 0;
                n += (_row2.C630 == "一般") ? 1 : 0;
                _row6.C1086 = n;
            }
            // 非居住者である親族の数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1264)) {
                // _rows2[i] is the same KOBETU2 row as _row2, since Calculate passes both row2 and
                // row2[i]. It is read here by column name so that the column can be computed from
                // k. The spouse adds one when C1076 is non-zero and C1500 is "○".
                int i_ = 0;

                // 配偶者
                i_ += ((_row6.C1076 != 0) && (_row2.C1500 == "○")) ? 1 : 0;

                // 扶養親族
                for (int k = 0; k <= 9; k++)
                {
                    string code = string.Format("C{0}", 449 + 20 * k);
                    string code_21 = string.Format("C{0}", 1520 + 20 * k);
                    // Slot k uses C(449+20k) and C(1520+20k); for k = 2 that is C489 and C1560.
                    // Any non-empty category counts. Both columns must hold strings, because the
                    // string casts throw on any other type, DBNull included.
                    i_ += ((string)_rows2[i][code] != "" && (string)_rows2[i][code_21] == "○") ? 1 : 0;
                }
                _row6.C1264 = i_;
            }
            // 控除対象特定親族等のうち特定扶養親族等の数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1338)) _row6.C1338 = _row2.C1925 == 0 ? _row5.C1064 : 0m;
            // 障害者数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1087)) _row6.C1087 = _row5.C1009 + _row5.C1011;
            // C1088 adds three KOBETU5 amounts (C1008, C1010 and C1011), while C1087 above adds
            // C1009 and C1011, so C1011 contributes to both.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1088)) _row6.C1088 = _row5.C1008 + _row5.C1010 + _row5.C1011;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1089)) _row6.C1089 = _row5.C1012;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1090)) _row6.C1090 = _row5.C1013;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1091)) _row6.C1091 = Hand.Fendevio.Lambda.Utility.Smallest(new decimal[] { _row5.C1022, _row5.C1018 });
            // 基礎控除額
            _row6.C1313 = _row5.C1049;
            // The line above sets C1313 from KOBETU5 C1049 with no flag check, so it is always
            // refreshed. C1314 copies it only when its own flag allows, so a stored C1314 can
            // differ from C1313.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1314)) _row6.C1314 = _row6.C1313;
            // 所得金額調整控除額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1315)) _row6.C1315 = _row5.C1047;
            // 配偶者の合計所得金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1092)) _row6.C1092 = _row6.C1076 != 0 ? _row2.C427 : 0m;
            // 16歳未満の扶養親族
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1154)) _row6.C1154 = _isHokenryoKojoShinkokusyo ? _row4.C1451 : _row3.C764;
            // 16歳未満の扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1155)) _row6.C1155 = _isHokenryoKojoShinkokusyo ? _row4.C1452 : _row3.C751;
            // 16歳未満の扶養親族同居者計
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1156)) _row6.C1156 = _isHokenryoKojoShinkokusyo ? _row4.C1454 : _row3.C772;
            // 16歳未満の扶養親族同居者人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1157)) _row6.C1157 = _isHokenryoKojoShinkokusyo ? _row4.C1455 : _row3.C768;
            // 失権事由
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1093)) _row6.C1093 = _isHokenryoKojoShinkokusyo ? _row4.C1456 : _row3.C753;
            // ひとり親
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1094)) _row6.C1094 = _isHokenryoKojoShinkokusyo ? _row4.C892 : _row3.C758;
            // 16歳未満の扶養親族
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1095)) _row6.C1095 = (0 <= _row2.C418 && _row2.C418 < 18) ? "○" : "";
            // In this method C1096 is always emptied when its flag allows. CalculateYokenAb and
            // CalculateYokenBb instead mark it when C401 is 2.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1096)) _row6.C1096 = "";

            // 国外同居対象の扶養親族
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1097)) _row6.C1097 = (_row2.C410 == 1) ? "○" : "";
            // 送金関係書類
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1098)) _row6.C1098 = (_row2.C409 == 1) ? "○" : "";
            // 所得見積書
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1099)) _row6.C1099 = (_row2.C727 == 1) ? "○" : "";
            // 年齢確認書類
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1312)) _row6.C1312 = (_row2.C728 == 1) ? "○" : "";

            // 非居住者である親族にかかる扶養控除（年少扶養親族）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1102)) _row6.C1102 = (_row2.C416 == 1) ? "○" : "";
            // 非居住者である親族にかかる扶養控除（年少扶養親族）(eTAX摘要欄作成に必要）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1153)) _row6.C1153 = SixteenUnder_FuyoSinzoku(_row2);

            // 納入者の誕生日（年）
            string sTemp = "";
            // C1107 is "○" when the KSYAIN1 year C28 is positive and not after the comparison
            // year. A 平 year is compared with GetNenbun(D) + 30, and a 令 year with GetNenbun(D).
            // With GetNenbun(D) = 5, a 平 year of 33 gives 33 ≤ 35 and sets "○", while a 令 year of
            // 6 does not. Any other era text leaves it empty.
            if (_rowKsyain.C28 > 0) {
                if (_rowKsyain.C33 == "平") {
                    sTemp = _rowKsyain.C28 <= Table_KKIHON.GetNenbun(D) + 30 ? "○" : "";
                } else if (_rowKsyain.C33 == "令") {
                    sTemp = _rowKsyain.C28 <= Table_KKIHON.GetNenbun(D) ? "○" : "";
                }
            }
            _row6.C1107 = sTemp;
            sTemp = "";
            // C1106 is tested only when C1107 came out empty, so at most one of the two is "○". It
            // needs an exact match: a 平 C25 equal to GetNenbun(D) + 30, or a 令 C25 equal to
            // GetNenbun(D).
            if (_row6.C1107 == "") {
                if (_rowKsyain.C25 > 0) {
                    if (_rowKsyain.C32 == "平") {
                        sTemp = _rowKsyain.C25 == (Table_KKIHON.GetNenbun(D) + 30) ? "○" : "";
                    } else if (_rowKsyain.C32 == "令") {
                        sTemp = _rowKsyain.C25 == Table_KKIHON.GetNenbun(D) ? "○" : "";
                    }
                }
            }
            // C1307 and the year, month and day (C1109 to C1111) then come from C32 and C25–C27
            // when C1106 is "○", from C33 and C28–C30 when C1107 is "○", and are cleared to "" or
            // 0 when neither is.
            _row6.C1106 = sTemp;
            // 処理区分
            if (_row6.C1106 == "○") { _row6.C1307 = _rowKsyain.C32; } else if (_row6.C1107 == "○") { _row6.C1307 = _rowKsyain.C33; } else { _row6.C1307 = ""; }
            // 年
            if (_row6.C1106 == "○") { _row6.C1109 = _rowKsyain.C25; } else if (_row6.C1107 == "○") { _row6.C1109 = _rowKsyain.C28; } else { _row6.C1109 = 0; }
            // 月
            if (_row6.C1106 == "○") { _row6.C1110 = _rowKsyain.C26; } else if (_row6.C1107 == "○") { _row6.C1110 = _rowKsyain.C29; } else { _row6.C1110 = 0; }
            // 日
            if (_row6.C1106 == "○") { _row6.C1111 = _rowKsyain.C27; } else if (_row6.C1107 == "○") { _row6.C1111 = _rowKsyain.C30; } else { _row6.C1111 = 0; }

            // 配偶者
            _row6.C1113 = _row2.C402;
            // The four spouse columns C1113 to C1116 are copied from KOBETU2 C402 to C405 without
            // any flag check. Calculate later converts C1113 to an era number in C1112.
            _row6.C1114 = _row2.C403;
            _row6.C1115 = _row2.C404;
            _row6.C1116 = _row2.C405;

            // 小規模企業共済等掛金控除
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1118)) {
                // With the KOBETU4 source, each of the three amounts C905, C915 and C925 is added
                // only when its companion column (C906, C916 or C926) equals 1. For C905 = 10,000
                // with C906 = 1 and C915 = 20,000 with C916 = 0, the total is 10,000. Otherwise
                // the single KOBETU3 value C761 is used.
                if (_isHokenryoKojoShinkokusyo) {
                    _row6.C1118 = 0;
                    _row6.C1118 += (_row4.C906 == 1) ? _row4.C905 : 0;
                    _row6.C1118 += (_row4.C916 == 1) ? _row4.C915 : 0;
                    _row6.C1118 += (_row4.C926 == 1) ? _row4.C925 : 0;
                } else {
                    _row6.C1118 = _row3.C761;
                }
            }

            // 摘要グループ（ｅＴａｘ）
            // 前職分
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1119)) {
                // C1119 is assembled in stages: an optional dependent note when C1315 is non-zero,
                // a full-width space, an optional 普通徴収 note, and finally Trim. When C1315 is 0, no
                // dependent note is added.
                _row6.C1119 = "";
                if (_row6.C1315 != 0) {
                    // When the D key KKIHON_T_1_1_19 reads 0 and KOBETU8 C1940 holds text, the
                    // note comes from KOBETU8. C1951 "6" appends "(同配)", "7" to "9" append "(調整)",
                    // and any other code appends nothing. Otherwise the KOBETU2 columns are
                    // scanned instead.
                    if (D["KKIHON_T_1_1_19"].I == 0 && _row8.C1940 != "") {
                        switch (_row8.C1951) {
                        case "6":
                            _row6.C1119 = _row6.C1119 + _row8.C1940 + "(同配)";
                            break;
                        case "7":
                        case "8":
                        case "9":
                            _row6.C1119 = _row6.C1119 + _row8.C1940 + "(調整)";
                            break;
                        }
                    } else {
                        bool bTekiyo = false;
                        // The KOBETU2 scan runs only when C726 and the ten columns C1515 to C1715
                        // (step 20) all read "0", and at least one of the four codes C1761, C1791,
                        // C1821 and C1851 is not "0". Any other combination leaves the note empty.
                        if (_row2.C726 == "0" && _row2.C1515 == "0" && _row2.C1535 == "0" && _row2.C1555 == "0" && _row2.C1575 == "0" && _row2.C1595 == "0" && _row2.C1615 == "0" && _row2.C1635 == "0" && _row2.C1655 == "0" && _row2.C1675 == "0" && _row2.C1695 == "0" && _row2.C1715 == "0") {
                            if (_row2.C1761 != "0" || _row2.C1791 != "0" || _row2.C1821 != "0" || _row2.C1851 != "0") {
                                for (int k = 0; k <= 3; k++) {
                                    // Code column C(1761+30k) pairs with name column C(1742+30k);
                                    // k = 2 reads C1821 and C1802. The first code equal to "6"
                                    // wins and sets bTekiyo, so a "6" takes priority even over an
                                    // earlier "7" to "9".
                                    if ((string)_rows2[i][string.Format("C{0}", 1761 + 30 * k)] == "6") {
                                        _row6.C1119 = _row6.C1119 + (string)_rows2[i][string.Format("C{0}", 1742 + 30 * k)] + "(同配)";
                                        bTekiyo = true;
                                        break;
                                    }
                                }
                                // Only when no "6" was found does this second pass take the first
                                // code of "7", "8" or "9". At most one name is ever appended to
                                // the note.
                                if (!bTekiyo) {
                                    for (int k = 0; k <= 3; k++) {
                                        string kubun = (string)_rows2[i][string.Format("C{0}", 1761 + 30 * k)];
                                        if (kubun == "7" || kubun == "8" || kubun == "9") {
                                            _row6.C1119 = _row6.C1119 + (string)_rows2[i][string.Format("C{0}", 1742 + 30 * k)] + "(調整)";
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The full-width space separates the two notes. Trim removes leading and trailing
                // white space, which in .NET includes the ideographic space, so a row with neither
                // note ends as an empty string.
                _row6.C1119 += "　";
                if (_rowKsyain.C23 == 1) {
                    if (_rowKsyain.C39 != "") {
                        if (_rowKsyain.C40 != "") {
                            _row6.C1119 = _row6.C1119 + "普通徴収：" + _rowKsyain.C39 + "(" + _rowKsyain.C40 + ")";
                        } else {
                            _row6.C1119 = _row6.C1119 + "普通徴収：" + _rowKsyain.C39;
                        }
                    } else {
                        _row6.C1119 = _row6.C1119 + "普通徴収";
                    }
                }
                _row6.C1119 = _row6.C1119.Trim();
            }

            // 所属
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1120)) {
                _row6.C1120 = _row1.C321 != "" || _row1.C322 != "" ? "(前職分)　" + _row1.C321 : "";
                _row6.C1120 += "　　　";
                _row6.C1120 = _row6.C1120.Trim();
            }

            // 退職
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1121)) {
                // The text appears when any of C323 to C328 is non-zero. C322 and a full-width
                // space always lead it, and the dated part is added only when C323, C324 or C325
                // is non-zero. No Trim follows, so the trailing space remains when the date is
                // absent.
                if (_row1.C323 != 0 || _row1.C324 != 0 || _row1.C325 != 0 || _row1.C326 != 0 || _row1.C327 != 0 || _row1.C328 != 0) {
                    string s_ = _row1.C322 + "　";
                    if (_row1.C323 != 0 || _row1.C324 != 0 || _row1.C325 != 0) {
                        // Each number is padded on the left with ASCII spaces to two characters:
                        // C323 = 5, C324 = 3 and C325 = 10 give 令和 5年 3月10日退職. A three-digit value
                        // is not cut.
                        s_ = s_ + string.Format("令和{0}年{1}月{2}日退職", _row1.C323.ToString().PadLeft(2, ' '), _row1.C324.ToString().PadLeft(2, ' '), _row1.C325.ToString().PadLeft(2, ' '));
                    }
                    _row6.C1121 = s_;
                } else {
                    _row6.C1121 = "";
                }
            }

            // 退職金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1122)) {
                // N0 formats each amount with the current culture's group separator and no
                // decimals, for example 1234567 as 1,234,567 under a comma-separating culture. All
                // three amounts are printed, zeros included, as soon as one of them is non-zero.
                _row6.C1122 = (_row1.C326 != 0 || _row1.C327 != 0 || _row1.C328 != 0) ? "支払金額　" + _row1.C326.ToString("N0") + "円　徴収税額　" + _row1.C327.ToString("N0") + "円　社会保険料等　" + _row1.C328.ToString("N0") + "円" : "";
            }

            // 前職とＣＯＤＡ記載
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1125)) {
                // C1125 reuses the C1119 logic but collects the dependent note and the collection
                // note as separate list items. Here the collection item is only C39, or C39(C40),
                // without the 普通徴収 prefix, and it is omitted when C39 is empty.
                _row6.C1125 = "";
                string FuyoTekiyoText = "";
                List<string> HtTemp = new List<string>();
                if (_row6.C1315 != 0) {
                    if (D["KKIHON_T_1_1_19"].I == 0 && _row8.C1940 != "") {
                        switch (_row8.C1951) {
                        case "6":
                            FuyoTekiyoText = FuyoTekiyoText + _row8.C1940 + "(同配)";
                            break;
                        case "7":
                        case "8":
                        case "9":
                            FuyoTekiyoText = FuyoTekiyoText + _row8.C1940 + "(調整)";
                            break;
                        }
                    } else {
                        bool bTekiyo = false;
                        if (_row2.C726 == "0" && _row2.C1515 == "0" && _row2.C1535 == "0" && _row2.C1555 == "0" && _row2.C1575 == "0" && _row2.C1595 == "0" && _row2.C1615 == "0" && _row2.C1635 == "0" && _row2.C1655 == "0" && _row2.C1675 == "0" && _row2.C1695 == "0" && _row2.C1715 == "0") {
                            if (_row2.C1761 != "0" || _row2.C1791 != "0" || _row2.C1821 != "0" || _row2.C1851 != "0") {
                                for (int k = 0; k <= 3; k++) {
                                    if ((string)_rows2[i][string.Format("C{0}", 1761 + 30 * k)] == "6") {
                                        FuyoTekiyoText = FuyoTekiyoText + (string)_rows2[i][string.Format("C{0}", 1742 + 30 * k)] + "(同配)";
                                        bTekiyo = true;
                                        break;
                                    }
                                }
                                if (!bTekiyo) {
                                    for (int k = 0; k <= 3; k++) {
                                        string kubun = (string)_rows2[i][string.Format("C{0}", 1761 + 30 * k)];
                                        if (kubun == "7" || kubun == "8" || kubun == "9") {
                                            FuyoTekiyoText = FuyoTekiyoText + (string)_rows2[i][string.Format("C{0}", 1742 + 30 * k)] + "(調整)";
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (FuyoTekiyoText != "") {
                        HtTemp.Add(FuyoTekiyoText);
                        FuyoTekiyoText = "";
                    }
                }
                if (_rowKsyain.C23 == 1) {
                    if (_rowKsyain.C39 != "") {
                        if (_rowKsyain.C40 != "") {
                            FuyoTekiyoText = FuyoTekiyoText + _rowKsyain.C39 + "(" + _rowKsyain.C40 + ")";
                        } else {
                            FuyoTekiyoText += _rowKsyain.C39;
                        }
                    }
                    if (FuyoTekiyoText != "") {
                        HtTemp.Add(FuyoTekiyoText);
                    }
                }
                // Joining the kept items with a full-width space means a single item gets no
                // separator and an empty list yields an empty string.
                _row6.C1125 = String.Join("　", HtTemp.ToArray()).Trim();
            }

            // 前職分の退職所得
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1129)) _row6.C1129 = _row1.C321;
            // C1129 to C1136 copy KOBETU1 C321 to C328 one to one, each under its own flag. C1131,
            // taken from C323, is the value Calculate later tests for C1308.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1130)) _row6.C1130 = _row1.C322;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1131)) _row6.C1131 = _row1.C323;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1132)) _row6.C1132 = _row1.C324;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1133)) _row6.C1133 = _row1.C325;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1134)) _row6.C1134 = _row1.C326;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1135)) _row6.C1135 = _row1.C327;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1136)) _row6.C1136 = _row1.C328;

            // 普通徴収
            _row6.C1137 = _rowKsyain.C23 == 1 ? "○" : "";

            // ｅＴａｘ作成に必要
            // 適用金額（摘要）の計算結果を取り込む
            if (_row6.A_C1178 == 4) {
                // C1178 is recomputed only when A_C1178 is exactly 4: it becomes KOBETU5 C1022
                // passed through RoundDown with 2 when C1022 exceeds C1018, and 0 otherwise. With
                // any other flag value, the stored C1178 is just passed through RoundDown with 2.
                if (_row5.C1022 > _row5.C1018) {
                    _row6.C1178 = Hand.Fendevio.Lambda.Utility.RoundDown(_row5.C1022, 2);
                } else {
                    _row6.C1178 = 0;
                }
            } else {
                _row6.C1178 = Hand.Fendevio.Lambda.Utility.RoundDown(_row6.C1178, 2);
            }
            // C1179 and C1186 convert the era texts C1305 and C1306 with GengoNo, the same helper
            // Calculate uses for C1108 and C1112.
            _row6.C1179 = Hand.Fendevio.Lambda.Utility.GengoNo(_row6.C1305);
            string sTemp1 = "";
            // The label in C1183 maps to a two-digit code in C1184, and the mapping from C1190 to
            // C1191 below is identical. sTemp1 starts as "", so an unlisted label, including an
            // empty one, stores an empty code.
            switch (_row6.C1183) {
            case "住":    sTemp1 = "01"; break;
            case "認":    sTemp1 = "02"; break;
            case "増":    sTemp1 = "03"; break;
            case "震":    sTemp1 = "04"; break;
            case "住(特)":    sTemp1 = "11"; break;
            case "認(特)":    sTemp1 = "12"; break;
            case "増(特)":    sTemp1 = "13"; break;
            case "住(特特)": sTemp1 = "21"; break;
            case "認(特特)":    sTemp1 = "22"; break;
            case "震(特特)":    sTemp1 = "24"; break;
            case "住(特特特)": sTemp1 = "31"; break;
            case "認(特特特)":    sTemp1 = "32"; break;
            case "震(特特特)":    sTemp1 = "34"; break;
            case "住(特家)": sTemp1 = "41"; break;
            case "認(特家)":    sTemp1 = "42"; break;
            case "震(特家)":    sTemp1 = "44"; break;
            }
            _row6.C1184 = sTemp1;
            _row6.C1186 = Hand.Fendevio.Lambda.Utility.GengoNo(_row6.C1306);
            string sTemp2 = "";
            switch (_row6.C1190) {
            case "住":    sTemp2 = "01"; break;
            case "認":    sTemp2 = "02"; break;
            case "増":    sTemp2 = "03"; break;
            case "震":    sTemp2 = "04"; break;
            case "住(特)":    sTemp2 = "11"; break;
            case "認(特)":    sTemp2 = "12"; break;
            case "増(特)":    sTemp2 = "13"; break;
            case "住(特特)": sTemp2 = "21"; break;
            case "認(特特)":    sTemp2 = "22"; break;
            case "震(特特)":    sTemp2 = "24"; break;
            case "住(特特特)": sTemp2 = "31"; break;
            case "認(特特特)":    sTemp2 = "32"; break;
            case "震(特特特)":    sTemp2 = "34"; break;
            case "住(特家)": sTemp2 = "41"; break;
            case "認(特家)":    sTemp2 = "42"; break;
            case "震(特家)":    sTemp2 = "44"; break;
            }
            _row6.C1191 = sTemp2;

            // 摘要起案用
            Tekiyoran_eTax(D, _row2, _row6, _row8, true, true);
            // Tekiyoran_eTax must run first. Tekiyoran_eLTAX copies C1175 and C1176 from it, and
            // KokugaiFuyo reads slot columns it fills (C1194, C1195, C1198, C1199, C1214, C1215
            // and their repeats). This method passes true for both eTax flags.
            Tekiyoran_eLTAX(D, _row2, _row6);
            KokugaiFuyo(_row6);

            // C1311 is cleared here; only CalculateYokenAb ever puts text into it.
            _row6.C1311 = "";
        }

        /// <summary>所得控除更新処理3A(所得控除控除OT@別−6 ロ)</summary>
        /// <param name="i">所得控除控除OT@別−6を計算しているループ変数</param>
        /// <param name="D">データマネージャ</param>
        /// <param name="_rowKsyain">KSYAIN1Row</param>
        /// <param name="_rows2">KOBETU2の行配列</param>
        /// <param name="_row1">KOBETU1Row</param>
        /// <param name="_row2">KOBETU2Row</param>
        /// <param name="_row5">KOBETU5Row</param>
        /// <param name="_row6">KOBETU6Row</param>
        /// <param name="_row8">KOBETU8Row</param>
        private void CalculateYokenAb(int i, Hand.Fendevio.Lambda.DataManager D, DB.KSYAIN1Row _rowKsyain, System.Data.DataRow[] _rows2, DB.KOBETU1Row _row1, DB.KOBETU2Row _row2, DB.KOBETU5Row _row5, DB.KOBETU6Row _row6, DB.KOBETU8Row _row8) {
            // 給与等の収入金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1066)) {
                // This method takes C1066 and C1070 from KOBETU5 C1005 and C1006, and sets C1067,
                // C1310 and C1068 to 0, each under its own flag.
                _row6.C1066 = _row5.C1005;
            }
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1067)) _row6.C1067 = 0;
            // 控除対象配偶者を有する者の合計所得金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1310)) _row6.C1310 = 0;
            // 所得から差し引かれる金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1068)) _row6.C1068 = 0;

            // 課税される所得金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1070)) {
                _row6.C1070 = _row5.C1006;
            }

            // 控除対象配偶者
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1071)) {
                string sTemp_1 = "";
                // Because && binds tighter than ||, the inner test reads as three alternatives:
                // C672 = "有"; or C672 empty and C651 = "有"; or both empty and C642 = "有". Every
                // case also requires C401 of 0 or 1, a non-empty C421 and C420 ≥ 0.
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    if (_row2.C421 != "" && _row2.C420 >= 0) {
                        if (_row2.C672 == "有" || _row2.C672 == "" && _row2.C651 == "有" || _row2.C672 == "" && _row2.C651 == "" && _row2.C642 == "有") {
                            sTemp_1 = "○";
                        }
                    }
                }
                _row6.C1071 = sTemp_1;
            }
            // 特定配偶者
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1075)) {
                string sTemp3 = "";
                // There are two routes to "○": C401 of 0 or 1 with C1071 = "○", or C401 = 2 with
                // C1073 = "○". Both need C420 ≥ 70. C1073 is not written in this method, so its
                // stored value is used.
                if ((_row2.C401 == 0 || _row2.C401 == 1) && _row6.C1071 == "○" && _row2.C420 >= 70) {
                    sTemp3 = "○";
                } else if (_row2.C401 == 2 && _row6.C1073 == "○" && _row2.C420 >= 70) {
                    sTemp3 = "○";
                }
                _row6.C1075 = sTemp3;
            }
            // 配偶者特別控除
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1076)) _row6.C1076 = 0;

            // 特定扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1077)) {
                int n = 0;
                // Every count in this method is taken only when C401 is 0 or 1. For any other
                // C401, the count is written as 0 when its flag allows.
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    // キモ処理
                    n += (_row2.C449 == "特定扶養") ? 1 : 0;
                    n += (_row2.C469 == "特定扶養") ? 1 : 0;
                    n += (_row2.C489 == "特定扶養") ? 1 : 0;
                    n += (_row2.C509 == "特定扶養") ? 1 : 0;
                    n += (_row2.C529 == "特定扶養") ? 1 : 0;
                    n += (_row2.C549 == "特定扶養") ? 1 : 0;
                    n += (_row2.C569 == "特定扶養") ? 1 : 0;
                    n += (_row2.C589 == "特定扶養") ? 1 : 0;
                    n += (_row2.C609 == "特定扶養") ? 1 : 0;
                    n += (_row2.C629 == "特定扶養") ? 1 : 0;
                }
                _row6.C1077 = n;
            }
            // 老人扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1079)) {
                int n = 0;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    // キモ処理
                    n += (_row2.C449 == "老親等") ? 1 : 0;
                    n += (_row2.C469 == "老親等") ? 1 : 0;
                    n += (_row2.C489 == "老親等") ? 1 : 0;
                    n += (_row2.C509 == "老親等") ? 1 : 0;
                    n += (_row2.C529 == "老親等") ? 1 : 0;
                    n += (_row2.C549 == "老親等") ? 1 : 0;
                    n += (_row2.C569 == "老親等") ? 1 : 0;
                    n += (_row2.C589 == "老親等") ? 1 : 0;
                    n += (_row2.C609 == "老親等") ? 1 : 0;
                    n += (_row2.C629 == "老親等") ? 1 : 0;
                }
                _row6.C1079 = n;
            }
            // 老人(同居以外)扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1080)) {
                int n = 0;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    // キモ処理
                    n += (_row2.C449 == "老親等" || _row2.C449 == "老人") ? 1 : 0;
                    n += (_row2.C469 == "老親等" || _row2.C469 == "老人") ? 1 : 0;
                    n += (_row2.C489 == "老親等" || _row2.C489 == "老人") ? 1 : 0;
                    n += (_row2.C509 == "老親等" || _row2.C509 == "老人") ? 1 : 0;
                    n += (_row2.C529 == "老親等" || _row2.C529 == "老人") ? 1 : 0;
                    n += (_row2.C549 == "老親等" || _row2.C549 == "老人") ? 1 : 0;
                    n += (_row2.C569 == "老親等" || _row2.C569 == "老人") ? 1 : 0;
                    n += (_row2.C589 == "老親等" || _row2.C589 == "老人") ? 1 : 0;
                    n += (_row2.C609 == "老親等" || _row2.C609 == "老人") ? 1 : 0;
                    n += (_row2.C629 == "老親等" || _row2.C629 == "老人") ? 1 : 0;
                }
                _row6.C1080 = n;
            }
            // 一般扶養親族人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1082)) {
                int n = 0;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    // キモ処理
                    n += (_row2.C449 == "一般") ? 1 : 0;
                    n += (_row2.C469 == "一般") ? 1 : 0;
                    n += (_row2.C489 == "一般") ? 1 : 0;
                    n += (_row2.C509 == "一般") ? 1 : 0;
                    n += (_row2.C529 == "一般") ? 1 : 0;
                    n += (_row2.C549 == "一般") ? 1 : 0;
                    n += (_row2.C569 == "一般") ? 1 : 0;
                    n += (_row2.C589 == "一般") ? 1 : 0;
                    n += (_row2.C609 == "一般") ? 1 : 0;
                    n += (_row2.C629 == "一般") ? 1 : 0;
                }
                _row6.C1082 = n;
            }
            // 控除対象特定親族等人数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1336)) {
                int n = 0;
                // This count also needs X_NENBUN above 7. Each 特定親族 slot must have its C(447+20k)
                // amount strictly above 580,000 and at most 1,000,000: 580,000 is not counted,
                // 580,001 and 1,000,000 are, and 1,000,001 is not.
                if (D["X_NENBUN"].I > 7 && (_row2.C401 == 0 || _row2.C401 == 1)) {
                    // キモ処理
                    n += (_row2.C449 == "特定親族" && 580000 < _row2.C447 && _row2.C447 <= 1000000) ? 1 : 0;
                    n += (_row2.C469 == "特定親族" && 580000 < _row2.C467 && _row2.C467 <= 1000000) ? 1 : 0;
                    n += (_row2.C489 == "特定親族" && 580000 < _row2.C487 && _row2.C487 <= 1000000) ? 1 : 0;
                    n += (_row2.C509 == "特定親族" && 580000 < _row2.C507 && _row2.C507 <= 1000000) ? 1 : 0;
                    n += (_row2.C529 == "特定親族" && 580000 < _row2.C527 && _row2.C527 <= 1000000) ? 1 : 0;
                    n += (_row2.C549 == "特定親族" && 580000 < _row2.C547 && _row2.C547 <= 1000000) ? 1 : 0;
                    n += (_row2.C569 == "特定親族" && 580000 < _row2.C567 && _row2.C567 <= 1000000) ? 1 : 0;
                    n += (_row2.C589 == "特定親族" && 580000 < _row2.C587 && _row2.C587 <= 1000000) ? 1 : 0;
                    n += (_row2.C609 == "特定親族" && 580000 < _row2.C607 && _row2.C607 <= 1000000) ? 1 : 0;
                    n += (_row2.C629 == "特定親族" && 580000 < _row2.C627 && _row2.C627 <= 1000000) ? 1 : 0;
                }
                _row6.C1336 = n;
            }
            // 特定扶養親族人数(同居)
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1084)) {
                int n = 0;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    // キモ処理
                    n += (_row2.C430 == "特別" && _row2.C428 == "同居") ? 1 : 0;
                    n += (_row2.C450 == "特別" && _row2.C448 == "同居") ? 1 : 0;
                    n += (_row2.C470 == "特別" && _row2.C468 == "同居") ? 1 : 0;
                    n += (_row2.C490 == "特別" && _row2.C488 == "同居") ? 1 : 0;
                    n += (_row2.C510 == "特別" && _row2.C508 == "同居") ? 1 : 0;
                    n += (_row2.C530 == "特別" && _row2.C528 == "同居") ? 1 : 0;
                    n += (_row2.C550 == "特別" && _row2.C548 == "同居") ? 1 : 0;
                    n += (_row2.C570 == "特別" && _row2.C568 == "同居") ? 1 : 0;
                    n += (_row2.C590 == "特別" && _row2.C588 == "同居") ? 1 : 0;
                    n += (_row2.C610 == "特別" && _row2.C608 == "同居") ? 1 : 0;
                    n += (_row2.C630 == "特別" && _row2.C628 == "同居") ? 1 : 0;
                }
                _row6.C1084 = n;
            }
            // 特定扶養親族人数(同居以外)
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1085)) {
                int n = 0;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    // キモ処理
                    n += (_row2.C430 == "特別") ? 1 : 0;
                    n += (_row2.C450 == "特別") ? 1 : 0;
                    n += (_row2.C470 == "特別") ? 1 : 0;
                    n += (_row2.C490 == "特別") ? 1 : 0;
                    n += (_row2.C510 == "特別") ? 1 : 0;
                    n += (_row2.C530 == "特別") ? 1 : 0;
                    n += (_row2.C550 == "特別") ? 1 : 0;
                    n += (_row2.C570 == "特別") ? 1 : 0;
                    n += (_row2.C590 == "特別") ? 1 : 0;
                    n += (_row2.C610 == "特別") ? 1 : 0;
                    n += (_row2.C630 == "特別") ? 1 : 0;
                }
                _row6.C1085 = n;
            }

            // 一般扶養親族人数(同居)
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1086)) {
                int n = 0;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    // キモ処理
                    n += (_row2.C430 == "一般") ? 1 : 0;
                    n += (_row2.C450 == "一般") ? 1 : 0;
                    n += (_row2.C470 == "一般") ? 1 : 0;
                    n += (_row2.C490 == "一般") ? 1 : 0;
                    n += (_row2.C510 == "一般") ? 1 : 0;
                    n += (_row2.C530 == "一般") ? 1 : 0;
                    n += (_row2.C550 == "一般") ? 1 : 0;
                    n += (_row2.C570 == "一般") ? 1 : 0;
                    n += (_row2.C590 == "一般") ? 1 : 0;
                    n += (_row2.C610 == "一般") ? 1 : 0;
                    n += (_row2.C630 == "一般") ? 1 : 0;
                }
                _row6.C1086 = n;
            }
            // 非居住者である親族の数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1264))
            {
                int i_ = 0;

                // 配偶者
                i_ += ((_row6.C1071 == "○" || _row6.C1073 == "○") && (_row2.C1500 == "○")) ? 1 : 0;

                // 扶養親族
                List<string> target_1 = new List<string> { "老親等", "老人", "一般", "特定扶養", "年少" };

                // For X_NENBUN of 7 or less, only the five categories in target_1 count. Above 7,
                // a 特定親族 slot counts too, provided its C(447+20k) amount lies in (580,000,
                // 1,000,000]. Either way the slot's C(1520+20k) must be "○". The spouse counts
                // when C1071 or C1073 is "○" and C1500 is "○".
                if (D["X_NENBUN"].I <= 7)
                {
                    for (int k = 0; k <= 9; k++)
                    {
                        string code = string.Format("C{0}", 449 + 20 * k);
                        string code_21 = string.Format("C{0}", 1520 + 20 * k);
                        i_ += (target_1.Contains((string)_rows2[i][code]) && (string)_rows2[i][code_21] == "○") ? 1 : 0;
                    }
                }
                else
                {
                    // 特定親族を含む
                    for (int k = 0; k <= 9; k++)
                    {
                        string code = string.Format("C{0}", 449 + 20 * k);
                        string code_7 = string.Format("C{0}", 447 + 20 * k);
                        string code_21 = string.Format("C{0}", 1520 + 20 * k);
                        // The decimal cast of C(447+20k) is evaluated only for a 特定親族 slot,
                        // because || and && short-circuit. That column must hold a decimal, or the
                        // unboxing cast throws.
                        i_ += ((target_1.Contains((string)_rows2[i][code]) || ((string)_rows2[i][code] == "特定親族" && 580000 < (decimal)_rows2[i][code_7] && (decimal)_rows2[i][code_7] <= 1000000)) && (string)_rows2[i][code_21] == "○") ? 1 : 0;
                    }
                }
                _row6.C1264 = i_;
            }
            // 控除対象特定親族等のうち特定扶養親族等の数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1338)) _row6.C1338 = 0;
            // 障害者数
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1087)) _row6.C1087 = _row5.C1009;
            // 障害者数(特別・同居)
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1088)) {
                // In this method C1087 takes only KOBETU5 C1009 and C1088 only C1008, while C1089
                // to C1091 become 0. CalculateYokenAa adds further KOBETU5 amounts into these
                // columns.
                _row6.C1088 = _row5.C1008;
            }
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1089)) _row6.C1089 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1090)) _row6.C1090 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1091)) _row6.C1091 = 0;

            // 基礎控除額
            _row6.C1313 = 0;
            // The line above writes 0 to C1313 unconditionally, while C1314 is set to 0 only when
            // its flag allows.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1314)) _row6.C1314 = 0;

            // 所得金額調整控除額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1315)) _row6.C1315 = 0;

            // 配偶者の合計所得金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1092)) _row6.C1092 = (_row6.C1071 == "○" || _row6.C1073 == "○") ? _row2.C427 : 0m;

            // The under-16 figures, 失権事由 and ひとり親 are all set to 0 here, because this method
            // receives no KOBETU3 or KOBETU4 row to read them from.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1154)) _row6.C1154 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1155)) _row6.C1155 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1156)) _row6.C1156 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1157)) _row6.C1157 = 0;
            // 失権事由
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1093)) _row6.C1093 = 0;
            // ひとり親
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1094)) _row6.C1094 = 0;

            // 16歳未満の扶養親族(e-Tax作成に必要）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1095)) _row6.C1095 = 0 <= _row2.C418 && _row2.C418 < 18 ? "○" : "";
            // 非居住者である親族にかかる扶養控除（年少扶養親族）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1096)) _row6.C1096 = _row2.C401 == 2 ? "○" : "";

            // 国外同居対象の扶養親族
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1097)) {
                string s_df = string.Empty;
                // Each document mark (C1097 to C1099, C1312 and C1102) is set only when C401 is 0
                // or 1 and the matching KOBETU2 column (C410, C409, C727, C728 or C416) is 1.
                // Otherwise it is emptied.
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    if (_row2.C410 == 1) s_df = "○";
                }
                _row6.C1097 = s_df;
            }
            // 送金関係書類
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1098)) {
                string s_df = string.Empty;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    if (_row2.C409 == 1) s_df = "○";
                }
                _row6.C1098 = s_df;
            }
            // 所得見積書
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1099)) {
                string s_df = string.Empty;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    if (_row2.C727 == 1) s_df = "○";
                }
                _row6.C1099 = s_df;
            }
            // 年齢確認書類
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1312))
            {
                string s_df = string.Empty;
                if (_row2.C401 == 0 || _row2.C401 == 1)
                {
                    if (_row2.C728 == 1) s_df = "○";
                }
                _row6.C1312 = s_df;
            }

            // 非居住者である親族にかかる扶養控除（年少扶養親族）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1102)) {
                string s_ = string.Empty;
                if (_row2.C401 == 0 || _row2.C401 == 1) {
                    if (_row2.C416 == 1) s_ = "○";
                }
                _row6.C1102 = s_;
            }
            // 非居住者である親族にかかる扶養控除（年少扶養親族）(eTAX摘要欄作成に必要）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1153)) _row6.C1153 = SixteenUnder_FuyoSinzoku(_row2);

            // 納入者の誕生日（年）
            string sTemp = "";
            // This uses the same birth-date selection as CalculateYokenAa, reading the same
            // KSYAIN1 columns and comparison years.
            if (_rowKsyain.C28 > 0) {
                if (_rowKsyain.C33 == "平") { 
                    sTemp = _rowKsyain.C28 <= Table_KKIHON.GetNenbun(D) + 30 ? "○" : "";
                } else if (_rowKsyain.C33 == "令") {
                    sTemp = _rowKsyain.C28 <= Table_KKIHON.GetNenbun(D) ? "○" : "";
                }
            }
            _row6.C1107 = sTemp;
            sTemp = "";
            if (_row6.C1107 == "") {
                if (_rowKsyain.C25 > 0) {
                    if (_rowKsyain.C32 == "平") {
                        sTemp = _rowKsyain.C25 == (Table_KKIHON.GetNenbun(D) + 30) ? "○" : "";
                    } else if (_rowKsyain.C32 == "令") {
                        sTemp = _rowKsyain.C25 == Table_KKIHON.GetNenbun(D) ? "○" : "";
                    }
                }
            }
            _row6.C1106 = sTemp;
            // 処理区分
            if (_row6.C1106 == "○") { _row6.C1307 = _rowKsyain.C32; } else if (_row6.C1107 == "○") { _row6.C1307 = _rowKsyain.C33; } else { _row6.C1307 = ""; }
            // 年
            if (_row6.C1106 == "○") { _row6.C1109 = _rowKsyain.C25; } else if (_row6.C1107 == "○") { _row6.C1109 = _rowKsyain.C28; } else { _row6.C1109 = 0; }
            // 月
            if (_row6.C1106 == "○") { _row6.C1110 = _rowKsyain.C26; } else if (_row6.C1107 == "○") { _row6.C1110 = _rowKsyain.C29; } else { _row6.C1110 = 0; }
            // 日
            if (_row6.C1106 == "○") { _row6.C1111 = _rowKsyain.C27; } else if (_row6.C1107 == "○") { _row6.C1111 = _rowKsyain.C30; } else { _row6.C1111 = 0; }
        
            // 配偶者
            _row6.C1113 = _row2.C402;
            _row6.C1114 = _row2.C403;
            _row6.C1115 = _row2.C404;
            _row6.C1116 = _row2.C405;

            // 小規模企業共済等掛金控除
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1118)) _row6.C1118 = 0;

            // 摘要グループ （ｅＴａｘ）

            // 前職分
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1119)) {
                // Here C1119 holds only the 普通徴収 note built from KSYAIN1 C23, C39 and C40, without
                // the dependent notes of CalculateYokenAa. C23 other than 1 empties it.
                if (_rowKsyain.C23 == 1) {
                    if (_rowKsyain.C39 != "") {
                        if (_rowKsyain.C40 != "") {
                            _row6.C1119 = "普通徴収：" + _rowKsyain.C39 + "(" + _rowKsyain.C40 + ")";
                        } else {
                            _row6.C1119 = "普通徴収：" + _rowKsyain.C39;
                        }
                    } else {
                        _row6.C1119 = "普通徴収";
                    }
                } else {
                    _row6.C1119 = "";
                }
            }
            // 所属
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1120)) {
                // C401 = 3 appends 丙欄適用 after a full-width space; any other C401 value gives 年調未済
                // alone.
                _row6.C1120 = _row2.C401 == 3 ? "年調未済　丙欄適用" : "年調未済";
            }
            // 退職
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1121)) _row6.C1121 = "";
            // 退職金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1122)) {
                _row6.C1122 = "";
            }
        
            // 前職とＣＯＤＡ記載
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1125)) {
                _row6.C1125 = "";
                string FuyoTekiyoText = "";
                /*送信用テキスト*/
                List<string> HtTemp = new List<string>();
                FuyoTekiyoText = _row2.C401 == 3 ? "年調未済　丙欄適用" : "年調未済";
                if (FuyoTekiyoText != "") {
                    HtTemp.Add(FuyoTekiyoText);
                    FuyoTekiyoText = "";
                }
                if (_rowKsyain.C23 == 1) {
                    if (_rowKsyain.C39 != "") {
                        if (_rowKsyain.C40 != "") {
                            FuyoTekiyoText = FuyoTekiyoText + _rowKsyain.C39 + "(" + _rowKsyain.C40 + ")";
                        } else {
                            FuyoTekiyoText += _rowKsyain.C39;
                        }
                    }
                    if (FuyoTekiyoText != "") {
                        HtTemp.Add(FuyoTekiyoText);
                    }
                }
                _row6.C1125 = String.Join("　", HtTemp.ToArray()).Trim();
            }
            // 前職分の退職所得
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1129)) _row6.C1129 = "";
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1130)) _row6.C1130 = "";
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1131)) _row6.C1131 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1132)) _row6.C1132 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1133)) _row6.C1133 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1134)) _row6.C1134 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1135)) _row6.C1135 = 0;
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1136)) _row6.C1136 = 0;
        
            // 普通徴収
            _row6.C1137 = _rowKsyain.C23 == 1 ? "○" : "";
            // ｅＴａｘ作成に必要
            // 適用金額（摘要）の計算結果を取り込む
            if (_row6.A_C1178 == 4) {
                // With A_C1178 = 4, the amount becomes 0 here instead of the KOBETU5 comparison
                // used in CalculateYokenAa. Other flag values keep the stored amount, passed
                // through RoundDown with 2.
                _row6.C1178 = 0;
            } else {
                _row6.C1178 = Hand.Fendevio.Lambda.Utility.RoundDown(_row6.C1178, 2);
            }       
            _row6.C1179 = Hand.Fendevio.Lambda.Utility.GengoNo(_row6.C1305);
            // The explicit default writes an empty code for an unlisted label, the same result
            // CalculateYokenAa reaches through the initial value of sTemp1.
            switch (_row6.C1183) {
            case "住": _row6.C1184 = "01"; break;
            case "認": _row6.C1184 = "02"; break;
            case "増": _row6.C1184 = "03"; break;
            case "震": _row6.C1184 = "04"; break;
            case "住(特)": _row6.C1184 = "11"; break;
            case "認(特)": _row6.C1184 = "12"; break;
            case "増(特)": _row6.C1184 = "13"; break;
            case "住(特特)": _row6.C1184 = "21"; break;
            case "認(特特)": _row6.C1184 = "22"; break;
            case "震(特特)": _row6.C1184 = "24"; break;
            case "住(特特特)": _row6.C1184 = "31"; break;
            case "認(特特特)": _row6.C1184 = "32"; break;
            case "震(特特特)": _row6.C1184 = "34"; break;
            case "住(特家)": _row6.C1184 = "41"; break;
            case "認(特家)": _row6.C1184 = "42"; break;
            case "震(特家)": _row6.C1184 = "44"; break;
            default: _row6.C1184 = ""; break;
            }
            _row6.C1186 = Hand.Fendevio.Lambda.Utility.GengoNo(_row6.C1306);
            switch (_row6.C1190) {
            case "住": _row6.C1191 = "01"; break;
            case "認": _row6.C1191 = "02"; break;
            case "増": _row6.C1191 = "03"; break;
            case "震": _row6.C1191 = "04"; break;
            case "住(特)": _row6.C1191 = "11"; break;
            case "認(特)": _row6.C1191 = "12"; break;
            case "増(特)": _row6.C1191 = "13"; break;
            case "住(特特)": _row6.C1191 = "21"; break;
            case "認(特特)": _row6.C1191 = "22"; break;
            case "震(特特)": _row6.C1191 = "24"; break;
            case "住(特特特)": _row6.C1191 = "31"; break;
            case "認(特特特)": _row6.C1191 = "32"; break;
            case "震(特特特)": _row6.C1191 = "34"; break;
            case "住(特家)": _row6.C1191 = "41"; break;
            case "認(特家)": _row6.C1191 = "42"; break;
            case "震(特家)": _row6.C1191 = "44"; break;
            default: _row6.C1191 = ""; break;
            }

            // 摘要起案用
            Tekiyoran_eTax(D, _row2, _row6, _row8, true, false);
            // The order is the same as in CalculateYokenAa, but Tekiyoran_eTax gets true and false
            // here. The spouse text therefore follows the C401 check, 特定親族 slots need the amount
            // test, and the spouse columns follow C1071 or C1073.
            Tekiyoran_eLTAX(D, _row2, _row6);
            KokugaiFuyo(_row6);

            // 摘要欄に出力補足
            if ((_row5.A_C1001 == 0 || _row5.A_C1001 == 4) && (_row1.C326 != 0 || _row1.C327 != 0 || _row1.C328 != 0)) {
                // The note is set when KOBETU5 A_C1001 is 0 or 4 and KOBETU1 holds a non-zero
                // amount in any of C326 to C328, for example A_C1001 = 4 with C327 = 5,000. Every
                // other case clears it.
                _row6.C1311 = "(注)年末調整の対象とならないため、前職分の金額は含まれておりません。";
            } else {
                _row6.C1311 = "";
            }
        }

        /// <summary>所得控除更新処理3A(所得控除控除OT@別−6 イa)</summary>
        /// <param name="i">所得控除控除OT@別−6を計算しているループ変数</param>
        /// <param name="D">データマネージャ</param>
        /// <param name="_rowKsyain">KSYAIN1Row</param>
        /// <param name="_rows2">KOBETU2の行配列</param>
        /// <param name="_row2">KOBETU2Row</param>
        /// <param name="_row5">KOBETU5Row</param>
        /// <param name="_row6">KOBETU6Row</param>
        /// <param name="_row8">KOBETU8Row</param>
        private void CalculateYokenBa(int i, Hand.Fendevio.Lambda.DataManager D, DB.KSYAIN1Row _rowKsyain, System.Data.DataRow[] _rows2, DB.KOBETU2Row _row2, DB.KOBETU5Row _row5, DB.KOBETU6Row _row6, DB.KOBETU8Row _row8) {
            // 所得金額調整控除額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1315)) {
                // Only a C1066 above 8,500,000 can yield a non-zero C1315; 8,500,000 itself gives
                // 0.
                if (_row6.C1066 > 8500000) {
                    List<string> taisyou = new List<string>();
                    // taisyou gathers the ten columns C1534 to C1714 (step 20) and, for k = 0 to
                    // 3, the pairs C1760/C1759 to C1850/C1849 (step 30). The only thing that
                    // matters is whether any of them is "○".
                    for (int k = 0; k <= 9; k++) {
                        taisyou.Add((string)_rows2[i][string.Format("C{0}", 1534 + 20 * k)]);
                    }

                    for (int k = 0; k <= 3; k++) {
                        taisyou.Add((string)_rows2[i][string.Format("C{0}", 1760 + 30 * k)]);
                        taisyou.Add((string)_rows2[i][string.Format("C{0}", 1759 + 30 * k)]);
                    }
                    // The amount applies when C1085 is positive, when any collected column is "○",
                    // or when C1097 is "○". It is 0 only when all three fail. C1085 and C1097 are
                    // read as stored, because this method does not compute them.
                    if (!(_row6.C1085 <= 0 && !taisyou.Contains("○")) || _row6.C1097 == "○") {
                        // （給与等の収入金額 - 8500000）×0.1 の小数点以下を切り上げ
                        decimal temp = Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundUp((_row6.C1066 - 8500000) * 0.1m, 0));
                        // Worked values: C1066 = 9,000,000 gives (9,000,000 − 8,500,000) × 0.1 =
                        // 50,000, which is below the cap, so C1315 = 50,000. C1066 = 11,000,000
                        // gives 250,000, capped to 150,000.
                        _row6.C1315 = temp < 150000 ? temp : 150000;
                    } else {
                        _row6.C1315 = 0;
                    }
                } else {
                    _row6.C1315 = 0;
                }
            }

            // 控除対象配偶者を有する者の合計所得金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1067)) {
                // C1315 must already be final, because it is subtracted here from the
                // GetAmountOfSalaryAfterDeductionOfSalaryIncome result. The difference then passes
                // through NegativeToZero.
                _row6.C1067 = Hand.Fendevio.Lambda.Utility.NegativeToZero(HoteiUtility.GetAmountOfSalaryAfterDeductionOfSalaryIncome(_row6.C1066, _row2.C1925) - _row6.C1315);
            }

            // C1310 mirrors C1067 only while C1316 is null or empty. Any text in C1316 sets it to
            // 0, and the same condition sets C1313 to 0 below.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1310)) _row6.C1310 = string.IsNullOrEmpty(_row6.C1316) ? _row6.C1067 : 0;

            // 基礎控除額
            if (string.IsNullOrEmpty(_row6.C1316)) {
                // The base amount depends on X_NENBUN, C1925 and the C1310 just set, so C1310 has
                // to be written before this call. C1314 then copies C1313 when its flag allows.
                _row6.C1313 = HoteiUtility.GetKisoKoujo(D["X_NENBUN"].I, _row2.C1925, _row6.C1310);
            } else {
                _row6.C1313 = 0;
            }

            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1314)) _row6.C1314 = _row6.C1313;

            // 16歳未満の扶養親族(e-Tax作成に必要）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1095)) _row6.C1095 = 0 <= _row2.C418 && _row2.C418 < 18 ? "○" : "";
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1096)) _row6.C1096 = "";

            // 配偶者特別控除
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1076)) {
                Decimal cKazouKingaku = 0, WcKesuKingaku = 0, cGenGaku = 0;

                // With C1071 = "○", the amount depends only on C1310 and C1075. Otherwise, C1092
                // selects a step inside each C1310 tier. A C1310 above 10,000,000 reaches no
                // assignment and keeps the initial 0.
                if (_row6.C1071 == "○") {
                    WcKesuKingaku = _row6.C1310;

                    if (_row6.C1075 == "○") {
                        // The tiers for this branch are up to 9,000,000, up to 9,500,000 and up to
                        // 10,000,000. With C1075 = "○" they give 480,000, 320,000 and 160,000;
                        // otherwise 380,000, 260,000 and 130,000. For example, C1310 = 9,200,000
                        // without C1075 gives 260,000.
                        if (WcKesuKingaku <= 9000000) {
                            cKazouKingaku = (480000m);
                        } else {
                            if (WcKesuKingaku <= 9500000) {
                                cKazouKingaku = (320000m);
                            } else {
                                if (WcKesuKingaku <= 10000000) {
                                    cKazouKingaku = (160000m);
                                } else {
                                    cKazouKingaku = 0m;
                                }
                            }
                        }
                    } else {
                        if (WcKesuKingaku <= 9000000) {
                            cKazouKingaku = (380000m);
                        } else {
                            if (WcKesuKingaku <= 9500000) {
                                cKazouKingaku = (260000m);
                            } else {
                                if (WcKesuKingaku <= 10000000) {
                                    cKazouKingaku = (130000m);
                                } else {
                                    cKazouKingaku = 0m;
                                }
                            }
                        }
                    }
                } else {
                    WcKesuKingaku = _row6.C1310;
                    cGenGaku = _row6.C1092;
                    if (WcKesuKingaku <= 9000000) {
                        // The lower cut-off for C1092 is 580,000 when C1925 is 0 and 480,000
                        // otherwise. At or below it, the amount is 0 in every tier.
                        if (cGenGaku <= (_row2.C1925 == 0 ? 580000 : 480000)) {
                            cKazouKingaku = 0m;
                        } else {
                            if (cGenGaku <= 950000) {
                                // Example in the first tier: C1310 = 8,000,000 and C1092 =
                                // 1,000,000 skip the 950,000 step and match ≤ 1,000,000, giving
                                // 360,000. A C1092 above 1,330,000 gives 0.
                                cKazouKingaku = (380000m);
                            } else {
                                if (cGenGaku <= 1000000) {
                                    cKazouKingaku = (360000m);
                                } else {
                                    if (cGenGaku <= 1050000) {
                                        cKazouKingaku = (310000m);
                                    } else {
                                        if (cGenGaku <= 1100000) {
                                            cKazouKingaku = (260000m);
                                        } else {
                                            if (cGenGaku <= 1150000) {
                                                cKazouKingaku = (210000m);
                                            } else {
                                                if (cGenGaku <= 1200000) {
                                                    cKazouKingaku = (160000m);
                                                } else {
                                                    if (cGenGaku <= 1250000) {
                                                        cKazouKingaku = (110000m);
                                                    } else {
                                                        if (cGenGaku <= 1300000) {
                                                            cKazouKingaku = (60000m);
                                                        } else {
                                                            if (cGenGaku <= 1330000) {
                                                                cKazouKingaku = (30000m);
                                                            } else {
                                                                cKazouKingaku = 0m;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    } else {
                        // The second tier (C1310 up to 9,500,000) uses the same C1092 steps with
                        // smaller amounts, from 260,000 down to 20,000. Here C1092 = 1,000,000
                        // gives 240,000.
                        if (WcKesuKingaku <= 9500000) {
                            if (cGenGaku <= (_row2.C1925 == 0 ? 580000 : 480000)) {
                                cKazouKingaku = 0m;
                            } else {
                                if (cGenGaku <= 950000) {
                                    cKazouKingaku = (260000m);
                                } else {
                                    if (cGenGaku <= 1000000) {
                                        cKazouKingaku = (240000m);
                                    } else {
                                        if (cGenGaku <= 1050000) {
                                            cKazouKingaku = (210000m);
                                        } else {
                                            if (cGenGaku <= 1100000) {
                                                cKazouKingaku = (180000m);
                                            } else {
                                                if (cGenGaku <= 1150000) {
                                                    cKazouKingaku = (140000m);
                                                } else {
                                                    if (cGenGaku <= 1200000) {
                                                        cKazouKingaku = (110000m);
                                                    } else {
                                                        if (cGenGaku <= 1250000) {
                                                            cKazouKingaku = (80000m);
                                                        } else {
                                                            if (cGenGaku <= 1300000) {
                                                                cKazouKingaku = (40000m);
                                                            } else {
                                                                if (cGenGaku <= 1330000) {
                                                                    cKazouKingaku = (20000m);
                                                                } else {
                                                                    cKazouKingaku = 0m;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } else {
                            // The third tier (C1310 up to 10,000,000) runs from 130,000 down to
                            // 10,000. Here C1092 = 1,000,000 gives 120,000.
                            if (WcKesuKingaku <= 10000000) {
                                if (cGenGaku <= (_row2.C1925 == 0 ? 580000 : 480000)) {
                                    cKazouKingaku = 0m;
                                } else {
                                    if (cGenGaku <= 950000) {
                                        cKazouKingaku = (130000m);
                                    } else {
                                        if (cGenGaku <= 1000000) {
                                            cKazouKingaku = (120000m);
                                        } else {
                                            if (cGenGaku <= 1050000) {
                                                cKazouKingaku = (110000m);
                                            } else {
                                                if (cGenGaku <= 1100000) {
                                                    cKazouKingaku = (90000m);
                                                } else {
                                                    if (cGenGaku <= 1150000) {
                                                        cKazouKingaku = (70000m);
                                                    } else {
                                                        if (cGenGaku <= 1200000) {
                                                            cKazouKingaku = (60000m);
                                                        } else {
                                                            if (cGenGaku <= 1250000) {
                                                                cKazouKingaku = (40000m);
                                                            } else {
                                                                if (cGenGaku <= 1300000) {
                                                                    cKazouKingaku = (20000m);
                                                                } else {
                                                                    if (cGenGaku <= 1330000) {
                                                                        cKazouKingaku = (10000m);
                                                                    } else {
                                                                        cKazouKingaku = 0m;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // cKazouKingaku is stored even when no branch assigned it; in that case it holds
                // the initial 0.
                _row6.C1076 = cKazouKingaku;
            }

            // 所得から差し引かれる金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1068)) {
                // C1068 is summed only for C1066 in (0, 20,000,000]; outside that range it is 0.
                if (_row6.C1066 > 0 && _row6.C1066 <= 20000000) {
                    decimal kazeishotoku = 0;
                    kazeishotoku += _row6.C1076;
                    // Worked count: C1077 = 1, C1079 = 1, C1080 = 2 and C1082 = 0 add 630,000 +
                    // 580,000 + (2 − 1) × 480,000 = 1,690,000. Weighting C1080 − C1079 means a
                    // slot counted in both C1079 and C1080 adds only 580,000, not also 480,000.
                    kazeishotoku += _row6.C1077 * 630000 + _row6.C1079 * 580000 + (_row6.C1080 - _row6.C1079) * 480000 + _row6.C1082 * 380000;
                    kazeishotoku += _row6.C1084 * 350000 + _row6.C1085 * 400000 + _row6.C1086 * 270000;
                    kazeishotoku += _row6.C1088;
                    kazeishotoku += _row6.C1089;
                    kazeishotoku += _row6.C1090;
                    // Each document mark adds a fixed amount when it reads "○": 400,000 for C1097,
                    // 270,000 each for C1098, C1099 and C1102, and 350,000 for C1312.
                    kazeishotoku += _row6.C1097 == "○" ? 400000 : 0;
                    kazeishotoku += _row6.C1098 == "○" ? 270000 : 0;
                    kazeishotoku += _row6.C1099 == "○" ? 270000 : 0;
                    kazeishotoku += _row6.C1312 == "○" ? 350000 : 0;
                    kazeishotoku += _row6.C1102 == "○" ? 270000 : 0;
                    // C1314 and C1338 are added as stored. C1314 was copied from C1313 earlier in
                    // this method when its flag allowed.
                    kazeishotoku += _row6.C1314;
                    kazeishotoku += _row6.C1338;
                    _row6.C1068 = kazeishotoku;
                } else {
                    _row6.C1068 = 0;
                }
            }
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1070)) {

                // The difference C1067 − C1068 goes through RoundDown with 3 and then
                // NegativeToZero before the band lookup below.
                decimal iZd_02 = Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundDown(_row6.C1067 - _row6.C1068, 3));

                // Each band multiplies the whole amount by its rate and subtracts a fixed sum
                // chosen so that adjacent bands meet. At 3,300,000, both 0.1 × 3,300,000 − 97,500
                // and 0.2 × 3,300,000 − 427,500 give 232,500, so the result grows without jumps
                // across band edges.
                if (iZd_02 <= 1950000) {
                    iZd_02 = iZd_02 * 0.05m;
                } else if (1950000 < iZd_02 && iZd_02 <= 3300000) {
                    // Example: 3,000,000 lies in this second band and gives 300,000 − 97,500 =
                    // 202,500.
                    iZd_02 = iZd_02 * 0.1m - 97500;
                } else if (3300000 < iZd_02 && iZd_02 <= 6950000) {
                    iZd_02 = iZd_02 * 0.2m - 427500;
                } else if (6950000 < iZd_02 && iZd_02 <= 9000000) {
                    iZd_02 = iZd_02 * 0.23m - 636000;
                } else if (9000000 < iZd_02 && iZd_02 <= 18000000) {
                    iZd_02 = iZd_02 * 0.33m - 1536000;
                } else if (18000000 < iZd_02 && iZd_02 <= 40000000) {
                    iZd_02 = iZd_02 * 0.4m - 2796000;
                } else if (40000000 < iZd_02) {
                    iZd_02 = iZd_02 * 0.45m - 4796000;
                }
            
                // C1091, after RoundDown with 2, is then subtracted, and the result passes through
                // NegativeToZero. With C1091 = 0, the example stays at 202,500.
                iZd_02 = Hand.Fendevio.Lambda.Utility.NegativeToZero(iZd_02 - Hand.Fendevio.Lambda.Utility.RoundDown(_row6.C1091, 2));

                // The result is multiplied by 1.021 and passed through RoundDown with 2. For the
                // example, 202,500 × 1.021 = 206,752.5 before rounding.
                iZd_02 = Hand.Fendevio.Lambda.Utility.RoundDown(iZd_02 * 1.021m, 2);

                _row6.C1070 = iZd_02;
            }

            // 納入者の誕生日（年）
            string sTemp = "";
            // This uses the same birth-date selection as CalculateYokenAa and CalculateYokenAb.
            if (_rowKsyain.C28 > 0) {
                if (_rowKsyain.C33 == "平") {
                    sTemp = _rowKsyain.C28 <= Table_KKIHON.GetNenbun(D) + 30 ? "○" : "";
                } else if (_rowKsyain.C33 == "令") {
                    sTemp = _rowKsyain.C28 <= Table_KKIHON.GetNenbun(D) ? "○" : "";
                }
            }
            _row6.C1107 = sTemp;
            sTemp = "";
            if (_row6.C1107 == "") {
                if (_rowKsyain.C25 > 0) {
                    if (_rowKsyain.C32 == "平") {
                        sTemp = _rowKsyain.C25 == (Table_KKIHON.GetNenbun(D) + 30) ? "○" : "";
                    } else if (_rowKsyain.C32 == "令") {
                        sTemp = _rowKsyain.C25 == Table_KKIHON.GetNenbun(D) ? "○" : "";
                    }
                }
            }
            _row6.C1106 = sTemp;
            // 処理区分
            if (_row6.C1106 == "○") { _row6.C1307 = _rowKsyain.C32; } else if (_row6.C1107 == "○") { _row6.C1307 = _rowKsyain.C33; } else { _row6.C1307 = ""; }
            // 年
            if (_row6.C1106 == "○") { _row6.C1109 = _rowKsyain.C25; } else if (_row6.C1107 == "○") { _row6.C1109 = _rowKsyain.C28; } else { _row6.C1109 = 0; }
            // 月
            if (_row6.C1106 == "○") { _row6.C1110 = _rowKsyain.C26; } else if (_row6.C1107 == "○") { _row6.C1110 = _rowKsyain.C29; } else { _row6.C1110 = 0; }
            // 日
            if (_row6.C1106 == "○") { _row6.C1111 = _rowKsyain.C27; } else if (_row6.C1107 == "○") { _row6.C1111 = _rowKsyain.C30; } else { _row6.C1111 = 0; }
        
            // 配偶者
            _row6.C1113 = _row2.C402;
            _row6.C1114 = _row2.C403;
            _row6.C1115 = _row2.C404;
            _row6.C1116 = _row2.C405;

            // 普通徴収
            _row6.C1137 = _rowKsyain.C23 == 1 ? "○" : "";

            // ｅＴａｘ作成に必要
            // 適用金額（摘要）の計算結果を取り込む
            _row6.C1178 = Hand.Fendevio.Lambda.Utility.RoundDown(_row6.C1178, 2);

            // C1178 above is only passed through RoundDown; this method never recomputes it,
            // whatever A_C1178 holds.
            _row6.C1179 = Hand.Fendevio.Lambda.Utility.GengoNo(_row6.C1305);
            switch (_row6.C1183) {
            case "住": _row6.C1184 = "01"; break;
            case "認": _row6.C1184 = "02"; break;
            case "増": _row6.C1184 = "03"; break;
            case "震": _row6.C1184 = "04"; break;
            case "住(特)": _row6.C1184 = "11"; break;
            case "認(特)": _row6.C1184 = "12"; break;
            case "増(特)": _row6.C1184 = "13"; break;
            case "住(特特)": _row6.C1184 = "21"; break;
            case "認(特特)": _row6.C1184 = "22"; break;
            case "震(特特)": _row6.C1184 = "24"; break;
            case "住(特特特)": _row6.C1184 = "31"; break;
            case "認(特特特)": _row6.C1184 = "32"; break;
            case "震(特特特)": _row6.C1184 = "34"; break;
            case "住(特家)": _row6.C1184 = "41"; break;
            case "認(特家)": _row6.C1184 = "42"; break;
            case "震(特家)": _row6.C1184 = "44"; break;
            default: _row6.C1184 = ""; break;
            }
            _row6.C1186 = Hand.Fendevio.Lambda.Utility.GengoNo(_row6.C1306);
            switch (_row6.C1190) {
            case "住": _row6.C1191 = "01"; break;
            case "認": _row6.C1191 = "02"; break;
            case "増": _row6.C1191 = "03"; break;
            case "震": _row6.C1191 = "04"; break;
            case "住(特)": _row6.C1191 = "11"; break;
            case "認(特)": _row6.C1191 = "12"; break;
            case "増(特)": _row6.C1191 = "13"; break;
            case "住(特特)": _row6.C1191 = "21"; break;
            case "認(特特)": _row6.C1191 = "22"; break;
            case "震(特特)": _row6.C1191 = "24"; break;
            case "住(特特特)": _row6.C1191 = "31"; break;
            case "認(特特特)": _row6.C1191 = "32"; break;
            case "震(特特特)": _row6.C1191 = "34"; break;
            case "住(特家)": _row6.C1191 = "41"; break;
            case "認(特家)": _row6.C1191 = "42"; break;
            case "震(特家)": _row6.C1191 = "44"; break;
            default: _row6.C1191 = ""; break;
            }

            // 摘要欄
            Tekiyoran_eTax(D, _row2, _row6, _row8, false, true);
            // Tekiyoran_eTax gets false and true here. The spouse text therefore uses the C1092
            // cut-off branch, 特定親族 slots qualify without the amount test, the spouse columns
            // follow C1076, and the 調整 name lookup runs when C1315 is non-zero.
            Tekiyoran_eLTAX(D, _row2, _row6);
            KokugaiFuyo(_row6);

            // C1311 is cleared, as in every branch except CalculateYokenAb.
            _row6.C1311 = "";
        }

        /// <summary>所得控除更新処理3A(所得控除控除OT@別−6 ロb)</summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="_rowKsyain">KSYAIN1Row</param>
        /// <param name="_row2">KOBETU2Row</param>
        /// <param name="_row5">KOBETU5Row</param>
        /// <param name="_row6">KOBETU6Row</param>
        /// <param name="_row8">KOBETU8Row</param>
        private void CalculateYokenBb(Hand.Fendevio.Lambda.DataManager D, DB.KSYAIN1Row _rowKsyain, DB.KOBETU2Row _row2, DB.KOBETU5Row _row5, DB.KOBETU6Row _row6, DB.KOBETU8Row _row8) {
            // 控除対象配偶者を有する者の合計所得金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1067)) _row6.C1067 = 0;

            // This branch computes no amounts. C1067, C1310, C1314, C1315, C1076 and C1068 are set
            // to 0 under their flags, and C1313 unconditionally.
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1310)) _row6.C1310 = 0;

            // 基礎控除額
            _row6.C1313 = 0;

            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1314)) _row6.C1314 = 0;

            // 所得金額調整控除額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1315)) _row6.C1315 = 0;

            // 16歳未満の扶養親族(e-Tax作成に必要）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1095)) _row6.C1095 = 0 <= _row2.C418 && _row2.C418 < 18 ? "○" : "";
            // 非居住者である親族にかかる扶養控除（年少扶養親族）
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1096)) _row6.C1096 = _row2.C401 == 2 ? "○" : "";

            // 配偶者特別控除
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1076)) _row6.C1076 = 0;

            // 所得から差し引かれる金額
            if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(_row6.A_C1068)) _row6.C1068 = 0;
            // A_C1070 is forced to 2 without touching C1070. Every path from Calculate into this
            // method has already set it to 2, since reaching here requires C401 other than 0 or
            // C1066 above 20,000,000.
            _row6.A_C1070 = 2;

            // 納入者の誕生日（年）
            string sTemp = "";
            // This uses the same birth-date selection as the other three Yoken methods.
            if (_rowKsyain.C28 > 0) {
                if (_rowKsyain.C33 == "平") {
                    sTemp = _rowKsyain.C28 <= Table_KKIHON.GetNenbun(D) + 30 ? "○" : "";
                } else if (_rowKsyain.C33 == "令") {
                    sTemp = _rowKsyain.C28 <= Table_KKIHON.GetNenbun(D) ? "○" : "";
                }
            }
            _row6.C1107 = sTemp;
            sTemp = "";
            if (_row6.C1107 == "") {
                if (_rowKsyain.C25 > 0) {
                    if (_rowKsyain.C32 == "平") {
                        sTemp = _rowKsyain.C25 == (Table_KKIHON.GetNenbun(D) + 30) ? "○" : "";
                    } else if (_rowKsyain.C32 == "令") {
                        sTemp = _rowKsyain.C25 == Table_KKIHON.GetNenbun(D) ? "○" : "";
                    }
                }
            }
            _row6.C1106 = sTemp;
            // 処理区分
            if (_row6.C1106 == "○") { _row6.C1307 = _rowKsyain.C32; } else if (_row6.C1107 == "○") { _row6.C1307 = _rowKsyain.C33; } else { _row6.C1307 = ""; }
            // 年
            if (_row6.C1106 == "○") { _row6.C1109 = _rowKsyain.C25; } else if (_row6.C1107 == "○") { _row6.C1109 = _rowKsyain.C28; } else { _row6.C1109 = 0; }
            // 月
            if (_row6.C1106 == "○") { _row6.C1110 = _rowKsyain.C26; } else if (_row6.C1107 == "○") { _row6.C1110 = _rowKsyain.C29; } else { _row6.C1110 = 0; }
            // 日
            if (_row6.C1106 == "○") { _row6.C1111 = _rowKsyain.C27; } else if (_row6.C1107 == "○") { _row6.C1111 = _rowKsyain.C30; } else { _row6.C1111 = 0; }
        
            // 配偶者
            _row6.C1113 = _row2.C402;
            _row6.C1114 = _row2.C403;
            _row6.C1115 = _row2.C404;
            _row6.C1116 = _row2.C405;

            // 普通徴収
            _row6.C1137 = _rowKsyain.C23 == 1 ? "○" : "";
            // ｅＴａｘ作成に必要
            // 適用金額（摘要）の計算結果を取り込む
            _row6.C1178 = Hand.Fendevio.Lambda.Utility.RoundDown(_row6.C1178, 2);
            _row6.C1179 = Hand.Fendevio.Lambda.Utility.GengoNo(_row6.C1305);
            switch (_row6.C1183) {
            case "住": _row6.C1184 = "01"; break;
            case "認": _row6.C1184 = "02"; break;
            case "増": _row6.C1184 = "03"; break;
            case "震": _row6.C1184 = "04"; break;
            case "住(特)": _row6.C1184 = "11"; break;
            case "認(特)": _row6.C1184 = "12"; break;
            case "増(特)": _row6.C1184 = "13"; break;
            case "住(特特)": _row6.C1184 = "21"; break;
            case "認(特特)": _row6.C1184 = "22"; break;
            case "震(特特)": _row6.C1184 = "24"; break;
            case "住(特特特)": _row6.C1184 = "31"; break;
            case "認(特特特)": _row6.C1184 = "32"; break;
            case "震(特特特)": _row6.C1184 = "34"; break;
            case "住(特家)": _row6.C1184 = "41"; break;
            case "認(特家)": _row6.C1184 = "42"; break;
            case "震(特家)": _row6.C1184 = "44"; break;
            default: _row6.C1184 = ""; break;
            }
            _row6.C1186 = Hand.Fendevio.Lambda.Utility.GengoNo(_row6.C1306);
            switch (_row6.C1190) {
            case "住": _row6.C1191 = "01"; break;
            case "認": _row6.C1191 = "02"; break;
            case "増": _row6.C1191 = "03"; break;
            case "震": _row6.C1191 = "04"; break;
            case "住(特)": _row6.C1191 = "11"; break;
            case "認(特)": _row6.C1191 = "12"; break;
            case "増(特)": _row6.C1191 = "13"; break;
            case "住(特特)": _row6.C1191 = "21"; break;
            case "認(特特)": _row6.C1191 = "22"; break;
            case "震(特特)": _row6.C1191 = "24"; break;
            case "住(特特特)": _row6.C1191 = "31"; break;
            case "認(特特特)": _row6.C1191 = "32"; break;
            case "震(特特特)": _row6.C1191 = "34"; break;
            case "住(特家)": _row6.C1191 = "41"; break;
            case "認(特家)": _row6.C1191 = "42"; break;
            case "震(特家)": _row6.C1191 = "44"; break;
            default: _row6.C1191 = ""; break;
            }

            // 摘要欄
            Tekiyoran_eTax(D, _row2, _row6, _row8, false, false);
            // Tekiyoran_eTax gets false for both flags here. The spouse text follows the C401
            // check, and the spouse columns C1193 to C1196 and C1269 are filled when C1071 or
            // C1073 is "○".
            Tekiyoran_eLTAX(D, _row2, _row6);
            KokugaiFuyo(_row6);

            _row6.C1311 = "";
        }

        /// <summary>16歳未満の扶養親族人数算出する。</summary>
        /// <param name="row2_"></param>
        /// <returns>16歳未満の扶養親族の人数</returns>
        private int SixteenUnder_FuyoSinzoku(DB.KOBETU2Row row2_) {
            int retu_ = 0;
            for (int k = 0; k <= 9; k++) {
                // Counts the slots among C449 to C629 (step 20) whose text is exactly "年少"; with
                // C469 and C589 set that way, the result is 2. Each column must hold a string, or
                // the cast throws.
                if ((string)row2_["C" + Convert.ToString(449 + 20 * k)] == "年少") retu_ += 1;
            }
            return retu_;
        }

        /// <summary>摘要文字列のフォーマットをする</summary>
        /// <param name="Name_"></param>
        /// <param name="Zokugara_"></param>
        /// <param name="FuyoKubun_"></param>
        /// <returns>フォーマット済み文字列</returns>
        private string Tekiyoran(string Name_, string Zokugara_, string FuyoKubun_) {
            return string.Format("{0}{1}{2}{3}",
                // 名前がブランクなら表示しない
                Name_ != string.Empty ? Zokugara_ : string.Empty,
                Name_ != string.Empty ? Zokugara_ != string.Empty ? ":" : string.Empty : string.Empty,
                // 名前
                Name_ != string.Empty ? Name_ : string.Empty,
                Name_ != string.Empty ? FuyoKubun_ == "年少" ? "(年少)" : string.Empty : string.Empty);
        }

        /// <summary>e-Tax摘要の編集処理を行う</summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="row2_">KOBETU2Row</param>
        /// <param name="row6_">KOBETU6Row</param>
        /// <param name="row8_">KOBETU8Row</param>
        /// <param name="isYoken1_A_">イ又はロで選択しあるかいなか</param>
        /// <param name="isYoken2_a_">イaで選択しあるかいなか</param>
        private void Tekiyoran_eTax(Hand.Fendevio.Lambda.DataManager D, DB.KOBETU2Row row2_, DB.KOBETU6Row row6_, DB.KOBETU8Row row8_, bool isYoken1_A_, bool isYoken2_a_) {
            // 摘要欄1行の最大幅
            const int gyomax = 92;
            // fuyo numbers the entries written into the summary lines and carries on from the
            // dependent loop into the 年少 loop. After two overflow dependents, the first overflow
            // 年少 entry is therefore (3).
            int fuyo = 1;
            int fuyorei2 = 0;
            // fuyoCount and fuyorei2 count the dependents and 年少 dependents placed so far. The
            // first four of each kind go into fixed slot columns, and later ones into the summary
            // lines. sankousuu and cnt16 index the overflow detail columns of each kind.
            int fuyoCount = 0;
            int sankousuu = 0;
            // sankou tracks the two summary lines: 0 means nothing written, 1 means the first line
            // (NameTekiyoTemp) is in use, 2 means the second line (NameTekiyoTemp1) is in use, and
            // 3 means both are full, so further entries are dropped. dflt and used_range_dflt hold
            // the display width used on each line.
            int sankou = 0;
            int cnt16 = 0;
            int dflt = 0;
            int used_range_dflt = 0;
            int used_range = 0;
            string NameTekiyoTemp = "";
            string NameTekiyoTemp1 = "";
            string NameTekiyoTemp2 = "";
            string NameTyousei = "";

            // 共通クリア処理
            row6_.C1175 = "";
            // Every slot and summary column this method may fill is cleared first, so a row that
            // previously had more dependents keeps no stale entries. The later code writes only
            // the slots it needs.
            row6_.C1176 = "";
            for (int i = 1193; i <= 1252; i++) {
                row6_["C" + i] = "";
            }
            for (int i = 1269; i < 1290; i++) {
                row6_["C" + i] = "";
            }
            for (int i = 1291; i <= 1302; i++) {
                row6_["C" + i] = "";
            }

            // 退職配偶者
            row6_.C1323 = row6_.C1324 = row6_.C1325 = row6_.C1326 = "";

            // 摘要欄のコードが一致した項目のみ摘要欄に反映する為の処理
            if (isYoken2_a_) {
                // NameTyousei records which dependent gets the "(調整)" suffix in the summary lines,
                // as the key text KOBETU_D_2_C plus the name column number. It is searched for
                // only when isYoken2_a_ is true and C1315 is non-zero.
                if (row6_.C1315 != 0) {
                    if (D["KKIHON_T_1_1_19"].I == 0 && row8_.C1950 != "") {
                        for (int k = 0; k <= 9; k++) {
                            // From KOBETU8, C1950 must equal the key of slot k (KOBETU_D_2_C441,
                            // C461, ... C621), and that slot's C(1535+20k) must not be "0". For k
                            // = 3, that is KOBETU_D_2_C501 with C1595.
                            if (row8_.C1950 == ("KOBETU_D_2_C" + (441 + 20 * (k)))
                                    && row2_["C" + (1535 + 20 * (k))].ToString() != "0") {
                                NameTyousei = row8_.C1950;
                                break;
                            }
                        }
                    } else {
                        // Otherwise, unless C726 is "1" or C1515 is "2", the first slot whose
                        // C(1535+20k) is not "0" is taken.
                        if (row2_.C726 != "1" && row2_.C1515 != "2") {
                            for (int jj = 0; jj <= 9; jj++) {
                                if (row2_["C" + (1535 + 20 * jj)].ToString() != "0") {
                                    NameTyousei = ("KOBETU_D_2_C" + (441 + 20 * jj));
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Spouse text opens the first summary line and sets sankou to 1. With both flags true,
            // it needs C430 non-empty and C1071 empty. With only isYoken2_a_ true, C1092 must also
            // be within the cut-off chosen by C1925 (580,000 or 480,000). With isYoken2_a_ false,
            // C401 must be 0 or 1.
            if (isYoken1_A_ && isYoken2_a_) {
                if (row2_.C430 != "" && row6_.C1071 == "") {   // 配偶者摘要編集
                    // C1500 = "○" appends (非居住者) after (同配).
                    NameTekiyoTemp = row2_.C1500 == "○" ? $"{row2_.C421}(同配)(非居住者)" : $"{row2_.C421}(同配)";
                    foreach (var c in NameTekiyoTemp) {
                        // A character counts 1 when Row.IsHalfWidth accepts it and 2 otherwise,
                        // and dflt sums these. Eight characters of which two are half-width count
                        // 2 + 12 = 14.
                        dflt += Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(c.ToString()) ? 1 : 2;
                    }
                    sankou = 1;
                }
            } else if (isYoken1_A_ == false && isYoken2_a_) {
                if (row2_.C430 != "" && row6_.C1071 == "" && row6_.C1092 <= (row2_.C1925 == 0 ? 580000 : 480000)) {   // 配偶者摘要編集
                    NameTekiyoTemp = row2_.C1500 == "○" ? $"{row2_.C421}(同配)(非居住者)" : $"{row2_.C421}(同配)";
                    foreach (var c in NameTekiyoTemp) {
                        dflt += Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(c.ToString()) ? 1 : 2;
                    }
                    sankou = 1;
                }
            } else {
                if (row2_.C401 == 0 || row2_.C401 == 1) {
                    if (row2_.C430 != "" && row6_.C1071 == "") {   // 配偶者摘要編集
                        NameTekiyoTemp = row2_.C1500 == "○" ? $"{row2_.C421}(同配)(非居住者)" : $"{row2_.C421}(同配)";
                        foreach (var c in NameTekiyoTemp) {
                            dflt += Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(c.ToString()) ? 1 : 2;
                        }
                        sankou = 1;
                    }
                }
            }
            // 対象配偶者名(摘要)
            if (isYoken1_A_ && !isYoken2_a_ || !isYoken1_A_ && !isYoken2_a_) {
                // The condition reduces to !isYoken2_a_. In that case the spouse columns C1193 to
                // C1196 and C1269 are copied when C1071 or C1073 is "○"; with isYoken2_a_ true
                // they are copied when C1076 is non-zero.
                if (row6_.C1071 == "○" || row6_.C1073 == "○") {
                    row6_.C1193 = row2_.C1503;
                    row6_.C1194 = row2_.C421;
                    row6_.C1195 = row2_.C1500;
                    row6_.C1196 = row2_.C1502;
                    row6_.C1269 = row2_.C1505;
                }
            } else {
                if (row6_.C1076 != 0) {
                    row6_.C1193 = row2_.C1503;
                    row6_.C1194 = row2_.C421;
                    row6_.C1195 = row2_.C1500;
                    row6_.C1196 = row2_.C1502;
                    row6_.C1269 = row2_.C1505;
                }
            }

            // 扶養親族
            for (int k = 0; k < 10; k++) {
                int yokenA_RowNo = 20 * (k);
                bool isAdd = false;
                // Slot k's category in C(449+20k) decides inclusion. 老親等, 老人, 一般 and 特定扶養 always
                // qualify; 年少 is left to the loop below, and any other text is skipped.
                switch ((string)row2_["C" + (449 + yokenA_RowNo)]) {
                case "老親等":
                case "老人":
                case "一般":
                case "特定扶養":
                    isAdd = true;
                    break;
                case "特定親族":
                    if (isYoken2_a_) {
                        isAdd = true;
                    } else {
                        // 特定親族は所得の額により判定する
                        decimal _decimal = (decimal)row2_["C" + (447 + yokenA_RowNo)];
                        // With isYoken2_a_ false, a 特定親族 slot qualifies only when X_NENBUN is
                        // above 7 and its amount C(447+20k) lies in (580,000, 1,000,000]. The
                        // column must hold a decimal for the cast.
                        if (D["X_NENBUN"].I > 7 && 580000 < _decimal && _decimal <= 1000000) {
                            isAdd = true;
                        }
                    }
                    break;
                default:
                    break;
                }

                if (isAdd) {
                    // The first four qualifying slots fill fixed columns: entry n uses C1197+4n to
                    // C1200+4n and C1270+n. For n = 2 taken from k = 5, that is C1205 to C1208 and
                    // C1272, read from C1623, C541, C2082, C1622 and C1624.
                    if (fuyoCount < 4) {
                        row6_["C" + (1197 + 4 * fuyoCount)] = row2_["C" + (1523 + yokenA_RowNo)].ToString();
                        row6_["C" + (1198 + 4 * fuyoCount)] = row2_["C" + (441 + yokenA_RowNo)].ToString();
                        row6_["C" + (1199 + 4 * fuyoCount)] = row2_["C" + (1982 + yokenA_RowNo)];
                        row6_["C" + (1200 + 4 * fuyoCount)] = row2_["C" + (1522 + yokenA_RowNo)];
                        // eLTAX用摘要文
                        row6_["C" + (1270 + fuyoCount)] = row2_["C" + (1524 + yokenA_RowNo)];
                        fuyoCount += 1;
                    } else if (sankou != 3) {
                        // From the fifth qualifying slot on, and only while sankou is not 3, a
                        // text of (number)name is built. It gets (C1982 value) when that column is
                        // non-empty, and (調整) when the slot's name column key equals NameTyousei.
                        NameTekiyoTemp2 = "(" + fuyo + ")" + row2_["C" + (441 + yokenA_RowNo)]?.ToString();
                        NameTekiyoTemp2 += row2_["C" + (1982 + yokenA_RowNo)].ToString() != "" ? string.Format("({0})", row2_["C" + (1982 + yokenA_RowNo)]) : "";
                        NameTekiyoTemp2 += ("KOBETU_D_2_C" + (441 + yokenA_RowNo) == NameTyousei) ? "(調整)" : "";

                        used_range = 0;
                        foreach (var c in NameTekiyoTemp2) {
                            used_range += Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(c.ToString()) ? 1 : 2;
                        }

                        // State 0 starts the first line with this entry. State 1 appends to the
                        // first line when the entry fits, and otherwise starts the second line
                        // with it. State 2 appends to the second line when it fits, and otherwise
                        // marks both lines full. The detail columns C1229+2s, C1230+2s, C1291+s
                        // and C1278+s are written in states 0 and 1, but in state 2 only when the
                        // entry fits.
                        switch (sankou) {
                        case 0:
                            row6_["C" + (1229 + 2 * sankousuu)] = "(" + fuyo + ")";
                            row6_["C" + (1291 + sankousuu)] = row2_["C" + (441 + yokenA_RowNo)];
                            row6_["C" + (1230 + 2 * sankousuu)] = row2_["C" + (1522 + yokenA_RowNo)];
                            row6_["C" + (1278 + sankousuu)] = row2_["C" + (1524 + yokenA_RowNo)];
                            NameTekiyoTemp = NameTekiyoTemp2;
                            dflt = used_range;
                            sankou = 1;
                            break;
                        case 1:
                            row6_["C" + (1229 + 2 * sankousuu)] = "(" + fuyo + ")";
                            row6_["C" + (1291 + sankousuu)] = row2_["C" + (441 + yokenA_RowNo)];
                            row6_["C" + (1230 + 2 * sankousuu)] = row2_["C" + (1522 + yokenA_RowNo)];
                            row6_["C" + (1278 + sankousuu)] = row2_["C" + (1524 + yokenA_RowNo)];
                            // Appending costs the entry width plus 1 for the separating space, and
                            // the total must stay within gyomax = 92. With dflt = 80, a 10-wide
                            // entry gives 91 and fits, while a 12-wide entry gives 93 and moves to
                            // the second line.
                            if (dflt + used_range + 1 <= gyomax) {
                                NameTekiyoTemp = NameTekiyoTemp + " " + NameTekiyoTemp2;
                                dflt += used_range + 1;
                            } else {
                                NameTekiyoTemp1 = NameTekiyoTemp2;
                                used_range_dflt = used_range;
                                sankou = 2;
                            }
                            break;
                        case 2:
                            if (used_range_dflt + used_range + 1 <= gyomax) {
                                row6_["C" + (1229 + 2 * sankousuu)] = "(" + fuyo + ")";
                                row6_["C" + (1291 + sankousuu)] = row2_["C" + (441 + yokenA_RowNo)];
                                row6_["C" + (1230 + 2 * sankousuu)] = row2_["C" + (1522 + yokenA_RowNo)];
                                row6_["C" + (1278 + sankousuu)] = row2_["C" + (1524 + yokenA_RowNo)];

                                NameTekiyoTemp1 = NameTekiyoTemp1 + " " + NameTekiyoTemp2;
                                used_range_dflt += used_range + 1;
                            } else {
                                sankou = 3;
                            }
                            break;
                        default:
                            break;
                        }
                        // The counters advance for every entry reaching this block, including the
                        // entry that turned sankou to 3 and was not written anywhere.
                        fuyo += 1;
                        sankousuu += 1;
                        fuyoCount += 1;
                    }
                }
            }

            // 年少扶養親族
            for (int k = 0; k < 10; k++) {
                // 年少 slots are handled separately. The first four fill C1213+4n to C1216+4n and
                // C1274+n, with C1215+4n taking the C(1520+20k) mark that KokugaiFuyo later
                // converts to 00 or 01. Later slots share the summary lines and the sankou state
                // left by the dependent loop.
                if ((string)row2_["C" + (449 + 20 * (k))] == "年少") {
                    if (fuyorei2 < 4) {
                        row6_["C" + (1213 + 4 * fuyorei2)] = row2_["C" + (1523 + 20 * (k))];
                        row6_["C" + (1214 + 4 * fuyorei2)] = row2_["C" + (441 + 20 * (k))].ToString();
                        row6_["C" + (1215 + 4 * fuyorei2)] = row2_["C" + (1520 + 20 * (k))];
                        row6_["C" + (1216 + 4 * fuyorei2)] = row2_["C" + (1522 + 20 * (k))];
                        // eLTAX用摘要文
                        row6_["C" + (1274 + fuyorei2)] = row2_["C" + (1524 + 20 * (k))];
                        fuyorei2 += 1;
                    } else {
                        if (sankou != 3) {
                            // The overflow text is (number)name(年少), plus (非居住者) when C(1520+20k)
                            // is "○". Its detail columns are C1241+2c, C1242+2c, C1297+c and
                            // C1284+c, with c = cnt16.
                            NameTekiyoTemp2 = "(" + fuyo + ")" + row2_["C" + (441 + 20 * (k))]?.ToString() + "(年少)" + (((string)row2_["C" + (1520 + 20 * (k))]) == "○" ? "(非居住者)" : "");
                            used_range = 0;
                            foreach (var c in NameTekiyoTemp2) {
                                used_range += Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(c.ToString()) ? 1 : 2;
                            }

                            switch (sankou) {
                            case 0:
                                row6_["C" + (1241 + 2 * cnt16)] = "(" + fuyo + ")";
                                row6_["C" + (1297 + cnt16)] = row2_["C" + (441 + 20 * (k))];
                                row6_["C" + (1242 + 2 * cnt16)] = row2_["C" + (1522 + 20 * (k))];
                                row6_["C" + (1284 + cnt16)] = row2_["C" + (1524 + 20 * (k))];
                                NameTekiyoTemp = NameTekiyoTemp2;
                                dflt = used_range;
                                sankou = 1;
                                break;
                            case 1:
                                row6_["C" + (1241 + 2 * cnt16)] = "(" + fuyo + ")";
                                row6_["C" + (1297 + cnt16)] = row2_["C" + (441 + 20 * (k))];
                                row6_["C" + (1242 + 2 * cnt16)] = row2_["C" + (1522 + 20 * (k))];
                                row6_["C" + (1284 + cnt16)] = row2_["C" + (1524 + 20 * (k))];
                                if (dflt + used_range + 1 <= gyomax) {
                                    NameTekiyoTemp = NameTekiyoTemp + " " + NameTekiyoTemp2;
                                    dflt += used_range + 1;
                                } else {
                                    NameTekiyoTemp1 = NameTekiyoTemp2;
                                    used_range_dflt = used_range;
                                    sankou = 2;
                                }
                                break;
                            case 2:
                                if (used_range_dflt + used_range + 1 <= gyomax) {
                                    row6_["C" + (1241 + 2 * cnt16)] = "(" + fuyo + ")";
                                    row6_["C" + (1297 + cnt16)] = row2_["C" + (441 + 20 * (k))];
                                    row6_["C" + (1242 + 2 * cnt16)] = row2_["C" + (1522 + 20 * (k))];
                                    row6_["C" + (1284 + cnt16)] = row2_["C" + (1524 + 20 * (k))];
                                    NameTekiyoTemp1 = NameTekiyoTemp1 + " " + NameTekiyoTemp2;
                                    used_range_dflt += used_range + 1;
                                } else {
                                    sankou = 3;
                                }
                                break;
                            default:
                                break;
                            }
                            fuyo += 1;
                            fuyorei2 += 1;
                            // cnt16 advances only while the lines are not full, unlike sankousuu
                            // above. It therefore stays on the first unused 年少 detail position,
                            // which the (退) entry below can take.
                            if (sankou < 3) cnt16 += 1;
                        }
                    }
                }
            }

            // (退職)
            if (GetTekiyoFlg(D, row2_)) {
                // The (退) entry goes into the next 年少 detail position when cnt16 is 5 or less;
                // cnt16 = 2 writes C1245, C1299, C1246 and C1286. Otherwise it goes to C1323 to
                // C1326.
                if (cnt16 <= 5) {
                    row6_["C" + (1241 + 2 * cnt16)] = "(退)";
                    row6_["C" + (1297 + cnt16)] = row2_.C1902;
                    row6_["C" + (1242 + 2 * cnt16)] = row2_.C1916;
                    row6_["C" + (1284 + cnt16)] = row2_.C1921;
                } else {
                    row6_.C1323 = "(退)";
                    row6_.C1326 = row2_.C1902;
                    row6_.C1324 = row2_.C1916;
                    row6_.C1325 = row2_.C1921;
                }
            }

            // The two summary lines are stored only now. Tekiyoran_eLTAX copies them to C1265 and
            // C1266, and Calculate joins them into C1267.
            row6_.C1175 = NameTekiyoTemp;
            row6_.C1176 = NameTekiyoTemp1;

            // C1317 to C1319 are emptied first, so they stay empty when GetTekiyoFlg is false,
            // which also leaves C1335 empty at the end.
            row6_.C1317 = "";//e-Taxで送信するため
            row6_.C1318 = "";//e-Taxで送信するため
            row6_.C1319 = "";//e-Taxで送信するため

            if (GetTekiyoFlg(D, row2_)) {
                string Wk_Name = "(退)" + row2_.C1902;

                string Wk_Zokugara;
                if (row2_.C1904 == "○") {
                    Wk_Zokugara = "配偶者";
                } else {
                    if (D["X_NENBUN"].I > 7) {
                        // Above X_NENBUN 7, the relation text depends on C1913: up to 580,000
                        // gives 扶養親族, above that up to 1,230,000 gives 特定親族 (for example 600,000),
                        // and anything larger leaves it empty. C1904 = "○" gives 配偶者 in every
                        // year.
                        if (row2_.C1913 <= 580000) {
                            Wk_Zokugara = "扶養親族";
                        } else if (580000 < row2_.C1913 && row2_.C1913 <= 1230000) {
                            Wk_Zokugara = "特定親族";
                        } else {
                            Wk_Zokugara = "";
                        }
                    } else {
                        Wk_Zokugara = "扶養親族";
                    }
                }

                string Wk_GengoNen = string.Format("{0}{1}年{2}月{3}日生", Hand.Fendevio.Lambda.Utility.GengoFromShort(row2_.C1906), row2_.C1907, row2_.C1908, row2_.C1909);

                // CR and LF are removed separately, so a value entered over several lines becomes
                // a single line in C1318.
                string Wk_JuminHyoKijyuuCode = row2_.C1910.Replace("\r", "").Replace("\n", "");

                string Wk_ShougaiSha2 = "";
                string Wk_sTemp = "";
                string Wk_sTemp2 = "";
                string Wk_sTemp3 = "";

                // 一般 and 特別 become the disability wording. Any other C1912 leaves the text empty,
                // so the next part starts it.
                switch (row2_.C1912) {
                case "一般":
                    Wk_ShougaiSha2 = "一般の障害者";
                    break;
                case "特別":
                    Wk_ShougaiSha2 = "特別障害者";
                    break;
                default:
                    break;
                }

                //適用条件（その他）
                if (row2_.C1914 != "") {
                    // Each known C1914 text maps to a short code, and 配偶者 maps to 非居住者. An unknown
                    // text leaves Wk_sTemp empty. The result is joined after the disability text
                    // with a space.
                    switch (row2_.C1914) {
                    case "配偶者":
                        Wk_sTemp = "非居住者";
                        break;
                    case "30歳未満又は70歳以上":
                        Wk_sTemp = "01";
                        break;
                    case "留学":
                        Wk_sTemp = "02";
                        break;
                    case "障害者":
                        Wk_sTemp = "03";
                        break;
                    case "38万円以上の支払":
                        Wk_sTemp = "04";
                        break;
                    default:
                        break;
                    }
                    if (Wk_ShougaiSha2 == "") Wk_ShougaiSha2 = Wk_sTemp; else Wk_ShougaiSha2 = Wk_ShougaiSha2 + " " + Wk_sTemp;
                }
                //所得の額
                Wk_sTemp2 = string.Format("{0:#,0}円", row2_.C1913);
                // The formatted C1913 amount is always appended. With C1912 = "特別", C1914 = "留学"
                // and C1913 = 500,000, the text is 特別障害者 02 500,000円 under a comma-separating
                // culture.
                if (Wk_ShougaiSha2 == "") Wk_ShougaiSha2 = Wk_sTemp2; else Wk_ShougaiSha2 = Wk_ShougaiSha2 + " " + Wk_sTemp2;//所得の額

                if (row2_.C1950 != "") {
                    switch (row2_.C1950) {
                    case "寡婦":
                    case "ひとり親":
                        Wk_sTemp3 = row2_.C1950;
                        break;
                    default:
                        break;
                    }
                    Wk_ShougaiSha2 = Wk_ShougaiSha2 + " " + Wk_sTemp3;
                }

                //(退)①
                row6_.C1317 = string.Join(" ", Wk_Name, Wk_Zokugara, Wk_GengoNen);

                //(退)②
                row6_.C1318 = Wk_JuminHyoKijyuuCode;

                //(退)③
                row6_.C1319 = Wk_ShougaiSha2;
            }
            // C1335 carries a notice whenever any of the three (退) texts is non-empty. C1317
            // always holds at least (退) once GetTekiyoFlg is true, so the notice follows that
            // flag.
            if (string.IsNullOrEmpty(row6_.C1317) && string.IsNullOrEmpty(row6_.C1318) && string.IsNullOrEmpty(row6_.C1319)) {
                row6_.C1335 = "";
            } else {
                row6_.C1335 = "※退職手当等を有する配偶者･扶養親族の内容はe-Taxでは送信されません";
            }
        }

        /// <summary>地方税ポータルシステム摘要の編集処理を行う</summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="row2_">KOBETU2Row</param>
        /// <param name="row6_">KOBETU6Row</param>
        private void Tekiyoran_eLTAX(Hand.Fendevio.Lambda.DataManager D, DB.KOBETU2Row row2_, DB.KOBETU6Row row6_) {
            // This copies the two eTax summary lines, so Tekiyoran_eTax must already have run for
            // the same row.
            row6_.C1265 = row6_.C1175;
            row6_.C1266 = row6_.C1176;

            // The (退) strings C1320 to C1322 are built only when GetTekiyoFlg is true and cleared
            // otherwise.
            if (GetTekiyoFlg(D, row2_)) {
                string Wk_Name = "(退)";
                string Wk_JuminHyoKijyuuCode = row2_.C1902;
                string Wk_Zokugara;
                if (row2_.C1904 == "○") {
                    Wk_Zokugara = "退配";
                } else {
                    // The relation codes follow the same tests as the texts in Tekiyoran_eTax: 退配
                    // for C1904 = "○", and above X_NENBUN 7, 退扶 up to 580,000, 退特 up to 1,230,000,
                    // and empty beyond that.
                    if (D["X_NENBUN"].I > 7) {
                        if (row2_.C1913 <= 580000) {
                            Wk_Zokugara = "退扶";
                        } else if (row2_.C1913 <= 1230000) {
                            Wk_Zokugara = "退特";
                        } else {
                            Wk_Zokugara = "";
                        }
                    } else {
                        Wk_Zokugara = "退扶";
                    }
                }
                string sTemp1 = "";
                string sTemp2 = "";
                string sTemp4 = "";
                string sTemp10 = "";
                string sTemp20 = "";
                string sTemp30 = "";
                // 生年月日の元号
                switch (row2_.C1906) {
                // The era texts map to single digits: 令 5, 平 4, 昭 3, 大 2, 明 1. An unknown era
                // leaves only the date digits.
                case "令":
                    sTemp1 = "5";
                    break;
                case "平":
                    sTemp1 = "4";
                    break;
                case "昭":
                    sTemp1 = "3";
                    break;
                case "大":
                    sTemp1 = "2";
                    break;
                case "明":
                    sTemp1 = "1";
                    break;
                default:
                    sTemp1 = "";
                    break;
                }

                // Year, month and day are zero-padded to two digits after the era digit, so 令 with
                // 3, 4 and 5 gives 5030405. These columns must be integral for the D2 format.
                sTemp1 = string.Format("{0}{1:D2}{2:D2}{3:D2}", sTemp1, row2_.C1907, row2_.C1908, row2_.C1909);

                // (退)①
                List<string> Ht1 = new List<string>();
                // Only non-empty parts are joined with spaces. With C1902 = "N" and 退特, the result
                // is (退) N 退特 5030405; an empty C1902 simply drops that part.
                if (!string.IsNullOrEmpty(Wk_Name)) Ht1.Add(Wk_Name);
                if (!string.IsNullOrEmpty(Wk_JuminHyoKijyuuCode)) Ht1.Add(Wk_JuminHyoKijyuuCode);
                if (!string.IsNullOrEmpty(Wk_Zokugara)) Ht1.Add(Wk_Zokugara);
                if (!string.IsNullOrEmpty(sTemp1)) Ht1.Add(sTemp1);
                row6_.C1320 = string.Join(" ", Ht1.ToArray());

                // C1321 below appends 同 to this text when C1923 is 0, and 別 otherwise.
                sTemp10 = row2_.C1910.Replace(Environment.NewLine, "");

                // 障害者区分
                switch (row2_.C1912) {
                case "一般":
                    sTemp20 = "普";
                    break;
                case "特別":
                    sTemp20 = "特";
                    break;
                }

                // 適用条件
                switch (row2_.C1914) {
                // 配偶者 and 30歳未満又は70歳以上 share code 1. Any unlisted C1914, including an empty one,
                // gives 0, so this part is always present.
                case "配偶者":
                case "30歳未満又は70歳以上":
                    sTemp30 = "1";
                    break;
                case "留学":
                    sTemp30 = "2";
                    break;
                case "障害者":
                    sTemp30 = "3";
                    break;
                case "38万円以上の支払":
                    sTemp30 = "4";
                    break;
                default:
                    sTemp30 = "0";
                    break;
                }
                // 所得の額
                sTemp2 = string.Format("{0:#,0}円", row2_.C1913);
                // 寡婦・ひとり親
                switch (row2_.C1950) {
                // C1950 empty gives 0, 寡婦 gives 1 and ひとり親 gives 2. Any other text leaves sTemp4
                // empty, and it is left out of the join.
                case "":
                    sTemp4 = "0";
                    break;
                case "寡婦":
                    sTemp4 = "1";
                    break;
                case "ひとり親":
                    sTemp4 = "2";
                    break;
                default:
                    break;
                }

                List<string> Ht2 = new List<string>();
                //(退)②
                row6_.C1321 = sTemp10 + (row2_.C1923 == 0 ? "同" : "別");
                //(退)③
                if (!string.IsNullOrEmpty(sTemp20)) Ht2.Add(sTemp20);
                if (!string.IsNullOrEmpty(sTemp30)) Ht2.Add(sTemp30);
                if (!string.IsNullOrEmpty(sTemp2)) Ht2.Add(sTemp2);
                if (!string.IsNullOrEmpty(sTemp4)) Ht2.Add(sTemp4);

                // Example: C1912 = "特別", C1914 = "留学", C1913 = 600,000 and C1950 empty give 特 2
                // 600,000円 0 under a comma-separating culture.
                row6_.C1322 = string.Join(" ", Ht2.ToArray());
            } else {
                // Clearing here keeps Calculate's C1268 join free of (退) texts left from an
                // earlier run.
                row6_.C1320 = "";
                row6_.C1321 = "";
                row6_.C1322 = "";
            }
        }

        /// <summary>国外居住親族の編集処理を行う</summary>
        /// <param name="row6_"></param>
        private void KokugaiFuyo(DB.KOBETU6Row row6_) {
            // 配偶者国外居住の判定
            if (row6_.C1195 == "") {
                // The spouse residence code C1255 is 00 when C1195 is empty but the spouse name
                // C1194 is set, empty when both are empty, and 01 when C1195 is "○". Any other
                // C1195 text leaves C1255 unchanged.
                if (row6_.C1194 != "") {
                    row6_.C1255 = "00";
                } else {
                    row6_.C1255 = "";
                }
            } else if (row6_.C1195 == "○") {
                row6_.C1255 = "01";
            }
            // 扶養親族1～4人目までの国外居住判定
            for (int k = 0; k <= 3; k++) {
                // For each of the four 年少 slots, C1215+4k sets C1260+k the same way, with C1214+4k
                // as the name. The as cast gives null for a non-string value, which matches no
                // case and leaves C1260+k unchanged.
                switch (row6_["C" + (1215 + 4 * (k))] as string) {
                case "":
                    row6_["C" + (1260 + k)] = (row6_["C" + (1214 + 4 * (k))].ToString() != "" ? "00" : "");
                    break;
                case "○":
                    row6_["C" + (1260 + k)] = "01";
                    break;
                }
            }
            // 扶養親族1～4人目までの区分の編集
            for (int k = 0; k <= 3; k++) {
                // For the four dependent slots filled by the first loop of Tekiyoran_eTax,
                // C1199+4k holds the C(1982+20k) code. It is copied to C1256+k when it is one of
                // the listed two-digit codes, becomes 00 when it is empty and the name C1198+4k is
                // set, and is left unchanged for any other code.
                string _ = row6_["C" + (1199 + 4 * (k))].ToString();
                switch (_) {
                case "":
                    row6_["C" + (1256 + k)] = (row6_["C" + (1198 + 4 * (k))].ToString() != "" ? "00" : "");
                    break;
                case "01":
                case "02":
                case "03":
                case "04":
                case "10":
                case "20":
                case "30":
                case "40":
                case "50":
                case "60":
                case "70":
                case "80":
                case "90":
                case "11":
                case "21":
                case "31":
                case "41":
                case "51":
                case "61":
                case "71":
                case "81":
                case "91":
                    row6_["C" + (1256 + k)] = _;
                    break;
                }
            }
        }

        /// <summary>(退)要素編集及び適用対象者ブロック項目かどうかを判定する</summary>
        /// <param name="D_">データマネージャ</param>
        /// <param name="row2_">KOBETU2Row</param>
        /// <returns></returns>
        private bool GetTekiyoFlg(Hand.Fendevio.Lambda.DataManager D_, DB.KOBETU2Row row2_) {
            // Every branch requires a non-empty C1902. For a spouse (C1904 = "○"), the result is
            // true when C1913 is at most 1,330,000 and C724 − C735 is at most 10,000,000. It is
            // also true when C1913 is within the lower cut-off, C1912 is 一般 or 特別, and C724 − C735
            // exceeds 10,000,000. For a non-spouse (C1904 empty), C1913 must be within the
            // cut-off.
            if (D_["X_NENBUN"].I <= 7) {
                // Up to X_NENBUN 7, the cut-off is 580,000 when C1925 is 0 and 480,000 otherwise.
                // A non-spouse with C1913 = 500,000 therefore passes only with C1925 = 0.
                if (row2_.C1925 == 0) {
                    return
                        (row2_.C1902 != "" && (
                            (row2_.C1904 == "○" && row2_.C1913 <= 1330000 && row2_.C724 - row2_.C735 <= 10000000) ||
                            (row2_.C1904 == "○" && row2_.C1913 <= 580000 && (row2_.C1912 == "一般" || row2_.C1912 == "特別") && row2_.C724 - row2_.C735 > 10000000) ||
                            (row2_.C1904 == "" && row2_.C1913 <= 580000) ||
                            (row2_.C1904 == "" && 19 <= row2_.C1919 && row2_.C1919 < 23 && row2_.C1913 <= 580000)));
                } else {
                    return
                        (row2_.C1902 != "" && (
                            (row2_.C1904 == "○" && row2_.C1913 <= 1330000 && row2_.C724 - row2_.C735 <= 10000000) ||
                            (row2_.C1904 == "○" && row2_.C1913 <= 480000 && (row2_.C1912 == "一般" || row2_.C1912 == "特別") && row2_.C724 - row2_.C735 > 10000000) ||
                            (row2_.C1904 == "" && row2_.C1913 <= 480000)));
                }
            } else {
                // Above X_NENBUN 7, the cut-off is 580,000 regardless of C1925. A non-spouse with
                // C1919 from 19 up to but not including 23 also passes when C1913 is in (580,000,
                // 1,230,000]. C1919 = 20 with C1913 = 900,000 is true; C1919 = 23 with the same
                // amount is false.
                return
                    (row2_.C1902 != "" && (
                        (row2_.C1904 == "○" && row2_.C1913 <= 1330000 && row2_.C724 - row2_.C735 <= 10000000) ||
                        (row2_.C1904 == "○" && row2_.C1913 <= 580000 && (row2_.C1912 == "一般" || row2_.C1912 == "特別") && row2_.C724 - row2_.C735 > 10000000) ||
                        (row2_.C1904 == "" && row2_.C1913 <= 580000) ||
                        (row2_.C1904 == "" && 19 <= row2_.C1919 && row2_.C1919 < 23 && 580000 < row2_.C1913 && row2_.C1913 <= 1230000)));
            }
        }
    }
}
