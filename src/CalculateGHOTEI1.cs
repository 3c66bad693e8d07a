using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shared;
using Hand.Fendevio.Shared.DenshiK;
using Hand.Fendevio.Hotei37;
using DB = Hand.Fendevio.Hotei37.DB;
using Hand.Fendevio.Hotei37.Properties;
namespace Hand.Fendevio.Hotei37 {
    public partial class CalculateGHOTEI1 : ICalculate

         {

        #region 変数

        private DataTable table;

        private DB.KOBETU1Row kobetu1Row;

        private DB.KOBETU2Row kobetu2Row;

        private DB.KOBETU5Row kobetu5Row;

        private DB.KOBETU6Row kobetu6Row;

        private DB.KOBETU7Row kobetu7Row;

        private DB.TAISYK1Row taisykRow;

        private DB.HOUSYU1Row housyuRow;

        private DB.SIYORY1Row siyoryRow;

        private DB.YZRIUK1Row yzriukRow;

        private DB.ASSENN1Row assennRow;


#if false // repeats the fields of CalculateGHOTEI1.Fields.cs; its copies (zeroed, lists created) are the ones built
        private decimal GHOTEI_T_2_1_1,     GHOTEI_T_2_1_2,     GHOTEI_T_2_1_3, GHOTEI_T_2_1_4;

        private decimal GHOTEI_T_2_1_5,     GHOTEI_T_2_1_6,     GHOTEI_T_2_1_7, GHOTEI_T_2_1_8, GHOTEI_T_2_1_9;

        private decimal GHOTEI_T_3_1_1,     GHOTEI_T_3_1_2,     GHOTEI_T_3_1_3, GHOTEI_T_3_1_4;

        private decimal GHOTEI_T_3_1_5,     GHOTEI_T_3_1_6;

        private decimal GHOTEI_T_4_1_1,     GHOTEI_T_4_2_1,     GHOTEI_T_4_3_1, GHOTEI_T_4_4_1;

        private decimal GHOTEI_T_4_1_2,     GHOTEI_T_4_1_3,     GHOTEI_T_4_1_4, GHOTEI_T_4_1_5;

        private decimal GHOTEI_T_4_1_6,     GHOTEI_T_4_1_7,     GHOTEI_T_4_1_8;

        private decimal GHOTEI_T_4_2_2,     GHOTEI_T_4_2_3,     GHOTEI_T_4_2_4, GHOTEI_T_4_2_5;

        private decimal GHOTEI_T_4_2_6,     GHOTEI_T_4_2_7,     GHOTEI_T_4_2_8;

        private decimal GHOTEI_T_4_3_2,     GHOTEI_T_4_3_3,     GHOTEI_T_4_3_4, GHOTEI_T_4_3_5, 

                        GHOTEI_T_4_3_6,     GHOTEI_T_4_3_7,     GHOTEI_T_4_3_8;

        private decimal GHOTEI_T_4_4_2,     GHOTEI_T_4_4_3,     GHOTEI_T_4_4_4, GHOTEI_T_4_4_5, 

                        GHOTEI_T_4_4_6,     GHOTEI_T_4_4_7,     GHOTEI_T_4_4_8;

        private decimal GHOTEI_T_4_1_9,     GHOTEI_T_4_2_9,     GHOTEI_T_4_3_9, GHOTEI_T_4_4_9;

        private decimal GHOTEI_T_4_1_10,    GHOTEI_T_4_2_10,    GHOTEI_T_4_3_10, GHOTEI_T_4_4_10;

        private decimal GHOTEI_T_5_1_1,     GHOTEI_T_5_1_2,     GHOTEI_T_5_1_3, GHOTEI_T_5_1_4;

        private decimal GHOTEI_T_6_1_1,     GHOTEI_T_6_1_2,     GHOTEI_T_6_1_3, GHOTEI_T_6_1_4;

        private decimal GHOTEI_T_7_1_1,     GHOTEI_T_7_1_2,     GHOTEI_T_7_1_3, GHOTEI_T_7_1_4;

        private List<int> siyory5_1_1List,  siyory5_1_3List;

        private List<int> yzriuk6_1_1List,  yzriuk6_1_3List;

        private List<int> assenn7_1_1List,  assenn7_1_3List;

        private decimal GHOTEI_T_7_2_2_A,   GHOTEI_T_7_2_2_B;
    private List<int> assenn7_2_2List;

        private decimal sum, sum2;

        private int counter;
#endif

        #endregion
        #region プロパティ

        public string FormName {
            get { return "GHOTEI1"; }
        }

        #endregion
        #region インターフェイスの実装

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // A KKIHON_T_1_1_7 of zero marks a new filing, which takes the reset path only; any
            // other value runs summing first, then addition, correction and void handling, so
            // those later steps see the totals just written.
            if (D["KKIHON_T_1_1_7"].I == 0) {
                AllZeroCalculate(D);
            }
            else {
                SumCalculate(D);
                TuikaCalculate(D, "1", "追　加");
                CommonCalculate(D, "2", "訂　正");
                MukoCalculate(D);
            }
        }

        #region 集計

        /// <summary>
        /// Fills sections 2 to 7 of the form from the detail tables. Every total is rebuilt from
        /// zero by Clear() on each call, so calling it twice never doubles a figure. Counts are
        /// held as decimal so they can share the D[...].C fields with money amounts.
        /// </summary>
        public void SumCalculate(DataManager D) {
            try {
                //初期化
                Clear();

                //外交員（報酬・料金）
                table = D.T.Tables["KOBETU6"];
                counter = table.Rows.Count;
                for (var i = 0; (i < counter); i++) {

                    kobetu6Row = (table.Rows[i] as DB.KOBETU6Row);

                    // The payee's gyoushui code comes from the KOBETU2 parent row; value 3 sends
                    // the row's amounts to 2_1_5/2_1_6 instead of the head counts, and the same
                    // code is tested again below for the non-filer branch.
                    byte gyoushui = (byte)kobetu6Row.GetParentRow("R_KOBETU2_1")["C401"];

                    if (gyoushui != 3) {

                        if (kobetu6Row.C1066 != 0) this.GHOTEI_T_2_1_1 += 1;

                        if (kobetu6Row.C1066 != 0 && kobetu6Row.C1070 == 0) this.GHOTEI_T_2_1_2 += 1;

                    }
                    else { 

                        this.GHOTEI_T_2_1_5 += kobetu6Row.C1066;
                        this.GHOTEI_T_2_1_6 += kobetu6Row.C1070;
                    }

                    //「C1051」・・・　フラグです。
                    // ０　→ 「非提出者」
                    // １　→ 「過少申告者」
                    byte val_1051 = (byte)D.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}", kobetu6Row.VIEWIDX))[0]["C1051"];

                    //提出金額
                    if (val_1051 == 1) {	//過少申告あり
                        //報酬・料金等の金額
                        this.GHOTEI_T_2_1_3 += kobetu6Row.C1066 - (decimal)kobetu6Row.GetParentRow("R_KOBETU1_1")["C326"];
                        //報酬・料金等にかかる所得税方式の源泉徴収税額
                        this.GHOTEI_T_2_1_4 += kobetu6Row.C1070 - (decimal)kobetu6Row.GetParentRow("R_KOBETU1_1")["C327"];
                    }
                    else if (val_1051 == 0 && (byte)kobetu6Row.GetParentRow("R_KOBETU2_1")["C401"] != 3) { 	//非提出者
                        //報酬・料金等の金額
                        this.GHOTEI_T_2_1_3 += kobetu6Row.C1066;
                        //報酬・料金等にかかる所得税方式の源泉徴収税額
                        this.GHOTEI_T_2_1_4 += kobetu6Row.C1070;
                    }
                    //報酬・料金等の金額
                    if (kobetu6Row.C1062 == 0 && kobetu6Row.C1066 != 0) this.GHOTEI_T_2_1_7 += 1;
                    //報酬・料金等の金額
                    if (kobetu6Row.C1062 == 0) this.GHOTEI_T_2_1_8 += kobetu6Row.C1066;
                    //報酬・料金等にかかる所得税方式の源泉徴収税額
                    if (kobetu6Row.C1062 == 0) this.GHOTEI_T_2_1_9 += kobetu6Row.C1070;
                }
                D["GHOTEI_T_2_1_1"].C = this.GHOTEI_T_2_1_1;
                D["GHOTEI_T_2_1_2"].C = this.GHOTEI_T_2_1_2;
                D["GHOTEI_T_2_1_5"].C = this.GHOTEI_T_2_1_5;
                D["GHOTEI_T_2_1_6"].C = this.GHOTEI_T_2_1_6;

                // Rows with gyoushui 3 are added back here, and a negative total is clamped to
                // zero only after that addition. Example: -50,000 from shortfalls plus 30,000 in
                // 2_1_5 gives -20,000, written as 0.
                D["GHOTEI_T_2_1_3"].C = Utility.NegativeToZero(this.GHOTEI_T_2_1_3 + D["GHOTEI_T_2_1_5"].C);// ＧＨＯＴＥＩ－Ｔ－２－１－３の値
                D["GHOTEI_T_2_1_4"].C = Utility.NegativeToZero(this.GHOTEI_T_2_1_4 + D["GHOTEI_T_2_1_6"].C);// ＧＨＯＴＥＩ－Ｔ－２－１－４の値
                D["GHOTEI_T_2_1_7"].C = this.GHOTEI_T_2_1_7;
                D["GHOTEI_T_2_1_8"].C = this.GHOTEI_T_2_1_8;
                D["GHOTEI_T_2_1_9"].C = this.GHOTEI_T_2_1_9;

                //退職所得（支払調書）
                table = D.T.Tables["TAISYK1"];
                counter = table.Rows.Count;
                for (var i = 0; (i < counter); i++) {

                    taisykRow = (table.Rows[i] as DB.TAISYK1Row);

                    // When X_NENBUN is above 7, rows with C311 equal to 1 are left out of every
                    // section 3 total.
                    if (D["X_NENBUN"].I > 7 && taisykRow.C311 == 1) continue;

                    sum = taisykRow.C31 + taisykRow.C41 + taisykRow.C51;
                    sum2 = taisykRow.C32 + taisykRow.C42 + taisykRow.C52;

                    // A payee is counted only when the combined amount is non-zero, but the
                    // withheld tax in sum2 is summed even when the amount is zero.
                    if (sum != 0) this.GHOTEI_T_3_1_1 += 1;
                    this.GHOTEI_T_3_1_2 += sum;
                    this.GHOTEI_T_3_1_3 += sum2;

                    if (taisykRow.C20 == 0 && sum != 0) this.GHOTEI_T_3_1_4 += 1;

                    this.GHOTEI_T_3_1_5 += taisykRow.C20 == 0 ? sum : 0;
                    this.GHOTEI_T_3_1_6 += taisykRow.C20 == 0 ? sum2 : 0;
                }
                D["GHOTEI_T_3_1_1"].C = this.GHOTEI_T_3_1_1;
                D["GHOTEI_T_3_1_2"].C = this.GHOTEI_T_3_1_2;
                D["GHOTEI_T_3_1_3"].C = this.GHOTEI_T_3_1_3;
                D["GHOTEI_T_3_1_4"].C = this.GHOTEI_T_3_1_4;
                D["GHOTEI_T_3_1_5"].C = this.GHOTEI_T_3_1_5;
                D["GHOTEI_T_3_1_6"].C = this.GHOTEI_T_3_1_6;



                //報酬金額等（支払調書）
                table = D.T.Tables["HOUSYU1"];
                counter = table.Rows.Count;
                for (var i = 0; (i < counter); i++) {

                    // One flag per category for this row, so a payee with several lines in the
                    // same category is counted once for it. Index k maps to field suffix k+1.
                    var flag_siharai = new bool[8];

                    housyuRow = (table.Rows[i] as DB.HOUSYU1Row);

                    //報酬・料金及び賞金
                    for (var j = 1; (j < 7); j++) { //6回繰り返し

                        // Category is matched on the exact label text of column C1j1, including
                        // the full-width digit and space; any other text, blank included, adds
                        // nothing. Columns C1j5 and C1j7 hold the amount and tax of line j, with j
                        // from 1 to 6.
                        switch (housyuRow["C1" + j + "1"].ToString()) {
                            case "１ 原稿料・作曲料等":

                                if ((decimal)housyuRow[string.Format("C1{0}5", j)] != 0) flag_siharai[0] = true;

                                this.GHOTEI_T_4_3_1 += (decimal)housyuRow[string.Format("C1{0}5", j)];
                                this.GHOTEI_T_4_4_1 += (decimal)housyuRow[string.Format("C1{0}7", j)];

                                break;
                            case "２ 弁護士・税理士等":
                                if ((decimal)housyuRow[string.Format("C1{0}5", j)] != 0) flag_siharai[1] = true;

                                this.GHOTEI_T_4_3_2 += (decimal)housyuRow[string.Format("C1{0}5", j)];
                                this.GHOTEI_T_4_4_2 += (decimal)housyuRow[string.Format("C1{0}7", j)];
                                break;
                            case "３ 社会保険診療報酬":
                                if ((decimal)housyuRow[string.Format("C1{0}5", j)] != 0) flag_siharai[2] = true;

                                this.GHOTEI_T_4_3_3 += (decimal)housyuRow[string.Format("C1{0}5", j)];
                                this.GHOTEI_T_4_4_3 += (decimal)housyuRow[string.Format("C1{0}7", j)];
                                break;
                            case "４ 野球選手・外交員等":
                                if ((decimal)housyuRow[string.Format("C1{0}5", j)] != 0) flag_siharai[3] = true;

                                this.GHOTEI_T_4_3_4 += (decimal)housyuRow[string.Format("C1{0}5", j)];
                                this.GHOTEI_T_4_4_4 += (decimal)housyuRow[string.Format("C1{0}7", j)];
                                break;
                            case "５ 芸能等の出演等":
                                if ((decimal)housyuRow[string.Format("C1{0}5", j)] != 0) flag_siharai[4] = true;

                                this.GHOTEI_T_4_3_5 += (decimal)housyuRow[string.Format("C1{0}5", j)];
                                this.GHOTEI_T_4_4_5 += (decimal)housyuRow[string.Format("C1{0}7", j)];
                                break;
                            case "６ ホステス等":
                                if ((decimal)housyuRow[string.Format("C1{0}5", j)] != 0) flag_siharai[5] = true;

                                this.GHOTEI_T_4_3_6 += (decimal)housyuRow[string.Format("C1{0}5", j)];
                                this.GHOTEI_T_4_4_6 += (decimal)housyuRow[string.Format("C1{0}7", j)];
                                break;
                            case "７ 契約金":
                                if ((decimal)housyuRow[string.Format("C1{0}5", j)] != 0) flag_siharai[6] = true;

                                this.GHOTEI_T_4_3_7 += (decimal)housyuRow[string.Format("C1{0}5", j)];
                                this.GHOTEI_T_4_4_7 += (decimal)housyuRow[string.Format("C1{0}7", j)];
                                break;
                            case "８ 賞金":
                                if ((decimal)housyuRow[string.Format("C1{0}5", j)] != 0) flag_siharai[7] = true;

                                this.GHOTEI_T_4_3_8 += (decimal)housyuRow[string.Format("C1{0}5", j)];
                                this.GHOTEI_T_4_4_8 += (decimal)housyuRow[string.Format("C1{0}7", j)];
                                break;
                            default:    //空白の時
                                break;
                        }


                    }//6回繰り返し　終わり

                    //支払金額
                    if (housyuRow.C104 == 0) //国内
                    {

                        if (flag_siharai[0]) this.GHOTEI_T_4_1_1 += 1;
                        if (flag_siharai[1]) this.GHOTEI_T_4_1_2 += 1;
                        if (flag_siharai[2]) this.GHOTEI_T_4_1_3 += 1;
                        if (flag_siharai[3]) this.GHOTEI_T_4_1_4 += 1;
                        if (flag_siharai[4]) this.GHOTEI_T_4_1_5 += 1;
                        if (flag_siharai[5]) this.GHOTEI_T_4_1_6 += 1;
                        if (flag_siharai[6]) this.GHOTEI_T_4_1_7 += 1;
                        if (flag_siharai[7]) this.GHOTEI_T_4_1_8 += 1;
                    }
                    else {   //国外

                        if (flag_siharai[0]) this.GHOTEI_T_4_2_1 += 1;
                        if (flag_siharai[1]) this.GHOTEI_T_4_2_2 += 1;
                        if (flag_siharai[2]) this.GHOTEI_T_4_2_3 += 1;
                        if (flag_siharai[3]) this.GHOTEI_T_4_2_4 += 1;
                        if (flag_siharai[4]) this.GHOTEI_T_4_2_5 += 1;
                        if (flag_siharai[5]) this.GHOTEI_T_4_2_6 += 1;
                        if (flag_siharai[6]) this.GHOTEI_T_4_2_7 += 1;
                        if (flag_siharai[7]) this.GHOTEI_T_4_2_8 += 1;
                    }

                    //源泉徴収税額
                    if (housyuRow.C103 == 0) {

                        // A line counts toward the _10 totals when its category text is non-empty
                        // and its amount is non-zero; unlike the switch above, any non-empty text
                        // qualifies.
                        bool inout1 = (housyuRow.C111 != "" && housyuRow.C115 != 0);
                        bool inout2 = (housyuRow.C121 != "" && housyuRow.C125 != 0);
                        bool inout3 = (housyuRow.C131 != "" && housyuRow.C135 != 0);
                        bool inout4 = (housyuRow.C141 != "" && housyuRow.C145 != 0);
                        bool inout5 = (housyuRow.C151 != "" && housyuRow.C155 != 0);
                        bool inout6 = (housyuRow.C161 != "" && housyuRow.C165 != 0);

                        //人数
                        if (housyuRow.C104 == 0)//国内
                        {
                            // A row adds at most one person to the _10 count, however many
                            // categories it has.
                            for (int j = 0; j < flag_siharai.Length; j++) {
                                if (flag_siharai[j]) {
                                    this.GHOTEI_T_4_1_10 += 1;
                                    break;
                                }
                            }
                        }
                        else
                        {//国外
                            for (int j = 0; j < flag_siharai.Length; j++)
                            {
                                if (flag_siharai[j])
                                {
                                    this.GHOTEI_T_4_2_10 += 1;
                                    break;
                                }
                            }
                        }

                        this.GHOTEI_T_4_3_10 += (inout1 ? housyuRow.C115 : 0) + (inout2 ? housyuRow.C125 : 0) + (inout3 ? housyuRow.C135 : 0) + 
                            (inout4 ? housyuRow.C145 : 0) + (inout5 ? housyuRow.C155 : 0) + (inout6 ? housyuRow.C165 : 0);
                        this.GHOTEI_T_4_4_10 += (inout1 ? housyuRow.C117 : 0) + (inout2 ? housyuRow.C127 : 0) + (inout3 ? housyuRow.C137 : 0) +
                            (inout4 ? housyuRow.C147 : 0) + (inout5 ? housyuRow.C157 : 0) + (inout6 ? housyuRow.C167 : 0);
                    }

                }//Row Loop　終わり

                D["GHOTEI_T_4_1_1"].C = this.GHOTEI_T_4_1_1;
                D["GHOTEI_T_4_2_1"].C = this.GHOTEI_T_4_2_1;
                D["GHOTEI_T_4_3_1"].C = this.GHOTEI_T_4_3_1;
                D["GHOTEI_T_4_4_1"].C = this.GHOTEI_T_4_4_1;


                D["GHOTEI_T_4_1_2"].C = this.GHOTEI_T_4_1_2;
                D["GHOTEI_T_4_2_2"].C = this.GHOTEI_T_4_2_2;
                D["GHOTEI_T_4_3_2"].C = this.GHOTEI_T_4_3_2;
                D["GHOTEI_T_4_4_2"].C = this.GHOTEI_T_4_4_2;

                D["GHOTEI_T_4_1_3"].C = this.GHOTEI_T_4_1_3;
                D["GHOTEI_T_4_2_3"].C = this.GHOTEI_T_4_2_3;
                D["GHOTEI_T_4_3_3"].C = this.GHOTEI_T_4_3_3;
                D["GHOTEI_T_4_4_3"].C = this.GHOTEI_T_4_4_3;

                D["GHOTEI_T_4_1_4"].C = this.GHOTEI_T_4_1_4;
                D["GHOTEI_T_4_2_4"].C = this.GHOTEI_T_4_2_4;
                D["GHOTEI_T_4_3_4"].C = this.GHOTEI_T_4_3_4;
                D["GHOTEI_T_4_4_4"].C = this.GHOTEI_T_4_4_4;

                D["GHOTEI_T_4_1_5"].C = this.GHOTEI_T_4_1_5;
                D["GHOTEI_T_4_2_5"].C = this.GHOTEI_T_4_2_5;
                D["GHOTEI_T_4_3_5"].C = this.GHOTEI_T_4_3_5;
                D["GHOTEI_T_4_4_5"].C = this.GHOTEI_T_4_4_5;

                D["GHOTEI_T_4_1_6"].C = this.GHOTEI_T_4_1_6;
                D["GHOTEI_T_4_2_6"].C = this.GHOTEI_T_4_2_6;
                D["GHOTEI_T_4_3_6"].C = this.GHOTEI_T_4_3_6;
                D["GHOTEI_T_4_4_6"].C = this.GHOTEI_T_4_4_6;

                D["GHOTEI_T_4_1_7"].C = this.GHOTEI_T_4_1_7;
                D["GHOTEI_T_4_2_7"].C = this.GHOTEI_T_4_2_7;
                D["GHOTEI_T_4_3_7"].C = this.GHOTEI_T_4_3_7;
                D["GHOTEI_T_4_4_7"].C = this.GHOTEI_T_4_4_7;

                D["GHOTEI_T_4_1_8"].C = this.GHOTEI_T_4_1_8;
                D["GHOTEI_T_4_2_8"].C = this.GHOTEI_T_4_2_8;
                D["GHOTEI_T_4_3_8"].C = this.GHOTEI_T_4_3_8;
                D["GHOTEI_T_4_4_8"].C = this.GHOTEI_T_4_4_8;



                // Totals are read back from D rather than the fields, so the eight category fields
                // must be written before this loop. Example: 4_1_1 of 3 and 4_1_2 of 2, with the
                // rest zero, gives 4_1_9 of 5.
                for (int i = 1; i < 9; i++) {
                    this.GHOTEI_T_4_1_9 += D["GHOTEI_T_4_1_" + i.ToString()].C;
                    this.GHOTEI_T_4_2_9 += D["GHOTEI_T_4_2_" + i.ToString()].C;
                    this.GHOTEI_T_4_3_9 += D["GHOTEI_T_4_3_" + i.ToString()].C;
                    this.GHOTEI_T_4_4_9 += D["GHOTEI_T_4_4_" + i.ToString()].C;

                }

                D["GHOTEI_T_4_1_9"].C = this.GHOTEI_T_4_1_9;
                D["GHOTEI_T_4_2_9"].C = this.GHOTEI_T_4_2_9;
                D["GHOTEI_T_4_3_9"].C = this.GHOTEI_T_4_3_9;
                D["GHOTEI_T_4_4_9"].C = this.GHOTEI_T_4_4_9;

                D["GHOTEI_T_4_1_10"].C = this.GHOTEI_T_4_1_10;
                D["GHOTEI_T_4_2_10"].C = this.GHOTEI_T_4_2_10;
                D["GHOTEI_T_4_3_10"].C = this.GHOTEI_T_4_3_10;
                D["GHOTEI_T_4_4_10"].C = this.GHOTEI_T_4_4_10;


                table = D.T.Tables["SIYORY1"];
                counter = table.Rows.Count;
                for (var i = 0; (i < counter); i++) {

                    siyoryRow = (table.Rows[i] as DB.SIYORY1Row);

                    sum = siyoryRow.C25 + siyoryRow.C35 + siyoryRow.C45 + siyoryRow.C55 + siyoryRow.C65;

                    if (sum != 0) {

                        // Payees are counted once per C1 value across all SIYORY1 rows, while
                        // amounts are summed from every row.
                        if (!siyory5_1_1List.Contains(siyoryRow.C1)) {
                            this.GHOTEI_T_5_1_1 += 1;
                            siyory5_1_1List.Add(siyoryRow.C1);
                        }

                        this.GHOTEI_T_5_1_2 += sum;

                        if (siyoryRow.C16 == 0) {

                            if (!siyory5_1_3List.Contains(siyoryRow.C1)) {
                                this.GHOTEI_T_5_1_3 += 1;
                                siyory5_1_3List.Add(siyoryRow.C1);
                            }

                            this.GHOTEI_T_5_1_4 += sum;
                        }
                    }


                    // SIYORY1 also feeds section 7, keyed by C2 and sharing assenn7_1_1List with
                    // YZRIUK1 and ASSENN1, so one payer found in more than one table is counted
                    // once. The 7_1_x fields are written only after ASSENN1 is processed.
                    if (siyoryRow.C87 !=0) {

                        if (!assenn7_1_1List.Contains(siyoryRow.C2)) {

                            this.GHOTEI_T_7_1_1 ++;
                            assenn7_1_1List.Add(siyoryRow.C2);

                        }

                        
                    }

                    // C87 is added even when it is zero, which leaves the total unchanged.
                    this.GHOTEI_T_7_1_2 += siyoryRow.C87;

                    // Rows without withholding from SIYORY1 and YZRIUK1 are kept apart in 7_2_2
                    // and never added into 7_1_3 or 7_1_4, which only ASSENN1 fills.
                    if (siyoryRow.C16 == 0 && siyoryRow.C87 != 0) {

                        if (!assenn7_2_2List.Contains(siyoryRow.C2))
                        {

                            this.GHOTEI_T_7_2_2_A++;
                            assenn7_2_2List.Add(siyoryRow.C2);

                        }

                        this.GHOTEI_T_7_2_2_B += siyoryRow.C87;
                    }
                }


                D["GHOTEI_T_5_1_1"].C = this.GHOTEI_T_5_1_1;
                D["GHOTEI_T_5_1_2"].C = this.GHOTEI_T_5_1_2;
                D["GHOTEI_T_5_1_3"].C = this.GHOTEI_T_5_1_3;
                D["GHOTEI_T_5_1_4"].C = this.GHOTEI_T_5_1_4;


                table = D.T.Tables["YZRIUK1"];
                counter = table.Rows.Count;
                for (var i = 0; (i < counter); i++) {

                    yzriukRow = (table.Rows[i] as DB.YZRIUK1Row);

                    sum = yzriukRow.C30 + yzriukRow.C50 + yzriukRow.C70;

                    if (sum != 0) {

                        if (!yzriuk6_1_1List.Contains(yzriukRow.C1)) {
                            this.GHOTEI_T_6_1_1 += 1;
                            yzriuk6_1_1List.Add(yzriukRow.C1);
                        }

                        this.GHOTEI_T_6_1_2 += sum;

                        if (yzriukRow.C16 == 0) {

                            if (!yzriuk6_1_3List.Contains(yzriukRow.C1))
                            {
                                this.GHOTEI_T_6_1_3 += 1;
                                yzriuk6_1_3List.Add(yzriukRow.C1);
                            }

                            this.GHOTEI_T_6_1_4 += sum;
                        }
                    }


                    // Same section 7 handling as for SIYORY1, using C97 and the shared lists.
                    if (yzriukRow.C97 != 0) {

                        if (!assenn7_1_1List.Contains(yzriukRow.C2)) {

                            this.GHOTEI_T_7_1_1 ++;
                            assenn7_1_1List.Add(yzriukRow.C2);

                        }

                    }

                    this.GHOTEI_T_7_1_2 += yzriukRow.C97;

                    if (yzriukRow.C16 == 0 && yzriukRow.C97 != 0) {

                        if (!assenn7_2_2List.Contains(yzriukRow.C2)) {

                            this.GHOTEI_T_7_2_2_A++;
                            assenn7_2_2List.Add(yzriukRow.C2);

                        }

                        this.GHOTEI_T_7_2_2_B += yzriukRow.C97;
                   }

                }

                D["GHOTEI_T_6_1_1"].C = this.GHOTEI_T_6_1_1;
                D["GHOTEI_T_6_1_2"].C = this.GHOTEI_T_6_1_2;
                D["GHOTEI_T_6_1_3"].C = this.GHOTEI_T_6_1_3;
                D["GHOTEI_T_6_1_4"].C = this.GHOTEI_T_6_1_4;


                table = D.T.Tables["ASSENN1"];
                counter = table.Rows.Count;
                for (var i = 0; (i < counter); i++) {

                    assennRow = (table.Rows[i] as DB.ASSENN1Row);

                    sum = assennRow.C26 + assennRow.C36;


                    if (sum != 0) {

                        // ASSENN1 keys on C1 rather than C2, yet it checks the same list, so those
                        // values are compared with the C2 values from the other tables.
                        if (!assenn7_1_1List.Contains(assennRow.C1)) {
                            this.GHOTEI_T_7_1_1 += 1;
                            assenn7_1_1List.Add(assennRow.C1);
                        }

                        this.GHOTEI_T_7_1_2 += sum;

                        if (assennRow.C16 == 0) {

                            if (!assenn7_1_3List.Contains(assennRow.C1)) {
                                this.GHOTEI_T_7_1_3 += 1;
                                assenn7_1_3List.Add(assennRow.C1);

                            }

                            this.GHOTEI_T_7_1_4 += sum;
                        }

                        //同じ支払者の回答は１回のみカウント

                    }

                   

                }

                D["GHOTEI_T_7_1_1"].C = this.GHOTEI_T_7_1_1;
                D["GHOTEI_T_7_1_2"].C = this.GHOTEI_T_7_1_2;
                D["GHOTEI_T_7_1_3"].C = this.GHOTEI_T_7_1_3;
                D["GHOTEI_T_7_1_4"].C = this.GHOTEI_T_7_1_4;
                // Written only when at least one person was counted; otherwise it is an empty
                // string. Example: 2 people and 1234567 yen become "外2人、1,234,567円".
                D["GHOTEI_T_7_2_2"].S = this.GHOTEI_T_7_2_2_A != 0 ? string.Format("外{0:#,0}人、{1:#,0}円", this.GHOTEI_T_7_2_2_A, this.GHOTEI_T_7_2_2_B) : "";


                //新規・訂正・訂正（法定調書＋不合理）
                D["GHOTEI_T_1_1_8"].S = (D["KKIHON_T_1_1_7"].I == 0 ? "新　規" : string.Empty);

                // Sets 5 when the field it depends on is non-zero and 0 otherwise; both source
                // fields are read from D as they stand, not worked out here.
                D["GHOTEI_T_1_1_17"].I = (D["GHOTEI_T_1_1_1"].I != 0 ? 5 : 0);
                D["GHOTEI_T_1_1_19"].I = (D["GHOTEI_T_1_1_5"].I != 0 ? 5 : 0);

            } catch {
                // Rethrowing with a bare throw keeps the original stack trace, so a failure shows
                // where it began.
                throw;
            }
        }
        #endregion


        #endregion

        }
}
