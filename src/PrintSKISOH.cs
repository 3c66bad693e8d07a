/*
 * Builds the print jobs for a combined year-end declaration form and fills in its fields while it
 * is drawn. PrintSKISOH turns a single view index or a selection mask into DrawSKISOH objects in
 * drawClasses, and GetDrawID picks the layout for each one, "SKISOH_1" or "SKISOH_2". Each
 * DrawSKISOH loads its employee (KSYAIN1) row and the matching KOBETU8, KOBETU2 and KOBETU5 rows
 * into DataRows through ViewIndex. The base class then calls back into JyokenPrint, Zero,
 * GetMynumber and onMyNumberPrintIsPrintSetting for each output record. Those callbacks read that
 * shared DataRows array and the print options in ConfigManager to decide visibility, text and
 * font.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hotei37 {
    /// <summary>
    /// Collects one DrawSKISOH per person to print, each with its own layout ID, in the order the
    /// pages should come out.
    /// </summary>
    internal class PrintSKISOH : PrintClass {

        /// <summary>
        /// When true, the selection overload groups people by their KSYAIN1 C12 code in code-list
        /// order, with blank codes last; when false it keeps plain view-index order.
        /// </summary>
        private bool isSortSyozoku;

        /// <summary>
        /// id_ is this job's layout ID; SetSelectedItems compares it with "SKISOH_1" when it
        /// filters rows.
        /// </summary>
        public PrintSKISOH(string id_, DataManager dm_, bool isSortSyozoku_) 
            : base(id_, dm_) {
            this.isSortSyozoku = isSortSyozoku_;
        }

        /// <summary>
        /// Queues a single person: the KSYAIN1 row at view index item_ gives C1, the KOBETU2 row
        /// whose VIEWIDX equals that C1 gives C1925, and C1925 picks the layout.
        /// </summary>
        public override void SetSelectedItems(int item_) {

            // Select(...)[0] throws IndexOutOfRangeException when no row has this view index, and
            // the same is true for the KOBETU2 lookup on the next line.
            DB.KSYAIN1Row x = (DB.KSYAIN1Row)base.DataManager.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", item_))[0];
            DB.KOBETU2Row k2 = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", x.C1))[0];

            // The layout can differ between people, so each draw object gets its own ID rather
            // than the job's ID.
            DrawSKISOH ds = new DrawSKISOH(this.GetDrawID(k2.C1925), "HoteiPrn37.dll", base.DataManager);
            ds.ViewIndex = item_;
            this.drawClasses.Add(ds);
        }

        /// <summary>
        /// Queues every person whose entry in items_ is true. The mask is read by position against
        /// KSYAIN1 rows sorted by VIEWIDX, after any filtering below.
        /// </summary>
        public override void SetSelectedItems(bool[] items_) {

            // An empty mask still yields one page: GetDrawID(0) always gives "SKISOH_2", and view
            // index 1 is used.
            if (items_.Length == 0) {
                DrawSKISOH ds = new DrawSKISOH(this.GetDrawID(0), "HoteiPrn37.dll", base.DataManager);
                ds.ViewIndex = 1;
                this.drawClasses.Add(ds);

                return;
            }

            // An empty filter with "VIEWIDX" as the sort string returns all KSYAIN1 rows in
            // ascending view-index order, so position i matches items_[i].
            DataRow[] rows = DataManager.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");

            // 中途採用者を除く
            if (DataManager["X_NENBUN"].I <= 7) {
                // Row i of rows is paired with row i of this sorted KOBETU2 array. Both arrays
                // must therefore be in the same order, and kobetu2 needs at least as many rows as
                // rows.
                DataRow[] kobetu2 = HoteiUtility.GetSortKOBETU(DataManager, "2"); // 更新データ考慮
                List<DataRow> NewRows = new List<DataRow>();
                // The "SKISOH_1" job keeps only people with C1925 == 1, and any other job keeps
                // only those with C1925 == 0. Each job therefore prints just the people whose flag
                // matches its layout.
                if (ID == "SKISOH_1") {
                    for (int i = 0; i < rows.Length; i++) {
                        DB.KOBETU2Row k2 = (DB.KOBETU2Row)kobetu2[i];
                        if (k2.C1925 == 1)
                            NewRows.Add(rows[i]);
                    }
                }
                else {
                    for (int i = 0; i < rows.Length; i++) {
                        DB.KOBETU2Row k2 = (DB.KOBETU2Row)kobetu2[i];
                        if (k2.C1925 == 0)
                            NewRows.Add(rows[i]);
                    }
                }
                // From here on, rows is the filtered list, so items_ indexes into it rather than
                // into the full table.
                rows = NewRows.ToArray();
            }

            // 所属コードで交互に印刷
            if (isSortSyozoku) {

                // The outer loop starts at index 2, so the first two entries of the code list
                // never match. Each remaining code is one pass over the selection, which groups
                // people under their code in list order. A person whose non-blank C12 is not in
                // the list from index 2 on is not queued.
                string[,] code = ListManager.GetList(DataManager, "KSYAIN_D_1_C12",""); // ソートあり

                // 数値コード順
                for (int k = 2; k < code.GetLength(0); k++) {
                    // Within one code, people keep their view-index order. KOBETU2 is looked up
                    // again by C1 so that GetDrawID gets this person's own C1925.
                    for (int i = 0; i < items_.Length; i++) {
                        if (items_[i] && rows[i]["C12"].ToString() == code[k, 0]) {
                            DB.KOBETU2Row k2 = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", rows[i]["C1"]))[0];

                            DrawSKISOH ds = new DrawSKISOH(this.GetDrawID(k2.C1925), "HoteiPrn37.dll", base.DataManager);
                            ds.ViewIndex = (int)rows[i]["VIEWIDX"];
                            this.drawClasses.Add(ds);
                        }
                    }
                }
                // 最後に所属空白
                for (int i = 0; i < items_.Length; i++) {
                    // This second pass adds only selected people whose C12 is an empty string,
                    // after all coded groups.
                    if (items_[i] && rows[i]["C12"].ToString() == "") {
                        DB.KOBETU2Row k2 = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", rows[i]["C1"]))[0];

                        DrawSKISOH ds = new DrawSKISOH(this.GetDrawID(k2.C1925), "HoteiPrn37.dll", base.DataManager);
                        ds.ViewIndex = (int)rows[i]["VIEWIDX"];
                        this.drawClasses.Add(ds);
                    }
                }
            }

            // 対象者ごとに交互に印刷
            else {
                // Without grouping, each selected row is queued in view-index order. Its layout
                // still comes from that person's own KOBETU2 C1925.
                for (int i = 0; i < items_.Length; i++) {
                    if (items_[i]) {
                        DB.KOBETU2Row k2 = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", rows[i]["C1"]))[0];

                        DrawSKISOH ds = new DrawSKISOH(this.GetDrawID(k2.C1925), "HoteiPrn37.dll", base.DataManager);
                        ds.ViewIndex = (int)rows[i]["VIEWIDX"];
                        this.drawClasses.Add(ds);
                    }
                }
            }
        }

        /// <summary>
        /// Returns "SKISOH_1" only when X_NENBUN is 7 or less and the flag is non-zero; every other
        /// case gives "SKISOH_2". For example, X_NENBUN 5 with flag 1 gives "SKISOH_1", and
        /// X_NENBUN 8 with flag 1 gives "SKISOH_2".
        /// </summary>
        private string GetDrawID(byte kobetu2C1925_) {
            if (DataManager["X_NENBUN"].I <= 7) {
                if (kobetu2C1925_ != 0)
                    return "SKISOH_1";
            }
            return "SKISOH_2";
        }

        /// <summary>
        /// Draws one person's form. DataRows[0] to [3] hold the KSYAIN1, KOBETU8, KOBETU2 and
        /// KOBETU5 rows that every callback indexes by record number.
        /// </summary>
        private class DrawSKISOH : DrawClass {

            // 印刷タイトル
            public override System.Drawing.Printing.PrintAction PrintAction {
                // Returns the stored action unchanged; only the setter has side effects.
                get {
                    return this.printAction;
                }
                // Setting the action also sets the log name from the layout ID. The two titles
                // share their other parts and differ only in their third component.
                set {
                    this.printAction = value;
                    if (base.ID == "SKISOH_1")
                        this.DocumentNameForLog = "給与所得者の基礎控除申告書 兼 給与所得者の配偶者控除等申告書 兼 年末調整に係る定額減税のための申告書 兼 所得金額調整控除申告書";
                    else
                        this.DocumentNameForLog = "給与所得者の基礎控除申告書 兼 給与所得者の配偶者控除等申告書 兼 給与所得者の特定親族特別控除申告書 兼 所得金額調整控除申告書";
                }
            }

            /// <summary>
            /// Write-only; assigning it loads all of DataRows, so it must be set before drawing
            /// starts.
            /// </summary>
            public int ViewIndex {
                set {
                    SetViewIndex(value);
                }
            }

            /// <summary>
            /// The three handlers hooked here are what the base drawing code calls for conditions,
            /// personal numbers and zero printing. Without them those fields keep their default
            /// behaviour.
            /// </summary>
            public DrawSKISOH(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {

                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
                this.onGetMynumber += new InvokeGetMynumber(this.GetMynumber);
                this.onJyokenZero += new JyokenZero(this.Zero);
            }

            /// <summary>
            /// Loads the four row sets and sets the page count. value_ is first tried as a KSYAIN1
            /// view index, and that row's C1 is the key for the other three tables.
            /// </summary>
            public void SetViewIndex(int value_) {
                this.DataRows = new DataRow[4][];
                this.DataRows[0] = base.DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_);
                // With no KSYAIN1 row, value_ itself is used as the key for the other tables, and
                // MaxPageNo is left as it was.
                if (this.DataRows[0].Length == 0) {
                    this.DataRows[1] = base.DataManager.T.Tables["KOBETU8"].Select("VIEWIDX = " + value_);
                    this.DataRows[2] = base.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + value_);
                    this.DataRows[3] = base.DataManager.T.Tables["KOBETU5"].Select("VIEWIDX = " + value_);
                }
                else {
                    // The KSYAIN1 row's C1, not its own view index, is what links it to its
                    // KOBETU8, KOBETU2 and KOBETU5 rows.
                    this.DataRows[1] = base.DataManager.T.Tables["KOBETU8"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"]);
                    this.DataRows[2] = base.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"]);
                    this.DataRows[3] = base.DataManager.T.Tables["KOBETU5"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"]);

                    // One page unless the specific-relative branch below raises it.
                    base.MaxPageNo = 1;

                    // 「給与所得者の特定親族特別控除申告書」の場合
                    if (base.ID == "SKISOH_2" && ((DB.KOBETU5Row)this.DataRows[3][0]).C1051 != 0) {
                        // Only for the "SKISOH_2" layout with a non-zero KOBETU5 C1051. The code
                        // counts how many of the ten relative columns, from C449 in steps of 20 up
                        // to C629, hold the exact text compared here.
                        int count = 0;
                        DB.KOBETU2Row k2 = (DB.KOBETU2Row)this.DataRows[2][0];
                        if (k2.C449 == "特定親族") count++;
                        if (k2.C469 == "特定親族") count++;
                        if (k2.C489 == "特定親族") count++;
                        if (k2.C509 == "特定親族") count++;
                        if (k2.C529 == "特定親族") count++;
                        if (k2.C549 == "特定親族") count++;
                        if (k2.C569 == "特定親族") count++;
                        if (k2.C589 == "特定親族") count++;
                        if (k2.C609 == "特定親族") count++;
                        if (k2.C629 == "特定親族") count++;
                        // Two relatives fit on a page. For example, 5 matches give ceil(2.5) = 3
                        // pages and 0 matches give max(1, 0) = 1 page.
                        base.MaxPageNo = Math.Max(1, (int)Math.Ceiling(count / 2.0)); // 最小でも1ページ
                    }
                }
            }

            /// <summary>
            /// Decides per field whether a zero value is printed, and returns false for all fields
            /// unless the HaigusyaGoukei option is 1. recno_ indexes DataRows[1], the KOBETU8 rows.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei != 1) {
                    return false;
                }

                // Each case tests a related KOBETU8 column. For example, C1902 prints its zero
                // only when C1901 is non-zero, and C1923 only when C1922 is non-zero.
                switch (fieldname_.ToString()) {
                    case "KOBETU_D_2_C1902":
                        return (decimal)(this.DataRows[1][recno_]["C1901"]) != 0;
                    case "KOBETU_D_2_C1923":
                        return (decimal)(this.DataRows[1][recno_]["C1922"]) != 0;
                    case "KOBETU_D_2_C1904":
                    case "KOBETU_D_2_C1912":
                        return this.IsConditions1ForZeroPrinting(recno_);
                    case "KOBETU_D_2_C1925":
                        return this.IsConditions2ForZeroPrinting(recno_);
                    case "KOBETU_D_2_C1947":
                        return this.IsPrintingC1940(recno_);
                    case "KOBETU_D_2_C2012":
                    case "KOBETU_D_2_C2032":
                    case "KOBETU_D_2_C2052":
                    case "KOBETU_D_2_C2072":
                    case "KOBETU_D_2_C2092":
                    case "KOBETU_D_2_C2112":
                    case "KOBETU_D_2_C2132":
                    case "KOBETU_D_2_C2152":
                    case "KOBETU_D_2_C2172":
                    case "KOBETU_D_2_C2192":
                        // The field's third name element, parsed as a number and reduced by 10,
                        // names the KOBETU8 column to test. For example, if it is 2012, C2002 must
                        // be non-empty for a zero to print.
                        return this.DataRows[1][recno_][string.Format("C{0}", int.Parse(fieldname_.要素３) - 10)].ToString() != "";
                }

                return false;
            }

            /// <summary>
            /// True only when both a KOBETU8 and a KOBETU5 row exist at this record, KOBETU5 C1051
            /// is 1, KOBETU8 C1952 is 0 and KOBETU8 C1901 is non-zero.
            /// </summary>
            private bool IsConditions1ForZeroPrinting(int recordNo) {
                DB.KOBETU8Row k8 = this.DataRows[1].Length > recordNo ? (DB.KOBETU8Row)(this.DataRows[1][recordNo]) : null;
                DB.KOBETU5Row k5 = this.DataRows[3].Length > recordNo ? (DB.KOBETU5Row)(this.DataRows[3][recordNo]) : null;
                if (k8 == null || k5 == null) return false;

                return k5.C1051 == 1 && k8.C1952 == 0 && k8.C1901 != 0;
            }

            /// <summary>
            /// True when a KOBETU8 row exists at this record and its C1914 is not an empty string;
            /// with no row it returns false.
            /// </summary>
            private bool IsConditions2ForZeroPrinting(int recordNo) {
                if (!(this.DataRows[1].Length > recordNo)) return false;

                DB.KOBETU8Row k8 = (DB.KOBETU8Row)(this.DataRows[1][recordNo]);
                return k8.C1914 != "";
            }

            /// <summary>
            /// True when HaigusyaGoukei is 0 or TyouseiKoujo is not 1. Otherwise a KOBETU5 row at
            /// this record must exist with C1047 non-zero.
            /// </summary>
            private bool IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(int recordNo) {
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 0) {
                    return true;
                }
                else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.TyouseiKoujo == 1) {
                    return this.DataRows[3].Length > recordNo && ((DB.KOBETU5Row)this.DataRows[3][recordNo]).C1047 != 0;
                }
                else {
                    return true;
                }
            }

            /// <summary>
            /// Used both for zero printing of C1947 and for masking C1948. It also requires KOBETU8
            /// C1940 to be non-empty, and that row is indexed without a bounds check.
            /// </summary>
            private bool IsPrintingC1940(int recordNo) {
                return (this.IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(recordNo) && !String.IsNullOrEmpty(this.DataRows[1][recordNo]["C1940"].ToString()));
            }

            /// <summary>
            /// Adjusts one output record just before it is drawn: whether it prints, its text and
            /// its font. k8, k2 and k5 are null when DataRows has no row at recno_, so cases that
            /// test them for null skip the record.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {

                // The bounds checks keep these lookups from throwing on short row sets; cases that
                // use k8 without a null test rely on a row being present.
                DB.KOBETU8Row k8 = this.DataRows[1].Length > recno_ ? (DB.KOBETU8Row)(this.DataRows[1][recno_]) : null;
                DB.KOBETU2Row k2 = this.DataRows[2].Length > recno_ ? (DB.KOBETU2Row)(this.DataRows[2][recno_]) : null;
                DB.KOBETU5Row k5 = this.DataRows[3].Length > recno_ ? (DB.KOBETU5Row)(this.DataRows[3][recno_]) : null;

                // ページ数
                if (outrec_.Jyoken.個別判定要素 == "ページ数") {
                    // ページ数が1の場合は表示しない(disableにしない)
                    if (this.MaxPageNo == 1)
                        outrec_.IsPrint = false;
                }

                // A condition element containing the specific-relative marker is read as
                // "text;page". The record is hidden unless the page number equals the current
                // page, which puts two relatives on each page. When the second part is not a
                // number, the record is left as is.
                if (outrec_.Jyoken.個別判定要素.IndexOf("特定親族") >= 0) {
                    string[] com = outrec_.Jyoken.個別判定要素.Split(';');
                    int no;
                    if (int.TryParse(com[1], out no)) {
                        // スキップレコード
                        if (this.CurPageNo != no) {
                            outrec_.IsPrint = false;
                        }
                    }
                }

                // Cases set IsPrint outright or only narrow a value the base code already set.
                // Cases that test outrec_.IsPrint first never turn a hidden field back on.
                switch (outrec_.FieldName.ToString()) {

                    // The page number and the page total both print only on multi-page forms,
                    // matching the hiding of the "page count" condition above.
                    case "PRINT_PageNo":
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        outrec_.IsPrint = this.MaxPageNo > 1;
                        break;

                    case "PRINT_MaxPageNo":
                        outrec_.Text[0] = this.MaxPageNo.ToString();
                        outrec_.IsPrint = this.MaxPageNo > 1;
                        break;

                    // For example, X_NENBUN 10 prints 34.
                    case "PRINT_NEN1":
                        outrec_.Text[0] = (dm_["X_NENBUN"].I + 24).ToString();
                        break;

                    case "PRINT_NENGO2":
                        // The era mark switches at 32. For example, X_NENBUN 20 gives 28, which
                        // prints 平, and X_NENBUN 25 gives 33, which prints 令.
                        outrec_.Text[0] = (dm_["X_NENBUN"].I + 8) < 32 ? "平" : "令";
                        break;

                    case "PRINT_NEN2":
                        // Past the switch the count restarts by subtracting 30. For example,
                        // X_NENBUN 25 gives 33 - 30 = 3, and X_NENBUN 20 prints 28 unchanged.
                        outrec_.Text[0] = (dm_["X_NENBUN"].I + 8 - ((dm_["X_NENBUN"].I + 8) < 32 ? 0 : 30)).ToString();
                        break;

                    case "PRINT_TOKUTEISHINZOKU":
                        // Writes the birth-date range into the second text slot. It uses the same
                        // switch at 32 and the same -30 offset for two year values, X_NENBUN + 8
                        // and X_NENBUN + 12, which may fall in different eras. For example,
                        // X_NENBUN 22 gives 30 under 平 and 34 - 30 = 4 under 令.
                        outrec_.Text[1] = string.Format("({0}{1}.1.2生～{2}{3}.1.1生)"
                            , (dm_["X_NENBUN"].I + 8) < 32 ? "平" : "令"
                            , (dm_["X_NENBUN"].I + 8) < 32 ? dm_["X_NENBUN"].I + 8 : (dm_["X_NENBUN"].I + 8) - 30
                            , (dm_["X_NENBUN"].I + 12) < 32 ? "平" : "令"
                            , (dm_["X_NENBUN"].I + 12) < 32 ? dm_["X_NENBUN"].I + 12 : (dm_["X_NENBUN"].I + 12) - 30);
                        break;

                    case "PRINT_SOUINAI":
                        // These two stamp boxes are shown only when their own print option is
                        // exactly 1.
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Souinai == 1;
                        break;

                    case "PRINT_OUIN":
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Ouin == 1;
                        break;

                    case "X_TYOSYUGIMUSYAADR":
                        // Shrinks and stretches the font by the byte size of the text. Up to 48
                        // bytes uses the larger size, up to 64 the smaller one, and longer text
                        // keeps the template font. Each size differs slightly between the two
                        // layouts.
                        int length = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (length <= 48) {
                            if (base.ID == "SKISOH_1") {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.2f;
                            }
                            else {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.2f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.25f;
                            }
                        }
                        else if (length <= 64) {
                            if (base.ID == "SKISOH_1") {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 1.7f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.6f;
                            }
                            else {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 1.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                outrec_.Stretch = 1.7f;
                            }
                        }
                        break;

                    case "KSYAIN_D_1_C14":
                        if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Anatanoshimei == 0) {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KSYAIN_D_1_C18":
                        // The text pieces are joined into one line first, so the byte-size test
                        // measures the whole value. The step sizes are the same as for the address
                        // above, but this field uses one setting for both layouts.
                        outrec_.Text = new string[1] { string.Join("", outrec_.Text) };
                        length = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (length <= 48) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        else if (length <= 64) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.4f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                        }
                        break;

                    // 給与所得から控除する金額の計算
                    case "KOBETU_D_2_C1901":
                    case "KOBETU_D_2_C1902":
                    case "KOBETU_D_2_C1903":
                    case "KOBETU_D_2_C1904":
                        // Requires HaigusyaGoukei 1 and a KOBETU8 row whose C1952 is 0; with no
                        // row the field is hidden.
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1 && k8 != null && k8.C1952 == 0;
                        break;
                    case "KOBETU_D_2_C1911":
                    case "KOBETU_D_2_C1912":
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1;
                        break;
                    case "KOBETU_D_2_C1905":
                    case "KOBETU_D_2_C1906":
                    case "KOBETU_D_2_C1907":
                    case "KOBETU_D_2_C1961":
                    case "KOBETU_D_2_C1962":
                    case "KOBETU_D_2_C1909":
                    case "KOBETU_D_2_C1910":
                    case "KOBETU_D_2_C1981":
                    case "KOBETU_D_2_C1982":
                    case "KOBETU_D_2_C1983":
                    case "KOBETU_D_2_C1984":
                    case "KOBETU_D_2_C1985":
                    case "KOBETU_D_2_C1986":
                    case "KOBETU_D_2_C1987":
                    case "KOBETU_D_2_C1988":
                    case "KOBETU_D_2_C1989":
                    case "KOBETU_D_2_C1990":
                    case "KOBETU_D_2_C1991":
                        // Check-mark fields: each one looks up the KOBETU8 column named after the
                        // field and prints only when it holds "○" and HaigusyaGoukei is 1.
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1 && k8 != null && (string)k8[Utility.GetColumnName(outrec_.FieldName.ToString())] == "○";
                        break;

                    case "KOBETU_D_2_C1914":
                        // Short text of 20 bytes or less, on a field that is already shown, is
                        // reset to a plain 3.0 font with no stretch.
                        if (outrec_.IsPrint && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f);
                            outrec_.Stretch = 1f;
                        }
                        break;

                    case "KOBETU_D_2_C1916":
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 0;
                        break;

                    case "KOBETU_D_2_C1971":
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1;
                        break;

                    case "KOBETU_D_2_C1917":
                        // With Seinengappi 1 and a non-zero KOBETU8 C1972, that number replaces
                        // the printed text.
                        if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1 && k8.C1972 != 0) {
                            outrec_.Text[0] = k8.C1972.ToString();
                        }
                        break;

                    case "KOBETU_D_2_C1915":
                        // Hidden when there is no KOBETU8 row or when C1952 or C1953 is non-zero.
                        // The return skips the rest of the method, which is harmless here because
                        // the switch is its last step.
                        if (k8 == null || k8.C1952 != 0 || k8.C1953 != 0) {
                            outrec_.IsPrint = false;
                            return;
                        }
                        // Text that already has CRLF breaks keeps them, one line per element.
                        // Otherwise mbStrSplit cuts it at the width of 40.
                        if (k8.C1915.IndexOf("\r\n") > -1) {
                            outrec_.Text = k8.C1915.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        }
                        else {
                            outrec_.Text = HoteiUtility.mbStrSplit(k8.C1915, 40);
                        }
                        break;

                    // 特別障害者
                    case "KOBETU_D_2_C1921":
                    case "KOBETU_D_2_C1930":
                    case "KOBETU_D_2_C1931":
                    case "KOBETU_D_2_C1932":
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1;
                        break;
                    case "KOBETU_D_2_C1922":
                    case "KOBETU_D_2_C1923":
                    case "KOBETU_D_2_C1924":
                    case "KOBETU_D_2_C1925":
                        // Besides HaigusyaGoukei 1, this needs a KOBETU2 row with an empty C1517
                        // and a KOBETU8 row with both C1952 and C1953 at 0.
                        outrec_.IsPrint = (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1 && k2 != null && k2.C1517 == "" && k8 != null && k8.C1952 == 0 && k8.C1953 == 0);
                        break;
                    case "KOBETU_D_2_C1926":
                    case "KOBETU_D_2_C1927":
                    case "KOBETU_D_2_C1928":
                    case "KOBETU_D_2_C1929":
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1 && k8 != null && (string)k8[Utility.GetColumnName(outrec_.FieldName.ToString())] == "○";
                        break;

                    // 寡婦(夫)
                    case "KOBETU_D_2_C1993":
                    case "KOBETU_D_2_C1994":
                    case "KOBETU_D_2_C1995":
                    case "KOBETU_D_2_C1996":
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1 && k8 != null && (string)k8[Utility.GetColumnName(outrec_.FieldName.ToString())] == "○";
                        break;

                    case "KOBETU_D_2_C2004":
                    case "KOBETU_D_2_C2024":
                    case "KOBETU_D_2_C2044":
                    case "KOBETU_D_2_C2064":
                    case "KOBETU_D_2_C2084":
                    case "KOBETU_D_2_C2104":
                    case "KOBETU_D_2_C2124":
                    case "KOBETU_D_2_C2144":
                    case "KOBETU_D_2_C2164":
                    case "KOBETU_D_2_C2184":
                        if (outrec_.IsPrint) {
                            // The era field is the third name element plus 4 columns on. For
                            // example, if that element is 2004, C2008 is used. The field prints
                            // "平成" when its own text or, with Seinengappi 1, that KOBETU8 column
                            // holds "平"; any other era is hidden.
                            if (outrec_.Text[0] == "平" ||
                                ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1 &&
                                k8[string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + 4)].ToString() == "平") {
                                outrec_.Text[0] = "平成";
                            }
                            else {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;

                    case "KOBETU_D_2_C2005":
                    case "KOBETU_D_2_C2025":
                    case "KOBETU_D_2_C2045":
                    case "KOBETU_D_2_C2065":
                    case "KOBETU_D_2_C2085":
                    case "KOBETU_D_2_C2105":
                    case "KOBETU_D_2_C2125":
                    case "KOBETU_D_2_C2145":
                    case "KOBETU_D_2_C2165":
                    case "KOBETU_D_2_C2185":
                        // With Seinengappi 1, a non-zero int in the column 4 further on replaces
                        // the text. For example, if the element is 2005, C2009 is used.
                        string colName2005 = string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + 4);
                        if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1 && (int)k8[colName2005] != 0) {
                            outrec_.Text[0] = k8[colName2005].ToString();
                        }
                        break;

                    case "KOBETU_D_2_C2013":
                    case "KOBETU_D_2_C2033":
                    case "KOBETU_D_2_C2053":
                    case "KOBETU_D_2_C2073":
                    case "KOBETU_D_2_C2093":
                    case "KOBETU_D_2_C2113":
                    case "KOBETU_D_2_C2133":
                    case "KOBETU_D_2_C2153":
                    case "KOBETU_D_2_C2173":
                    case "KOBETU_D_2_C2193":
                        if (outrec_.IsPrint) {
                            // Long text is split into 40-wide lines only when the field is already
                            // visible.
                            outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 40);
                        }
                        break;

                    case "KOBETU_D_2_C2011":
                    case "KOBETU_D_2_C2031":
                    case "KOBETU_D_2_C2051":
                    case "KOBETU_D_2_C2071":
                    case "KOBETU_D_2_C2091":
                    case "KOBETU_D_2_C2111":
                    case "KOBETU_D_2_C2131":
                    case "KOBETU_D_2_C2151":
                    case "KOBETU_D_2_C2171":
                    case "KOBETU_D_2_C2191":
                    case "KOBETU_D_2_C2012":
                    case "KOBETU_D_2_C2032":
                    case "KOBETU_D_2_C2052":
                    case "KOBETU_D_2_C2072":
                    case "KOBETU_D_2_C2092":
                    case "KOBETU_D_2_C2112":
                    case "KOBETU_D_2_C2132":
                    case "KOBETU_D_2_C2152":
                    case "KOBETU_D_2_C2172":
                    case "KOBETU_D_2_C2192":
                    case "KOBETU_D_2_C2014":
                    case "KOBETU_D_2_C2034":
                    case "KOBETU_D_2_C2054":
                    case "KOBETU_D_2_C2074":
                    case "KOBETU_D_2_C2094":
                    case "KOBETU_D_2_C2114":
                    case "KOBETU_D_2_C2134":
                    case "KOBETU_D_2_C2154":
                    case "KOBETU_D_2_C2174":
                    case "KOBETU_D_2_C2194":
                        // The ten relatives' fields in these three groups stay as the base set
                        // them, except that they are hidden when HaigusyaGoukei is not 1.
                        if (outrec_.IsPrint) {
                            outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1;
                        }
                        break;

                    // 所得金額調整控除申告書
                    case "KOBETU_D_2_C1934":
                    case "KOBETU_D_2_C1935":
                    case "KOBETU_D_2_C1936":
                    case "KOBETU_D_2_C1937":
                        // A check mark in the same-named KOBETU8 column is required as well as the
                        // shared income-adjustment condition.
                        outrec_.IsPrint = k8 != null && (string)k8[Utility.GetColumnName(outrec_.FieldName.ToString())] == "○" && this.IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(recno_);
                        break;

                    case "KOBETU_D_2_C1939":
                    case "KOBETU_D_2_C1944":
                    case "KOBETU_D_2_C1945":
                    case "KOBETU_D_2_C1946":
                    case "KOBETU_D_2_C1938":
                        outrec_.IsPrint = this.IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(recno_);
                        break;

                    case "KOBETU_D_2_C1973":
                        // Shown only with Seinengappi 1, the income-adjustment condition met and a
                        // non-zero KOBETU8 C1974.
                        outrec_.IsPrint = (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1 && this.IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(recno_) && k8.C1974 != 0);
                        break;

                    case "KOBETU_D_2_C1940":
                        outrec_.IsPrint = this.IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(recno_);
                        if (outrec_.IsPrint && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f);
                            outrec_.Stretch = 1f;
                        }
                        break;

                    case "KOBETU_D_2_C1941":
                        outrec_.IsPrint = this.IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(recno_);
                        if (outrec_.IsPrint) {
                            outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 40);
                        }
                        break;

                    case "KOBETU_D_2_C1942":
                        outrec_.IsPrint = (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 0 && this.IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(recno_));
                        break;

                    case "KOBETU_D_2_C1943":
                        outrec_.IsPrint = this.IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho(recno_);
                        if (outrec_.IsPrint) {
                            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 1) {
                                // With Seinengappi 1 the field shows C1974 when it is non-zero and
                                // is hidden when it is zero; with Seinengappi 0 the base text is
                                // kept.
                                if (k8.C1974 != 0) {
                                    outrec_.Text[0] = k8.C1974.ToString();
                                } else {
                                    outrec_.IsPrint = false;
                                }
                            }
                        }
                        break;

                    case "KOBETU_D_2_C1947":
                        // Same rule as
                        // IsPrintingConditionsForShotokuKingakuTyouseiKoujoShinkokusho but with
                        // HaigusyaGoukei required to be 1, so a missing KOBETU5 row hides the
                        // field only when TyouseiKoujo is 1.
                        outrec_.IsPrint = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 1 && (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.TyouseiKoujo == 0 || (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.TyouseiKoujo == 1 && k5 != null && k5.C1047 != 0));
                        break;
                    case "KOBETU_D_8_C1956":
                        // Requires KOBETU8 C1956 == 1. When HaigusyaGoukei is 1 and TyouseiKoujo
                        // is 1, a KOBETU5 row with non-zero C1047 is needed as well.
                        if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.HaigusyaGoukei == 0) {
                            outrec_.IsPrint = (k8 != null && k8.C1956 == 1);
                        }
                        else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.TyouseiKoujo == 0 || (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.TyouseiKoujo == 1 && k5 != null && k5.C1047 != 0)) {
                            outrec_.IsPrint = (k8 != null && k8.C1956 == 1);
                        }
                        else {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
            }

            /// <summary>
            /// Fetches the personal number through HoteiUtility. The cipherD_ argument is not used.
            /// </summary>
            private string GetMynumber(ref OutRecClass outrec_, string id_, FendevioCipher.CipherDataManager cipherD_) {
                string mynumber = HoteiUtility.GetMynumber(ref outrec_, id_, base.DataManager);

                switch (outrec_.FieldName.ToString()) {
                    case "KKIHON_T_3_1_1":
                        // For this field, a value whose length is not exactly 13 characters is
                        // replaced by an empty string.
                        if (mynumber.Length != 13) mynumber = "";
                        break;
                }

                return mynumber;
            }

            /// <summary>
            /// Sets visibility and masking for personal-number fields and hides a dependant's
            /// number when that dependant's row is empty. Records with recno_ past the KOBETU8 rows
            /// stay visible.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_) {

                // Every call first forces the record visible, so any earlier hiding is reset and
                // only the cases below can hide it again.
                outrec_.IsPrint = true;
                switch (outrec_.FieldName.ToString()) {
                    case "KKIHON_T_3_1_1":
                        HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT13].I);
                        break;

                    case "KOBETU_D_3_C1502":
                        // The spouse number prints, masked with the PRINT14 setting, only when
                        // KOBETU8 C1914 at this record is non-empty.
                        if (recno_ < this.DataRows[1].Length) {
                            if (String.IsNullOrEmpty(this.DataRows[1][recno_]["C1914"].ToString())) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT14].I);
                            }
                        }
                        break;

                    case "KOBETU_D_2_C2015":
                    case "KOBETU_D_2_C2035":
                    case "KOBETU_D_2_C2055":
                    case "KOBETU_D_2_C2075":
                    case "KOBETU_D_2_C2095":
                    case "KOBETU_D_2_C2115":
                    case "KOBETU_D_2_C2135":
                    case "KOBETU_D_2_C2155":
                    case "KOBETU_D_2_C2175":
                    case "KOBETU_D_2_C2195":
                        if (recno_ < this.DataRows[1].Length) {
                            // The third name element minus 13 names the KOBETU8 column that must
                            // be non-empty. For example, if it is 2015 the column is C2002, the
                            // same column Zero reaches from C2012 by subtracting 10.
                            if (string.IsNullOrEmpty(this.DataRows[1][recno_][string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) - 13)].ToString())) {
                                outrec_.IsPrint = false;
                            }
                            else {
                                HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT14].I);
                            }
                        }
                        break;

                    case "KOBETU_D_2_C1948":
                        if (recno_ < this.DataRows[1].Length) {
                            // Uses the same test as zero printing of C1947: the income-adjustment
                            // condition plus a non-empty C1940. The number is masked when that
                            // test passes and hidden when it fails.
                            if (this.IsPrintingC1940(recno_)) {
                                HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT14].I);
                            }
                            else {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                }
            }
        }
    }
}
