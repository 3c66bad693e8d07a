using System.Data;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hotei37
{
    public partial class CalculateGHOTEI1 : ICalculate
    {
        #region 法定調書 帳票印刷コマンド したコマンドから呼ばれるプライベート・メソッド
        private decimal GHOTEI_T_15_1_1(DataManager D)
        {

            decimal ret = 0;
            DataView dv;
            DataTable dt;
            DataTable dt2;
            #region 支払
            // An empty KFUDOU1 gives 0. A table name that is not in the set makes Tables[...]
            // return null, so the loop throws.
            foreach (DataRow rowK in D.T.Tables["KFUDOU1"].Rows)
            {

                dv = new DataView(D.T.Tables["SIYORY1"]);
                // The KFUDOU1 key is written into the filter without quotes. Every filter below
                // runs only over this entry's subset.
                dv.RowFilter = string.Format("C1 = {0}", rowK["C1"]);

                // Projecting to the columns the filters test gives a detached copy, so the
                // repeated DataViews below never read the source table again.
                dt = dv.ToTable(false, "C17", "C19", "C25", "C35", "C45", "C55", "C65", "C125", "C135", "C145", "C155", "C165");

                #region 個人（C17）
                dv = new DataView(dt);
                dv.RowFilter = "(C19 = '追　加')";
                dt2 = dv.ToTable();
                if (dt2.Select().Length == 0) continue;

                dv = new DataView(dt);
                // C17 categories 0, 1 and 2 are tested against the C125–C165 total. One matching
                // row in any category excludes the entry, and the order of these checks does not
                // change the result.
                dv.RowFilter = "(C17 = 0) AND ((C125 + C135 + C145 + C155 + C165) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt);
                dv.RowFilter = "(C17 = 1) AND ((C125 + C135 + C145 + C155 + C165) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt);
                dv.RowFilter = "(C17 = 2) AND ((C125 + C135 + C145 + C155 + C165) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt);
                // Category 3 is tested against a different total, C25–C65, instead of C125–C165.
                dv.RowFilter = "(C17 = 3) AND ((C25 + C35 + C45 + C55 + C65) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;
                #endregion

                // Reached only when every exclusion filter came back empty.
                ret++;

            }
            return ret;
      #endregion
    }
        private decimal GHOTEI_T_15_1_3(DataManager D)
        {

            decimal ret = 0;
            DataView dv;
            DataTable dt;
            DataTable dt2;
            #region 支払
            foreach (DataRow rowK in D.T.Tables["KFUDOU1"].Rows)
            {

                dv = new DataView(D.T.Tables["SIYORY1"]);
                dv.RowFilter = string.Format("C1 = {0}", rowK["C1"]);

                dt = dv.ToTable(false, "C16", "C17", "C19", "C25", "C35", "C45", "C55", "C65");

                #region 個人（C17）

                dv = new DataView(dt);
                dv.RowFilter = "(C19 = '追　加')";
                dt2 = dv.ToTable();
                if (dt2.Select().Length==0) continue;

                dv = new DataView(dt);
                // A correction with C16 = 1 does not exclude the entry, whatever its amounts.
                dv.RowFilter = "(C19 = '訂　正') AND (C16 = 0) AND ((C25 + C35 + C45 + C55 + C65) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt);
                // Rows with C17 = 0 are excluded on the same terms whatever their C19 value.
                dv.RowFilter = "(C17 = 0) AND (C16 = 0) AND ((C25 + C35 + C45 + C55 + C65) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                #endregion

                ret++;

            }
            return ret;
        #endregion
    }
        #region 1 源泉徴収票-16（議員及び公務員等の方だけ記載してください。）
        /// <summary>
        /// Mirrors GHOTEI_T_15_1_1 over YZRIUK1. C17 categories 0 to 2 are tested against C130 +
        /// C150 + C170, and category 3 against C30 + C50 + C70.
        /// </summary>
        private decimal GHOTEI_T_16_1_1(DataManager D)
        {

            decimal ret = 0;
            DataView dv;
            DataTable dt1;
            DataTable dt2;
            #region 給与所得
            foreach (DataRow rowK in D.T.Tables["KFUDOU1"].Rows)
            {

                dv = new DataView(D.T.Tables["YZRIUK1"]);
                dv.RowFilter = string.Format("C1 = {0}", rowK["C1"]);

                dt1 = dv.ToTable(false, "C17", "C19", "C30", "C50", "C70", "C130", "C150", "C170");

                #region 個人（C17）
                dv = new DataView(dt1);
                dv.RowFilter = "(C19 = '追　加')";
                dt2 = dv.ToTable();
                if (dt2.Select().Length == 0) continue;

                dv = new DataView(dt1);
                dv.RowFilter = "(C17 = 0) AND ((C130 + C150 + C170) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt1);
                dv.RowFilter = "(C17 = 1) AND ((C130 + C150 + C170) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt1);
                dv.RowFilter = "(C17 = 2) AND ((C130 + C150 + C170) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt1);
                dv.RowFilter = "(C17 = 3) AND ((C30 + C50 + C70) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;
                #endregion

                ret++;

            }
            return ret;
        #endregion
        }
        /// <summary>
        /// Mirrors GHOTEI_T_15_1_3 over YZRIUK1. Both exclusion filters check the C30 + C50 + C70
        /// total.
        /// </summary>
        private decimal GHOTEI_T_16_1_3(DataManager D)
        {

            decimal ret = 0;
            DataView dv;
            DataTable dt;
            DataTable dt2;
            #region 支払
            foreach (DataRow rowK in D.T.Tables["KFUDOU1"].Rows)
            {

                dv = new DataView(D.T.Tables["YZRIUK1"]);
                dv.RowFilter = string.Format("C1 = {0}", rowK["C1"]);

                dt = dv.ToTable(false, "C16", "C17", "C19", "C30", "C50", "C70");

                #region 個人（C17）

                dv = new DataView(dt);
                dv.RowFilter = "(C19 = '追　加')";
                dt2 = dv.ToTable();
                if (dt2.Select().Length == 0) continue;

                dv = new DataView(dt);
                dv.RowFilter = "(C19 = '訂　正') AND (C16 = 0) AND ((C30 + C50 + C70) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt);
                dv.RowFilter = "(C17 = 0) AND (C16 = 0) AND ((C30 + C50 + C70) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                #endregion

                ret++;

            }
            return ret;
        #endregion
        }

        #endregion
        #region 第 17 号の所得の内容並びに控除対象配偶者及び配偶者特別控除額がある場合の記載事項

        private decimal GHOTEI_T_17_1_3(DataManager D)
        {

            decimal ret = 0;
            DataView dv;
            DataTable dt;
            DataTable dt2;
            #region 支払
            foreach (DataRow rowK in D.T.Tables["KFUDOU1"].Rows)
            {

                dv = new DataView(D.T.Tables["ASSENN1"]);
                dv.RowFilter = string.Format("C1 = {0}", rowK["C1"]);

                dt = dv.ToTable(false, "C16", "C17", "C19", "C26", "C36");

                #region 個人（C17）

                dv = new DataView(dt);
                dv.RowFilter = "(C19 = '追　加')";
                dt2 = dv.ToTable();
                if (dt2.Select().Length == 0) continue;

                dv = new DataView(dt);
                dv.RowFilter = "(C19 = '訂　正') AND (C16 = 0) AND ((C26 + C36) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                dv = new DataView(dt);
                dv.RowFilter = "(C17 = 0) AND (C16 = 0) AND ((C26 + C36) <> 0)";
                dt2 = dv.ToTable();
                if (dt2.Select().Length > 0) continue;

                #endregion

                ret++;

            }
            return ret;
        #endregion
        }

        #endregion
        #region 座標０＄ 印南のコマンドがよぶための精算処理
        /// <summary>
        /// Differs from the methods above in three ways. It calls DataTable.Select on the full
        /// SIYORY1 and YZRIUK1 tables. It links details by their C2 against KFUDOU1's C1, written
        /// as quoted text. It writes the C16, C17, C87 and C97 literals in quotes.
        /// </summary>
        private decimal GHOTEI_T_17_2_2(DataManager D)
        {

            decimal ret = 0;
            foreach (DataRow rowK in D.T.Tables["KFUDOU1"].Rows)
            {
                #region 対象データあるなら条件に合うか判定
                if (D.T.Tables["SIYORY1"].Select("C2 = '" + rowK["C1"].ToString() + "' AND C19 = '追　加'").Length > 0
                    || D.T.Tables["YZRIUK1"].Select("C2 = '" + rowK["C1"].ToString() + "' AND C19 = '追　加'").Length > 0)
                {
                    // 続ける
                }
                else
                {
                    // 処理中止
                    continue;
                }
                // 訂正分　前回提出年 
                if (D.T.Tables["SIYORY1"].Select("C2 = '" + rowK["C1"].ToString() + "' AND C19 = '訂　正' AND C16 = '0' AND C87 <> '0'").Length > 0)
                {
                    // 条件をみたさない
                }
                else
                {
                    // 総括表の前回提出年をみる
                    if (D.T.Tables["SIYORY1"].Select("C2 = '" + rowK["C1"].ToString() + "' AND C17 = '0' AND C16 = '0' AND C87 <> '0'").Length > 0)
                    {
                        // SIYORY1 rows are judged on C87, while both YZRIUK1 checks below use C97.
                        continue; // 条件満たしているので処理してはいけない
                    }

                    if (D.T.Tables["YZRIUK1"].Select("C2 = '" + rowK["C1"].ToString() + "' AND C19 = '訂　正' AND C16 = '0' AND C97 <> '0'").Length > 0)
                    {
                        continue; // 条件満たしているので処理してはいけない
                    }
                    if (D.T.Tables["YZRIUK1"].Select("C2 = '" + rowK["C1"].ToString() + "' AND C17 = '0' AND C16 = '0' AND C97 <> '0'").Length > 0)
                    {
                        continue; // 条件満たしているので処理してはいけない
                    }
                    ret++;
                }
                #endregion
            }
            return ret;
        }
  #endregion
#endregion
        #region 加算または減算処理　共通

        /// <summary>
        /// Scores one HOUSYU1 row for code kubun_. It adds +1 when C104 matches the party code and
        /// any of the six C111/C115 … C161/C165 pairs carries kubun_ with a nonzero amount. It adds
        /// -1 when C272 holds the matching label and any of the six C210/C214 … C260/C264 pairs
        /// does the same. The result is -1, 0 or +1, and a row matching both groups nets 0.
        /// </summary>
        private int TuikaSyukeiSub(DataManager d_,string kubun_, DB.HOUSYU1Row row_,bool isKojin_)
        {
            int ret = 0;
            // isKojin_ picks both the number compared with C104 (0 or 1) and the label compared
            // with C272. The two groups therefore always test the same party type.
            int syotoku_kubun = isKojin_ ? 0 : 1;
            string text_kubun = isKojin_ ? "個人" : "法人";
            #region 報酬 一般
            // && binds tighter than ||, so each line pairs a code column with the amount column
            // beside it. One matching pair is enough.
            if (row_.C104 == syotoku_kubun)
            {
                if (row_.C111 == kubun_ && row_.C115 != 0M
                || row_.C121 == kubun_ && row_.C125 != 0M
                || row_.C131 == kubun_ && row_.C135 != 0M
                || row_.C141 == kubun_ && row_.C145 != 0M
                || row_.C151 == kubun_ && row_.C155 != 0M
                || row_.C161 == kubun_ && row_.C165 != 0M)
                    ret++;
            }
            #endregion
            #region 報酬   個人or法人 すべて
            if (row_.C272 == text_kubun)
            {
                if (row_.C210 == kubun_ && row_.C214 != 0M
                   || row_.C220 == kubun_ && row_.C224 != 0M
                   || row_.C230 == kubun_ && row_.C234 != 0M
                   || row_.C240 == kubun_ && row_.C244 != 0M
                   || row_.C250 == kubun_ && row_.C254 != 0M
                   || row_.C260 == kubun_ && row_.C264 != 0M)
                   
                    ret--;
            }
            #endregion
            // Example: isKojin_ true, C104 = 0, C121 == kubun_ and C125 = 500 gives +1. If C272 is
            // also '個人' with C230 == kubun_ and C234 = 200, the -1 brings the result back to 0.
            return ret;
        }

        /// <summary>
        /// Tests the same two groups as TuikaSyukeiSub with the signs swapped: +1 from the
        /// C210–C264 pairs under C272, and -1 from the C111–C165 pairs under C104. For identical
        /// arguments the result is the negation of TuikaSyukeiSub's, for example -1 for a row
        /// matching only the C104 group.
        /// </summary>
        private int MukouSyukeiSub(DataManager d_, string kubun_, DB.HOUSYU1Row row_, bool isKojin_)
        {
            int ret = 0;
            int syotoku_kubun = isKojin_ ? 0 : 1;
            string text_kubun = isKojin_ ? "個人" : "法人";
            #region 報酬   個人or法人 すべて
            if (row_.C272 == text_kubun)
            {
                if (row_.C210 == kubun_ && row_.C214 != 0M
                   || row_.C220 == kubun_ && row_.C224 != 0M
                   || row_.C230 == kubun_ && row_.C234 != 0M
                   || row_.C240 == kubun_ && row_.C244 != 0M
                   || row_.C250 == kubun_ && row_.C254 != 0M
                   || row_.C260 == kubun_ && row_.C264 != 0M)
                    ret++;
            }
            #endregion
            #region 報酬 一般
            if (row_.C104 == syotoku_kubun)
            {
                if (row_.C111 == kubun_ && row_.C115 != 0M
                || row_.C121 == kubun_ && row_.C125 != 0M
                || row_.C131 == kubun_ && row_.C135 != 0M
                || row_.C141 == kubun_ && row_.C145 != 0M
                || row_.C151 == kubun_ && row_.C155 != 0M
                || row_.C161 == kubun_ && row_.C165 != 0M)
                    ret--;
            }
            #endregion
            return ret;
        }

        #endregion



        #region KOBETU7Row
        /// <summary>
        /// Returns the first KOBETU7 row whose VIEWIDX equals VIEWIDX_, or null. VIEWIDX_ is
        /// appended unquoted, so an empty or malformed value makes Select throw. That exception, a
        /// KOBETU7 table not in the set, or a row that is not a DB.KOBETU7Row all end as null, so
        /// callers must check the result.
        /// </summary>
        private DB.KOBETU7Row IsKobetu7Row(DataManager D, string VIEWIDX_)
        {
            DB.KOBETU7Row ret = null;
            try
            {
                // When several rows share a VIEWIDX, only the first one Select returns is used.
                DataRow[] ary = D.T.Tables["KOBETU7"].Select("VIEWIDX = " + VIEWIDX_);
                if (ary.Length > 0)
                    ret = ary[0] as DB.KOBETU7Row;
            }
            catch { }
            return ret;
        }
        #endregion
        #region KOBETU2Row
        /// <summary>
        /// Does the same lookup as IsKobetu7Row against KOBETU2, returning null on no match or on
        /// any exception.
        /// </summary>
        private DB.KOBETU2Row IsKobetu2Row(DataManager D, string VIEWIDX_)
        {
            DB.KOBETU2Row ret = null;
            try
            {
                DataRow[] ary = D.T.Tables["KOBETU2"].Select("VIEWIDX = " + VIEWIDX_);
                if (ary.Length > 0)
                    ret = ary[0] as DB.KOBETU2Row;
            }
            catch { }
            return ret;
        }
        #endregion
        #region KOBETU1Row
        /// <summary>
        /// Does the same lookup against KOBETU1. Failures are swallowed and yield null.
        /// </summary>
        private DB.KOBETU1Row IsKobetu1Row(DataManager D, string VIEWIDX_)
        {
            DB.KOBETU1Row ret = null;
            try
            {
                DataRow[] ary = D.T.Tables["KOBETU1"].Select("VIEWIDX = " + VIEWIDX_);
                if (ary.Length > 0)
                    ret = ary[0] as DB.KOBETU1Row;
            }
            catch { }
            return ret;
        }
        #endregion
        #region KOBETU5Row
        /// <summary>
        /// Does the same lookup against KOBETU5, with the same null result when nothing is found or
        /// the filter throws.
        /// </summary>
        private DB.KOBETU5Row IsKobetu5Row(DataManager D, string VIEWIDX_)
        {
            DB.KOBETU5Row ret = null;
            try
            {
                DataRow[] ary = D.T.Tables["KOBETU5"].Select("VIEWIDX = " + VIEWIDX_);
                if (ary.Length > 0)
                    ret = ary[0] as DB.KOBETU5Row;
            }
            catch { }
            return ret;
        }
        #endregion
    }
}
