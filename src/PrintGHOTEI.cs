/*
 * Lays out one printed form. PrintGHOTEI registers a single DrawGHOTEI drawer bound to
 * HoteiPrn37.dll, and DrawGHOTEI hooks two handlers into events of its COMMONGOKEIH base.
 * ZeroPrint decides, per field name, whether a field passes the zero-print check by testing
 * whether one or two related data-manager values have a nonzero C. JyokenPrint edits each output
 * record before drawing: it turns stored labels into codes, narrows and pads numbers, sets
 * visibility from inherited flags, and moves, resizes or restretches text for the tax-accountant
 * block, OCR digits and long addresses. The My Number override hands the record to a shared
 * masking helper, keyed by the same PRINT12 value that steers the OCR shift.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

using System.Drawing;
using Hand.Fendevio.Shared;


using Microsoft.VisualBasic;


namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Print-definition wrapper. In the shown code its only work is to fill the drawClasses list
    /// that the base PrintClass supplies; all per-field behaviour lives in the nested DrawGHOTEI.
    /// </summary>
    class PrintGHOTEI : PrintClass
    {

        /// <summary>
        /// The base constructor runs first, so drawClasses already exists when the drawer is added.
        /// The same id_ and dm_ given to the base are handed to the drawer, and the DLL name is
        /// passed as a literal.
        /// </summary>
        public PrintGHOTEI(string id_, DataManager dm_)
            : base(id_, dm_)
        {

            //■ 印刷クラスを保持
            this.drawClasses.Add(new DrawGHOTEI(id_, "HoteiPrn37.dll", dm_));

        }


        /// <summary>
        /// Drawer for this form. Its constructor subscribes JyokenPrint to onJudgeJyoken and
        /// ZeroPrint to onJyokenZero, so the base class calls them while drawing, and neither is
        /// called directly in this file. Members such as DataManager, Config, ID, Hantei and flags
        /// like isZeirishiPrint are not declared here, so they come from the inherited classes.
        /// </summary>
        public class DrawGHOTEI : COMMONGOKEIH
        {

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">印刷定義ID</param>
            /// <param name="printdll_">帳票描画件Dllパス</param>
            /// <param name="dm_">クラス間データ連携Manager</param>
            public DrawGHOTEI(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {

                // 条件撤去判定
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);

                // 条件ゼロ判定
                this.onJyokenZero += new JyokenZero(ZeroPrint);

            }

            // 帳票描画・ゼロ印刷　メソッド
            private bool ZeroPrint(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {

                // Dispatches on the field's name string. A listed field returns true only when the
                // C value of its driver field or fields in dm_ is nonzero. When a listed field's
                // driver is zero, break falls through to the final false, and the same happens for
                // any field not listed.
                switch (fieldname_.ToString())
                {

                    // Section 2 mostly uses the odd-numbered field just before as driver. With
                    // GHOTEI_T_2_1_1 at 3, both 2_1_2 and 2_1_7 return true; with it at 0, both
                    // return false. 2_1_8 and 2_1_9 share 2_1_3 with 2_1_4.
                    case "GHOTEI_T_2_1_2":
                        if (dm_["GHOTEI_T_2_1_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_2_1_4":
                        if (dm_["GHOTEI_T_2_1_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_2_1_6":
                        if (dm_["GHOTEI_T_2_1_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_2_1_7":
                        if (dm_["GHOTEI_T_2_1_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_2_1_8":
                        if (dm_["GHOTEI_T_2_1_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_2_1_9":
                        if (dm_["GHOTEI_T_2_1_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Section 3 has two drivers: 3_1_4 follows 3_1_1, while 3_1_3, 3_1_5 and 3_1_6
                    // all follow 3_1_2.
                    case "GHOTEI_T_3_1_3":
                        if (dm_["GHOTEI_T_3_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_3_1_4":
                        if (dm_["GHOTEI_T_3_1_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_3_1_5":
                        if (dm_["GHOTEI_T_3_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_3_1_6":
                        if (dm_["GHOTEI_T_3_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Row 4_4 follows row 4_3 column by column, 4_4_n testing 4_3_n for n from 1
                    // to 9; 4_4_10 is handled with the column-10 group further down.
                    case "GHOTEI_T_4_4_1":
                        if (dm_["GHOTEI_T_4_3_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_2":
                        if (dm_["GHOTEI_T_4_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_3":
                        if (dm_["GHOTEI_T_4_3_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_4":
                        if (dm_["GHOTEI_T_4_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_5":
                        if (dm_["GHOTEI_T_4_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_6":
                        if (dm_["GHOTEI_T_4_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_7":
                        if (dm_["GHOTEI_T_4_3_7"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_8":
                        if (dm_["GHOTEI_T_4_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_9":
                        if (dm_["GHOTEI_T_4_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Column 10 of rows 4_1 to 4_4 is driven by column 9: 4_1_10 by 4_1_9, 4_2_10
                    // by 4_2_9, and both 4_3_10 and 4_4_10 by 4_3_9.
                    case "GHOTEI_T_4_1_10":
                        if (dm_["GHOTEI_T_4_1_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_2_10":
                        if (dm_["GHOTEI_T_4_2_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_3_10":
                        if (dm_["GHOTEI_T_4_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_4_4_10":
                        if (dm_["GHOTEI_T_4_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // 4_5_3 depends on 4_5_2, the same prior-field pattern used in sections 5 to 7
                    // below.
                    case "GHOTEI_T_4_5_3":
                        if (dm_["GHOTEI_T_4_5_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Sections 5, 6 and 7 each hold two pairs: field 3 follows field 1 and field 4
                    // follows field 2. For example, 6_1_4 is true only if 6_1_2 has a nonzero C.
                    case "GHOTEI_T_5_1_3":
                        if (dm_["GHOTEI_T_5_1_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_5_1_4":
                        if (dm_["GHOTEI_T_5_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_6_1_3":
                        if (dm_["GHOTEI_T_6_1_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_6_1_4":
                        if (dm_["GHOTEI_T_6_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_7_1_3":
                        if (dm_["GHOTEI_T_7_1_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_7_1_4":
                        if (dm_["GHOTEI_T_7_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Stacked case labels share one driver. 12_1_1, 12_1_2 and 12_1_4 all test
                    // 12_1_3, so a nonzero 12_1_3 makes all three true together. The later groups
                    // in sections 12 and 13 stack labels the same way.
                    case "GHOTEI_T_12_1_1":
                    case "GHOTEI_T_12_1_2":
                    case "GHOTEI_T_12_1_4":
                        if (dm_["GHOTEI_T_12_1_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_12_1_6":
                        if (dm_["GHOTEI_T_12_1_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_12_1_7":
                    case "GHOTEI_T_12_1_9":
                        if (dm_["GHOTEI_T_12_1_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_13_1_1":
                    case "GHOTEI_T_13_1_3":
                        if (dm_["GHOTEI_T_13_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_13_1_4":
                    case "GHOTEI_T_13_1_6":
                        if (dm_["GHOTEI_T_13_1_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Rows 1 and 2 of section 14 need two nonzero drivers joined by &&: the
                    // section 4 field in the same row and column, and that column's 14_3 field.
                    // Example: 4_1_3 with C 5 and 14_3_3 with C 0 give false for 14_1_3; only when
                    // both are nonzero is it true. Because && short-circuits, the 14_3 lookup is
                    // skipped when the section 4 value is zero.
                    case "GHOTEI_T_14_1_1":
                        if (dm_["GHOTEI_T_4_1_1"].C != 0 && dm_["GHOTEI_T_14_3_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_2":
                        if (dm_["GHOTEI_T_4_1_2"].C != 0 && dm_["GHOTEI_T_14_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_3":
                        if (dm_["GHOTEI_T_4_1_3"].C != 0 && dm_["GHOTEI_T_14_3_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_4":
                        if (dm_["GHOTEI_T_4_1_4"].C != 0 && dm_["GHOTEI_T_14_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_5":
                        if (dm_["GHOTEI_T_4_1_5"].C != 0 && dm_["GHOTEI_T_14_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_6":
                        if (dm_["GHOTEI_T_4_1_6"].C != 0 && dm_["GHOTEI_T_14_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_7":
                        if (dm_["GHOTEI_T_4_1_7"].C != 0 && dm_["GHOTEI_T_14_3_7"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_8":
                        if (dm_["GHOTEI_T_4_1_8"].C != 0 && dm_["GHOTEI_T_14_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_9":
                        if (dm_["GHOTEI_T_4_1_9"].C != 0 && dm_["GHOTEI_T_14_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_1_10":
                        if (dm_["GHOTEI_T_4_1_10"].C != 0 && dm_["GHOTEI_T_14_3_10"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Row 14_2 repeats the rule with row 4_2 as first driver. 14_1_n and 14_2_n
                    // share the same 14_3_n second driver, so a zero there turns off both rows in
                    // that column.
                    case "GHOTEI_T_14_2_1":
                        if (dm_["GHOTEI_T_4_2_1"].C != 0 && dm_["GHOTEI_T_14_3_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_2":
                        if (dm_["GHOTEI_T_4_2_2"].C != 0 && dm_["GHOTEI_T_14_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_3":
                        if (dm_["GHOTEI_T_4_2_3"].C != 0 && dm_["GHOTEI_T_14_3_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_4":
                        if (dm_["GHOTEI_T_4_2_4"].C != 0 && dm_["GHOTEI_T_14_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_5":
                        if (dm_["GHOTEI_T_4_2_5"].C != 0 && dm_["GHOTEI_T_14_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_6":
                        if (dm_["GHOTEI_T_4_2_6"].C != 0 && dm_["GHOTEI_T_14_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_7":
                        if (dm_["GHOTEI_T_4_2_7"].C != 0 && dm_["GHOTEI_T_14_3_7"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_8":
                        if (dm_["GHOTEI_T_4_2_8"].C != 0 && dm_["GHOTEI_T_14_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_9":
                        if (dm_["GHOTEI_T_4_2_9"].C != 0 && dm_["GHOTEI_T_14_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_2_10":
                        if (dm_["GHOTEI_T_4_2_10"].C != 0 && dm_["GHOTEI_T_14_3_10"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Row 14_4 has a single driver, 14_3_n, so it can be true even when the
                    // section 4 values that gate rows 14_1 and 14_2 are zero.
                    case "GHOTEI_T_14_4_1":
                        if (dm_["GHOTEI_T_14_3_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_2":
                        if (dm_["GHOTEI_T_14_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_3":
                        if (dm_["GHOTEI_T_14_3_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_4":
                        if (dm_["GHOTEI_T_14_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_5":
                        if (dm_["GHOTEI_T_14_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_6":
                        if (dm_["GHOTEI_T_14_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_7":
                        if (dm_["GHOTEI_T_14_3_7"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_8":
                        if (dm_["GHOTEI_T_14_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_9":
                        if (dm_["GHOTEI_T_14_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_14_4_10":
                        if (dm_["GHOTEI_T_14_3_10"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // 14_5_1 and 14_5_3 both follow 14_5_2.
                    case "GHOTEI_T_14_5_1":
                    case "GHOTEI_T_14_5_3":
                        if (dm_["GHOTEI_T_14_5_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Sections 15, 16 and 17 reverse the direction: the driver is the field after,
                    // so 15_1_1 tests 15_1_2 and 15_1_3 tests 15_1_4. Sections 35 to 37 at the end
                    // use the same order.
                    case "GHOTEI_T_15_1_1":
                        if (dm_["GHOTEI_T_15_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_15_1_3":
                        if (dm_["GHOTEI_T_15_1_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_16_1_1":
                        if (dm_["GHOTEI_T_16_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_16_1_3":
                        if (dm_["GHOTEI_T_16_1_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_17_1_1":
                        if (dm_["GHOTEI_T_17_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_17_1_3":
                        if (dm_["GHOTEI_T_17_1_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Sections 22 and 23 return to the prior-field pattern. In section 22, 22_1_2
                    // depends on 22_1_1 up to 22_1_9 on 22_1_8. In section 23, 23_1_3 and 23_1_6
                    // each depend on the field just before.
                    case "GHOTEI_T_22_1_2":
                        if (dm_["GHOTEI_T_22_1_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_22_1_4":
                        if (dm_["GHOTEI_T_22_1_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_22_1_6":
                        if (dm_["GHOTEI_T_22_1_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_22_1_9":
                        if (dm_["GHOTEI_T_22_1_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_23_1_3":
                        if (dm_["GHOTEI_T_23_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_23_1_6":
                        if (dm_["GHOTEI_T_23_1_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Row 24_4 follows row 24_3 column by column over all ten columns, 24_4_10
                    // included with 24_3_10 as its driver; 24_5_3 then follows 24_5_2.
                    case "GHOTEI_T_24_4_1":
                        if (dm_["GHOTEI_T_24_3_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_2":
                        if (dm_["GHOTEI_T_24_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_3":
                        if (dm_["GHOTEI_T_24_3_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_4":
                        if (dm_["GHOTEI_T_24_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_5":
                        if (dm_["GHOTEI_T_24_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_6":
                        if (dm_["GHOTEI_T_24_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_7":
                        if (dm_["GHOTEI_T_24_3_7"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_8":
                        if (dm_["GHOTEI_T_24_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_9":
                        if (dm_["GHOTEI_T_24_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_4_10":
                        if (dm_["GHOTEI_T_24_3_10"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_24_5_3":
                        if (dm_["GHOTEI_T_24_5_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Sections 32 and 33 use the same stacked groupings as sections 12 and 13,
                    // with the section numbers raised by 20.
                    case "GHOTEI_T_32_1_1":
                    case "GHOTEI_T_32_1_2":
                    case "GHOTEI_T_32_1_4":
                        if (dm_["GHOTEI_T_32_1_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_32_1_6":
                        if (dm_["GHOTEI_T_32_1_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_32_1_7":
                    case "GHOTEI_T_32_1_9":
                        if (dm_["GHOTEI_T_32_1_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_33_1_1":
                    case "GHOTEI_T_33_1_3":
                        if (dm_["GHOTEI_T_33_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_33_1_4":
                    case "GHOTEI_T_33_1_6":
                        if (dm_["GHOTEI_T_33_1_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Rows 1 and 2 of section 34 use the two-driver rule of section 14. The first
                    // driver is still a section 4 field (4_1_n in this row) and the second is
                    // 34_3_n. For example, 4_1_7 and 34_3_7 both nonzero make 34_1_7 true.
                    case "GHOTEI_T_34_1_1":
                        if (dm_["GHOTEI_T_4_1_1"].C != 0 && dm_["GHOTEI_T_34_3_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_2":
                        if (dm_["GHOTEI_T_4_1_2"].C != 0 && dm_["GHOTEI_T_34_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_3":
                        if (dm_["GHOTEI_T_4_1_3"].C != 0 && dm_["GHOTEI_T_34_3_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_4":
                        if (dm_["GHOTEI_T_4_1_4"].C != 0 && dm_["GHOTEI_T_34_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_5":
                        if (dm_["GHOTEI_T_4_1_5"].C != 0 && dm_["GHOTEI_T_34_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_6":
                        if (dm_["GHOTEI_T_4_1_6"].C != 0 && dm_["GHOTEI_T_34_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_7":
                        if (dm_["GHOTEI_T_4_1_7"].C != 0 && dm_["GHOTEI_T_34_3_7"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_8":
                        if (dm_["GHOTEI_T_4_1_8"].C != 0 && dm_["GHOTEI_T_34_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_9":
                        if (dm_["GHOTEI_T_4_1_9"].C != 0 && dm_["GHOTEI_T_34_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_1_10":
                        if (dm_["GHOTEI_T_4_1_10"].C != 0 && dm_["GHOTEI_T_34_3_10"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Row 34_2 pairs 4_2_n with 34_3_n, so 34_1_n and 34_2_n go false together
                    // whenever 34_3_n is zero.
                    case "GHOTEI_T_34_2_1":
                        if (dm_["GHOTEI_T_4_2_1"].C != 0 && dm_["GHOTEI_T_34_3_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_2":
                        if (dm_["GHOTEI_T_4_2_2"].C != 0 && dm_["GHOTEI_T_34_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_3":
                        if (dm_["GHOTEI_T_4_2_3"].C != 0 && dm_["GHOTEI_T_34_3_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_4":
                        if (dm_["GHOTEI_T_4_2_4"].C != 0 && dm_["GHOTEI_T_34_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_5":
                        if (dm_["GHOTEI_T_4_2_5"].C != 0 && dm_["GHOTEI_T_34_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_6":
                        if (dm_["GHOTEI_T_4_2_6"].C != 0 && dm_["GHOTEI_T_34_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_7":
                        if (dm_["GHOTEI_T_4_2_7"].C != 0 && dm_["GHOTEI_T_34_3_7"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_8":
                        if (dm_["GHOTEI_T_4_2_8"].C != 0 && dm_["GHOTEI_T_34_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_9":
                        if (dm_["GHOTEI_T_4_2_9"].C != 0 && dm_["GHOTEI_T_34_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_2_10":
                        if (dm_["GHOTEI_T_4_2_10"].C != 0 && dm_["GHOTEI_T_34_3_10"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Row 34_4 needs only 34_3_n, mirroring row 14_4.
                    case "GHOTEI_T_34_4_1":
                        if (dm_["GHOTEI_T_34_3_1"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_2":
                        if (dm_["GHOTEI_T_34_3_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_3":
                        if (dm_["GHOTEI_T_34_3_3"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_4":
                        if (dm_["GHOTEI_T_34_3_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_5":
                        if (dm_["GHOTEI_T_34_3_5"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_6":
                        if (dm_["GHOTEI_T_34_3_6"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_7":
                        if (dm_["GHOTEI_T_34_3_7"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_8":
                        if (dm_["GHOTEI_T_34_3_8"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_9":
                        if (dm_["GHOTEI_T_34_3_9"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_34_4_10":
                        if (dm_["GHOTEI_T_34_3_10"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // 34_5_1 and 34_5_3 share 34_5_2 as driver.
                    case "GHOTEI_T_34_5_1":
                    case "GHOTEI_T_34_5_3":
                        if (dm_["GHOTEI_T_34_5_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    // Sections 35, 36 and 37 take the following field as driver, as sections 15 to
                    // 17 do.
                    case "GHOTEI_T_35_1_1":
                        if (dm_["GHOTEI_T_35_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_35_1_3":
                        if (dm_["GHOTEI_T_35_1_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_36_1_1":
                        if (dm_["GHOTEI_T_36_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_36_1_3":
                        if (dm_["GHOTEI_T_36_1_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_37_1_1":
                        if (dm_["GHOTEI_T_37_1_2"].C != 0)
                        {
                            return true;
                        }
                        break;
                    case "GHOTEI_T_37_1_3":
                        if (dm_["GHOTEI_T_37_1_4"].C != 0)
                        {
                            return true;
                        }
                        break;
                }

                // Reached for unlisted fields and for listed fields whose driver test failed, so a
                // new field needs its own case above to ever return true.
                return false;
            }



            /// <summary>
            /// Called by the base through onJudgeJyoken for each output record. outrec_ is passed
            /// by ref and edited in place: a case may replace its Text array, Range, Font or
            /// Stretch, or set IsPrint, and the caller sees these changes after the call. A field
            /// with no case is left as it came, apart from the Hantei step.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Starts empty on every call. In the two code-mapping cases below, an unmatched
                // value therefore writes an empty string into Text[0], never a code kept from an
                // earlier record.
                string ret = string.Empty;

                //■ 判定要素 書き直す
                if (outrec_.Jyoken.個別判定要素 == "DrawClass初期設定")
                {

                    // Runs only for records whose 個別判定要素 equals that marker string. It comes
                    // before the field switch, so any base-class state it updates is current when
                    // the cases below read flags such as isZeirishiPrint and IsNenbun.
                    Hantei();

                }


                
                //■ フィールド毎に撤去条件を記述
                switch (outrec_.FieldName.ToString())
                {

                    // Formatting is handed to HoteiUtility.ZeimushoNumber with width 6 and the
                    // flag true. Only Text[0] is rewritten, so any further lines in Text are kept.
                    case "X_ZEIRISHINumber":

                        //■ 半角６桁右詰め
                        outrec_.Text[0] = HoteiUtility.ZeimushoNumber(outrec_.Text[0], 6, true);

                        break;

                    // 半角変換と固定桁数
                    case "X_ZEIMUSHOzeimushoNUM":
                    // Both fields share one conversion that yields half-width text padded to the
                    // configured 固定桁数 width.
                    case "X_SEIRIBANGO":

                        string editStr = Strings.StrConv(outrec_.Text[0].Replace("　", "  "), VbStrConv.Narrow, 0);
                        // PadRight only lengthens. With 固定桁数 8, the five characters 12, two spaces
                        // and 3 gain three trailing spaces. Text already longer than 8 is left as
                        // is and not cut.
                        outrec_.Text[0] = editStr.PadRight(outrec_.OutFormat.固定桁数);

                        break;

                    // The same field in sections 1, 11, 21 and 31. The lookup reads the value from
                    // dm_ by field name, not the already formatted Text[0].
                    case "GHOTEI_T_1_1_8":
                    case "GHOTEI_T_11_1_8":
                    case "GHOTEI_T_21_1_8":
                    case "GHOTEI_T_31_1_8":
                        
                        // Labels are matched exactly, including the full-width space between the
                        // two characters, and map to full-width digit codes one to four. A label
                        // written without that space, or any other value, matches nothing.
                        switch (dm_[outrec_.FieldName.ToString()].S)
                        {

                            case "新　規":
                                ret = "１";
                                break;
                            case "追　加":
                                ret = "２";
                                break;
                            case "訂　正":
                                ret = "３";
                                break;
                            case "無　効":
                                ret = "４";
                                break;

                        }

                        // An unmatched label therefore prints nothing, because ret is still empty.
                        outrec_.Text[0] = ret;

                        break;
                    // Six fields in each of sections 1, 11, 21 and 31 share one media-code table.
                    case "GHOTEI_T_1_1_9":
                    case "GHOTEI_T_1_1_10":
                    case "GHOTEI_T_1_1_11":
                    case "GHOTEI_T_1_1_12":
                    case "GHOTEI_T_1_1_13":
                    case "GHOTEI_T_1_1_14":
                    case "GHOTEI_T_11_1_9":
                    case "GHOTEI_T_11_1_10":
                    case "GHOTEI_T_11_1_11":
                    case "GHOTEI_T_11_1_12":
                    case "GHOTEI_T_11_1_13":
                    case "GHOTEI_T_11_1_14":
                    case "GHOTEI_T_21_1_9":
                    case "GHOTEI_T_21_1_10":
                    case "GHOTEI_T_21_1_11":
                    case "GHOTEI_T_21_1_12":
                    case "GHOTEI_T_21_1_13":
                    case "GHOTEI_T_21_1_14":
                    case "GHOTEI_T_31_1_9":
                    case "GHOTEI_T_31_1_10":
                    case "GHOTEI_T_31_1_11":
                    case "GHOTEI_T_31_1_12":
                    case "GHOTEI_T_31_1_13":
                    case "GHOTEI_T_31_1_14":
                        
                        // Half-width and full-width spellings of FD, MO, CD and DVD map to the
                        // same code, so ＣＤ and CD both give 17. The three Japanese labels give 14,
                        // 30 and 99. These codes are half-width digits, while the previous table
                        // gives full-width ones.
                        switch (dm_[outrec_.FieldName.ToString()].S) 
                        {

                            case "電子":
                                ret = "14";
                                break;
                            case "FD":
                            case "ＦＤ":
                                ret = "15";
                                break;
                            case "MO":
                            case "ＭＯ":
                                ret = "16";
                                break;
                            case "CD":
                            case "ＣＤ":
                                ret = "17";
                                break;
                            case "DVD":
                            case "ＤＶＤ":
                                ret = "18";
                                break;
                            case "書面":
                                ret = "30";
                                break;
                            case "他":
                                ret = "99";
                                break;

                        }

                        // As above, an unrecognised value leaves Text[0] empty.
                        outrec_.Text[0] = ret;
                        
                        break;

                    // Four sections each pair field _2_1 with an overflow field _2_2 in the same
                    // section, found by putting 要素１ into the key. If 要素１ is 17, the key is
                    // GHOTEI_T_17_2_2.
                    case "GHOTEI_T_7_2_1":
                    case "GHOTEI_T_17_2_1":
                    case "GHOTEI_T_27_2_1":
                    case "GHOTEI_T_37_2_1":

                        // リーチ印 はみ出し部分
                        string d = dm_[ string.Format("GHOTEI_T_{0}_2_2", outrec_.FieldName.要素１)].S;
                        
                        // There are three outcomes. Empty text prints the overflow value alone,
                        // which may itself be empty. Non-empty text with a non-empty overflow
                        // becomes two lines. Non-empty text with an empty overflow is left
                        // unchanged.
                        if (outrec_.Text[0] == "")
                        {

                            // テキストが空ならはみ出し部分印字
                            outrec_.Text[0] = d;

                        }
                        else if (d != "")
                        {

                            // テキストが流れる場合はみ出し部分行を対応させ印字させる
                            outrec_.Text = new string[2];
                            // The first line is re-read from dm_ because Text was just replaced by
                            // a fresh two-element array, so the previous Text[0] is no longer
                            // held.
                            outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].S;
                            outrec_.Text[1] = d;
                            
                        }

                        break;

                    // The three name-related fields here only take IsPrint from inherited flags;
                    // their text, position and font are not changed.
                    case "X_DAIHYONM":
                        
                        // 表示条件に合わせて追加
                        outrec_.IsPrint = IsDaihyoushaPrint;

                        break;
                    // The kana name has its own flag, so it can be hidden while X_DAIHYONM prints,
                    // or the reverse.
                    case "X_DAIHYONMKN":

                        // 表示条件に合わせて追加
                        outrec_.IsPrint = IsDaihyoushaKanaPrint;

                        break;
                    // isZeirishiJimushoPrint also chooses which layout branch the title, name and
                    // delegate fields below take.
                    case "X_ZEIRISHIJIMUSYONM":

                        // 表示条件に合わせて追加
                        outrec_.IsPrint = isZeirishiJimushoPrint;

                        break;
                    // The layout depends on isZeirishiJimushoPrint and on whether
                    // X_ZEIRISHITYOKUSETUZYUNIN is empty. IsPrint is set but not tested, so
                    // position and font are changed even when isZeirishiPrint is false. Values in
                    // this block are read through base.DataManager, while dm_ is used elsewhere in
                    // the method.
                    case "X_ZEIRISHIKATAGAKI":

                        // 表示条件に合わせて追加
                        outrec_.IsPrint = isZeirishiPrint;

                        // Without office printing both branches lift the field by 1.5 Range units.
                        // With an empty delegate value, X also goes to 113 and the font to 2.8.
                        // With office printing Y stays: X goes to 113 only when the delegate value
                        // is empty, otherwise Range is not touched.
                        if (!isZeirishiJimushoPrint)
                        {

                            // 事務所印刷ではない場合
                            if (base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                            {

                                // 直接受任者無し
                                outrec_.Range = new RectangleF(113, outrec_.Range.Y - 1.5f, outrec_.Range.Width, outrec_.Range.Height);
                                // Font(FontFamily, float) keeps only the family, so style becomes
                                // Regular and the unit Point, whatever the original font had. The
                                // address cases further down use the longer constructor, which
                                // copies style, unit and character set.
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f);
                            }
                            else
                            {

                                // 直接受任者あり
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 1.5f, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        else
                        {


                            // 事務所印刷時
                            if (base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                            {

                                // 直接受任者無し,事務所あり
                                outrec_.Range = new RectangleF(113, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }

                        break;

                    // There are five layouts, chosen by office printing, by whether
                    // X_ZEIRISHIKATAGAKI is empty and by whether X_ZEIRISHITYOKUSETUZYUNIN is
                    // empty. The title test comes first, so with no title the delegate value is
                    // not checked. With office printing Y is kept: X goes to 113 without a title,
                    // or to 130 with a title but no delegate, and with both present nothing moves.
                    case "X_ZEIRISHINM":

                        // 表示条件に合わせて追加
                        outrec_.IsPrint = isZeirishiPrint;

                        

                        // Outside office printing, all three branches lift Y by 1.5. With no title
                        // X goes to 113; with a title but no delegate it goes to 130, each with
                        // font 3.5. With both present only Y moves.
                        if (!isZeirishiJimushoPrint)
                        {

                            // 事務所印刷ではない場合

                            if (base.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {

                                // 肩書なし
                                outrec_.Range = new RectangleF(113, outrec_.Range.Y - 1.5f, outrec_.Range.Width, outrec_.Range.Height);
                                // This uses the same family-only Font overload as the title field,
                                // so the original style and unit are not carried over; the
                                // title-but-no-delegate branch below uses the same 3.5 size.
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                            }
                            else if (base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                            {

                                // 直接受任者無し,肩書あり,事務所なし
                                outrec_.Range = new RectangleF(130, outrec_.Range.Y - 1.5f, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                            }
                            else
                            {

                                // 直接受任者あり,肩書あり,事務所なし
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 1.5f, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        else
                        {

                            // 事務所印刷
                            if (base.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {

                                // 肩書なし
                                outrec_.Range = new RectangleF(113, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                            else if (base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S == string.Empty)
                            {

                                // 直接受任者無し,肩書あり,事務所あり
                                outrec_.Range = new RectangleF(130, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }

                        break;

                    // Visibility follows isZeirishiPrint, like the name and title. The branches
                    // test only the title value and the office flag, never this field's own value,
                    // so the shift applies whether or not it is empty.
                    case "X_ZEIRISHITYOKUSETUZYUNIN":

                        // 表示条件に合わせて追加
                        outrec_.IsPrint = isZeirishiPrint;

                        // Outside office printing Y always rises by 1.5. With no title, X also
                        // goes to 144 and the font to 2.8, using the family-only overload.
                        if (!isZeirishiJimushoPrint)
                        {

                            //直接受任者
                            if (base.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {

                                // 直接受任者あり,肩書なし,事務所なし
                                outrec_.Range = new RectangleF(144, outrec_.Range.Y - 1.5f, outrec_.Range.Width, outrec_.Range.Height);
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f);

                            }
                            else
                            {
                                // 直接受任者あり,肩書あり,事務所なし
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 1.5f, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        else
                        {

                            // With office printing only the no-title case moves, to X 139 with Y
                            // kept. When a title is present, Range and Font stay as defined.
                            if (base.DataManager["X_ZEIRISHIKATAGAKI"].S == string.Empty)
                            {

                                // 直接受任者あり,事務所あり,肩書なし
                                outrec_.Range = new RectangleF(139, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }

                        }



                        break;

                    // All three parts share one flag, so they show or hide together.
                    case "X_ZEIRISHITELtel1":
                    case "X_ZEIRISHITELtel2":
                    case "X_ZEIRISHITELtel3":

                        // 表示条件に合わせて追加
                        outrec_.IsPrint = isZeirishiTelPrint;

                        break;

                    // Applied to this field every time, whatever the text length, with the
                    // family-only Font overload.
                    case "X_OHTOSYANM":

                        // やはり文字数が長く重なる場合があるため文字を縮小
                        outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);

                        break;

                    // IsPrint is the inverse of IsNenbun, so the value prints only when that flag
                    // is false.
                    case "X_NENBUN":

                        // 年月日 分表示条件に合わせて追加
                        outrec_.IsPrint = !IsNenbun;
                        // The value is read from dm_ as I, made non-negative, formatted with
                        // OutFormat.FormatString, trimmed and zero-padded on the left to two
                        // characters. With a format of {0}, -5 gives 5 and then 05, and 123 stays
                        // 123 because PadLeft never shortens.
                        if (outrec_.IsPrint)
                        {

                            // 年
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(dm_["X_NENBUN"].I)).Trim().PadLeft(2, '0');

                        }

                        break;

                    // These four fields move only when the PRINT12 value is 1 and the configured
                    // OCR font name is one of the three listed. Any other value or font keeps the
                    // defined Range.
                    case "KKIHON_T_3_1_1":
                    case "KKIHON_T_3_1_2":
                    case "KKIHON_T_3_1_3":
                    case "KKIHON_T_3_1_4":
                        // The same PRINT12 value is passed to the My Number masking helper in the
                        // override at the end of the class.
                        switch (base.DataManager[HoteiUtility.PRINT12].I)
                        {

                            case 1:
                                //【＋－】フォント用にずらす
                                switch (base.Config.OcrFontName)
                                {
                                    // Font names are compared exactly, full-width characters
                                    // included. This one shifts right 0.4 and down 0.2 with the
                                    // width kept.
                                    case "OCR-B 申告書【＋,－】":
                                        outrec_.Range = new RectangleF(outrec_.Range.X + 0.4f, outrec_.Range.Y + 0.2f, outrec_.Range.Width, outrec_.Range.Height);
                                        break;
                                    // Moves left 0.6 and down 0.3 and widens by 1.5, so the right
                                    // edge ends 0.9 further right than defined.
                                    case "OCRB":
                                        outrec_.Range = new RectangleF(outrec_.Range.X - 0.6f, outrec_.Range.Y + 0.3f, outrec_.Range.Width + 1.5f, outrec_.Range.Height);
                                        break;
                                    // Moves left 1 and down 0.2 and widens by 1.8, so the right
                                    // edge ends 0.8 further right than defined.
                                    case "ＭＳ ゴシック":
                                        outrec_.Range = new RectangleF(outrec_.Range.X - 1f, outrec_.Range.Y + 0.2f, outrec_.Range.Width + 1.8f, outrec_.Range.Height);
                                        break;
                                }
                                break;
                        }
                        break;
                    #region 年号の短縮表記を変換
                    // Only Text[0] is converted by Utility.GengoFromShort; this field number gets
                    // the same handling in sections 1, 11, 21 and 31.
                    case "GHOTEI_T_1_1_18":
                    case "GHOTEI_T_11_1_18":
                    case "GHOTEI_T_21_1_18":
                    case "GHOTEI_T_31_1_18":

                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    #endregion
                    case "X_TYOSYUGIMUSYAADR":

                        #region 徴収義務者の住所
                        
                        // バイト数を取得して指定文字数該当に適用させる
                        var copyStr = outrec_.Text[0];

                        // Size comes from the byte count of Text[0] as measured by
                        // HoteiUtility.GetStringByteSize, and both limits are inclusive.
                        int byteSize = HoteiUtility.GetStringByteSize(copyStr);
                        // At 40 or 48 bytes the font is 2.5 with stretch 1.2. At 50 it is 1.9 with
                        // stretch 1.58. At 70 neither band applies, so the defined font and
                        // stretch stay.
                        if (byteSize <= 48)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.5f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.2f;
                        }
                        else if (byteSize <= 64)
                        {

                            // This constructor copies style, unit, character set and vertical flag
                            // from the current font, so only the size changes. The smaller size is
                            // paired with the larger Stretch.
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 1.9f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.58f;

                        }
                        #endregion

                        break;

                    // Uses the same byte-size approach as the address field above.
                    case "X_JIGYONAIYO":

                        #region 本人の事業内容
                        
                        // バイト数を取得して指定文字数該当に適用させる
                        var copyStr2 = outrec_.Text[0];

                        int byteSize2 = HoteiUtility.GetStringByteSize(copyStr2);
                        // There is only one band: 24 bytes or fewer gives font 1.7 and stretch
                        // 1.5. Longer text, such as 30 bytes, keeps its defined font and stretch.
                        if (byteSize2 <= 24)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 1.7f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.5f;
                        }
                        #endregion

                        break;

                }

            }


            
            
            /// <summary>
            /// Replaces the base hook with a call to HoteiUtility.MaskMynumberPRINT. It passes the
            /// definition ID, the record by ref so the helper can change it, and the PRINT12 value
            /// read from base.DataManager.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {

                //■ ユーザー定義メソッド マイナンバー 印刷有無設定処理
                HoteiUtility.MaskMynumberPRINT(base.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT12].I);

            }

        }

        
    }
}
