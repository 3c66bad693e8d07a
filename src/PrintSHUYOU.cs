/*
 * Builds one print form per selected KSYAIN1 row and decides, field by field, what each form
 * shows. PrintSHUYOU turns a selection of rows into DrawSHUYOU instances. It picks the layout ID
 * "SHUYOU_2" or "SHUYOU" from X_NENBUN and the Nenbun print option, and can order the forms by the
 * C12 list. Setting ViewIndex on a DrawSHUYOU loads the KSYAIN1, KOBETU2, KOBETU8, KOBETU5 and
 * KOBETU1 rows into eight DataRows slots, packs the chosen dependent entries of the KOBETU2 row
 * into separate rows and sets MaxPageNo from how many were chosen. JyokenPrint, registered as the
 * onJudgeJyoken handler, shows or hides each output record, replaces its text and resizes its
 * font. A "DrawClass初期設定" condition seeds spouse state, and several fields set flags that fields
 * judged after them read; isPlusItinen, true when the Nenbun option is 0, switches most rules
 * between two sets of criteria.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// 全部出力用プリントクラス
    /// </summary>
    class PrintSHUYOU : Lambda.Print.PrintClass
    {
        /// <summary>
        /// When true, SetSelectedItems(bool[]) emits forms grouped in the order of the C12 list
        /// from ListManager instead of plain VIEWIDX order; set once in the constructor.
        /// </summary>
        bool isSortSyozoku;

        /// <summary>
        /// id_ and dm_ go to the base PrintClass; only the sort flag is kept here.
        /// </summary>
        public PrintSHUYOU(String id_, Lambda.DataManager dm_, bool isSortSyozoku_)
            : base(id_, dm_)
        {
            isSortSyozoku = isSortSyozoku_;
        }

        /// <summary>
        /// Adds exactly one form for the given view index; the selection array and the sort flag
        /// play no part on this path.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            // GetDrawID reads X_NENBUN and the Nenbun option at this moment, so each form gets the
            // layout ID that is current when it is created.
            var print = new DrawSHUYOU(this.GetDrawID(), "HoteiPrn37.dll", this.DataManager);
            // Assigning ViewIndex runs SetViewIndex at once, which reads isPlusItinen and ID; both
            // are set by the constructor, so the assignment must follow construction.
            print.ViewIndex = item_;
            drawClasses.Add(print);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // Rows are sorted by VIEWIDX, and items_[j] is taken to describe rows[j], so the
            // selection array must be built in that same order and be no longer than the row list.
            var rows = this.DataManager.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
            // An empty selection array falls through to the single default form below rather than
            // producing no forms.
            if (items_.Length != 0)
            {
                if (isSortSyozoku)
                {
                    // GetList returns a two-dimensional array; only column 0 is used, compared
                    // against each row's C12 text.
                    var arr = Lambda.ListManager.GetList
                        (this.DataManager, "KSYAIN_D_1_C12", "");
                    // Starts at index 2, so the first two entries of the list never form a group.
                    // For each list entry in turn, every selected row with that C12 gets a form,
                    // giving output grouped by list order and, inside a group, by VIEWIDX.
                    // Example: entries A then B, selected rows with C12 B, A, B give forms A, B,
                    // B.
                    for (int i = 2, max = arr.GetLength(0); i < max; i++)
                    {
                        for (int j = 0; j < items_.Length; j++)
                        {
                            if (items_[j] && rows[j]["C12"].ToString() == arr[i, 0])
                            {
                                var print = new DrawSHUYOU(this.GetDrawID(), "HoteiPrn37.dll", this.DataManager);
                                print.ViewIndex = (Int32)rows[j]["VIEWIDX"];
                                drawClasses.Add(print);
                            }
                        }
                    }
                    // A second pass appends selected rows with empty C12 after all groups. A
                    // selected row whose non-empty C12 equals no list entry from index 2 on gets a
                    // form in neither pass.
                    for (int j = 0; j < items_.Length; j++)
                    {
                        if (items_[j] && rows[j]["C12"].ToString() == "")
                        {
                            var print = new DrawSHUYOU(this.GetDrawID(), "HoteiPrn37.dll", this.DataManager);
                            print.ViewIndex = (Int32)rows[j]["VIEWIDX"];
                            drawClasses.Add(print);
                        }
                    }
                }
                else
                {
                    // Without sorting, each selected row yields one form in VIEWIDX order.
                    for (int j = 0; j < items_.Length; j++)
                    {
                        if (items_[j])
                        {
                            var print = new DrawSHUYOU(this.GetDrawID(), "HoteiPrn37.dll", this.DataManager);
                            // Passes the row's VIEWIDX value, not the position j, because
                            // SetViewIndex filters KSYAIN1 by that value.
                            print.ViewIndex = (Int32)rows[j]["VIEWIDX"];
                            drawClasses.Add(print);
                        }
                    }
                }
            }
            else
            {
                // With no selection, one form is made for view index 1; if no KSYAIN1 row has
                // VIEWIDX 1, SetViewIndex fills every slot with blank rows instead.
                var print = new DrawSHUYOU(this.GetDrawID(), "HoteiPrn37.dll", this.DataManager);
                print.ViewIndex = 1;
                drawClasses.Add(print);
            }
        }

        private string GetDrawID()
        {
            // The layout choice rests only on X_NENBUN and the Nenbun option. Example: 6 gives
            // "SHUYOU_2", 8 gives "SHUYOU".
            int x_nenbun = this.DataManager["X_NENBUN"].I;

            if (x_nenbun < 7) return "SHUYOU_2";
            // At exactly 7 the result depends on the option: Nenbun 1, where DrawSHUYOU sets
            // isPlusItinen false, keeps "SHUYOU_2", while any other option value gives "SHUYOU".
            if (x_nenbun == 7 &&
                Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 1)
            {
                return "SHUYOU_2";
            }
            return "SHUYOU";
        }

        /// <summary>
        /// PrintSHUYOU個別出力内部クラス
        /// </summary>
        private class DrawSHUYOU : Lambda.Print.DrawClass
        {
            /// <summary>
            /// 個別出力番号
            /// </summary>
            public int ViewIndex
            {
                // Write-only: assigning a value triggers the whole data load in SetViewIndex;
                // nothing can read the index back through this property.
                set { this.SetViewIndex(value); }
            }

            /// <summary>
            /// True when the Nenbun print option is 0. It chooses between two rule sets in
            /// GetTargetIndex, CheckNensyo, the row builders and JyokenPrint, and the setup hook
            /// reassigns it from the same option.
            /// </summary>
            bool isPlusItinen = false;

            public DrawSHUYOU(String id_, String printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // JyokenPrint decides visibility and text per output record; GetMynumber hands
                // number lookups to HoteiUtility.
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
                this.onGetMynumber += new InvokeGetMynumber(GetMynumber);
                // Must be assigned before isNenbun on the next line, which is derived from it.
                this.isPlusItinen = Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 0;
                // Example: X_NENBUN 6 with Nenbun option 0 gives isNenbun 7; with option 1 it
                // stays 6. nenbun always keeps the unshifted value.
                this.isNenbun = this.isPlusItinen ? dm_["X_NENBUN"].I + 1 : dm_["X_NENBUN"].I;
                this.nenbun = dm_["X_NENBUN"].I;
            }
            /// <summary>
            /// Set to true by several spouse and disability fields when they print, and read by
            /// PRINT_SYOGAI. It is never reset, so it reflects every such field judged earlier for
            /// this form, across pages.
            /// </summary>
            bool isSyogaiPrint = false;
            /// <summary>
            /// Result of HoteiUtility.GetNenrei for the spouse columns, computed in the setup hook;
            /// -1 and, in isPlusItinen mode, 0 both suppress the spouse name.
            /// </summary>
            int isHaigusyaNenrei = 0;
            /// <summary>
            /// Shifted year value: X_NENBUN plus one in isPlusItinen mode. It feeds the X_NENBUN
            /// output, the PRINT_NENGO and PRINT_NEN fields and the spouse GetNenrei call.
            /// </summary>
            int isNenbun = 0;
            /// <summary>
            /// Unshifted X_NENBUN, used for the D-section GetNenrei call and PRINT_SEIREKI.
            /// </summary>
            int nenbun = 0;
            /// <summary>
            /// True when the spouse has a non-empty C421 and a usable GetNenrei result; a
            /// precondition for printing KOBETU_D_2_C421.
            /// </summary>
            bool isHaigusyaName = false;
            /// <summary>
            /// Counts the entries accepted into nensyoTargetIndex and doubles as the next key;
            /// after GetTargetIndex it holds the total used for the page count.
            /// </summary>
            int isNensyoSum = 0;
            /// <summary>
            /// Same role as isNensyoSum for nonNensyoTargetIndex.
            /// </summary>
            int isKojyoSum = 0;
            /// <summary>
            /// Outcome of the KOBETU_D_2_C421 decision, reused by the other spouse fields judged
            /// after it.
            /// </summary>
            bool isPrintHaigusyaName = false;
            /// <summary>
            /// Holds kobetu5Row.C1005 copied in the setup hook.
            /// </summary>
            decimal _KOBETU_D_5_C1005 = 0;
            /// <summary>
            /// Maps output position (0, 1, 2, …) to source slot index (0–9) for accepted entries in
            /// the 0–15 class. Filled by GetTargetIndex and never cleared, so it is built once per
            /// form.
            /// </summary>
            Dictionary<int, int> nensyoTargetIndex = new Dictionary<int, int>();
            /// <summary>
            /// Same mapping for accepted entries in the 16-and-over class, consumed by
            /// MakeFuyoKojoRow.
            /// </summary>
            Dictionary<int, int> nonNensyoTargetIndex = new Dictionary<int, int>();
            /// <summary>
            /// 個別出力番号設定
            /// </summary>
            /// <param name="value_">個別出力番号</param>
            public void SetViewIndex(int value_)
            {
                // Baseline of one page when the table has any row. The later steps only raise
                // MaxPageNo via Math.Max, never lower it.
                if (this.DataManager != null && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0) MaxPageNo = 1;

                // Slot layout: 0 KSYAIN1, 1 KOBETU2, 2 packed 16-and-over entries, 3 packed 0–15
                // entries, 4 packed D entries, 5 KOBETU8, 6 KOBETU5, 7 KOBETU1. JyokenPrint
                // indexes these positions directly.
                base.DataRows = new System.Data.DataRow[8][];
                // Selecting on the view index usually yields at most one row; the cast to the
                // typed array assumes the typed DataSet produces typed rows.
                DB.KSYAIN1Row[] rows = (DB.KSYAIN1Row[])this.DataManager.T.Tables["KSYAIN1"]
                    .Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                base.DataRows[0] = rows;
                //対象者基本データがないとき、各画面の空行を作成
                if (base.DataRows[0].Length == 0)
                {
                    // With no matching employee, every slot gets one blank row carrying VIEWIDX 1,
                    // so JyokenPrint's [recno_] lookups have a row to read; slots 1 to 4 all use
                    // the KOBETU2 layout.
                    base.DataRows[0] = this.MakeNoDataRowKSYAIN1();
                    base.DataRows[1] = this.MakeNoDataRowKOBETU2();
                    base.DataRows[2] = this.MakeNoDataRowKOBETU2();
                    base.DataRows[3] = this.MakeNoDataRowKOBETU2();
                    base.DataRows[4] = this.MakeNoDataRowKOBETU2();
                    base.DataRows[5] = this.MakeNoDataRowKOBETU8();
                    base.DataRows[6] = this.MakeNoDataRowKOBETU5();
                    base.DataRows[7] = this.MakeNoDataRowKOBETU1();
                }
                else
                {
                    // Only the first matching row is used; its C1 is the key into KOBETU2 and
                    // KOBETU8, not its VIEWIDX.
                    DB.KSYAIN1Row ksyain1Row = rows[0];  //0:1行目
                    // KOBETU2 rows are matched by VIEWIDX equal to the employee's C1. At least one
                    // must exist, because element 0 is read on the next line.
                    DB.KOBETU2Row[] kobetu2_1Rows = (DB.KOBETU2Row[])this.DataManager.T.Tables["KOBETU2"]
                        .Select("VIEWIDX = " + ksyain1Row.C1.ToString(), "VIEWIDX");
                    DB.KOBETU2Row kobetu2_1Row = kobetu2_1Rows[0];  //0:1行目
                    base.DataRows[1] = kobetu2_1Rows;
                    // Must run before the two builders below, which iterate the dictionaries it
                    // fills, and before the page count, which reads its counters.
                    this.GetTargetIndex(kobetu2_1Row);
                    // Slot 2 receives the packed 16-and-over entries (JyokenPrint's 要素１ "3") and
                    // slot 3 the packed 0–15 entries (要素１ "4").
                    base.DataRows[2] = this.MakeFuyoKojoRow(kobetu2_1Row);
                    base.DataRows[3] = this.MakeFuyoKojo16Row(kobetu2_1Row);
                    // Slot 4 holds the packed D entries; MakeFuyoKojoD can raise MaxPageNo to 2 on
                    // its own.
                    base.DataRows[4] = this.MakeFuyoKojoD(kobetu2_1Row);
                    base.DataRows[5] = this.DataManager.T.Tables["KOBETU8"]
                        .Select("VIEWIDX = " + ksyain1Row.C1.ToString(), "VIEWIDX");
                    // Four 16-and-over entries fit per page and two 0–15 entries; a zero count
                    // counts as one page. Example: 5 and 3 accepted give max((5+3)/4, (3+1)/2) =
                    // max(2, 2) = 2 pages.
                    base.MaxPageNo = Math.Max(
                        MaxPageNo,
                        Math.Max(this.isKojyoSum != 0 ? (this.isKojyoSum + 3) / 4 : 1, this.isNensyoSum != 0 ? (this.isNensyoSum + 1) / 2 : 1)
                    );
                    // KOBETU5 and KOBETU1 are keyed by the first KOBETU2 row's VIEWIDX, which
                    // equals the employee's C1 because of the select above.
                    base.DataRows[6] = this.DataManager.T.Tables["KOBETU5"]
                        .Select(String.Format("VIEWIDX = {0}", base.DataRows[1][0]["VIEWIDX"]));
                    base.DataRows[7] = this.DataManager.T.Tables["KOBETU1"]
                        .Select(String.Format("VIEWIDX = {0}", base.DataRows[1][0]["VIEWIDX"]));
                }

            }

            /// <summary>
            /// KSYAIN1の空データ行作成
            /// </summary>
            /// <returns>KSYAIN1の空データ行</returns>
            private System.Data.DataRow[] MakeNoDataRowKSYAIN1()
            {
                // Copy keeps the table schema and Clear drops the rows. One new row with default
                // values and VIEWIDX 1 is added and returned through Select as a one-element
                // array. If adding fails, the empty catch leaves an empty array.
                var ksyain1Table = (DB.KSYAIN1DataTable)((DB)this.DataManager.T).KSYAIN1.Copy();
                ksyain1Table.Rows.Clear();
                try
                {
                    var row = ksyain1Table.NewKSYAIN1Row();
                    row.BeginEdit();
                    row.VIEWIDX = 1;
                    row.EndEdit();
                    ksyain1Table.Rows.Add(row);
                }
                catch { }
                return ksyain1Table.Select();
            }
            /// <summary>
            /// KOBETU1の空データ行作成
            /// </summary>
            /// <returns>KOBETU1の空データ行</returns>
            private System.Data.DataRow[] MakeNoDataRowKOBETU1()
            {
                // Same blank-row pattern for KOBETU1; the result fills slot 7.
                var kobetu1Table = (DB.KOBETU1DataTable)((DB)this.DataManager.T).KOBETU1.Copy();
                kobetu1Table.Rows.Clear();
                try
                {
                    var row = kobetu1Table.NewKOBETU1Row();
                    row.BeginEdit();
                    row.VIEWIDX = 1;
                    row.EndEdit();
                    kobetu1Table.Rows.Add(row);
                }
                catch { }
                return kobetu1Table.Select();
            }
            /// <summary>
            /// KOBETU2の空データ行作成
            /// </summary>
            /// <returns>KOBETU2の空データ行</returns>
            private System.Data.DataRow[] MakeNoDataRowKOBETU2()
            {
                // Same blank-row pattern for KOBETU2; each call makes a separate copy, so slots 1
                // to 4 do not share a row object.
                var kobetu2Table = (DB.KOBETU2DataTable)((DB)this.DataManager.T).KOBETU2.Copy();
                kobetu2Table.Rows.Clear();
                try
                {
                    var row = kobetu2Table.NewKOBETU2Row();
                    row.BeginEdit();
                    row.VIEWIDX = 1;
                    row.EndEdit();
                    kobetu2Table.Rows.Add(row);
                }
                catch { }
                return kobetu2Table.Select();
            }
            /// <summary>
            /// KOBETU5の空データ行作成
            /// </summary>
            /// <returns>KOBETU5の空データ行</returns>
            private System.Data.DataRow[] MakeNoDataRowKOBETU5()
            {
                // Same blank-row pattern for KOBETU5; the result fills slot 6.
                var kobetu5Table = (DB.KOBETU5DataTable)((DB)this.DataManager.T).KOBETU5.Copy();
                kobetu5Table.Rows.Clear();
                try
                {
                    var row = kobetu5Table.NewKOBETU5Row();
                    row.BeginEdit();
                    row.VIEWIDX = 1;
                    row.EndEdit();
                    kobetu5Table.Rows.Add(row);
                }
                catch { }
                return kobetu5Table.Select();
            }
            /// <summary>
            /// KOBETU8の空データ行作成
            /// </summary>
            /// <returns>KOBETU8の空データ行</returns>
            private System.Data.DataRow[] MakeNoDataRowKOBETU8()
            {
                // Same blank-row pattern for KOBETU8; the result fills slot 5.
                var kobetu8Table = (DB.KOBETU8DataTable)((DB)this.DataManager.T).KOBETU8.Copy();
                kobetu8Table.Rows.Clear();
                try
                {
                    var row = kobetu8Table.NewKOBETU8Row();
                    row.BeginEdit();
                    row.VIEWIDX = 1;
                    row.EndEdit();
                    kobetu8Table.Rows.Add(row);
                }
                catch { }
                return kobetu8Table.Select();
            }

            /// <summary>
            /// KOBETU2対象の抽出
            /// </summary>
            /// <param name="kobetu2Row_">KOBETU2Row</param>
            private void GetTargetIndex(DB.KOBETU2Row kobetu2Row_)
            {
                // The KOBETU2 row holds ten dependent entries, each 20 columns apart: entry i uses
                // C440+20i, C441+20i, C447+20i, C449+20i, C1537+20i and C1538+20i. Example: entry
                // 3 reads C500, C501, C507, C509, C1597 and C1598.
                for (int i = 0; i < 10; i++)
                {
                    int iBase = i * 20;
                    // The two layouts accept entries by different rules; the "SHUYOU_2" branch
                    // filters by C449 category, the other by amounts in C447.
                    if (base.ID == "SHUYOU_2")
                    {
                        // Built anew for each entry, so the "年少" value appended below never
                        // carries over to the next entry.
                        var listSyozoku = new List<string>() {
                            "一般",
                            "特定扶養",
                            "老親等",
                            "老人"};
                        if (isPlusItinen)
                        {
                            // CheckNensyo applies the +1 shift itself in this mode; only class 1
                            // (0–15) and class 2 (16 and over) are considered, so -1 entries are
                            // skipped.
                            int nensyo = CheckNensyo((int)kobetu2Row_[String.Format("C{0}", 440 + iBase)]);
                            if (nensyo == 1)
                            {
                                // Accepted when C441 is non-empty and either C1538 is empty with a
                                // non-empty C449, or C1538 equals "翌年分には印刷する", which overrides the
                                // C449 test.
                                if (((string)kobetu2Row_[String.Format("C{0}", 441 + iBase)] != String.Empty) &&
                                    (((string)kobetu2Row_[String.Format("C{0}", 1538 + iBase)] == String.Empty
                                    && kobetu2Row_[String.Format("C{0}", 449 + iBase)].ToString() != String.Empty)
                                    || (string)kobetu2Row_[String.Format("C{0}", 1538 + iBase)] == "翌年分には印刷する"))
                                {
                                    // The post-increment makes the key the number of earlier
                                    // acceptances. Example: the third accepted entry gets key 2,
                                    // whatever its slot index.
                                    this.nensyoTargetIndex.Add(isNensyoSum++, i);
                                }
                            }
                            else if (nensyo == 2)
                            {
                                // In this mode a 16-and-over entry may also carry C449 "年少" and
                                // still be accepted.
                                listSyozoku.Add("年少");
                                if (((string)kobetu2Row_[String.Format("C{0}", 441 + iBase)] != String.Empty) &&
                                    (((string)kobetu2Row_[String.Format("C{0}", 1538 + iBase)] == String.Empty
                                    && listSyozoku.Contains(kobetu2Row_[String.Format("C{0}", 449 + iBase)].ToString()))
                                    || (string)kobetu2Row_[String.Format("C{0}", 1538 + iBase)] == "翌年分には印刷する"))
                                {
                                    // Accepted 16-and-over entries go to the dictionary that
                                    // MakeFuyoKojoRow packs into slot 2.
                                    this.nonNensyoTargetIndex.Add(isKojyoSum++, i);
                                }
                            }
                        }
                        else
                        {
                            // Without the shift, the C440 value is classified as stored.
                            int nensyo = this.CheckNensyo((int)kobetu2Row_["C" + System.Convert.ToString(440 + iBase)]);
                            if (nensyo == 1) //0-15
                            {
                                // Accepted unless C441 or C449 is empty or C1538 equals "印刷しない";
                                // no amount test on this layout.
                                if ((string)kobetu2Row_["C" + System.Convert.ToString(441 + iBase)] != string.Empty &&
                                    kobetu2Row_["C" + System.Convert.ToString(449 + iBase)].ToString() != string.Empty &&
                                    kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)].ToString() != "印刷しない")
                                {
                                    this.nensyoTargetIndex.Add(isNensyoSum++, i);
                                }
                            }
                            else if (nensyo == 2) //16-XX
                            {
                                // 16-and-over entries additionally need C449 to be one of the four
                                // list values.
                                if ((string)kobetu2Row_["C" + System.Convert.ToString(441 + iBase)] != string.Empty &&
                                    listSyozoku.Contains(kobetu2Row_["C" + System.Convert.ToString(449 + iBase)].ToString()) &&
                                    kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)].ToString() != "印刷しない")
                                {
                                    this.nonNensyoTargetIndex.Add(isKojyoSum++, i);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The "SHUYOU" layout in shifted mode classifies locally instead of
                        // calling CheckNensyo, and both tests below run independently. A C440 of
                        // -1 becomes 0 here and falls in the 0–15 band.
                        if (isPlusItinen)
                        {
                            int birthYear =
                                (int)kobetu2Row_["C" + System.Convert.ToString(440 + iBase)] + 1;
                            // 0–15 band: accepted when C441 is non-empty and either C1537 and
                            // C1538 are both empty with C447 at most 580000, or C1538 equals
                            // "翌年分には印刷する".
                            if ((string)kobetu2Row_["C" + System.Convert.ToString(441 + iBase)] != string.Empty &&
                                0 <= birthYear && birthYear < 16 &&
                                (((string)kobetu2Row_["C" + System.Convert.ToString(1537 + iBase)] == string.Empty &&
                                 (string)kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)] == string.Empty &&
                                 (decimal)kobetu2Row_["C" + System.Convert.ToString(447 + iBase)] <= 580000)
                                 || (string)kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)] == "翌年分には印刷する"))
                            {
                                this.nensyoTargetIndex.Add(isNensyoSum++, i);
                            }
                            // 16-and-over bands: 19–22 accepts C447 up to 1000000, 16–18 and 23
                            // and over up to 580000, each needing empty C1537 and C1538;
                            // "翌年分には印刷する" accepts any value from 16. Example: 20 with 800000 is
                            // accepted, 17 with 800000 is not.
                            if ((string)kobetu2Row_["C" + System.Convert.ToString(441 + iBase)] != string.Empty &&
                               ((19 <= birthYear && birthYear < 23 &&
                                (string)kobetu2Row_["C" + System.Convert.ToString(1537 + iBase)] == string.Empty && (string)kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)] == string.Empty &&
                                (decimal)kobetu2Row_["C" + System.Convert.ToString(447 + iBase)] <= 1000000) ||
                                (((16 <= birthYear && birthYear < 19) || 23 <= birthYear) &&
                                  (string)kobetu2Row_["C" + System.Convert.ToString(1537 + iBase)] == string.Empty && (string)kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)] == string.Empty &&
                                  (decimal)kobetu2Row_["C" + System.Convert.ToString(447 + iBase)] <= 580000) ||
                                 (birthYear >= 16 && (string)kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)] == "翌年分には印刷する")))
                            {
                                this.nonNensyoTargetIndex.Add(isKojyoSum++, i);
                            }
                        }
                        else
                        {
                            // Unshifted "SHUYOU" rules match the unshifted "SHUYOU_2" ones, except
                            // the 16-and-over test below.
                            int nensyo = this.CheckNensyo((int)kobetu2Row_["C" + System.Convert.ToString(440 + iBase)]);
                            if (nensyo == 1) //0-15
                            {
                                if ((string)kobetu2Row_["C" + System.Convert.ToString(441 + iBase)] != string.Empty &&
                                    kobetu2Row_["C" + System.Convert.ToString(449 + iBase)].ToString() != string.Empty &&
                                    kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)].ToString() != "印刷しない")
                                {
                                    this.nensyoTargetIndex.Add(isNensyoSum++, i);
                                }
                            }
                            else if (nensyo == 2) //16-XX
                            {
                                // Requires a non-empty C449 of any value instead of the four-value
                                // list, plus C447 at most 1000000.
                                if ((string)kobetu2Row_["C" + System.Convert.ToString(441 + iBase)] != string.Empty &&
                                    kobetu2Row_["C" + System.Convert.ToString(449 + iBase)].ToString() != string.Empty &&
                                    (decimal)kobetu2Row_["C" + System.Convert.ToString(447 + iBase)] <= 1000000 &&
                                    kobetu2Row_["C" + System.Convert.ToString(1538 + iBase)].ToString() != "印刷しない")
                                {
                                    this.nonNensyoTargetIndex.Add(isKojyoSum++, i);
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// KOBETU2 対象行作成
            /// </summary>
            /// <param name="sourceKobetu2Row_">元データRow</param>
            /// <returns>KOBETU2 対象行</returns>
            private System.Data.DataRow[] MakeFuyoKojoRow(DB.KOBETU2Row sourceKobetu2Row_)
            {
                // Builds one KOBETU2 row that holds only the accepted 16-and-over entries, packed
                // from entry 0 upward, in a cleared copy of the table.
                var kobetu2Table = (DB.KOBETU2DataTable)((DB)this.DataManager.T).KOBETU2.Copy();
                kobetu2Table.Rows.Clear();
                try
                {
                    var row = kobetu2Table.NewKOBETU2Row();
                    row.BeginEdit();
                    row.VIEWIDX = 1;
                    // Keys run 0, 1, 2 in insertion order, so tI is the packed target offset and
                    // sI the source offset. Example: source entries 1 and 4 land in targets 0 and
                    // 1, so C461 moves to C441 and C521 to C461.
                    foreach(var kvp in nonNensyoTargetIndex) {
                        int tI = kvp.Key * 20;
                        int sI =  kvp.Value * 20;
                        // Text columns are copied through ToString. The numeric ones below are
                        // unboxed with exact casts, so a stored value of another type throws, and
                        // the catch then discards the whole row.
                        row["C" + System.Convert.ToString(1523 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1523 + sI)].ToString(); //親族該当状況_控除対象配偶者有無
                        row["C" + System.Convert.ToString(441 + tI )] = sourceKobetu2Row_["C" + System.Convert.ToString(441 + sI)].ToString(); //親族氏名_漢字
                        row["C" + System.Convert.ToString(1522 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1522 + sI)].ToString(); //親族氏名_カナ
                        row["C" + System.Convert.ToString(1524 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1524 + sI)].ToString(); //親族氏名_英字
                        row["C" + System.Convert.ToString(442 + tI )] = sourceKobetu2Row_["C" + System.Convert.ToString(442 + sI)].ToString(); //親族住所等同じ
                        row["C" + System.Convert.ToString(1980 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1980 + sI)].ToString(); //親族_生年月日_元号
                        row["C" + System.Convert.ToString(443 + tI )] = sourceKobetu2Row_["C" + System.Convert.ToString(443 + sI)].ToString(); //親族_生年月日_年
                        row["C" + System.Convert.ToString(1981 + tI)] = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(1981 + sI)]; //親族_生年月日_月
                        row["C" + System.Convert.ToString(444 + tI )] = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(444 + sI)]; //親族_生年月日_日
                        row["C" + System.Convert.ToString(445 + tI )] = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(445 + sI)]; //親族_住所_郵便番号_親
                        row["C" + System.Convert.ToString(446 + tI )] = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(446 + sI)]; //親族_住所_郵便番号_子

                        String kigou = "";
                        String genmen = "";

                        // Shifted value computed for both modes, though only the isPlusItinen
                        // branches read it.
                        int nenrei = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(440 + sI)] + 1;
                        if (isPlusItinen)
                        {
                            // Exactly 70: the marker depends on C448 alone, "同居" giving "同居老親等"
                            // and anything else "その他老人".
                            if (nenrei == 70)
                            {
                                kigou = (String)sourceKobetu2Row_["C" + System.Convert.ToString(448 + sI)] ==
                                    "同居" ? "同居老親等" : "その他老人";
                            }
                            else if (nenrei > 70)
                            {
                                // Above 70, a non-empty C449 decides ("老親等" → "同居老親等", else
                                // "その他老人"); only an empty C449 falls back to C448.
                                if ((string)sourceKobetu2Row_["C" + System.Convert.ToString(449 + sI)] != string.Empty)
                                {
                                    kigou = (String)sourceKobetu2Row_["C" + System.Convert.ToString(449 + sI)] == "老親等" ? "同居老親等" : "その他老人";
                                }
                                else
                                {
                                    kigou = (String)sourceKobetu2Row_["C" + System.Convert.ToString(448 + sI)] == "同居" ? "同居老親等" : "その他老人";
                                }
                            }
                            // Only 19–22 with empty C1537 receive a value. Example: C447 500000
                            // gives "特定扶養", 700000 gives "特定親族", 1200000 leaves it empty.
                            if ((19 <= nenrei && nenrei < 23 &&
                                string.IsNullOrEmpty(sourceKobetu2Row_["C" + System.Convert.ToString(1537 + sI)].ToString())))
                            {
                                decimal income = (decimal)sourceKobetu2Row_["C" + System.Convert.ToString(447 + sI)];
                                if (income <= 580000)
                                {
                                    genmen = "特定扶養";
                                }
                                else if (income <= 1000000)
                                {
                                    genmen = "特定親族";
                                }
                            }
                        }
                        else
                        {
                            // Unshifted mode copies C449 raw into both values; the switch below
                            // then keeps kigou only for its four recognised values, while genmen
                            // keeps the raw text.
                            kigou = (String)sourceKobetu2Row_["C" + System.Convert.ToString(449 + sI)];
                            genmen = (String)sourceKobetu2Row_["C" + System.Convert.ToString(449 + sI)];
                        }
                        // Folds the values to the two markers JyokenPrint tests for C448 fields;
                        // any other value, including the genmen-style ones, becomes empty.
                        switch (kigou)
                        {
                            case "老人":
                            case "その他老人":
                                kigou = "その他老人";
                                break;

                            case "同居老親等":
                            case "老親等":
                                kigou = "同居老親等";
                                break;
                            default:
                                kigou = String.Empty;
                                break;
                        }
                        row["C" + System.Convert.ToString(448 + tI)] = kigou;       //親族_続柄_記号
                        row["C" + System.Convert.ToString(449 + tI)] = genmen;     //親族_続柄_減免

                        row["C" + System.Convert.ToString(453 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(453 + sI)].ToString(); //親族_職業
                        row["C" + System.Convert.ToString(447 + tI)] = (decimal)sourceKobetu2Row_["C" + System.Convert.ToString(447 + sI)]; //親族_所得金額見積額
                        row["C" + System.Convert.ToString(1520 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1520 + sI)].ToString(); //親族該当状況_青色
                        row["C" + System.Convert.ToString(1521 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1521 + sI)].ToString(); //親族該当状況_白色
                        row["C" + System.Convert.ToString(454 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(454 + sI)].ToString(); //親族_その他
                        // kbn becomes C1539 of the target entry; JyokenPrint later compares it
                        // with its four fixed labels.
                        var kbn = "";
                        if (isPlusItinen)
                        {
                            // Under 30 or 70 and over: only C1520 equal to "○" yields
                            // "30歳未満又は70歳以上"; otherwise empty.
                            if (nenrei < 30 || nenrei >= 70)
                                kbn = (string)sourceKobetu2Row_["C" + System.Convert.ToString(1520 + sI)] == "○" ?
                                    "30歳未満又は70歳以上" : string.Empty; //親族該当状況
                            else if (nenrei >= 30 && nenrei <= 69)
                            {
                                // 30–69: only the three listed C1539 values pass through; any
                                // other value leaves kbn empty.
                                switch ((string)sourceKobetu2Row_["C" + System.Convert.ToString(1539 + sI)]) //親族該当状況
                                {
                                    case "留学":
                                        kbn = "留学"; break;
                                    case "障害者":
                                        kbn = "障害者"; break;
                                    case "38万円以上の支払":
                                        kbn = "38万円以上の支払"; break;
                                }
                            }
                        }
                        else
                            kbn = (string)sourceKobetu2Row_["C" + System.Convert.ToString(1539 + sI)]; //親族該当状況
                        // Written even when empty, so a target entry never keeps a default value
                        // in C1539.
                        row["C" + System.Convert.ToString(1539 + tI)] = kbn;
                    }
                    // The row is added even when no entry was accepted, so the result normally
                    // holds one row with VIEWIDX 1 and defaults.
                    row.EndEdit();
                    kobetu2Table.Rows.Add(row);
                }
                catch { }
                return kobetu2Table.Select();
            }
            /// <summary>
            /// KOBETU2 対象行作成
            /// </summary>
            /// <param name="sourceKobetu2Row_">元データRow</param>
            /// <returns>KOBETU2 対象行</returns>
            private System.Data.DataRow[] MakeFuyoKojo16Row(DB.KOBETU2Row sourceKobetu2Row_)
            {
                // Same packing as MakeFuyoKojoRow for the accepted 0–15 entries, copying fewer
                // columns: C448, C449, C1521 and C1539 are left at their defaults.
                var kobetu2Table = (DB.KOBETU2DataTable)((DB)this.DataManager.T).KOBETU2.Copy();
                kobetu2Table.Rows.Clear();
                try
                {
                    var row = kobetu2Table.NewKOBETU2Row();
                    row.BeginEdit();
                    row.VIEWIDX = 1;
                    // Example: 0–15 entries found in source slots 2 and 7 become targets 0 and 1,
                    // so C481 moves to C441 and C581 to C461.
                    foreach (var kvp in nensyoTargetIndex)
                    {
                        int tI = kvp.Key * 20;
                        int sI = kvp.Value * 20;
                        row["C" + System.Convert.ToString(1523 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1523 + sI)].ToString(); //親族該当状況_控除対象配偶者有無
                        row["C" + System.Convert.ToString(441 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(441 + sI)].ToString(); //親族氏名_漢字
                        row["C" + System.Convert.ToString(1522 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1522 + sI)].ToString(); //親族氏名_カナ
                        row["C" + System.Convert.ToString(1524 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1524 + sI)].ToString(); //親族氏名_英字
                        row["C" + System.Convert.ToString(442 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(442 + sI)].ToString(); //親族住所等同じ
                        row["C" + System.Convert.ToString(1980 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1980 + sI)].ToString(); //親族_生年月日_元号
                        row["C" + System.Convert.ToString(443 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(443 + sI)].ToString(); //親族_生年月日_年
                        row["C" + System.Convert.ToString(1981 + tI)] = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(1981 + sI)]; //親族_生年月日_月
                        row["C" + System.Convert.ToString(444 + tI)] = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(444 + sI)]; //親族_生年月日_日
                        row["C" + System.Convert.ToString(445 + tI)] = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(445 + sI)]; //親族_住所_郵便番号_親
                        row["C" + System.Convert.ToString(446 + tI)] = (Int32)sourceKobetu2Row_["C" + System.Convert.ToString(446 + sI)]; //親族_住所_郵便番号_子

                        row["C" + System.Convert.ToString(453 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(453 + sI)].ToString(); //親族_職業
                        row["C" + System.Convert.ToString(447 + tI)] = (decimal)sourceKobetu2Row_["C" + System.Convert.ToString(447 + sI)]; //親族_所得金額見積額
                        row["C" + System.Convert.ToString(1520 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(1520 + sI)].ToString(); //親族該当状況_青色
                        row["C" + System.Convert.ToString(454 + tI)] = sourceKobetu2Row_["C" + System.Convert.ToString(454 + sI)].ToString(); //親族_その他
                    }
                    row.EndEdit();
                    kobetu2Table.Rows.Add(row);
                }
                catch { }
                return kobetu2Table.Select();
            }

            // D欄対象行作成
            private System.Data.DataRow[] MakeFuyoKojoD(DB.KOBETU2Row sourceKobetu2Row_)
            {
                // Packs up to four D entries, each 30 columns apart (entry i starts at C1742+30i,
                // C2171+30i), into the front of a blank KOBETU2 row, skipping blank or excluded
                // ones.
                var kobetu2Table = (DB.KOBETU2DataTable)((DB)this.DataManager.T).KOBETU2.Copy();
                kobetu2Table.Rows.Clear();
                // Starts at -1 so the first copied entry gets target offset 0; after the loop it
                // equals the number copied minus one.
                int addI = -1;

                const int FY_KOJO_COUNT = 4;
                const int SIZE = 30;

                try
                {
                    var row = kobetu2Table.NewKOBETU2Row();
                    row.BeginEdit();
                    row.VIEWIDX = 1;

                    for (int i = 0; i < FY_KOJO_COUNT; i++)
                    {
                        int sourceI = SIZE * i;
                        // Entries flagged with C1763 "1" are always skipped in unshifted mode. In
                        // shifted mode they are kept only when the four date columns are filled
                        // and the computed GetNenrei value is exactly 15.
                        if (sourceKobetu2Row_[string.Format("C{0}", 1763 + sourceI)].ToString() == "1")
                        {
                            if (!isPlusItinen) continue;

                            if (sourceKobetu2Row_[string.Format("C{0}", 2171 + sourceI)].ToString() != "" &&
                                sourceKobetu2Row_[string.Format("C{0}", 2172 + sourceI)].ToString() != "" &&
                                sourceKobetu2Row_[string.Format("C{0}", 1747 + sourceI)].ToString() != "" &&
                                sourceKobetu2Row_[string.Format("C{0}", 1748 + sourceI)].ToString() != "")
                            {
                                // Uses the unshifted nenbun. int.Parse throws on non-numeric text,
                                // and the outer catch then drops the whole D row, not just this
                                // entry.
                                int nenrei = HoteiUtility.GetNenrei(
                                    sourceKobetu2Row_[string.Format("C{0}", 1745 + sourceI)].ToString(),
                                    int.Parse(sourceKobetu2Row_[string.Format("C{0}", 1746 + sourceI)].ToString()),
                                    int.Parse(sourceKobetu2Row_[string.Format("C{0}", 1747 + sourceI)].ToString()),
                                    int.Parse(sourceKobetu2Row_[string.Format("C{0}", 1748 + sourceI)].ToString()), nenbun);
                                if (nenrei != 15) { continue; }
                            }
                            else
                            {
                                continue;
                            }
                        }

                        // An entry counts as blank when its text columns are "" and C2172, C1747
                        // and C1748 read "0"; blank entries take no target position.
                        if (sourceKobetu2Row_[string.Format("C{0}", 1742 + sourceI)].ToString() == "" &&
                            sourceKobetu2Row_[string.Format("C{0}", 1743 + sourceI)].ToString() == "" &&
                            sourceKobetu2Row_[string.Format("C{0}", 2171 + sourceI)].ToString() == "" &&
                            sourceKobetu2Row_[string.Format("C{0}", 2172 + sourceI)].ToString() == "0" &&
                            sourceKobetu2Row_[string.Format("C{0}", 1747 + sourceI)].ToString() == "0" &&
                            sourceKobetu2Row_[string.Format("C{0}", 1748 + sourceI)].ToString() == "0" &&
                            sourceKobetu2Row_[string.Format("C{0}", 1749 + sourceI)].ToString() == "" &&
                            sourceKobetu2Row_[string.Format("C{0}", 1750 + sourceI)].ToString() == "" &&
                            sourceKobetu2Row_[string.Format("C{0}", 1751 + sourceI)].ToString() == "" &&
                            sourceKobetu2Row_[string.Format("C{0}", 1753 + sourceI)].ToString() == "" &&
                            sourceKobetu2Row_[string.Format("C{0}", 1754 + sourceI)].ToString() == "") { continue; }

                        // Example: source entries 0 and 2 non-blank give target offsets 0 and 30,
                        // so entry 2's C1802 lands in C1772.
                        addI++;
                        int targ = addI * SIZE; //出力
                        row[string.Format("C{0}", 1742 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1742 + sourceI)];
                        row[string.Format("C{0}", 1743 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1743 + sourceI)];
                        row[string.Format("C{0}", 2171 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 2171 + sourceI)];
                        row[string.Format("C{0}", 1745 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1745 + sourceI)];
                        row[string.Format("C{0}", 2172 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 2172 + sourceI)];
                        row[string.Format("C{0}", 1746 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1746 + sourceI)];
                        row[string.Format("C{0}", 1747 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1747 + sourceI)];
                        row[string.Format("C{0}", 1748 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1748 + sourceI)];
                        row[string.Format("C{0}", 1749 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1749 + sourceI)];
                        row[string.Format("C{0}", 1750 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1750 + sourceI)];
                        row[string.Format("C{0}", 1751 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1751 + sourceI)];
                        row[string.Format("C{0}", 1753 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1753 + sourceI)];
                        row[string.Format("C{0}", 1754 + targ)] = sourceKobetu2Row_[string.Format("C{0}", 1754 + sourceI)];

                    }
                    row.EndEdit();
                    kobetu2Table.Rows.Add(row);
                }
                catch { }

                // addI 2 or more means at least three entries were copied, which raises the page
                // count to at least 4 / 2 = 2.
                if (addI >= 2)
                {
                    MaxPageNo = Math.Max(MaxPageNo, FY_KOJO_COUNT / 2);
                }

                return kobetu2Table.Select();
            }


            // パターン分け
            private const int NEN_ZERO = -1;
            /// <summary>
            /// Classifies a stored value: -1 stays -1, 0–15 gives 1, 16 and over gives 2, other
            /// negatives give -1. Shifted mode adds one first. Example: 15 gives 1 unshifted but 2
            /// shifted.
            /// </summary>
            private int CheckNensyo(int Nenrei_)
            {
                // Checked before the shift, so shifted mode does not turn -1 into 0 and class 1.
                if (Nenrei_ == NEN_ZERO) return NEN_ZERO;
                // プラス１年選択時、年齢+１で判定
                Nenrei_ = isPlusItinen ? Nenrei_ + 1 : Nenrei_;
                if (Nenrei_ >= 0 &&
                    Nenrei_ < 16)
                {
                    return 1;
                }
                else if (!(Nenrei_ < 16))
                {
                    return 2;
                }
                else
                    return NEN_ZERO;
            }

            /// <summary>
            /// 各項目の判定設定
            /// </summary>
            /// <param name="outrec_">出力</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">個別出力番号</param>
            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // recno_ picks the record in each slot; `as` yields null for a row of another
                // type, but the index itself must exist in each slot's array.
                DB.KOBETU1Row kobetu1Row = this.DataRows[7][recno_] as DB.KOBETU1Row;
                DB.KOBETU2Row kobetu2Row = this.DataRows[1][recno_] as DB.KOBETU2Row;
                DB.KOBETU5Row kobetu5Row = this.DataRows[6][recno_] as DB.KOBETU5Row;
                DB.KOBETU8Row kobetu8Row = this.DataRows[5][recno_] as DB.KOBETU8Row;

                // A "ページ数" condition prints only on multi-page forms.
                if (outrec_.Jyoken.個別判定要素 == "ページ数")
                {
                    outrec_.IsPrint = MaxPageNo > 1;
                }
                else if (outrec_.Jyoken.個別判定要素 == "DrawClass初期設定")
                {
                    // Setup hook handled like any condition: it re-reads the Nenbun option and
                    // derives spouse state from the first KOBETU2 row. Fields that read that state
                    // must be judged after it.
                    this.isPlusItinen = Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Nenbun == 0;
                    // C423 to C426 of the first KOBETU2 row go to GetNenrei together with the
                    // shifted isNenbun.
                    this.isHaigusyaNenrei = HoteiUtility.GetNenrei(
                        DataRows[1][0]["C423"].ToString(),
                        (int)DataRows[1][0]["C424"],
                        (int)DataRows[1][0]["C425"],
                        (int)DataRows[1][0]["C426"],
                        isNenbun
                    );
                    // A name is allowed only with a result other than -1 and a non-empty C421;
                    // shifted mode also rejects a result of 0.
                    this.isHaigusyaName = isHaigusyaNenrei != -1 && DataRows[1][0]["C421"].ToString() != "";
                    if (isPlusItinen && isHaigusyaNenrei == 0) isHaigusyaName = false;
                    if (kobetu5Row != null)
                    {
                        this._KOBETU_D_5_C1005 = kobetu5Row.C1005;
                    }
                    // The hook itself never produces output.
                    outrec_.IsPrint = false;
                }


                else
                {
                    // Conditions containing "16以上", "16未満" or "D欄" carry the target page as their
                    // second ';' part; only pages 1 to 5 can match.
                    if (outrec_.Jyoken.個別判定要素.IndexOf("16以上") >= 0 || outrec_.Jyoken.個別判定要素.IndexOf("16未満") >= 0 ||
                        outrec_.Jyoken.個別判定要素.IndexOf("D欄") >= 0)
                    {
                        String[] sp = outrec_.Jyoken.個別判定要素.Split(';');
                        // Example: "16以上;2" prints on page 2 only; on page 6 and beyond, every
                        // such record is hidden.
                        switch (base.CurPageNo)
                        {
                            case 1: outrec_.IsPrint = sp[1] == "1"; break;
                            case 2: outrec_.IsPrint = sp[1] == "2"; break;
                            case 3: outrec_.IsPrint = sp[1] == "3"; break;
                            case 4: outrec_.IsPrint = sp[1] == "4"; break;
                            case 5: outrec_.IsPrint = sp[1] == "5"; break;
                            default: outrec_.IsPrint = false; break;
                        }
                    }
                    // Runs only for records still printing. In shifted mode these are always
                    // hidden; otherwise they print only on page 1 and only when the second part is
                    // "1".
                    if (outrec_.IsPrint && outrec_.Jyoken.個別判定要素.IndexOf("退職手当") >= 0)
                    {
                        String[] sp = outrec_.Jyoken.個別判定要素.Split(';');
                        if (isPlusItinen)
                            outrec_.IsPrint = false;
                        else
                            switch (CurPageNo)
                            {
                                case 1: outrec_.IsPrint = sp[1] == "1"; break;
                                default: outrec_.IsPrint = false; break;
                            }

                        // An optional third part names an era character; the record prints only if
                        // its text equals that character. Other third parts leave IsPrint
                        // unchanged.
                        if (outrec_.IsPrint && sp.Length >= 3)
                        {
                            switch (sp[2])
                            {
                                case "明":
                                    outrec_.IsPrint = outrec_.Text[0] == "明"; break;
                                case "大":
                                    outrec_.IsPrint = outrec_.Text[0] == "大"; break;
                                case "昭":
                                    outrec_.IsPrint = outrec_.Text[0] == "昭"; break;
                                case "平":
                                    outrec_.IsPrint = outrec_.Text[0] == "平"; break;
                                case "令":
                                    outrec_.IsPrint = outrec_.Text[0] == "令"; break;
                            }
                        }
                    }
                    // Hidden records return here, so none of the text or font adjustments below
                    // run for them.
                    if (!outrec_.IsPrint) return;
                    //扶養親族欄
                    if (outrec_.FieldName.要素１ == "3" ||
                        outrec_.FieldName.要素１ == "4")
                    {
                        // Maps any entry column back to its entry-0 counterpart. Example: 487
                        // gives (47 % 20) + 440 = 447, which identifies the field type and locates
                        // the same entry's name column.
                        int filedC = (System.Convert.ToInt32(outrec_.FieldName.要素３) - 440) % 20 + 440;
                        switch (System.Convert.ToInt32(outrec_.FieldName.要素３))
                        {
                            // Era columns start at C1980 and step by 20 per entry.
                            case 1980:         //生年月日_元号
                            case 2000:
                            case 2020:
                            case 2040:
                            case 2060:
                            case 2080:
                            case 2100:
                            case 2120:
                            case 2140:
                            case 2160:
                                if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1)
                                {
                                    // With Seinengappi 1 the text is replaced by column C443+20k
                                    // of the same packed row, the row being slot 2 or 3 per 要素１.
                                    outrec_.Text[0] = this.DataRows[System.Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_][String.Format("C{0}", System.Convert.ToInt32(outrec_.FieldName.要素３) - 1980 + 443)].ToString();
                                }
                                // With a third part, the record prints only if the text equals
                                // that era character.
                                string[] sp1 = outrec_.Jyoken.個別判定要素.Split(';');
                                if (sp1.Length == 3)
                                {
                                    switch (sp1[2])
                                    {
                                        case "明":
                                            outrec_.IsPrint = outrec_.Text[0] == "明"; break;
                                        case "大":
                                            outrec_.IsPrint = outrec_.Text[0] == "大"; break;
                                        case "昭":
                                            outrec_.IsPrint = outrec_.Text[0] == "昭"; break;
                                        case "平":
                                            outrec_.IsPrint = outrec_.Text[0] == "平"; break;
                                        case "令":
                                            outrec_.IsPrint = outrec_.Text[0] == "令"; break;
                                    }
                                }
                                break;
                            case 1981: //生年月日_年
                            case 2001:
                            case 2021:
                            case 2041:
                            case 2061:
                            case 2081:
                            case 2101:
                            case 2121:
                            case 2141:
                            case 2161:
                                if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1)
                                {
                                    // With Seinengappi 1 the text comes from C444+20k of the
                                    // packed row; a resulting "0" hides it on the next line.
                                    outrec_.Text[0] = this.DataRows[System.Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_][String.Format("C{0}", System.Convert.ToInt32(outrec_.FieldName.要素３) - 1981 + 444)].ToString();
                                }
                                if (outrec_.Text[0] == "0") outrec_.IsPrint = false;
                                break;
                            case 445:            //住所_郵便番号_親
                            case 446:            //住所_郵便番号_子
                            case 465:
                            case 466:
                            case 485:
                            case 486:
                            case 505:
                            case 506:
                            case 525:
                            case 526:
                            case 545:
                            case 546:
                            case 565:
                            case 566:
                            case 585:
                            case 586:
                            case 605:
                            case 606:
                            case 625:
                            case 626:
                                // Postal code pairs are hidden when their value is "0".
                                if (outrec_.Text[0] == "0") outrec_.IsPrint = false;
                                break;
                            case 447:         //所得金額見積額
                            case 467:
                            case 487:
                            case 507:
                            case 527:
                            case 547:
                            case 567:
                            case 587:
                            case 607:
                            case 627:
                                // Amount columns never print in shifted mode. Otherwise a "0" is
                                // hidden only when the same entry has no name.
                                if (isPlusItinen)
                                    outrec_.IsPrint = false;
                                else
                                {
                                    // Example: field 487 with filedC 447 gives C481, the name
                                    // column of entry 2.
                                    String fileledperson = String.Format("C{0}", System.Convert.ToInt32(outrec_.FieldName.要素３) - filedC + 441);
                                    if (outrec_.Text[0] == "0" &&
                                        (string)this.DataRows[System.Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_][fileledperson] == string.Empty)
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                }
                                break;
                            case 453:         //親族_職業
                            case 473:
                            case 493:
                            case 513:
                            case 533:
                            case 553:
                            case 573:
                            case 593:
                            case 613:
                            case 633:
                                // Joins a two-line value into one line; the third switch below
                                // then splits it again at 48.
                                this.KaigyoDelete(ref outrec_);
                                break;

                            case 454:         //親族_その他
                            case 474:
                            case 494:
                            case 514:
                            case 534:
                            case 554:
                            case 574:
                            case 594:
                            case 614:
                            case 634:
                                // The other-notes column is suppressed entirely in shifted mode.
                                if (isPlusItinen) outrec_.IsPrint = false;
                                break;

                            case 448:         //親族_続柄(記号)
                            case 468:
                            case 488:
                            case 508:
                            case 528:
                            case 548:
                            case 568:
                            case 588:
                            case 608:
                            case 628:
                                // The third condition part selects which marker this record
                                // represents; when it matches, the text is replaced by "ν".
                                String[] sp2 = outrec_.Jyoken.個別判定要素.Split(';');
                                if (sp2.Length == 3)
                                {
                                    switch (sp2[2])
                                    {
                                        case "老親等":
                                            outrec_.IsPrint = outrec_.Text[0] == "同居老親等"; break;
                                        case "その他":
                                            outrec_.IsPrint = outrec_.Text[0] == "その他老人"; break;
                                    }
                                    // Runs for any three-part condition, so a still-printing
                                    // record with an unrecognised third part also shows "ν".
                                    if (outrec_.IsPrint) outrec_.Text[0] = "ν";
                                }
                                break;
                            case 449:         //親族_続柄(減免)
                            case 469:
                            case 489:
                            case 509:
                            case 529:
                            case 549:
                            case 569:
                            case 589:
                            case 609:
                            case 629:
                                // The "SHUYOU_2" layout has a single box that prints only for
                                // "特定扶養"; the other layout chooses between "特定扶養" and "特定親族"
                                // through the third part.
                                if (base.ID == "SHUYOU_2")
                                {
                                    // 特定扶養親族
                                    outrec_.IsPrint = outrec_.Text[0] == "特定扶養";
                                    if (outrec_.IsPrint) outrec_.Text[0] = "ν";
                                }
                                else
                                {
                                    String[] sp3 = outrec_.Jyoken.個別判定要素.Split(';');
                                    if (sp3.Length == 3)
                                    {
                                        switch (sp3[2])
                                        {
                                            case "特定扶養親族":
                                                outrec_.IsPrint = outrec_.Text[0] == "特定扶養"; break;
                                            case "特定親族":
                                                outrec_.IsPrint = outrec_.Text[0] == "特定親族"; break;
                                        }
                                        if (outrec_.IsPrint) outrec_.Text[0] = "ν";
                                    }
                                }
                                break;
                        }
                        // Same mapping as above, rebased on C1520 for the status columns that step
                        // by 20 from C1520.
                        filedC = (System.Convert.ToInt32(outrec_.FieldName.要素３) - 1520) % 20 + 1520;
                        switch (System.Convert.ToInt32(outrec_.FieldName.要素３))
                        {
                            case 1520:
                            case 1523:
                            case 1540:
                            case 1543:
                            case 1560:
                            case 1563:
                            case 1580:
                            case 1583:
                            case 1600:
                            case 1603:
                            case 1620:
                            case 1623:
                            case 1640:
                            case 1643:
                            case 1660:
                            case 1663:
                            case 1680:
                            case 1683:
                            case 1700:
                            case 1703:
                                // Example: field 1543 has filedC 1523 and reads C461, entry 1's
                                // name; an entry without a name hides its status columns.
                                String filedname = String.Format("C{0}", System.Convert.ToInt32(outrec_.FieldName.要素３) - filedC + 441);
                                if ((string)this.DataRows[System.Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_][filedname] == string.Empty)
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            case 1521:
                            case 1541:
                            case 1561:
                            case 1581:
                            case 1601:
                            case 1621:
                            case 1641:
                            case 1661:
                            case 1681:
                            case 1701:
                                filedname = String.Format("C{0}", System.Convert.ToInt32(outrec_.FieldName.要素３) - filedC + 441);
                                // These columns never print in shifted mode, and never for an
                                // entry without a name.
                                if (isPlusItinen || (string)this.DataRows[System.Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_][filedname] == string.Empty)
                                {
                                    outrec_.IsPrint = false;
                                }

                                // Short values up to 12 bytes get a smaller font with horizontal
                                // stretch; longer ones keep the layout font.
                                if (outrec_.IsPrint &&
                                    HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 12)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.2);
                                    outrec_.Stretch = (float)1.2;
                                }

                                break;
                            case 1539:    //親族該当状況
                            case 1559:
                            case 1579:
                            case 1599:
                            case 1619:
                            case 1639:
                            case 1659:
                            case 1679:
                            case 1699:
                            case 1719:
                                // The third part names one of four labels; the record prints "ν"
                                // only when the text equals that label.
                                String[] sp5 = outrec_.Jyoken.個別判定要素.Split(';');
                                if (sp5.Length == 3)
                                {
                                    switch (sp5[2])
                                    {
                                        case "30歳未満又は70歳以上":
                                            outrec_.IsPrint = outrec_.Text[0] == "30歳未満又は70歳以上"; break;
                                        case "留学":
                                            outrec_.IsPrint = outrec_.Text[0] == "留学"; break;
                                        case "障害者":
                                            outrec_.IsPrint = outrec_.Text[0] == "障害者"; break;
                                        case "38万円以上の支払":
                                            outrec_.IsPrint = outrec_.Text[0] == "38万円以上の支払"; break;
                                    }
                                    if (outrec_.IsPrint) outrec_.Text[0] = "ν";
                                }
                                break;
                        }
                        // Matched on the full field name, so section 3 (packed 16-and-over) and
                        // section 4 (packed 0–15) can size the same column differently.
                        switch (outrec_.FieldName.ToString())
                        {
                            case "KOBETU_D_3_C441":         //親族_氏名_カナ
                            case "KOBETU_D_3_C521":                    
                            case "KOBETU_D_3_C601":             
                            case "KOBETU_D_3_C461":             
                            case "KOBETU_D_3_C541":             
                            case "KOBETU_D_3_C621":             
                            case "KOBETU_D_3_C481":             
                            case "KOBETU_D_3_C561":             
                            case "KOBETU_D_3_C501":             
                            case "KOBETU_D_3_C581":             
                                // Fits by byte size: up to 20 bytes at 3.1 with no stretch, 21–24
                                // bytes at 2.5 stretched 1.24, longer text keeps the layout font.
                                if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)3.1);
                                    outrec_.Stretch = (float)1.0;
                                }
                                else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.5);
                                    outrec_.Stretch = (float)1.24;
                                }
                                break;
                            case "KOBETU_D_4_C441":         //親族_氏名_カナ
                            case "KOBETU_D_4_C461":                    
                            case "KOBETU_D_4_C481":             
                            case "KOBETU_D_4_C501":             
                            case "KOBETU_D_4_C521":             
                            case "KOBETU_D_4_C541":             
                            case "KOBETU_D_4_C561":             
                            case "KOBETU_D_4_C581":             
                            case "KOBETU_D_4_C601":             
                            case "KOBETU_D_4_C621":             
                                // Section 4 uses smaller sizes for the same byte limits: 2.5 up to
                                // 20 bytes and 2.0 stretched 1.25 up to 24.
                                if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.5);
                                    outrec_.Stretch = (float)1.0;
                                }
                                else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.0);
                                    outrec_.Stretch = (float)1.25;
                                }
                                break;
                            case "KOBETU_D_3_C453":         //親族_職業
                            case "KOBETU_D_3_C473":                    
                            case "KOBETU_D_3_C493":             
                            case "KOBETU_D_3_C513":             
                            case "KOBETU_D_3_C533":             
                            case "KOBETU_D_3_C553":             
                            case "KOBETU_D_3_C573":             
                            case "KOBETU_D_3_C593":             
                            case "KOBETU_D_3_C613":             
                            case "KOBETU_D_3_C633":
                            case "KOBETU_D_4_C453":         
                            case "KOBETU_D_4_C473":                    
                            case "KOBETU_D_4_C493":             
                            case "KOBETU_D_4_C513":             
                            case "KOBETU_D_4_C533":             
                            case "KOBETU_D_4_C553":             
                            case "KOBETU_D_4_C573":             
                            case "KOBETU_D_4_C593":             
                            case "KOBETU_D_4_C613":             
                            case "KOBETU_D_4_C633":             
                                // Re-splits the text, which the first switch joined to one line,
                                // through HoteiUtility.mbStrSplit with 48.
                                outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48);
                                break;
                            case "KOBETU_D_3_C454":         //親族_その他
                            case "KOBETU_D_3_C474":                    
                            case "KOBETU_D_3_C494":             
                            case "KOBETU_D_3_C514":             
                            case "KOBETU_D_3_C534":             
                            case "KOBETU_D_3_C554":             
                            case "KOBETU_D_3_C574":             
                            case "KOBETU_D_3_C594":             
                            case "KOBETU_D_3_C614":             
                            case "KOBETU_D_3_C634":             
                            case "KOBETU_D_4_C454":         
                            case "KOBETU_D_4_C474":                    
                            case "KOBETU_D_4_C494":             
                            case "KOBETU_D_4_C514":             
                            case "KOBETU_D_4_C534":             
                            case "KOBETU_D_4_C554":             
                            case "KOBETU_D_4_C574":             
                            case "KOBETU_D_4_C594":             
                            case "KOBETU_D_4_C614":             
                            case "KOBETU_D_4_C634":             
                                // Other-notes text is split with a limit of 20 in both sections.
                                outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 20);
                                break;
                        }
                    }
                    else
                    {//その他の出力欄
                        // Records outside the two dependent sections are matched by field name.
                        switch (outrec_.FieldName.ToString())
                        {
                            case "X_NENBUN":
                                // Shows the shifted year, so in shifted mode this prints X_NENBUN
                                // plus one.
                                outrec_.Text[0] = this.isNenbun.ToString();
                                break;

                            case "KSYAIN_D_1_C51":  // 西暦
                                // C51 and C55 are complementary: C51 prints only with Seinengappi
                                // not 0 and C55 only with Seinengappi not 1, each also needing C52
                                // within 0–99.
                                if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 0)
                                {
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    var ksyain1Row_11 = (DB.KSYAIN1Row)this.DataRows[0][recno_];
                                    if (ksyain1Row_11.C52 < 0 || ksyain1Row_11.C52 > 99) outrec_.IsPrint = false;
                                }
                                break;
                            case "KSYAIN_D_1_C55":  // 元号
                                if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1)
                                {
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    var ksyain1Row_11 = (DB.KSYAIN1Row)this.DataRows[0][recno_];
                                    if (ksyain1Row_11.C52 < 0 || ksyain1Row_11.C52 > 99) outrec_.IsPrint = false;
                                }
                                break;
                            case "KSYAIN_D_1_C56":  // 年
                                if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1)
                                {
                                    // With Seinengappi 1 the text is replaced by C52; a value of 0
                                    // hides the record.
                                    var ksyain1Row_11 = (DB.KSYAIN1Row)this.DataRows[0][recno_];
                                    if (ksyain1Row_11.C52 == 0)
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                    else
                                    {
                                        outrec_.Text[0] = ksyain1Row_11.C52.ToString();
                                    }
                                }
                                break;

                            case "KOBETU_D_2_C421":           //配偶者_氏名_カナ
                                // Unshifted spouse-name rules: hidden for "印刷しない" in C1504, any
                                // C1517 value, a rejected name from the setup hook, or C427 above
                                // 950000.
                                if (isPlusItinen == false)
                                {
                                    if (kobetu2Row.C1504 == "印刷しない" || kobetu2Row.C1517 != "")
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                    else if (isHaigusyaName == false) { outrec_.IsPrint = false; }
                                    else if (kobetu2Row.C427 > 950000) outrec_.IsPrint = false;
                                    else
                                    {
                                        // With C1051 other than 1, the name prints when C1005 plus
                                        // KOBETU1 C326 is at most 10950000.
                                        if (kobetu5Row.C1051 != 1) //合計所得から計算した控除額を適用する
                                        {
                                            outrec_.IsPrint = kobetu5Row.C1005 + kobetu1Row.C326 <= 10950000;
                                        }
                                        else //配偶者の合計所得金額の判定
                                        {
                                            // Otherwise it prints only when C724 is at most
                                            // 9000000 and the two columns tied to KKIHON_T_1_1_19
                                            // are both zero: KOBETU8 C1952/C1953 when that value
                                            // is 0, KOBETU2 C731/C732 when it is not.
                                            outrec_.IsPrint = (dm_["KKIHON_T_1_1_19"].I == 0 && kobetu8Row.C1952 == 0 && kobetu8Row.C1953 == 0) ||
                                                (dm_["KKIHON_T_1_1_19"].I != 0 && kobetu2Row.C731 == 0 && kobetu2Row.C732 == 0) ?
                                                kobetu2Row.C724 <= 9000000
                                                : false;
                                        }
                                    }
                                }
                                else
                                {
                                    // Shifted rules apply the amount checks only when C1517 and
                                    // C1504 are both empty.
                                    if (kobetu2Row.C1517 == "" && kobetu2Row.C1504 == "")
                                    {
                                        decimal haigushaGokeikigaku;
                                        // The amount is C427 when KKIHON_T_1_1_19 is non-zero or
                                        // KOBETU2 C1925 is 0; otherwise it comes from the KOBETU8
                                        // row.
                                        if (dm_["KKIHON_T_1_1_19"].I != 0 || kobetu2Row.C1925 == 0)
                                            haigushaGokeikigaku = kobetu2Row.C427;
                                        else
                                        {
                                            // KOBETU8 C1925 is taken as is when either A_ flag
                                            // equals 3 or C1922 is 0; otherwise the amount is
                                            // computed from C1922 through HoteiUtility and C1924
                                            // is added.
                                            if (kobetu8Row.A_C1925 == 3 || kobetu8Row.A_C1923 == 3 || kobetu8Row.C1922 == 0)
                                                haigushaGokeikigaku = kobetu8Row.C1925;
                                            else
                                                haigushaGokeikigaku = HoteiUtility.GetAmountOfSalaryAfterDeductionOfSalaryIncome(kobetu8Row.C1922, 0) + kobetu8Row.C1924; 
                                        }
                                        // From here the thresholds and C1051 branches match the
                                        // unshifted path, with the computed amount in place of
                                        // C427.
                                        if (isHaigusyaName == false) { outrec_.IsPrint = false; }
                                        else if (haigushaGokeikigaku > 950000) outrec_.IsPrint = false;
                                        else
                                        {
                                            if (kobetu5Row.C1051 != 1) //合計所得から計算した控除額を適用する
                                            {
                                                outrec_.IsPrint = kobetu5Row.C1005 + kobetu1Row.C326 <= 10950000;
                                            }
                                            else //配偶者の合計所得金額の判定
                                            {
                                                outrec_.IsPrint = (dm_["KKIHON_T_1_1_19"].I == 0 && kobetu8Row.C1952 == 0 && kobetu8Row.C1953 == 0) ||
                                                    (dm_["KKIHON_T_1_1_19"].I != 0 && kobetu2Row.C731 == 0 && kobetu2Row.C732 == 0) ?
                                                    kobetu2Row.C724 <= 9000000
                                                    : false; 
                                            }
                                        }
                                    }
                                    else if (kobetu2Row.C1504 == "翌年分には印刷する") 
                                    {
                                        // "翌年分には印刷する" in C1504 prints the name without any amount
                                        // test.
                                        outrec_.IsPrint = true;
                                    }
                                    else
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                }
                                // Later spouse fields read this flag, so they rely on C421 being
                                // judged earlier. If C421 was already hidden before the early
                                // return, the flag keeps its previous value.
                                isPrintHaigusyaName = outrec_.IsPrint;
                                if (outrec_.IsPrint)
                                {
                                    // Same byte-size fit as the section-3 name columns: 3.1 up to
                                    // 20 bytes, 2.5 stretched 1.24 up to 24.
                                    if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                                    { outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, (float)3.1); outrec_.Stretch = (float)1.0; }
                                    else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                                    { outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, (float)2.5); outrec_.Stretch = (float)1.24; }
                                }
                                break;
                            case "KOBETU_D_2_C1503":    
                            case "KOBETU_D_2_C1502":   
                            case "KOBETU_D_2_C1505":
                            case "KOBETU_D_2_C425":         
                            case "KOBETU_D_2_C426":
                            case "KOBETU_D_2_C1500":    
                                // These spouse columns simply follow the spouse-name decision.
                                outrec_.IsPrint = isPrintHaigusyaName;
                                break;

                            case "KOBETU_D_2_C55":          //生年月日_元号
                                // Only a condition of exactly "令" filters this era box; other
                                // conditions leave it as printed.
                                if (outrec_.Jyoken.個別判定要素 == "令")
                                    outrec_.IsPrint = outrec_.Text[0] == "令";
                                break;

                            case "KOBETU_D_2_C1960":          //生年月日_元号
                                // Can only turn printing off: a record already hidden stays hidden
                                // even when the spouse name prints.
                                if (outrec_.IsPrint)
                                {
                                    outrec_.IsPrint = isPrintHaigusyaName;
                                }
                                if (isPrintHaigusyaName)
                                {
                                    if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1)
                                    {
                                        // With Seinengappi 1 the text becomes C423 before the era
                                        // comparison, which uses the whole condition string as the
                                        // era character.
                                        outrec_.Text[0] = kobetu2Row.C423;
                                    }
                                    switch (outrec_.Jyoken.個別判定要素)
                                    {
                                        case "明":
                                            outrec_.IsPrint = outrec_.Text[0] == "明"; break;
                                        case "大":
                                            outrec_.IsPrint = outrec_.Text[0] == "大"; break;
                                        case "昭":
                                            outrec_.IsPrint = outrec_.Text[0] == "昭"; break;
                                        case "平":
                                            outrec_.IsPrint = outrec_.Text[0] == "平"; break;
                                        case "令":
                                            outrec_.IsPrint = outrec_.Text[0] == "令"; break;
                                    }
                                }
                                break;
                            case "KOBETU_D_2_C1961":          //生年月日_年
                                // Printing follows the spouse flag; with Seinengappi 1 the text
                                // becomes C424.
                                outrec_.IsPrint = isPrintHaigusyaName;
                                if (isPrintHaigusyaName && Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1)
                                {
                                    outrec_.Text[0] = kobetu2Row.C424.ToString();
                                }
                                break;

                            case "KSYAIN_D_1_C18":      //所属_控除欄は改行削除
                                // Joins the two lines, then sizes by byte length: up to 48 at 3,
                                // 49–64 at 2.5 stretched 1.2, longer keeps the layout font. Style,
                                // unit and charset are carried over.
                                this.KaigyoDelete(ref outrec_);
                                int len = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                                if (len <= 48)
                                {
                                    outrec_.Font =
                                        new System.Drawing.Font(
                                            outrec_.Font.FontFamily, (float)3, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    outrec_.Stretch = (float)1.0;
                                }
                                else if (len <= 64)
                                {
                                    outrec_.Font =
                                        new System.Drawing.Font(
                                            outrec_.Font.FontFamily, (float)2.5, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    outrec_.Stretch = (float)1.2;
                                }
                                break;

                            case "X_TYOSYUGIMUSYAADR": //調書提出義務者_住所
                                // Same byte limits as C18 but with smaller sizes and wider
                                // stretch: 2.4 stretched 1.3, then 1.8 stretched 1.7.
                                len = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                                if (len <= 48)
                                {
                                    outrec_.Font =
                                        new System.Drawing.Font(
                                            outrec_.Font.FontFamily, (float)2.4, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    outrec_.Stretch = (float)1.3;
                                }
                                else if (len <= 64)
                                {
                                    outrec_.Font =
                                        new System.Drawing.Font(
                                            outrec_.Font.FontFamily, (float)1.8, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    outrec_.Stretch = (float)1.7;
                                }
                                break;

                            case "KOBETU_D_2_C433":           //配偶者_改行有り
                                outrec_.IsPrint = isPrintHaigusyaName;
                                if (outrec_.IsPrint)
                                {
                                    // Splits through mbStrSplit with 48 only when the spouse name
                                    // prints.
                                    outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48); break;
                                }
                                break;
                            case "KOBETU_D_2_C427":           //配偶者_給与
                                outrec_.IsPrint = isPrintHaigusyaName;
                                // The amount prints with the spouse name, but never in shifted
                                // mode.
                                if (isPlusItinen) outrec_.IsPrint = false;
                                break;
                            case "KOBETU_D_2_C434":           //配偶者_その他
                                // The other-notes text needs the spouse name and unshifted mode,
                                // and is then split at 20.
                                outrec_.IsPrint = isPrintHaigusyaName && !isPlusItinen;
                                if (outrec_.IsPrint)
                                    outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 20);
                                break;
                            case "KOBETU_D_2_C636": //配偶者_控除対象
                                // Hidden in shifted mode; otherwise its earlier state stands.
                                if (isPlusItinen) outrec_.IsPrint = false;
                                break;
                            case "KOBETU_D_2_C409":  //障害者更正中 
                            case "KOBETU_D_2_C410":  //勤労学生更正中 
                                // Records that still print mark isSyogaiPrint for PRINT_SYOGAI.
                                if (outrec_.IsPrint && isSyogaiPrint == false) isSyogaiPrint = true;
                                break;
                            case "KOBETU_D_2_C728":  //老人繰入不要 
                                // When the condition has no backing value, it prints only if C728
                                // is "1".
                                if (outrec_.Jyoken.実体なし == true && this.DataRows[1][recno_]["C728"].ToString() != "1")   //実体が無い判定はC728=1
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            case "KOBETU_D_2_C430":  //「特別」判断
                                bool kojoJimuPrint;
                                // Shifted mode accepts an empty C1504 or "翌年分には印刷する"; unshifted
                                // mode accepts anything except "印刷しない".
                                if (isPlusItinen)  //年
                                {
                                    kojoJimuPrint = this.DataRows[1][recno_]["C1504"].ToString() == string.Empty || this.DataRows[1][recno_]["C1504"].ToString() == "翌年分には印刷する";  // 控除対象事務使用欄_控除対象外理由
                                }
                                else
                                {
                                    kojoJimuPrint = this.DataRows[1][recno_]["C1504"].ToString() != "印刷しない";
                                }

                                // A "特別" condition prints only when C430 is "特別" and C428 is not
                                // "同居"; the C428 case below covers the "同居" counterpart.
                                if (outrec_.Jyoken.個別判定要素 == "特別")
                                {
                                    outrec_.IsPrint = this.DataRows[1][recno_]["C428"].ToString() != "同居" &&
                                                        this.DataRows[1][recno_]["C430"].ToString() == "特別" && kojoJimuPrint;
                                }
                                else
                                {
                                    outrec_.IsPrint = kojoJimuPrint;
                                }
                                //対象者_障害者更正中 
                                if (outrec_.IsPrint && isSyogaiPrint == false) isSyogaiPrint = true;
                                break;
                            case "KOBETU_D_2_C428": //本人と同居

                                if (isPlusItinen)  //年
                                {
                                    kojoJimuPrint = this.DataRows[1][recno_]["C1504"].ToString() == string.Empty || this.DataRows[1][recno_]["C1504"].ToString() == "翌年分には印刷する";  // 控除対象事務使用欄_控除対象外理由
                                }
                                else
                                {
                                    kojoJimuPrint = this.DataRows[1][recno_]["C1504"].ToString() != "印刷しない";
                                }

                                // Prints for "特別" in C430 together with "同居" in C428, the
                                // complement of the C430 "特別" case above.
                                outrec_.IsPrint = this.DataRows[1][recno_]["C428"].ToString() == "同居" &&
                                                    this.DataRows[1][recno_]["C430"].ToString() == "特別" && kojoJimuPrint;
                                //対象者_障害者更正中 
                                if (outrec_.IsPrint && isSyogaiPrint == false) isSyogaiPrint = true;
                                break;
                            //印刷欄

                            case "KOBETU_D_2_C691": //配偶者欄チェック数

                                // Prints when any of the ten entries has C450+20i "一般" and passes
                                // the mode's C1538 test: not "印刷しない" when unshifted, empty or
                                // "翌年分には印刷する" when shifted.
                                if (isPlusItinen == false)
                                {
                                    outrec_.IsPrint = false;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "一般" &&
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] != "印刷しない")
                                        {
                                            outrec_.IsPrint = true; break;
                                        }
                                    }
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "一般" &&
                                            (((string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == string.Empty) || 
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == "翌年分には印刷する"))
                                        {
                                            outrec_.IsPrint = true; break;
                                        }
                                    }
                                }

                                //配偶者更正中
                                if (outrec_.IsPrint && isSyogaiPrint == false) isSyogaiPrint = true;
                                break;

                            case "KOBETU_D_2_C695":          //配偶者欄更正中

                                if (isPlusItinen == false)
                                {
                                    // Counts the same entries as C691 and prints the count.
                                    // Example: entries 0 and 3 qualifying give "2"; a count of 0
                                    // hides the record.
                                    Int32 bcnt = 0;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "一般" &&
                                             (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] != "印刷しない")
                                        { bcnt++; }
                                    }
                                    if (bcnt > 0)
                                    {
                                        outrec_.Text[0] = bcnt.ToString(); break;
                                    }
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    Int32 bcnt = 0;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "一般" &&
                                            (((string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == string.Empty) ||
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == "翌年分には印刷する"))
                                        {
                                            bcnt++;
                                        }
                                    }
                                    // In shifted mode the count is written even when it is 0, and
                                    // the record is then hidden.
                                    outrec_.Text[0] = bcnt.ToString();
                                    if (bcnt > 0)
                                    {
                                        outrec_.Text[0] = bcnt.ToString(); break;
                                    }
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "KOBETU_D_2_C696": //配偶者欄老人控除対象チェック数


                                if (isPlusItinen == false)
                                {
                                    outrec_.IsPrint = false;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        // Counts "特別" entries with an empty C448; the C701 and
                                        // C704 cases cover those with a non-empty C448.
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "特別" &&
                                             (string)kobetu2Row[String.Format("C{0}", 448 + 20 * i)] == string.Empty &&
                                             (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] != "印刷しない")
                                        {
                                            outrec_.IsPrint = true; break;
                                        }
                                    }
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "特別" &&
                                             (string)kobetu2Row[String.Format("C{0}", 448 + 20 * i)] == string.Empty &&
                                             (((string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == string.Empty) ||
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == "翌年分には印刷する"))
                                        {
                                            outrec_.IsPrint = true; break;
                                        }
                                    }
                                }

                                if (outrec_.IsPrint && isSyogaiPrint == false) isSyogaiPrint = true;
                                break;

                            case "KOBETU_D_2_C700": //配偶者欄老人控除対象更正中

                                if (isPlusItinen == false)
                                {
                                    // Count version of C696, printed only when at least one entry
                                    // qualifies.
                                    Int32 bcnt = 0;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "特別" &&
                                            (string)kobetu2Row[String.Format("C{0}", 448 + 20 * i)] == string.Empty &&
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] != "印刷しない")
                                        { bcnt++; }
                                    }
                                    if (bcnt > 0)
                                    {
                                        outrec_.Text[0] = bcnt.ToString(); break;
                                    }
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    Int32 bcnt = 0;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "特別" &&
                                            (string)kobetu2Row[String.Format("C{0}", 448 + 20 * i)] == string.Empty &&
                                            (((string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == string.Empty) ||
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == "翌年分には印刷する"))
                                        {
                                            bcnt++;
                                        }
                                    }
                                    if (bcnt > 0)
                                    {
                                        outrec_.Text[0] = bcnt.ToString(); break;
                                    }
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "KOBETU_D_2_C701": //配偶者欄特別控除対象者チェック数


                                if (isPlusItinen == false)
                                {
                                    outrec_.IsPrint = false;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        // "特別" entries with a non-empty C448 and an accepted C1538
                                        // value.
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "特別" &&
                                            (string)kobetu2Row[String.Format("C{0}", 448 + 20 * i)] != string.Empty &&
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] != "印刷しない")
                                        { outrec_.IsPrint = true; break; }
                                    }
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "特別" &&
                                            (string)kobetu2Row[String.Format("C{0}", 448 + 20 * i)] != string.Empty &&
                                            (((string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == string.Empty) ||
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == "翌年分には印刷する"))
                                        { outrec_.IsPrint = true; break; }
                                    }
                                }

                                if (outrec_.IsPrint && isSyogaiPrint == false) isSyogaiPrint = true;
                                break;

                            case "KOBETU_D_2_C704": //配偶者欄特別控除対象者更正中

                                if (isPlusItinen == false)
                                {
                                    Int32 bcnt = 0;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        // Count version of C701; zero hides the record.
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "特別" &&
                                            (string)kobetu2Row[String.Format("C{0}", 448 + 20 * i)] != string.Empty &&
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] != "印刷しない")
                                        { bcnt++; }
                                    }
                                    if (bcnt > 0)
                                    {
                                        outrec_.Text[0] = bcnt.ToString(); break;
                                    }
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    Int32 bcnt = 0;
                                    for (Int32 i = 0; i <= 9; i++)
                                    {
                                        if ((string)kobetu2Row[String.Format("C{0}", 450 + 20 * i)] == "特別" &&
                                            (string)kobetu2Row[String.Format("C{0}", 448 + 20 * i)] != string.Empty &&
                                            (((string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == string.Empty) ||
                                            (string)kobetu2Row[String.Format("C{0}", 1538 + 20 * i)] == "翌年分には印刷する"))
                                        {
                                            bcnt++;
                                        }
                                    }
                                    if (bcnt > 0)
                                    {
                                        outrec_.Text[0] = bcnt.ToString(); break;
                                    }
                                    outrec_.IsPrint = false;
                                }

                                break;

                            case "KOBETU_D_5_C1742": //寡婦
                            case "KOBETU_D_5_C1772": //寡婦
                            case "KOBETU_D_5_C1802": //寡婦
                            case "KOBETU_D_5_C1832": //寡婦
                                // These four columns are 30 apart, one per D entry. Up to 20 bytes
                                // use 2.8, up to 24 use 2.3 stretched 1.25.
                                if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.8);
                                    outrec_.Stretch = (float)1.0;
                                }
                                else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.3);
                                    outrec_.Stretch = (float)1.25;
                                }
                                break;
                            case "KOBETU_D_5_C1750": //ひとり
                            case "KOBETU_D_5_C1780": //ひとり
                            case "KOBETU_D_5_C1810": //ひとり
                            case "KOBETU_D_5_C1840": //ひとり
                                // Tighter limits: up to 16 bytes at 2.3 stretched 1.3, up to 24 at
                                // 1.5 stretched 2.0.
                                if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 16)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.3);
                                    outrec_.Stretch = (float)1.3;
                                }
                                else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)1.5);
                                    outrec_.Stretch = (float)2.0;
                                }
                                break;
                            case "KOBETU_D_5_C2171": //生年月日	元号
                            case "KOBETU_D_5_C2201":
                            case "KOBETU_D_5_C2231":
                            case "KOBETU_D_5_C2261":
                                // Only "D欄" conditions with a third part are filtered. Their text
                                // comes from the packed D row in slot 4 when Seinengappi is 1 and
                                // that slot has a row at recno_.
                                if (outrec_.Jyoken.個別判定要素.IndexOf("D欄") >= 0)
                                {
                                    String[] sp12 = outrec_.Jyoken.個別判定要素.Split(';');
                                    if (sp12.Length >= 3)
                                    {
                                        if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1 && this.DataRows[4].Length > recno_)
                                        {
                                            var ksyain1Row_241 = (DB.KOBETU2Row)this.DataRows[4][recno_];
                                            // Example: field 2231 gives index (2231 - 2171) / 30 =
                                            // 2, so the text is read from C1805 of the packed row.
                                            var index = (Int32.Parse(outrec_.FieldName.要素３) - 2171) / 30;
                                            outrec_.Text[0] = (string)ksyain1Row_241[String.Format("C{0}", 1745 + 30 * index)];
                                        }
                                        switch (sp12[2])
                                        {
                                            case "明":
                                                outrec_.IsPrint = outrec_.Text[0] == "明"; break;
                                            case "大":
                                                outrec_.IsPrint = outrec_.Text[0] == "大"; break;
                                            case "昭":
                                                outrec_.IsPrint = outrec_.Text[0] == "昭"; break;
                                            case "平":
                                                outrec_.IsPrint = outrec_.Text[0] == "平"; break;
                                            case "令":
                                                outrec_.IsPrint = outrec_.Text[0] == "令"; break;
                                        }
                                    }
                                }
                                break;
                            case "KOBETU_D_5_C2172": //生年月日	年
                            case "KOBETU_D_5_C2202":
                            case "KOBETU_D_5_C2232":
                            case "KOBETU_D_5_C2262":
                                // Example: field 2202 gives index 1 and reads C1776; a "0" is
                                // blanked rather than hidden.
                                if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1 && this.DataRows[4].Length > recno_)
                                {
                                    var ksyain1Row_241 = (DB.KOBETU2Row)this.DataRows[4][recno_];
                                    var index = (Int32.Parse(outrec_.FieldName.要素３) - 2172) / 30;
                                    outrec_.Text[0] = ksyain1Row_241[String.Format("C{0}", 1746 + 30 * index)].ToString();
                                    if (outrec_.Text[0] == "0") outrec_.Text[0] = "";
                                }
                                break;

                            case "KOBETU_D_5_C1754": //雑４
                            case "KOBETU_D_5_C1784": //雑４
                            case "KOBETU_D_5_C1814": //雑４
                            case "KOBETU_D_5_C1844": //雑４
                                // Hidden in shifted mode; otherwise text over 20 bytes is split at
                                // 20.
                                if (isPlusItinen == true) outrec_.IsPrint = false;   // 年
                                if (outrec_.IsPrint && HoteiUtility.GetStringByteSize(outrec_.Text[0]) > 20)
                                { outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 20); }
                                break;

                            case "PRINT_NENGO1":
                                // Always prints the fixed character "昭".
                                outrec_.Text[0] = "昭";
                                break;

                            case "PRINT_NENGO2":
                                // Era character chosen by a threshold of 32. Example: isNenbun 10
                                // gives 18, so "平"; isNenbun 25 gives 33, so "令".
                                outrec_.Text[0] = ((isNenbun + 8) < 32) ?
                                    "平" : "令";
                                break;

                            case "PRINT_NENGO3":
                                outrec_.Text[0] = ((isNenbun + 12) < 32) ?
                                   "平" : "令";
                                break;

                            case "PRINT_NENGO4":
                            case "PRINT_NENGO5":
                                var saki = ((isNenbun + 15) < 32);
                                outrec_.Text[0] = saki ? "平" : "令";
                                break;

                            case "PRINT_NEN1":
                                // Adds 24 to the shifted year with no wrap.
                                outrec_.Text[0] = (isNenbun + 24).ToString();
                                break;

                            case "PRINT_NEN2":
                                // Wraps at 32 by subtracting 30, paired with PRINT_NENGO2.
                                // Example: isNenbun 25 gives 33, printed as 3.
                                var nen = isNenbun + 8;
                                if (nen >= 32) nen -= 30;
                                outrec_.Text[0] = nen.ToString();
                                break;

                            case "PRINT_NEN3":
                                nen = isNenbun + 12;
                                if (nen >= 32) nen -= 30;
                                outrec_.Text[0] = nen.ToString();
                                break;

                            case "PRINT_NEN4":
                            case "PRINT_NEN5":
                                nen = isNenbun + 15;
                                if (nen >= 32) nen -= 30;
                                outrec_.Text[0] = nen.ToString();
                                break;

                            case "PRINT_SYOGAI":
                                // Prints "ν" only if an earlier field set isSyogaiPrint for this
                                // form.
                                outrec_.IsPrint = this.isSyogaiPrint;
                                outrec_.Text[0] = "ν";
                                break;
                            
                            case "PRINT_SOUINAI":
                                // Controlled only by the Souinai print option.
                                outrec_.IsPrint = (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Souinai == 1);
                                break;

                            case "PRINT_PageNo": //ページ番号用
                                // Page numbers appear only on forms with more than one page.
                                outrec_.Text[0] = CurPageNo.ToString();
                                outrec_.IsPrint = MaxPageNo > 1;
                                break;
                            case "PRINT_MaxPageNo": //ページ番号用
                                outrec_.Text[0] = MaxPageNo.ToString();
                                outrec_.IsPrint = MaxPageNo > 1;
                                break;
                            case "PRINT_SEIREKI": //年月作成用
                                // Uses the unshifted nenbun plus 2018, unlike the PRINT_NEN
                                // fields.
                                int seireki = nenbun + 2018;
                                outrec_.Text[0] = seireki.ToString();
                                break;

                            case "PRINT_OUIN": //おう印
                                outrec_.IsPrint = (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Ouin == 1);
                                break;

                            case "PRINT_IDOUNASHI": //異動無し
                                // X_NENBUN up to 5 hides the record. At 6 it prints only in
                                // shifted mode with Idounashi 1. Above 6 the Idounashi option
                                // alone decides.
                                if (dm_["X_NENBUN"].I <= 5)
                                    outrec_.IsPrint = false;
                                else if (dm_["X_NENBUN"].I == 6)
                                {
                                    if (isPlusItinen) //年
                                        outrec_.IsPrint = (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Idounashi == 1);
                                    else
                                        outrec_.IsPrint = false;
                                }
                                else
                                    outrec_.IsPrint = (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Idounashi == 1);
                                break;

                            case "KSYAIN_D_1_C14":  //職員氏名（カナ）
                                // Prints only when the Anatanoshimei option is 2; text up to 24
                                // bytes is enlarged to 3.5.
                                if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Anatanoshimei != 2)
                                {
                                    outrec_.IsPrint = false;
                                    break;
                                }
                                if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)3.5);
                                    outrec_.Stretch = (float)1.0;
                                }
                                break;

                            case "KOBETU_D_2_C407":  //納税者氏名（カナ）
                                // Up to 20 bytes use 2.8, up to 24 use 2.5 stretched 1.12; longer
                                // keeps the layout font.
                                if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.8);
                                    outrec_.Stretch = (float)1.0;
                                }
                                else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.5);
                                    outrec_.Stretch = (float)1.12;
                                }
                                break;

                            case "KOBETU_D_5_C1749":    //配偶者は改行
                            case "KOBETU_D_5_C1779":   
                            case "KOBETU_D_5_C1809":     
                            case "KOBETU_D_5_C1839":     
                            case "KOBETU_D_5_C1753":    
                            case "KOBETU_D_5_C1783":   
                            case "KOBETU_D_5_C1813":     
                            case "KOBETU_D_5_C1843":     
                                // Splits these D text columns through mbStrSplit with 48.
                                outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48); break;

                            case "KOBETU_D_2_C1901": //配偶者該当状況
                                // Every record in this spouse block is hidden when C1902 is empty.
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false; break; }
                                break;

                            case "KOBETU_D_2_C1902": //配偶者 氏名（漢字）
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false; break; }
                                if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.5);
                                    outrec_.Stretch = (float)1.0;
                                }
                                else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.0);
                                    outrec_.Stretch = (float)1.25;
                                }
                                break;

                            case "KOBETU_D_2_C1916": //生年月日_元号
                            case "KOBETU_D_2_C1921": //生年月日_年
                            case "KOBETU_D_2_C1903": //給与欄_適用判定(給与の額)
                            case "KOBETU_D_2_C1908": //給与欄_令和２年度改正対象判定
                            case "KOBETU_D_2_C1909": //給与欄_区分
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false; break; }
                                break;

                            case "KOBETU_D_2_C2271": //生年月日_年_西暦（非表示）
                                // C2271 and C1906 are complementary on Seinengappi: C2271 prints
                                // only when it is not 1, C1906 only when it is not 0.
                                if (kobetu2Row.C1902 == string.Empty || Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1)
                                { outrec_.IsPrint = false; break; }
                                break;

                            case "KOBETU_D_2_C1906": //生年月日_年_元号
                                if (kobetu2Row.C1902 == string.Empty || Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 0)
                                { outrec_.IsPrint = false; break; }
                                break;

                            case "KOBETU_D_2_C2272": //生年月日_年_西暦
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false; break; }
                                else if (Lambda.ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1)
                                {
                                    // With Seinengappi 1 the text becomes C1907, and a 0 hides it.
                                    if (kobetu2Row.C1907 != 0)
                                    {
                                        outrec_.Text[0] = kobetu2Row.C1907.ToString();
                                    }
                                    else
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                }
                                break;

                            case "KOBETU_D_2_C1910": //給与の額 
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false; break; }
                                // Sizes on up to two lines, each checked: both at most 24 bytes
                                // use 2.95, both at most 32 use 2.2 stretched 1.3.
                                if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24 && (outrec_.Text.Length == 1 || HoteiUtility.GetStringByteSize(outrec_.Text[1]) <= 24))
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.95);
                                    outrec_.Stretch = (float)1.0;
                                }
                                else if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 32 && (outrec_.Text.Length == 1 || HoteiUtility.GetStringByteSize(outrec_.Text[1]) <= 32))
                                {
                                    outrec_.Font = new System.Drawing.Font(
                                        outrec_.Font.FontFamily, (float)2.2);
                                    outrec_.Stretch = (float)1.30;
                                }
                                break;

                            case "KOBETU_D_2_C1914": //配偶者欄
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false; break; }
                                String[] sp1914 = outrec_.Jyoken.個別判定要素.Split(';');
                                if (sp1914.Length == 3)
                                {
                                    // The third part names the label this box represents; a match
                                    // prints "ν".
                                    switch (sp1914[2])
                                    {
                                        case "配偶者":
                                            outrec_.IsPrint = outrec_.Text[0] == "配偶者"; break;
                                        case "30歳未満又は70歳以上":
                                            outrec_.IsPrint = outrec_.Text[0] == "30歳未満又は70歳以上"; break;
                                        case "留学":
                                            outrec_.IsPrint = outrec_.Text[0] == "留学"; break;
                                        case "障害者":
                                            outrec_.IsPrint = outrec_.Text[0] == "障害者"; break;
                                        case "38万円以上の支払":
                                            outrec_.IsPrint = outrec_.Text[0] == "38万円以上の支払"; break;
                                    }
                                    if (outrec_.IsPrint) outrec_.Text[0] = "ν";
                                }
                                break;
                                   
                            case "KOBETU_D_2_C1913": //給与の額 
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false; break; }
                                // Never prints in shifted mode.
                                if (isPlusItinen) //年
                                {
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    if (outrec_.Text[0] == "0" && (string)this.DataRows[System.Convert.ToInt32(outrec_.FieldName.要素１) - 1][recno_]["C1902"] == string.Empty)
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                }
                                break;

                            case "KOBETU_D_2_C1912": //給与欄_区分(令和２年度改正対象の場合のみ出力)
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false; break; }
                                String[] sp1912 = outrec_.Jyoken.個別判定要素.Split(';');
                                if (sp1912.Length == 3)
                                {
                                    // Only the "一般" and "特別" labels are recognised; a match prints
                                    // "ν".
                                    switch (sp1912[2])
                                    {
                                        case "一般":
                                            outrec_.IsPrint = outrec_.Text[0] == "一般"; break;
                                        case "特別":
                                            outrec_.IsPrint = outrec_.Text[0] == "特別"; break;
                                    }
                                    if (outrec_.IsPrint) outrec_.Text[0] = "ν";
                                }
                                break;

                            case "KOBETU_D_2_C1915": //給与欄_除外事由(令和２年度改正対象の場合のみ出力)
                                if (kobetu2Row.C1902 == string.Empty)
                                { outrec_.IsPrint = false;  break; }
                                break;

                            case "KOBETU_D_2_C1950": //配偶者_クロス該当
                                String[] sp1950 = outrec_.Jyoken.個別判定要素.Split(';');
                                if (sp1950.Length == 3)
                                {
                                    // Marks "寡婦" or "ひとり親" with "ν" when the third part names the
                                    // matching label.
                                    switch (sp1950[2])
                                    {
                                        case "寡婦":
                                            outrec_.IsPrint = outrec_.Text[0] == "寡婦"; break;
                                        case "ひとり親":
                                            outrec_.IsPrint = outrec_.Text[0] == "ひとり親"; break;
                                    }
                                    if (outrec_.IsPrint) outrec_.Text[0] = "ν";
                                    
                                }
                                break;
                        }
                    }
                }
            }
            /// <summary>
            /// 改行消去
            /// </summary>
            /// <param name="outrec_">実体</param>
            private void KaigyoDelete(ref Lambda.Print.OutRecClass outrec_)
            {
                // Only two-line values are joined, with no separator. Example: ["AB", "CD"]
                // becomes ["ABCD"]; other line counts are unchanged.
                if (outrec_.Text.Length == 2)
                {
                    string s = string.Join("", outrec_.Text);
                    outrec_.Text = new string[] { s };
                }
            }

            /// <summary>
            /// 帳票印刷時に個別に制御を行うイベント
            /// </summary>
            /// <param name="outrec_">出力編集クラス</param>
            public override void OnEditData(ref Lambda.Print.OutRecClass outrec_)
            {
                // Only X_TYOSYUGIMUSYANM is adjusted: more than 18 characters (by string length,
                // not byte size) shrinks it to 2.9, keeping the font's style, unit and charset.
                float sizef = 0;
                switch (outrec_.FieldName.ToString())
                {
                    case "X_TYOSYUGIMUSYANM":	//調書提出義務者名
                        if (outrec_.Text[0].Length > 18) sizef = (float)2.9;
                        break;
                }
                if (sizef != 0)
                    outrec_.Font =
                        new System.Drawing.Font(
                            outrec_.Font.FontFamily, sizef, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
            }



            private string GetMynumber(ref Lambda.Print.OutRecClass outrec_, string id_, Hand.Fendevio.MahoujinCipher.CipherDataManager cipherD_)
            {
                // Delegates to HoteiUtility.GetMynumber with this form's DataManager.
                return HoteiUtility.GetMynumber(ref outrec_, id_, this.DataManager);
            }
            protected override void onMyNumberPrintIsPrintSetting(ref Lambda.Print.OutRecClass outrec_, String str_, int recno_)
            {
                // KKIHON_T_3_1_1 and KKIHON_T_3_1_2 are masked with the PRINT13 setting value;
                // every other field uses PRINT14.
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_3_1_1":
                    case "KKIHON_T_3_1_2":
                        HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, this.DataManager[HoteiUtility.PRINT13].I);
                        break;
                    default:
                        HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, this.DataManager[HoteiUtility.PRINT14].I);
                        break;
                }
            }
        }
    }
}
