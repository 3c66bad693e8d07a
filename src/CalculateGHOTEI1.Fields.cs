/*
 * Declares the working state of CalculateGHOTEI1 as instance fields: decimal amounts under the
 * GHOTEI_T_ prefix, integer lists, four accumulators, a DataRow array and a counter. Every decimal
 * starts at 0, every list starts empty and the row array starts null when an instance is built.
 * Because these are fields and not locals, whatever a call leaves in them is still there for the
 * next call on the same instance unless it is reassigned. The dotted numbers follow the same
 * T_n_n_n style as DataManager keys such as GOTRAN_T_1_1_1. Fields ending in _A, _B, _C or _D sit
 * beside the unsuffixed field with the same number.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
    public partial class CalculateGHOTEI1 : ICalculate
    {
        /// <summary>
        /// Group 2_1 holds items 1 to 9. Items 1 to 6 have lettered companions: A on item 1, A and
        /// B on items 2, 5 and 6, and A to D on items 3 and 4. Items 7 to 9 stand alone.
        /// </summary>
        private decimal GHOTEI_T_2_1_1 = 0;
        private decimal GHOTEI_T_2_1_1_A = 0;
        private decimal GHOTEI_T_2_1_2 = 0;
        private decimal GHOTEI_T_2_1_2_A = 0;
        private decimal GHOTEI_T_2_1_2_B = 0;
        private decimal GHOTEI_T_2_1_3 = 0;
        private decimal GHOTEI_T_2_1_3_A = 0;
        private decimal GHOTEI_T_2_1_3_B = 0;
        private decimal GHOTEI_T_2_1_3_C = 0;
        private decimal GHOTEI_T_2_1_3_D = 0;
        private decimal GHOTEI_T_2_1_4 = 0;
        private decimal GHOTEI_T_2_1_4_A = 0;
        private decimal GHOTEI_T_2_1_4_B = 0;
        private decimal GHOTEI_T_2_1_4_C = 0;
        private decimal GHOTEI_T_2_1_4_D = 0;
        private decimal GHOTEI_T_2_1_5 = 0;
        private decimal GHOTEI_T_2_1_5_A = 0;
        private decimal GHOTEI_T_2_1_5_B = 0;
        private decimal GHOTEI_T_2_1_6 = 0;
        private decimal GHOTEI_T_2_1_6_A = 0;
        private decimal GHOTEI_T_2_1_6_B = 0;
        private decimal GHOTEI_T_2_1_7 = 0;
        private decimal GHOTEI_T_2_1_8 = 0;
        private decimal GHOTEI_T_2_1_9 = 0;

        /// <summary>
        /// Group 3_1 holds items 1 to 6. Item 1 has A and B, items 2 and 3 have A only, and items 4
        /// to 6 have no companion.
        /// </summary>
        private decimal GHOTEI_T_3_1_1 = 0;
        private decimal GHOTEI_T_3_1_1_A = 0;
        private decimal GHOTEI_T_3_1_1_B = 0;
        private decimal GHOTEI_T_3_1_2 = 0;
        private decimal GHOTEI_T_3_1_2_A = 0;
        private decimal GHOTEI_T_3_1_3 = 0;
        private decimal GHOTEI_T_3_1_3_A = 0;
        private decimal GHOTEI_T_3_1_4 = 0;
        private decimal GHOTEI_T_3_1_5 = 0;
        private decimal GHOTEI_T_3_1_6 = 0;

        /// <summary>
        /// Group 4 has four sub-groups, 4_1 to 4_4, each with items 1 to 10. The declarations are
        /// interleaved: item 1 of every sub-group comes first, then items 2 to 8 one sub-group at a
        /// time, then items 9 and 10 for all four.
        /// </summary>
        private decimal GHOTEI_T_4_1_1 = 0;
        private decimal GHOTEI_T_4_1_1_A = 0;
        private decimal GHOTEI_T_4_2_1 = 0;
        private decimal GHOTEI_T_4_2_1_A = 0;
        private decimal GHOTEI_T_4_3_1 = 0;
        private decimal GHOTEI_T_4_3_1_A = 0;
        private decimal GHOTEI_T_4_3_1_B = 0;
        private decimal GHOTEI_T_4_3_1_C = 0;
        private decimal GHOTEI_T_4_4_1 = 0;
        private decimal GHOTEI_T_4_4_1_A = 0;
        private decimal GHOTEI_T_4_4_1_B = 0;
        private decimal GHOTEI_T_4_4_1_C = 0;
        /// <summary>
        /// In sub-groups 4_1 and 4_2, items 1 to 8 each carry only an _A companion.
        /// </summary>
        private decimal GHOTEI_T_4_1_2 = 0;
        private decimal GHOTEI_T_4_1_2_A = 0;
        private decimal GHOTEI_T_4_1_3 = 0;
        private decimal GHOTEI_T_4_1_3_A = 0;
        private decimal GHOTEI_T_4_1_4 = 0;
        private decimal GHOTEI_T_4_1_4_A = 0;
        private decimal GHOTEI_T_4_1_5 = 0;
        private decimal GHOTEI_T_4_1_5_A = 0;
        private decimal GHOTEI_T_4_1_6 = 0;
        private decimal GHOTEI_T_4_1_6_A = 0;
        private decimal GHOTEI_T_4_1_7 = 0;
        private decimal GHOTEI_T_4_1_7_A = 0;
        private decimal GHOTEI_T_4_1_8 = 0;
        private decimal GHOTEI_T_4_1_8_A = 0;
        private decimal GHOTEI_T_4_2_2 = 0;
        private decimal GHOTEI_T_4_2_2_A = 0;
        private decimal GHOTEI_T_4_2_3 = 0;
        private decimal GHOTEI_T_4_2_3_A = 0;
        private decimal GHOTEI_T_4_2_4 = 0;
        private decimal GHOTEI_T_4_2_4_A = 0;
        private decimal GHOTEI_T_4_2_5 = 0;
        private decimal GHOTEI_T_4_2_5_A = 0;
        private decimal GHOTEI_T_4_2_6 = 0;
        private decimal GHOTEI_T_4_2_6_A = 0;
        private decimal GHOTEI_T_4_2_7 = 0;
        private decimal GHOTEI_T_4_2_7_A = 0;
        private decimal GHOTEI_T_4_2_8 = 0;
        private decimal GHOTEI_T_4_2_8_A = 0;
        /// <summary>
        /// In sub-groups 4_3 and 4_4, items 1 to 8 each carry A, B and C companions, matching items
        /// 4_3_1 and 4_4_1 declared earlier.
        /// </summary>
        private decimal GHOTEI_T_4_3_2 = 0;
        private decimal GHOTEI_T_4_3_2_A = 0;
        private decimal GHOTEI_T_4_3_2_B = 0;
        private decimal GHOTEI_T_4_3_2_C = 0;
        private decimal GHOTEI_T_4_3_3 = 0;
        private decimal GHOTEI_T_4_3_3_A = 0;
        private decimal GHOTEI_T_4_3_3_B = 0;
        private decimal GHOTEI_T_4_3_3_C = 0;
        private decimal GHOTEI_T_4_3_4 = 0;
        private decimal GHOTEI_T_4_3_4_A = 0;
        private decimal GHOTEI_T_4_3_4_B = 0;
        private decimal GHOTEI_T_4_3_4_C = 0;
        private decimal GHOTEI_T_4_3_5 = 0;
        private decimal GHOTEI_T_4_3_5_A = 0;
        private decimal GHOTEI_T_4_3_5_B = 0;
        private decimal GHOTEI_T_4_3_5_C = 0;
        private decimal GHOTEI_T_4_3_6 = 0;
        private decimal GHOTEI_T_4_3_6_A = 0;
        private decimal GHOTEI_T_4_3_6_B = 0;
        private decimal GHOTEI_T_4_3_6_C = 0;
        private decimal GHOTEI_T_4_3_7 = 0;
        private decimal GHOTEI_T_4_3_7_A = 0;
        private decimal GHOTEI_T_4_3_7_B = 0;
        private decimal GHOTEI_T_4_3_7_C = 0;
        private decimal GHOTEI_T_4_3_8 = 0;
        private decimal GHOTEI_T_4_3_8_A = 0;
        private decimal GHOTEI_T_4_3_8_B = 0;
        private decimal GHOTEI_T_4_3_8_C = 0;
        private decimal GHOTEI_T_4_4_2 = 0;
        private decimal GHOTEI_T_4_4_2_A = 0;
        private decimal GHOTEI_T_4_4_2_B = 0;
        private decimal GHOTEI_T_4_4_2_C = 0;
        private decimal GHOTEI_T_4_4_3 = 0;
        private decimal GHOTEI_T_4_4_3_A = 0;
        private decimal GHOTEI_T_4_4_3_B = 0;
        private decimal GHOTEI_T_4_4_3_C = 0;
        private decimal GHOTEI_T_4_4_4 = 0;
        private decimal GHOTEI_T_4_4_4_A = 0;
        private decimal GHOTEI_T_4_4_4_B = 0;
        private decimal GHOTEI_T_4_4_4_C = 0;
        private decimal GHOTEI_T_4_4_5 = 0;
        private decimal GHOTEI_T_4_4_5_A = 0;
        private decimal GHOTEI_T_4_4_5_B = 0;
        private decimal GHOTEI_T_4_4_5_C = 0;
        private decimal GHOTEI_T_4_4_6 = 0;
        private decimal GHOTEI_T_4_4_6_A = 0;
        private decimal GHOTEI_T_4_4_6_B = 0;
        private decimal GHOTEI_T_4_4_6_C = 0;
        private decimal GHOTEI_T_4_4_7 = 0;
        private decimal GHOTEI_T_4_4_7_A = 0;
        private decimal GHOTEI_T_4_4_7_B = 0;
        private decimal GHOTEI_T_4_4_7_C = 0;
        private decimal GHOTEI_T_4_4_8 = 0;
        private decimal GHOTEI_T_4_4_8_A = 0;
        private decimal GHOTEI_T_4_4_8_B = 0;
        private decimal GHOTEI_T_4_4_8_C = 0;
        /// <summary>
        /// Items 9 and 10 of each 4_x sub-group have no lettered companion.
        /// </summary>
        private decimal GHOTEI_T_4_1_9 = 0;
        private decimal GHOTEI_T_4_2_9 = 0;
        private decimal GHOTEI_T_4_3_9 = 0;
        private decimal GHOTEI_T_4_4_9 = 0;
        private decimal GHOTEI_T_4_1_10 = 0;
        private decimal GHOTEI_T_4_2_10 = 0;
        private decimal GHOTEI_T_4_3_10 = 0;
        private decimal GHOTEI_T_4_4_10 = 0;

        /// <summary>
        /// Groups 5, 6 and 7 share one five-field shape: items 1 to 4 of sub-group 1, with an _A
        /// companion on item 2 only.
        /// </summary>
        private decimal GHOTEI_T_5_1_1 = 0;
        private decimal GHOTEI_T_5_1_2 = 0;
        private decimal GHOTEI_T_5_1_2_A = 0;
        private decimal GHOTEI_T_5_1_3 = 0;
        private decimal GHOTEI_T_5_1_4 = 0;

        private decimal GHOTEI_T_6_1_1 = 0;
        private decimal GHOTEI_T_6_1_2 = 0;
        private decimal GHOTEI_T_6_1_2_A = 0;
        private decimal GHOTEI_T_6_1_3 = 0;
        private decimal GHOTEI_T_6_1_4 = 0;

        private decimal GHOTEI_T_7_1_1 = 0;
        private decimal GHOTEI_T_7_1_2 = 0;
        private decimal GHOTEI_T_7_1_2_A = 0;
        private decimal GHOTEI_T_7_1_3 = 0;
        private decimal GHOTEI_T_7_1_4 = 0;

        /// <summary>
        /// 7_2_2 exists only as its A and B companions. There is no unsuffixed 7_2_2 field and no
        /// other 7_2 item.
        /// </summary>
        private decimal GHOTEI_T_7_2_2_A = 0;
        private decimal GHOTEI_T_7_2_2_B = 0;

        /// <summary>
        /// Integer lists whose number parts match items 5_1_1, 5_1_3, 6_1_1, 6_1_3, 7_1_1, 7_1_3
        /// and 7_2_2 above. Each starts empty, and anything added stays in it across calls on the
        /// same instance until the list is cleared or replaced.
        /// </summary>
        private List<int> siyory5_1_1List = new List<int>();
        private List<int> siyory5_1_3List = new List<int>();
        private List<int> yzriuk6_1_1List = new List<int>();
        private List<int> yzriuk6_1_3List = new List<int>();
        private List<int> assenn7_1_1List = new List<int>();
        private List<int> assenn7_1_3List = new List<int>();
        private List<int> assenn7_2_2List = new List<int>();

        /// <summary>
        /// Four decimal accumulators that start at zero. They are not reset on their own, so a
        /// total begun in one call carries into the next unless it is set back to zero.
        /// </summary>
        private decimal sum = 0;
        private decimal sum2 = 0;
        private decimal sum3 = 0;
        private decimal sum4 = 0;

        /// <summary>
        /// Starts null, so any read before an assignment must allow for no array. DataRow is a
        /// reference type, so the array holds the table's own rows, and an edit made through it
        /// changes those rows.
        /// </summary>
        private System.Data.DataRow[] rows = null;
        /// <summary>
        /// Integer counter that starts at 0 along with the rest of the state.
        /// </summary>
        private int counter = 0;

    }
}
