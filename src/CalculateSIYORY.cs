/*
 * Fills derived columns on each SIYORY1 row. For the row's C1, C3, C2 and C4 keys in turn, it
 * copies columns from the first KFUDOU1 row by VIEWIDX whose C1 equals that key, and blanks or
 * zeroes those columns when none matches. It also copies four KKIHON fields and stamps one mode
 * value, chosen from DKIHON_T_1_1_2, onto many A_ columns. Finally it sums five columns into C88
 * and derives correction-category texts from C17 through HoteiUtility. Every row is changed
 * between BeginEdit and EndEdit.
 */
using System;

using Hand.Fendevio.Lambda;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateSIYORY : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "SIYORY"; }
        }

        /// <summary>
        /// Works only on rows already in SIYORY1 and never adds or removes rows.
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                System.Data.DataTable table = D.T.Tables["SIYORY1"];
                int row_count = table.Rows.Count;

                // The mode is 1 when DKIHON_T_1_1_2 is 0 and 2 for any other value. It is computed
                // once because it is the same for every row; the initial 1 is always overwritten.
                byte unyoumethod = 1;
                // 個別記入かどうか
                if (D["DKIHON_T_1_1_2"].I == 0)
                {
                    unyoumethod = 1;
                }
                else
                {
                    unyoumethod = 2;
                }

                for (int icounter = 0; icounter < row_count; icounter++)
                {
                    // The table must hold typed SIYORY1Row rows. Otherwise the as cast gives null
                    // and BeginEdit throws.
                    DB.SIYORY1Row row = table.Rows[icounter] as DB.SIYORY1Row;
                    row.BeginEdit();

                    System.Data.DataRow[] kfudoulist1;
                    // The key value is concatenated unquoted into the Select filter, so its text
                    // must form a valid literal in a DataTable expression. When several rows
                    // match, the one with the lowest VIEWIDX is used.
                    kfudoulist1 = D.T.Tables["KFUDOU1"].Select("C1 = " + row.C1, "VIEWIDX");

                    if (kfudoulist1.Length != 0)
                    {
                        // These casts require the KFUDOU1 cells to be non-null and of exactly
                        // these types.
                        row.C11 = (decimal)kfudoulist1[0]["C11"];
                        row.C12 = (string)kfudoulist1[0]["C12"];
                        row.C13 = (string)kfudoulist1[0]["C13"];
                        row.C14 = (string)kfudoulist1[0]["C14"];

                        row.C89 = (string)kfudoulist1[0]["C17"];
                        row.C90 = (string)kfudoulist1[0]["C18"];
                    }
                    else
                    {
                        // With no match, the columns are reset so values from an earlier
                        // calculation do not remain.
                        row.C11 = 0;
                        row.C12 = "";
                        row.C13 = "";
                        row.C14 = "";

                        row.C89 = "";
                        row.C90 = "";
                    }

                    // The four lookups write disjoint columns, so their order does not affect the
                    // result. This one maps C19 and C20 of the C3 match into C188 and C189.
                    kfudoulist1 = D.T.Tables["KFUDOU1"].Select("C1 = " + row.C3, "VIEWIDX");

                    if (kfudoulist1.Length != 0)
                    {
                        row.C188 = (string)kfudoulist1[0]["C19"];
                        row.C189 = (string)kfudoulist1[0]["C20"];
                    }
                    else
                    {
                        row.C188 = "";
                        row.C189 = "";
                    }

                    // The C2 match supplies C14, C17 and C18 into C81, C91 and C92.
                    kfudoulist1 = D.T.Tables["KFUDOU1"].Select("C1 = " + row.C2, "VIEWIDX");

                    if (kfudoulist1.Length != 0)
                    {
                        row.C81 = (string)kfudoulist1[0]["C14"];
                        row.C91 = (string)kfudoulist1[0]["C17"];
                        row.C92 = (string)kfudoulist1[0]["C18"];
                    }
                    else
                    {
                        row.C81 = "";
                        row.C91 = "";
                        row.C92 = "";
                    }

                    // The C4 match supplies C19 and C20 into C190 and C191.
                    kfudoulist1 = D.T.Tables["KFUDOU1"].Select("C1 = " + row.C4, "VIEWIDX");

                    if (kfudoulist1.Length != 0)
                    {
                        row.C190 = (string)kfudoulist1[0]["C19"];
                        row.C191 = (string)kfudoulist1[0]["C20"];
                    }
                    else
                    {
                        row.C190 = "";
                        row.C191 = "";
                    }

                    // These four values come from global fields, so every row receives the same
                    // text.
                    row.C93 = D["KKIHON_T_3_1_1"].S;
                    row.C94 = D["KKIHON_T_3_1_2"].S;

                    row.C192 = D["KKIHON_T_3_1_3"].S;
                    row.C193 = D["KKIHON_T_3_1_4"].S;

                    // All these A_ columns receive the same mode, 1 or 2, chosen once before the
                    // loop.
                    row.A_C112 = unyoumethod;       //取引件数数
                    row.A_C113 = unyoumethod;       //源泉徴収税計
                    row.A_C114 = unyoumethod;       //確認欄（源泉徴収税額）

                    row.A_C121 = unyoumethod;       //取引先整理番号
                    row.A_C122 = unyoumethod;       //取引年月
                    row.A_C123 = unyoumethod;       //取引区分
                    row.A_C124 = unyoumethod;       //取引内容
                    row.A_C125 = unyoumethod;       //取引金額

                    row.A_C131 = unyoumethod;       //取引先整理番号
                    row.A_C132 = unyoumethod;       //取引年月
                    row.A_C133 = unyoumethod;       //取引区分
                    row.A_C134 = unyoumethod;       //取引内容
                    row.A_C135 = unyoumethod;       //取引金額

                    row.A_C141 = unyoumethod;       //取引先整理番号
                    row.A_C142 = unyoumethod;       //取引年月
                    row.A_C143 = unyoumethod;       //取引区分
                    row.A_C144 = unyoumethod;       //取引内容
                    row.A_C145 = unyoumethod;       //取引金額

                    row.A_C151 = unyoumethod;       //取引先整理番号
                    row.A_C152 = unyoumethod;       //取引年月
                    row.A_C153 = unyoumethod;       //取引区分
                    row.A_C154 = unyoumethod;       //取引内容
                    row.A_C155 = unyoumethod;       //取引金額

                    row.A_C161 = unyoumethod;       //取引先整理番号
                    row.A_C162 = unyoumethod;       //取引年月
                    row.A_C163 = unyoumethod;       //取引区分
                    row.A_C164 = unyoumethod;       //取引内容
                    row.A_C165 = unyoumethod;       //取引金額

                    row.A_C170 = unyoumethod;       //98号紙④取引合計金額
                    row.A_C181 = unyoumethod;       //98号紙⑤権利者
                    row.A_C184 = unyoumethod;       //98号紙⑥取引先整理番号
                    row.A_C185 = unyoumethod;       //98号紙⑦取引年月
                    row.A_C186 = unyoumethod;       //98号紙⑧取引区分
                    row.A_C187 = unyoumethod;       //98号紙⑨取引内容

                    // These two are fixed at 1 whatever the mode.
                    row.A_C115 = 1;                 //源泉徴収税計
                    row.A_C182 = 1;                 //98号紙①支払確定年月
                    // For example, C25=100, C35=0, C45=250, C55=0 and C65=50 give C88=400.
                    row.C88 = row.C25 + row.C35 + row.C45 + row.C55 + row.C65;     //源泉徴収税計

                    // All four values are derived from C17 alone, using name variants 1 and 2 and
                    // the text with flag true and false.
                    row.C19 = HoteiUtility.GetTeiseikubunName(row.C17, 1);
                    row.C18 = HoteiUtility.GetTeiseiKubunText(row.C17, true);
                    row.C118 = HoteiUtility.GetTeiseiKubunText(row.C17, false);
                    row.C119 = HoteiUtility.GetTeiseikubunName(row.C17, 2);
                    // The code is 5 when the paired number is nonzero and 0 otherwise. For
                    // example, C84=3 gives C83=5, and C184=0 gives C183=0.
                    row.C83 = (row.C84 != 0) ? (byte)5 : (byte)0;
                    row.C183 = (row.C184 != 0) ? (byte)5 : (byte)0;
                    row.EndEdit();
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
