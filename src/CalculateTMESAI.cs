/*
 * Totals amount columns across all rows of the KOBETU1 table and publishes the sums as
 * TMESAI_T_1_i_j fields of the DataManager. Each row adds four columns per group into an
 * accumulator declared outside the row loop, so values build up across rows. A second loop copies
 * each group's four totals into fields numbered from 1.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    public class CalculateTMESAI : ICalculate
    {
        /// <summary>
        /// Reports KOBETU1, the same table the totals are read from.
        /// </summary>
        public String FormName
        {
            get { return "KOBETU1"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataTable dataTable = D.T.Tables["KOBETU1"];

                DB.KOBETU1Row row;
                int count = dataTable.Rows.Count;
                // Rows index the 18 groups and columns 0–3 hold the four summed columns of each
                // group; decimal arrays start at zero, so an empty table yields all zeros.
                decimal[,] decorder = new decimal[18, 6];

                for (int i = 0; i < count; i++)
                {
                    row = dataTable.Rows[i] as DB.KOBETU1Row;

                    row.BeginEdit();
                    // Group k, for k from 0 to 12, reads C141+k, C161+k, C191+k and C231+k into
                    // columns 0–3; for example, group 2 reads C143, C163, C193 and C233.
                    decorder[0, 0] += row.C141;
                    decorder[0, 1] += row.C161;
                    decorder[0, 2] += row.C191;
                    decorder[0, 3] += row.C231;

                    decorder[1, 0] += row.C142;
                    decorder[1, 1] += row.C162;
                    decorder[1, 2] += row.C192;
                    decorder[1, 3] += row.C232;

                    decorder[2, 0] += row.C143;
                    decorder[2, 1] += row.C163;
                    decorder[2, 2] += row.C193;
                    decorder[2, 3] += row.C233;

                    decorder[3, 0] += row.C144;
                    decorder[3, 1] += row.C164;
                    decorder[3, 2] += row.C194;
                    decorder[3, 3] += row.C234;

                    decorder[4, 0] += row.C145;
                    decorder[4, 1] += row.C165;
                    decorder[4, 2] += row.C195;
                    decorder[4, 3] += row.C235;

                    decorder[5, 0] += row.C146;
                    decorder[5, 1] += row.C166;
                    decorder[5, 2] += row.C196;
                    decorder[5, 3] += row.C236;

                    decorder[6, 0] += row.C147;
                    decorder[6, 1] += row.C167;
                    decorder[6, 2] += row.C197;
                    decorder[6, 3] += row.C237;

                    decorder[7, 0] += row.C148;
                    decorder[7, 1] += row.C168;
                    decorder[7, 2] += row.C198;
                    decorder[7, 3] += row.C238;

                    decorder[8, 0] += row.C149;
                    decorder[8, 1] += row.C169;
                    decorder[8, 2] += row.C199;
                    decorder[8, 3] += row.C239;

                    decorder[9, 0] += row.C150;
                    decorder[9, 1] += row.C170;
                    decorder[9, 2] += row.C200;
                    decorder[9, 3] += row.C240;

                    decorder[10, 0] += row.C151;
                    decorder[10, 1] += row.C171;
                    decorder[10, 2] += row.C201;
                    decorder[10, 3] += row.C241;

                    decorder[11, 0] += row.C152;
                    decorder[11, 1] += row.C172;
                    decorder[11, 2] += row.C202;
                    decorder[11, 3] += row.C242;

                    decorder[12, 0] += row.C153;
                    decorder[12, 1] += row.C173;
                    decorder[12, 2] += row.C203;
                    decorder[12, 3] += row.C243;

                    // C154はスキップ

                    decorder[13, 0] += row.C155;
                    // From group 13 on, the column number is one higher than the group index
                    // suggests: group 13 reads C155, C175, C205 and C245, so the 154, 174, 204 and
                    // 244 columns are not summed.
                    decorder[13, 1] += row.C175;
                    decorder[13, 2] += row.C205;
                    decorder[13, 3] += row.C245;

                    decorder[14, 0] += row.C156;
                    decorder[14, 1] += row.C176;
                    decorder[14, 2] += row.C206;
                    decorder[14, 3] += row.C246;

                    decorder[15, 0] += row.C157;
                    decorder[15, 1] += row.C177;
                    decorder[15, 2] += row.C207;
                    decorder[15, 3] += row.C247;

                    decorder[16, 0] += row.C158;
                    decorder[16, 1] += row.C178;
                    decorder[16, 2] += row.C208;
                    decorder[16, 3] += row.C248;

                    decorder[17, 0] += row.C159;
                    decorder[17, 1] += row.C179;
                    decorder[17, 2] += row.C209;
                    decorder[17, 3] += row.C249;

                    row.EndEdit();

                }

                // i runs 1–18 and j runs 1–4, each one above the array index. For example,
                // TMESAI_T_1_14_1 receives the total of C155 across all rows.
                for (int i = 1; i < 19; i++)
                    for (int j = 1; j < 5; j++)
                    {
                        D[String.Format("TMESAI_T_1_{0}_{1}", i.ToString(), j.ToString())].C = decorder[i - 1, j - 1];
                    }

            }
            catch
            {
                throw;
            }
        }
    }
}
