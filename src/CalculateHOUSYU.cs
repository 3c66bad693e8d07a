/*
 * Recomputes each HOUSYU1 row. It sets A_ attribute bytes from KKIHON_T_1_1_5, C105 and
 * DKIHON_T_1_1_2. When C105 is 0, it gathers the matching GOTRAN1 detail rows into at most six
 * groups and writes each group's key texts and four sums into fixed column sets (C111–C117 up to
 * C161–C167). If a seventh distinct key turns up, it writes a warning to C172. Afterwards it adds
 * the group totals into C173 and copies KKIHON strings and correction texts.
 */
using System;
using DB = Hand.Fendevio.Hotei37.DB;
using System.Data;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateHOUSYU : Hand.Fendevio.Lambda.ICalculate
    {
        /// <summary>
        /// A detail row whose C311 equals this text adds its amounts to the unpaid sums as well as
        /// to the overall totals.
        /// </summary>
        private const string NOPAY = "当年未払";

        public string FormName
        {
            get { return "HOUSYU"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            // 異常時の例外は呼び出し元でキャッチ

            try
            {
                DataTable dt = D.T.Tables["HOUSYU1"];
                DB.HOUSYU1Row dr;
                // The count is read once; the loop visits rows by index, not by VIEWIDX.
                int Count = dt.Rows.Count;

                // The flag is true when KKIHON_T_1_1_5 is 0, and it is the same for every row.
                bool tmpISSEKI = D["KKIHON_T_1_1_5"].I == 0;
                byte tmpA_ = D["DKIHON_T_1_1_2"].I == 0 ? (byte)1 : (byte)2;

                for (int i = 0; i < Count; i++)
                {
                    dr = dt.Rows[i] as DB.HOUSYU1Row;

                    dr.BeginEdit();

                    // A_C105 is 2 when the flag holds and 1 otherwise. A_C106 is 2 only when the
                    // flag holds and this row's C105 is 0.
                    dr.A_C105 = tmpISSEKI ? (byte)2 : (byte)1;
                    dr.A_C106 = tmpISSEKI && dr.C105 == 0 ? (byte)2 : (byte)1;

                    // This is the opposite of A_C106. Example: flag true and C105 = 0 gives A_C106
                    // = 2 and tmp = 1; flag true and C105 = 1 gives A_C106 = 1 and tmp = 2; flag
                    // false always gives tmp = 2.
                    byte tmp = (tmpISSEKI && dr.C105 == 0) ? (byte)1 : (byte)2;

                    // Every attribute of the six group column sets (C111–C117 through C161–C167)
                    // gets the same tmp value.
                    dr.A_C111 = tmp;
                    dr.A_C112 = tmp;
                    dr.A_C113 = tmp;
                    dr.A_C114 = tmp;
                    dr.A_C115 = tmp;
                    dr.A_C116 = tmp;
                    dr.A_C117 = tmp;
                    dr.A_C121 = tmp;
                    dr.A_C122 = tmp;
                    dr.A_C123 = tmp;
                    dr.A_C124 = tmp;
                    dr.A_C125 = tmp;
                    dr.A_C126 = tmp;
                    dr.A_C127 = tmp;
                    dr.A_C131 = tmp;
                    dr.A_C132 = tmp;
                    dr.A_C133 = tmp;
                    dr.A_C134 = tmp;
                    dr.A_C135 = tmp;
                    dr.A_C136 = tmp;
                    dr.A_C137 = tmp;
                    dr.A_C141 = tmp;
                    dr.A_C142 = tmp;
                    dr.A_C143 = tmp;
                    dr.A_C144 = tmp;
                    dr.A_C145 = tmp;
                    dr.A_C146 = tmp;
                    dr.A_C147 = tmp;
                    dr.A_C151 = tmp;
                    dr.A_C152 = tmp;
                    dr.A_C153 = tmp;
                    dr.A_C154 = tmp;
                    dr.A_C155 = tmp;
                    dr.A_C156 = tmp;
                    dr.A_C157 = tmp;
                    dr.A_C161 = tmp;
                    dr.A_C162 = tmp;
                    dr.A_C163 = tmp;
                    dr.A_C164 = tmp;
                    dr.A_C165 = tmp;
                    dr.A_C166 = tmp;
                    dr.A_C167 = tmp;

                    // The 2xx attributes follow DKIHON_T_1_1_2 instead, with A_C205 fixed at 1.
                    dr.A_C202 = tmpA_;
                    dr.A_C203 = tmpA_;
                    dr.A_C204 = tmpA_;
                    dr.A_C210 = tmpA_;
                    dr.A_C211 = tmpA_;
                    dr.A_C212 = tmpA_;
                    dr.A_C213 = tmpA_;
                    dr.A_C214 = tmpA_;
                    dr.A_C215 = tmpA_;
                    dr.A_C216 = tmpA_;
                    dr.A_C220 = tmpA_;
                    dr.A_C221 = tmpA_;
                    dr.A_C222 = tmpA_;
                    dr.A_C223 = tmpA_;
                    dr.A_C224 = tmpA_;
                    dr.A_C225 = tmpA_;
                    dr.A_C226 = tmpA_;
                    dr.A_C230 = tmpA_;
                    dr.A_C231 = tmpA_;
                    dr.A_C232 = tmpA_;
                    dr.A_C233 = tmpA_;
                    dr.A_C234 = tmpA_;
                    dr.A_C235 = tmpA_;
                    dr.A_C236 = tmpA_;
                    dr.A_C240 = tmpA_;
                    dr.A_C241 = tmpA_;
                    dr.A_C242 = tmpA_;
                    dr.A_C243 = tmpA_;
                    dr.A_C244 = tmpA_;
                    dr.A_C245 = tmpA_;
                    dr.A_C246 = tmpA_;
                    dr.A_C250 = tmpA_;
                    dr.A_C251 = tmpA_;
                    dr.A_C252 = tmpA_;
                    dr.A_C253 = tmpA_;
                    dr.A_C254 = tmpA_;
                    dr.A_C255 = tmpA_;
                    dr.A_C256 = tmpA_;
                    dr.A_C260 = tmpA_;
                    dr.A_C261 = tmpA_;
                    dr.A_C262 = tmpA_;
                    dr.A_C263 = tmpA_;
                    dr.A_C264 = tmpA_;
                    dr.A_C265 = tmpA_;
                    dr.A_C266 = tmpA_;
                    dr.A_C271 = tmpA_;
                    dr.A_C272 = tmpA_;
                    dr.A_C205 = 1;

                    // Grouping only runs when C105 is 0. Otherwise C111–C167 keep their stored
                    // values, only C172 is cleared, and C173 still adds the stored C115…C165.
                    if (dr.C105 == 0)
                    {
                        // 集計
                        DB.GOTRAN1Row[] drsU = D.T.Tables["GOTRAN1"].Select("C1 = " + dr.VIEWIDX.ToString() + " AND C311 <> '前年未払'", "VIEWIDX") as DB.GOTRAN1Row[];
                        // Each detail row's C1 must equal this row's VIEWIDX, and rows marked
                        // '前年未払' are excluded. With zero matches no group is formed and every
                        // field stays at its reset value.
                        int _Count = drsU.Length;
                        // j counts the distinct keys stored in tmpS. k is first the search index
                        // over those keys, then, per group, a flag telling whether the key texts
                        // were already written.
                        int j = 0;
                        int k = 0;
                        // blnH marks that the current row's key is already stored. blnOver marks
                        // that a seventh distinct key was met.
                        bool blnH = false;
                        bool blnOver = false;

                        // 集計する組み合わせの作業配列（最大６件）
                        string[,] tmpS = new string[6, 3];

                        // 初期化
                        dr.C111 = "";
                        // All six column sets are reset before summing, because the code below
                        // uses += and would otherwise add onto totals from an earlier run.
                        dr.C112 = "";
                        dr.C113 = "";
                        dr.C114 = decimal.Zero;
                        dr.C115 = decimal.Zero;
                        dr.C116 = decimal.Zero;
                        dr.C117 = decimal.Zero;
                        dr.C121 = "";
                        dr.C122 = "";
                        dr.C123 = "";
                        dr.C124 = decimal.Zero;
                        dr.C125 = decimal.Zero;
                        dr.C126 = decimal.Zero;
                        dr.C127 = decimal.Zero;
                        dr.C131 = "";
                        dr.C132 = "";
                        dr.C133 = "";
                        dr.C134 = decimal.Zero;
                        dr.C135 = decimal.Zero;
                        dr.C136 = decimal.Zero;
                        dr.C137 = decimal.Zero;
                        dr.C141 = "";
                        dr.C142 = "";
                        dr.C143 = "";
                        dr.C144 = decimal.Zero;
                        dr.C145 = decimal.Zero;
                        dr.C146 = decimal.Zero;
                        dr.C147 = decimal.Zero;
                        dr.C151 = "";
                        dr.C152 = "";
                        dr.C153 = "";
                        dr.C154 = decimal.Zero;
                        dr.C155 = decimal.Zero;
                        dr.C156 = decimal.Zero;
                        dr.C157 = decimal.Zero;
                        dr.C161 = "";
                        dr.C162 = "";
                        dr.C163 = "";
                        dr.C164 = decimal.Zero;
                        dr.C165 = decimal.Zero;
                        dr.C166 = decimal.Zero;
                        dr.C167 = decimal.Zero;

                        // When C106 is 0 the group key is C304 and C305, and C113-style fields
                        // take C307 from the group's first row. Otherwise the key also includes
                        // C307.
                        if (dr.C106 == 0)
                        {
                            // 重複しない組み合わせを抽出する
                            for (int y = 0; y < _Count; y++)
                            {
                                // The first detail row always opens group 0, with no search
                                // needed.
                                if (j == 0)
                                {
                                    tmpS[j, 0] = drsU[y].C304;
                                    tmpS[j, 1] = drsU[y].C305;
                                    j++;
                                }
                                else
                                {
                                    blnH = false;

                                    // This is a linear search through the keys collected so far; a
                                    // match means the row belongs to an existing group.
                                    for (k = 0; k < j; k++)
                                    {
                                        if (drsU[y].C304 == tmpS[k, 0] &&
                                            drsU[y].C305 == tmpS[k, 1])
                                        {
                                            blnH = true;
                                            break;
                                        }
                                    }

                                    if (!blnH)
                                    {
                                        // When j is already 6, all six slots are full. A new key
                                        // sets blnOver and breaks out of the row scan, so later
                                        // rows are never checked for keys. Example: keys A…G in
                                        // order gives groups A–F, and G's rows are left out of
                                        // every sum.
                                        if (j > 5)
                                        {
                                            // 該当する組み合わせが６件を超えたらあきらめる
                                            blnOver = true;
                                            break;
                                        }
                                        else
                                        {
                                            tmpS[j, 0] = drsU[y].C304;
                                            tmpS[j, 1] = drsU[y].C305;
                                            j++;
                                        }
                                    }
                                }
                            }

                            // Second pass: for each group, all detail rows are scanned again. Rows
                            // of one group need not be adjacent; each matching row adds to that
                            // group's sums.
                            for (int x = 0; x < j; x++)
                            {
                                // k is reset per group so that only the first matching row
                                // supplies the group's key texts.
                                k = 0;

                                for (int y = 0; y < _Count; y++)
                                {
                                    if (drsU[y].C304 == tmpS[x, 0] &&
                                        drsU[y].C305 == tmpS[x, 1])
                                    {
                                        // The group index, 0 to at most 5, picks which column set
                                        // receives this row.
                                        switch (x.ToString())
                                        {
                                            case "0":
                                                // Example: rows with C309 of 100 (C311 = NOPAY) and
                                                // 50 (other) give C114 = 100 and C115 = 150. C116
                                                // and C117 do the same with C310.
                                                if (k == 0)
                                                {
                                                    dr.C111 = drsU[y].C304;
                                                    dr.C112 = drsU[y].C305;
                                                    dr.C113 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C114 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C115 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C116 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C117 += drsU[y].C310;
                                                break;

                                            // Group 1 writes C121–C127 with the same pattern as
                                            // group 0.
                                            case "1":
                                                if (k == 0)
                                                {
                                                    dr.C121 = drsU[y].C304;
                                                    dr.C122 = drsU[y].C305;
                                                    dr.C123 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C124 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C125 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C126 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C127 += drsU[y].C310;
                                                break;

                                            // Group 2 writes C131–C137.
                                            case "2":
                                                if (k == 0)
                                                {
                                                    dr.C131 = drsU[y].C304;
                                                    dr.C132 = drsU[y].C305;
                                                    dr.C133 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C134 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C135 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C136 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C137 += drsU[y].C310;
                                                break;

                                            // Group 3 writes C141–C147.
                                            case "3":
                                                if (k == 0)
                                                {
                                                    dr.C141 = drsU[y].C304;
                                                    dr.C142 = drsU[y].C305;
                                                    dr.C143 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C144 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C145 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C146 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C147 += drsU[y].C310;
                                                break;

                                            // Group 4 writes C151–C157.
                                            case "4":
                                                if (k == 0)
                                                {
                                                    dr.C151 = drsU[y].C304;
                                                    dr.C152 = drsU[y].C305;
                                                    dr.C153 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C154 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C155 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C156 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C157 += drsU[y].C310;
                                                break;

                                            // Group 5 writes C161–C167. There is no seventh column
                                            // set, which is why at most six keys are kept.
                                            case "5":
                                                if (k == 0)
                                                {
                                                    dr.C161 = drsU[y].C304;
                                                    dr.C162 = drsU[y].C305;
                                                    dr.C163 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C164 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C165 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C166 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C167 += drsU[y].C310;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // 重複しない組み合わせを抽出する
                            for (int y = 0; y < _Count; y++)
                            {
                                // In this branch C307 is stored as a third key part, so rows that
                                // differ only in C307 form separate groups and use up more of the
                                // six slots.
                                if (j == 0)
                                {
                                    tmpS[j, 0] = drsU[y].C304;
                                    tmpS[j, 1] = drsU[y].C305;
                                    tmpS[j, 2] = drsU[y].C307;
                                    j++;
                                }
                                else
                                {
                                    blnH = false;

                                    for (k = 0; k < j; k++)
                                    {
                                        // A row joins an existing group only if all three parts
                                        // match exactly.
                                        if (drsU[y].C304 == tmpS[k, 0] &&
                                            drsU[y].C305 == tmpS[k, 1] &&
                                            drsU[y].C307 == tmpS[k, 2])
                                        {
                                            blnH = true;
                                            break;
                                        }
                                    }

                                    if (!blnH)
                                    {
                                        // The six-key limit and its early exit work the same way
                                        // as in the two-part branch.
                                        if (j > 5)
                                        {
                                            // 該当する組み合わせが６件を超えたらあきらめる
                                            blnOver = true;
                                            break;
                                        }
                                        else
                                        {
                                            tmpS[j, 0] = drsU[y].C304;
                                            tmpS[j, 1] = drsU[y].C305;
                                            tmpS[j, 2] = drsU[y].C307;
                                            j++;
                                        }
                                    }
                                }
                            }

                            // Summing mirrors the two-part branch, but matches on all three key
                            // columns.
                            for (int x = 0; x < j; x++)
                            {
                                k = 0;

                                for (int y = 0; y < _Count; y++)
                                {
                                    if (drsU[y].C304 == tmpS[x, 0] &&
                                        drsU[y].C305 == tmpS[x, 1] &&
                                        drsU[y].C307 == tmpS[x, 2])
                                    {
                                        switch (x.ToString())
                                        {
                                            // The column layout per group index is the same as
                                            // above: group 0 goes to C111–C117, group 1 to
                                            // C121–C127, and so on up to group 5 at C161–C167.
                                            case "0":
                                                if (k == 0)
                                                {
                                                    dr.C111 = drsU[y].C304;
                                                    dr.C112 = drsU[y].C305;
                                                    dr.C113 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C114 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C115 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C116 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C117 += drsU[y].C310;
                                                break;

                                            case "1":
                                                if (k == 0)
                                                {
                                                    dr.C121 = drsU[y].C304;
                                                    dr.C122 = drsU[y].C305;
                                                    dr.C123 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C124 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C125 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C126 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C127 += drsU[y].C310;
                                                break;

                                            case "2":
                                                if (k == 0)
                                                {
                                                    dr.C131 = drsU[y].C304;
                                                    dr.C132 = drsU[y].C305;
                                                    dr.C133 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C134 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C135 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C136 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C137 += drsU[y].C310;
                                                break;

                                            case "3":
                                                if (k == 0)
                                                {
                                                    dr.C141 = drsU[y].C304;
                                                    dr.C142 = drsU[y].C305;
                                                    dr.C143 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C144 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C145 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C146 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C147 += drsU[y].C310;
                                                break;

                                            case "4":
                                                if (k == 0)
                                                {
                                                    dr.C151 = drsU[y].C304;
                                                    dr.C152 = drsU[y].C305;
                                                    dr.C153 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C154 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C155 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C156 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C157 += drsU[y].C310;
                                                break;

                                            case "5":
                                                if (k == 0)
                                                {
                                                    dr.C161 = drsU[y].C304;
                                                    dr.C162 = drsU[y].C305;
                                                    dr.C163 = drsU[y].C307;
                                                    k++;
                                                }
                                                // 当年未払分
                                                dr.C164 += drsU[y].C311 == NOPAY ? drsU[y].C309 : decimal.Zero;
                                                // 総計
                                                dr.C165 += drsU[y].C309;
                                                // 当年未払分
                                                dr.C166 += drsU[y].C311 == NOPAY ? drsU[y].C310 : decimal.Zero;
                                                // 総計
                                                dr.C167 += drsU[y].C310;
                                                break;
                                        }
                                    }
                                }
                            }
                        }

                        // The warning appears only when a seventh key stopped the scan; otherwise
                        // C172 is cleared.
                        dr.C172 = blnOver ? "集計データが6件を超えました。集計方法等を変更してください。" : "";
                    }
                    else
                    {
                        // No grouping ran, so any earlier warning is cleared.
                        dr.C172 = "";
                    }

                    // 総計の合計
                    dr.C173 = dr.C115 + dr.C125 + dr.C135 + dr.C145 + dr.C155 + dr.C165;

                    // C176 and C177 take the first KKIHON pair; C275 and C276 below take the
                    // second.
                    dr.C176 = D["KKIHON_T_3_1_1"].S;
                    dr.C177 = D["KKIHON_T_3_1_2"].S;

                    // 訂正区分
                    dr.C102 = HoteiUtility.GetTeiseiKubunText(dr.C101, true);
                    // 訂正区分名
                    dr.C107 = HoteiUtility.GetTeiseikubunName(dr.C101, 1);
                    // 訂正区分
                    dr.C201 = HoteiUtility.GetTeiseiKubunText(dr.C101, false);
                    // 訂正区分名
                    dr.C207 = HoteiUtility.GetTeiseikubunName(dr.C101, 2);

                    // C201 and C207 above get the second correction text and name, both from the
                    // same C101 as C102 and C107.
                    dr.C275 = D["KKIHON_T_3_1_3"].S;
                    dr.C276 = D["KKIHON_T_3_1_4"].S;

                    // If anything above throws, this is not reached and the row is left in edit
                    // mode, because the catch only rethrows.
                    dr.EndEdit();
                }
            }
            catch
            {
                // This rethrows unchanged, so the exception reaches the caller as the comment at
                // the top of the method says.
                throw;
            }
        }
    }
}
