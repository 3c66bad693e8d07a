/*
 * Fills the computed fields of the KZDAIR form held in DataManager. Tax accountant and withholding
 * agent details are copied from X_ fields, and era and tax type codes are set. Period dates are
 * filled or cleared depending on flags. Section 5_9 is first fixed to "法定調書", which decides its
 * era text, its year and the attributes of its date fields. The steps run in a set order, because
 * later ones read fields written earlier in the same call.
 */
using System;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Hotei37.DB;
namespace Hand.Fendevio.Hotei37
{
    public class CalculateKZDAIA : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KZDAIR"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Because the tax type is assigned just above, this block runs on every call. The
                // era text becomes "令", the year comes from X_NENBUN, and the two fields after the
                // year become NoInput.
                D["KZDAIR_T_5_9_11"].S = "法定調書";

                if (D["KZDAIR_T_5_9_11"].S == "法定調書")
                {
                    // The attribute is switched to Num only when it is not already Sep, so a Sep
                    // attribute is kept.
                    if (D["KZDAIR_T_5_9_102"].A != FieldAttribute.Sep) D["KZDAIR_T_5_9_102"].A = FieldAttribute.Num;
                    if (D["KZDAIR_T_5_9_3"].A != FieldAttribute.Sep) D["KZDAIR_T_5_9_3"].A = FieldAttribute.Num;
                    D["KZDAIR_T_5_9_102"].S = "令";
                    D["KZDAIR_T_5_9_3"].I = D["X_NENBUN"].I;
                    D["KZDAIR_T_5_9_4"].A = FieldAttribute.NoInput;
                    D["KZDAIR_T_5_9_5"].A = FieldAttribute.NoInput;
                }

                // 5 when KZDAIR_T_1_1_2 is nonzero, 0 otherwise. Sections 2 and 8 below use the
                // same pattern.
                D["KZDAIR_T_1_1_1"].C = (decimal)(D["KZDAIR_T_1_1_2"].I != 0 ? 5 : 0);

                // The tax office name from X_ZEIMUSHOzeimushoNM gets "税務署長" appended.
                D["KZDAIR_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
                // X_ZEIRISHIKBN of 0 selects the accountant's own name; any other value selects
                // the office name. KZDAIR_T_1_1_18 follows the same rule for the number.
                D["KZDAIR_T_1_1_6"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
                D["KZDAIR_T_1_1_7"].S = D["X_ZEIRISHIJIMUSYONM"].S;
                D["KZDAIR_T_1_1_8"].S = D["X_ZEIRISHIADR"].S;
                D["KZDAIR_T_1_1_9"].S = D["X_ZEIRISHITELtel1"].S;
                D["KZDAIR_T_1_1_10"].S = D["X_ZEIRISHITELtel2"].S;
                D["KZDAIR_T_1_1_11"].S = D["X_ZEIRISHITELtel3"].S;
                
                D["KZDAIR_T_1_1_16"].S = D["X_ZEIRISHISYOZOKU"].S;
                D["KZDAIR_T_1_1_17"].S = D["X_ZEIRISHISHIBU"].S;
                D["KZDAIR_T_1_1_18"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S;

                D["KZDAIR_T_2_1_2"].C = (decimal)(D["KZDAIR_T_2_1_3"].I != 0 ? 5 : 0);
                D["KZDAIR_T_2_1_6"].S = GetRequesterName(D);
                // The address is split by HoteiUtility.mbStrSplit with 48, and the pieces are
                // joined with newlines into one multi-line text.
                D["KZDAIR_T_2_1_7"].S = string.Join(Environment.NewLine, HoteiUtility.mbStrSplit(D["X_TYOSYUGIMUSYAADR"].S, 48));
                D["KZDAIR_T_2_1_8"].S = D["X_TYOSYUGIMUSYAtel1"].S;
                D["KZDAIR_T_2_1_9"].S = D["X_TYOSYUGIMUSYAtel2"].S;
                D["KZDAIR_T_2_1_10"].S = D["X_TYOSYUGIMUSYAtel3"].S;

                // When KZDAIR_T_5_2_1 is 1, the business year start and end come from the K01000
                // era texts and the X_JIGYONENDO date parts. Otherwise all eight fields are
                // cleared to "" or 0.
                if (D["KZDAIR_T_5_2_1"].I == 1)
                {
                    D["KZDAIR_T_5_2_102"].S = D["K01000_T_1_1_60"].S;
                    D["KZDAIR_T_5_2_3"].I = D["X_JIGYONENDOFROMyy"].I;
                    D["KZDAIR_T_5_2_4"].I = D["X_JIGYONENDOFROMmm"].I;
                    D["KZDAIR_T_5_2_5"].I = D["X_JIGYONENDOFROMdd"].I;
                    D["KZDAIR_T_5_2_106"].S = D["K01000_T_1_1_61"].S;
                    D["KZDAIR_T_5_2_7"].I = D["X_JIGYONENDOTOyy"].I;
                    D["KZDAIR_T_5_2_8"].I = D["X_JIGYONENDOTOmm"].I;
                    D["KZDAIR_T_5_2_9"].I = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    D["KZDAIR_T_5_2_102"].S = "";
                    D["KZDAIR_T_5_2_3"].I = 0;
                    D["KZDAIR_T_5_2_4"].I = 0;
                    D["KZDAIR_T_5_2_5"].I = 0;
                    D["KZDAIR_T_5_2_106"].S = "";
                    D["KZDAIR_T_5_2_7"].I = 0;
                    D["KZDAIR_T_5_2_8"].I = 0;
                    D["KZDAIR_T_5_2_9"].I = 0;
                }

                // Era codes are computed after the era texts above are set, so they match the
                // values of this call.
                D["KZDAIR_T_5_1_2"].I = Utility.GengoNo(D["KZDAIR_T_5_1_102"].S);
                D["KZDAIR_T_5_2_2"].I = Utility.GengoNo(D["KZDAIR_T_5_2_102"].S);
                D["KZDAIR_T_5_2_6"].I = Utility.GengoNo(D["KZDAIR_T_5_2_106"].S);
                D["KZDAIR_T_5_3_2"].I = Utility.GengoNo(D["KZDAIR_T_5_3_102"].S);
                D["KZDAIR_T_5_3_6"].I = Utility.GengoNo(D["KZDAIR_T_5_3_106"].S);
                D["KZDAIR_T_5_4_2"].I = Utility.GengoNo(D["KZDAIR_T_5_4_102"].S);
                D["KZDAIR_T_5_4_6"].I = Utility.GengoNo(D["KZDAIR_T_5_4_106"].S);
                // For sections 9 and 10, the tax type text maps to a code from 1 to 13, and any
                // other text gives 0. Example: section 9 holds "法定調書" here, so KZDAIR_T_5_9_10
                // becomes 12.
                for (int i = 9; i <= 10; i++)
                {
                    switch (D[string.Format("KZDAIR_T_5_{0}_11", i)].S)
                    {
                        case "相続税":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 1;
                            break;
                        case "贈与税":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 2;
                            break;
                        case "酒税(月分申告用)":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 3;
                            break;
                        case "酒税(その他)":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 4;
                            break;
                        case "揮発油税及び地方揮発油税(月分申告)":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 5;
                            break;
                        case "揮発油税及び地方揮発油税(用途外消費)":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 6;
                            break;
                        case "石油ガス税":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 7;
                            break;
                        case "たばこ税及びたばこ特別税(月分申告)":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 8;
                            break;
                        case "たばこ税及びたばこ特別税(手持品課税)":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 9;
                            break;
                        case "石油石炭税":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 10;
                            break;
                        case "航空機燃料税":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 11;
                            break;
                        case "法定調書":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 12;
                            break;
                        case "納税証明書の交付請求":
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 13;
                            break;
                        default:
                            D[string.Format("KZDAIR_T_5_{0}_10", i)].I = 0;
                            break;
                    }
                }
                // With the tax type set at the start, the "法定調書" branch applies. An empty type
                // would clear the era text, and any other type leaves it. The year below follows
                // the same pattern: X_NENBUN for "法定調書", and 0 for "納税証明書の交付請求" or empty.
                if (D["KZDAIR_T_5_9_11"].S == "法定調書")
                {
                    D["KZDAIR_T_5_9_102"].S = "令";
                }
                else if (D["KZDAIR_T_5_9_11"].S == "")
                {
                    D["KZDAIR_T_5_9_102"].S = "";
                }
                //2006/12/15 値をクリア
                if (D["KZDAIR_T_5_9_11"].S == "法定調書")
                {
                    D["KZDAIR_T_5_9_3"].I = D["X_NENBUN"].I;
                }
                else if (D["KZDAIR_T_5_9_11"].S == "納税証明書の交付請求" || D["KZDAIR_T_5_9_11"].S == "")
                {
                    D["KZDAIR_T_5_9_3"].I = 0;
                }

                // Recomputed after the section 9 and 10 era texts have their final values.
                D["KZDAIR_T_5_9_2"].I = Utility.GengoNo(D["KZDAIR_T_5_9_102"].S);
                D["KZDAIR_T_5_10_2"].I = Utility.GengoNo(D["KZDAIR_T_5_10_102"].S);

                D["KZDAIR_T_8_1_1"].I = D["KZDAIR_T_8_1_2"].I != 0 ? 5 : 0;

                // KZDAIR_T_8_1_9 takes priority. If both flags are 1 the result is 1; only 8_1_10
                // at 1 gives 2; neither gives 0.
                if (D["KZDAIR_T_8_1_9"].I == 1)
                {
                    D["KZDAIR_T_8_1_8"].I = 1;
                }
                else if (D["KZDAIR_T_8_1_10"].I == 1)
                {
                    D["KZDAIR_T_8_1_8"].I = 2;
                }
                else
                {
                    D["KZDAIR_T_8_1_8"].I = 0;
                }
                // The withholding agent name is filled when the three amounts do not sum to 0, and
                // cleared otherwise.
                if (D["KZDAIR_T_8_1_2"].C + D["KZDAIR_T_8_1_3"].C + D["KZDAIR_T_8_1_4"].C != 0)
                {
                    D["KZDAIR_T_8_1_7"].S = D["X_TYOSYUGIMUSYANM"].S;
                }
                else
                {
                    D["KZDAIR_T_8_1_7"].S = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Joins the agent name and the representative name with a full-width space. It then
        /// returns the result of LimitInputCheckStr for that text and a Cell whose MaxInt is 60.
        /// Any exception gives "".
        /// </summary>
        public string GetRequesterName(DataManager D)
        {
            try
            {
                Lambda.Controls.Cell cell = new Lambda.Controls.Cell();
                cell.MaxInt = 60;
                return new Lambda.Controls.Row().LimitInputCheckStr(cell, D["X_TYOSYUGIMUSYANM"].S + "　" + D["X_DAIHYONM"].S);
            }
            catch
            {
                return "";
            }
        }
        #endregion
    }
}
