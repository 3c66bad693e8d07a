/*
 * Builds the pages for withholding-slip print jobs and decides, field by field, whether and how
 * each field is printed. The outer class turns a job ID and a selection into DrawGENHYO pages in
 * drawClasses. The selection can be one view index, a bool array aligned with KSYAIN1 rows in
 * VIEWIDX order, or a correction list. Pages are ordered by KSITYO1, by the KSYAIN_D_1_C12 list,
 * or by plain row order. Each page loads KSYAIN1 and KOBETU6 rows into DataRows: two slots for one
 * person, four for two people. It registers JyokenPrint, Zero, Inji and GetMynumber on base-class
 * events; these read DataRows and DataManager settings to hide, rewrite, resize or recolour
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Print job for one GENHYO form ID. It only fills drawClasses; each SetSelectedItems overload
    /// adds to the list and never clears it, so several calls build up pages.
    /// </summary>
    class PrintGENHYO : PrintClass
    {
        // プレビューかどうか。
        bool previewFlg;
        // データの並び順。
        bool isSortSyozoku;//所属順
        /// <summary>
        /// Both selection paths test this flag before isSortSyozoku, so when both flags are true
        /// the KSITYO1 order wins and the department order is ignored.
        /// </summary>
        bool isSortSityou;//市役所番号順

        /// <summary>
        /// The third argument becomes previewFlg, and only SetSelectedItems(int) reads it, to add
        /// the extra preview page.
        /// </summary>
        public PrintGENHYO(string id_, DataManager dm_, bool reviewFlg_, bool isSortSyozoku_, bool isSortSityou_)
            :
            base(id_, dm_)
        {
            this.previewFlg = reviewFlg_;
            this.isSortSyozoku = isSortSyozoku_;//所属順
            this.isSortSityou = isSortSityou_;//市役所番号順
        }

        /// <summary>
        /// Adds one page for the given view index. In preview mode it may add a second page built
        /// with the fixed ID GENHYO_21, whatever this job's ID is.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawGENHYO d = new DrawGENHYO(ID, "HoteiPrn37.dll", DataManager);
            d.ViewIndex = item_;
            this.drawClasses.Add(d);
            if (previewFlg)
            {
                // DocumentName is set only on the preview path; the non-preview path leaves
                // whatever the base class holds.
                DocumentName = "給与所得の源泉徴収票";
                // item_ must match a KSYAIN1 VIEWIDX, because the first match is taken at index 0
                // with no length check.
                DB.KSYAIN1Row ksyain1 = DataManager.T.Tables["KSYAIN1"].Select(string.Format("VIEWIDX = {0}", item_))[0] as DB.KSYAIN1Row;
                // KOBETU6 is found through the KSYAIN1 row's C1, not through item_, so the two
                // tables are linked by KSYAIN1.C1 = KOBETU6.VIEWIDX. SetViewIndex and SetDataRow
                // use the same link.
                DB.KOBETU6Row kobetu6 = DataManager.T.Tables["KOBETU6"].Select(string.Format("VIEWIDX = {0}", ksyain1.C1))[0] as DB.KOBETU6Row;

                // The GENHYO_21 page is added only when C1062 is 0; any other value leaves the
                // single page.
                if (kobetu6.C1062 == 0)
                {
                    d = new DrawGENHYO("GENHYO_21", "HoteiPrn37.dll", DataManager);
                    // ksyain1.VIEWIDX was matched against item_, so this second page shows the
                    // same person as the first.
                    d.ViewIndex = ksyain1.VIEWIDX;
                    this.drawClasses.Add(d);
                }
            }
        }

        /// <summary>
        /// items_[i] stands for the i-th KSYAIN1 row in ascending VIEWIDX order, so the array must
        /// not be longer than that row set. The GENHYO_20 case adds one page per person with
        /// SetViewIndex. The paired-form IDs collect the chosen rows first and then put two people
        /// on each page.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            // IDs not listed here return through the default branch without adding any page.
            switch (ID)
            {
                case "GENHYO_20":
                    if (items_.Length != 0)
                    {
                        // An empty filter with sort "VIEWIDX" returns every row in ascending
                        // VIEWIDX, which is the order items_ is indexed by.
                        DataRow[] ksyain1 = DataManager.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
                        if (this.isSortSityou)
                        {
                            DataRow[] ksityo1 = DataManager.T.Tables["KSITYO1"].Select("", "VIEWIDX");
                            // The outer loop walks KSITYO1 in VIEWIDX order and the inner loop
                            // adds every selected person whose C2 equals that row's C1. Pages are
                            // grouped by KSITYO1 order and keep VIEWIDX order within a group.
                            // Example: KSITYO1 C1 values 5 then 3, selected people with C2 3, 5, 3
                            // give the C2=5 page first, then both C2=3 pages.
                            for (int j = 0; j < ksityo1.Length; j++)
                            {
                                DB.KSITYO1Row kr = (DB.KSITYO1Row)ksityo1[j];
                                for (int i = 0; i < items_.Length; i++)
                                {
                                    if (items_[i] && (int)ksyain1[i]["C2"] == kr.C1)
                                    {
                                        DrawGENHYO d = new DrawGENHYO(ID, "HoteiPrn37.dll", DataManager);
                                        d.ViewIndex = (int)ksyain1[i]["VIEWIDX"];
                                        this.drawClasses.Add(d);
                                    }
                                }
                            }
                            // People with C2 = 0 are added after all KSITYO1 groups. A selected
                            // person whose C2 is neither 0 nor any KSITYO1.C1 gets no page in this
                            // ordering.
                            for (int i = 0; i < items_.Length; i++)
                            {
                                if (items_[i] && (int)ksyain1[i]["C2"] == 0)
                                {
                                    DrawGENHYO d = new DrawGENHYO(ID, "HoteiPrn37.dll", DataManager);
                                    d.ViewIndex = (int)ksyain1[i]["VIEWIDX"];
                                    this.drawClasses.Add(d);
                                }
                            }
                        }
                        else
                        {
                            if (isSortSyozoku)
                            {
                                // Column 0 of the returned list holds the department keys compared
                                // with C12 as strings. Entries before index 2 are skipped, and the
                                // remaining ones set the page order.
                                string[,] syozoku = ListManager.GetList(DataManager, "KSYAIN_D_1_C12", "");
                                for (int j = 2; j < syozoku.GetLength(0); j++)
                                {
                                    for (int i = 0; i < items_.Length; i++)
                                    {
                                        if (items_[i] && ksyain1[i]["C12"].ToString() == syozoku[j, 0])
                                        {
                                            DrawGENHYO d = new DrawGENHYO(ID, "HoteiPrn37.dll", DataManager);
                                            d.ViewIndex = (int)ksyain1[i]["VIEWIDX"];
                                            this.drawClasses.Add(d);
                                        }
                                    }
                                }
                                // People with an empty C12 are added after every listed
                                // department. A C12 value absent from the list gets no page here.
                                for (int i = 0; i < items_.Length; i++)
                                {
                                    if (items_[i] && ksyain1[i]["C12"].ToString() == "")
                                    {
                                        DrawGENHYO d = new DrawGENHYO(ID, "HoteiPrn37.dll", DataManager);
                                        d.ViewIndex = (int)ksyain1[i]["VIEWIDX"];
                                        this.drawClasses.Add(d);
                                    }
                                }
                            }
                            else
                            {
                                // With no sort flag, pages follow the selection in plain VIEWIDX
                                // order.
                                for (int i = 0; i < items_.Length; i++)
                                {
                                    if (items_[i])
                                    {
                                        DrawGENHYO d = new DrawGENHYO(ID, "HoteiPrn37.dll", DataManager);
                                        d.ViewIndex = (int)ksyain1[i]["VIEWIDX"];
                                        this.drawClasses.Add(d);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty selection still yields one page, bound to view index 1.
                        DrawGENHYO d = new DrawGENHYO(ID, "HoteiPrn37.dll", DataManager);
                        d.ViewIndex = 1;
                        this.drawClasses.Add(d);
                    }
                    break;
                case "GENHYO_14":
                case "GENHYO_14_H":
                case "GENHYO_15":
                case "GENHYO_15_H":
                case "GENHYO_15_PDF":
                case "GENHYO_16":
                case "GENHYO_16_H":
                case "GENHYO_17":
                case "GENHYO_17_C":
                case "GENHYO_17_M":
                case "GENHYO_18":
                case "GENHYO_19":
                    if (items_.Length != 0)
                    {
                        // From here on, selected rows are collected into tmpTable in the chosen
                        // order, and then paired two to a page.
                        DataTable ksyain1 = DataManager.T.Tables["KSYAIN1"];
                        DataRow[] ksyain1Rows = ksyain1.Select(string.Empty, "VIEWIDX");
                        DataTable tmpTable = new DataTable();
                        // Copy takes the schema and data of KSYAIN1, and clearing the rows leaves
                        // an empty table with the same columns to collect into.
                        tmpTable = ksyain1.Copy();
                        tmpTable.Rows.Clear();
                        if (this.isSortSityou)
                        {
                            DataRow[] ksityo1 = DataManager.T.Tables["KSITYO1"].Select("", "VIEWIDX");
                            for (int j = 0; j < ksityo1.Length; j++)
                            {
                                DB.KSITYO1Row ksityo1Row = (DB.KSITYO1Row)ksityo1[j];
                                for (int i = 0; i < items_.Length; i++)
                                {
                                    if (items_[i] && (int)ksyain1Rows[i]["C2"] == ksityo1Row.C1)
                                    {
                                        // A new row gets a copy of the values, because a DataRow
                                        // that already belongs to KSYAIN1 cannot be added to a
                                        // second table.
                                        DataRow nRow = tmpTable.NewRow();
                                        nRow.ItemArray = ksyain1Rows[i].ItemArray;
                                        tmpTable.Rows.Add(nRow);
                                    }
                                }
                            }
                            for (int i = 0; i < items_.Length; i++)
                            {
                                if (items_[i] && (int)ksyain1Rows[i]["C2"] == 0)
                                {
                                    DataRow nRow = tmpTable.NewRow();
                                    nRow.ItemArray = ksyain1Rows[i].ItemArray;
                                    tmpTable.Rows.Add(nRow);
                                }
                            }
                        }
                        else
                        {
                            if (isSortSyozoku)
                            {
                                string[,] syozoku = ListManager.GetList(DataManager, "KSYAIN_D_1_C12", "");
                                for (int j = 2; j < syozoku.GetLength(0); j++)
                                {
                                    for (int i = 0; i < items_.Length; i++)
                                    {
                                        if (items_[i] && ksyain1Rows[i]["C12"].ToString() == syozoku[j, 0])
                                        {
                                            DataRow nRow = tmpTable.NewRow();
                                            nRow.ItemArray = ksyain1Rows[i].ItemArray;
                                            tmpTable.Rows.Add(nRow);
                                        }
                                    }
                                }
                                for (int i = 0; i < items_.Length; i++)
                                {
                                    if (items_[i] && ksyain1Rows[i]["C12"].ToString() == "")
                                    {
                                        DataRow nRow = tmpTable.NewRow();
                                        nRow.ItemArray = ksyain1Rows[i].ItemArray;
                                        tmpTable.Rows.Add(nRow);
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < items_.Length; i++)
                                {
                                    if (items_[i])
                                    {
                                        DataRow nRow = tmpTable.NewRow();
                                        nRow.ItemArray = ksyain1Rows[i].ItemArray;
                                        tmpTable.Rows.Add(nRow);
                                    }
                                }
                            }
                        }
                        // The collected rows are read back from tmpTable, so the pairing below
                        // works on the filtered and reordered set.
                        ksyain1Rows = tmpTable.Select();
                        int[] vIds = new int[2];
                        // Each page takes rows i and i+1. Example: 5 selected people give pages
                        // (0,1), (2,3) and (4, none).
                        for (int i = 0; i < ksyain1Rows.Length; i += 2)
                        {
                            string id = ID;
                            // A page left with only one person switches 14, 15 and 16 to their _H
                            // IDs, and a full pair switches _H IDs back. The constructor receives
                            // that ID and then renames its own ID to the base form.
                            if (i + 1 >= ksyain1Rows.Length)
                            {
                                if (ID == "GENHYO_14") id = "GENHYO_14_H";
                                if (ID == "GENHYO_15") id = "GENHYO_15_H";
                                if (ID == "GENHYO_16") id = "GENHYO_16_H";
                            }
                            else
                            {
                                if (ID == "GENHYO_14_H") id = "GENHYO_14";
                                if (ID == "GENHYO_15_H") id = "GENHYO_15";
                                if (ID == "GENHYO_16_H") id = "GENHYO_16";
                            }
                            DrawGENHYO d = new DrawGENHYO(id, "HoteiPrn37.dll", DataManager);
                            // The page is keyed by KSYAIN1.C1, not VIEWIDX. -1 marks the empty
                            // half, so a lone last person gets -1 in the second slot.
                            vIds[0] = (i < ksyain1Rows.Length ? (int)ksyain1Rows[i]["C1"] : -1);
                            vIds[1] = (i + 1 < ksyain1Rows.Length ? (int)ksyain1Rows[i + 1]["C1"] : -1);
                            // SetDataRow looks up C1 = -1 for an empty half, which leaves that
                            // half's arrays empty unless some row really has C1 of -1.
                            d.SetDataRow(vIds[0], vIds[1]);
                            this.drawClasses.Add(d);
                        }
                    }
                    else
                    {
                        // With nothing selected, one page is still added, with both halves set to
                        // -1.
                        DrawGENHYO d = new DrawGENHYO(ID, "HoteiPrn37.dll", DataManager);
                        d.SetDataRow(-1, -1);
                        this.drawClasses.Add(d);
                    }
                    break;
                default: return;
            }
        }

        #region IPrint メンバ

        /// <summary>
        /// Correction-list selection is handed to TeiseiControlClass, which fills this job's
        /// drawClasses list. Only the department flag is passed on; isSortSityou is not.
        /// </summary>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            TeiseiControlClass.SetSelectedItems(ID, SelectItems_, ViewIdx_, TargetTeisei_, DataManager, this.drawClasses, isSortSyozoku);
        }

        #endregion

        /// <summary>
        /// One printed page. DataRows is filled either by SetViewIndex (two slots: KSYAIN1 and
        /// KOBETU6 for one person) or by a SetDataRow overload (four slots: slots 0–1 for the first
        /// person, 2–3 for the second). The field handlers index into those slots.
        /// </summary>
        public class DrawGENHYO : DrawClass
        {
            /// <summary>
            /// Setting the action also picks the log document name from ID. For GENHYO_20 and
            /// GENHYO_21 the name depends on whether the action is preview. IDs not listed keep
            /// whatever DocumentNameForLog already holds.
            /// </summary>
            public override System.Drawing.Printing.PrintAction PrintAction
            {
                set
                {
                    printAction = value;
                    switch (ID)
                    {
                        case "GENHYO_20":
                        case "GENHYO_21":
                            DocumentNameForLog = value == System.Drawing.Printing.PrintAction.PrintToPreview ? "給与所得の源泉徴収票" : "給与所得の源泉徴収票（各人別に印刷）";
                            break;
                        case "GENHYO_14":
                        case "GENHYO_14_H":
                            DocumentNameForLog = "給与所得の源泉徴収票";
                            break;
                        case "GENHYO_16":
                        case "GENHYO_16_H":
                            DocumentNameForLog = "給与支払報告書（個人別明細書）";
                            break;
                        default:
                            break;
                    }
                }
                get
                {
                    return printAction;
                }
            }

            /// <summary>
            /// Write-only; assigning it runs SetViewIndex, which replaces DataRows.
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    SetViewIndex(value);
                }
            }

            public DrawGENHYO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // onJudgeJyoken gets two handlers, JyokenPrint and then the shared JyokenGuid. A
                // multicast delegate calls them in that order on the same outrec_.
                this.onJudgeJyoken += JyokenPrint;
                this.onJudgeJyoken += new judgeJyoken(ShiharaiTyosyoDrawClass.JyokenGuid);

                this.onJyokenZero += new JyokenZero(Zero);
                this.onInjiColor += new InjiColor(Inji);

                // Hooking onGetMynumber routes number lookups through HoteiUtility with this
                // page's DataManager.
                this.onGetMynumber += new InvokeGetMynumber(GetMynumber);

                //２面目のIDとなっている場合は、１面目のIDに変更する。
                if (ID == "GENHYO_14_H")
                {
                    ID = "GENHYO_14";
                }
                else if (ID == "GENHYO_15_H")
                {
                    ID = "GENHYO_15";
                }
                else if (ID == "GENHYO_16_H")
                {
                    ID = "GENHYO_16";
                }
            }

            /// <summary>
            /// Fills the two-slot layout for one person. MaxPageNo is set to 1 only when KSYAIN1
            /// has rows; otherwise the base value stays.
            /// </summary>
            public void SetViewIndex(int value_)
            {
                if (DataManager != null && DataManager.T.Tables["KSYAIN1"].Rows.Count > 0) this.MaxPageNo = 1;

                // Each call allocates a new array, so rows from an earlier SetDataRow or
                // SetViewIndex are dropped.
                DataRows = new DataRow[2][];
                this.DataRows[0] = DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");

                // When no KSYAIN1 row has this VIEWIDX, KOBETU6 is searched by value_ itself.
                // Otherwise it is searched by the found row's C1. Example: view index 4 whose
                // KSYAIN1.C1 is 12 loads KOBETU6 VIEWIDX 12.
                if (this.DataRows[0].Length == 0)
                {
                    this.DataRows[1] = DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                }
                else
                {
                    this.DataRows[1] = DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                }
            }

            /// <summary>
            /// Both arguments are KSYAIN1.C1 values, and the same numbers are used as KOBETU6
            /// VIEWIDX. Slots 0–1 hold the first person and slots 2–3 the second.
            /// </summary>
            public void SetDataRow(int one_, int two_)
            {
                if (DataManager != null && DataManager.T.Tables["KSYAIN1"].Rows.Count > 0) this.MaxPageNo = 1;

                DataRows = new DataRow[4][];
                this.DataRows[0] = DataManager.T.Tables["KSYAIN1"].Select("C1 = " + one_.ToString(), "VIEWIDX");
                this.DataRows[1] = DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + one_.ToString(), "VIEWIDX");
                this.DataRows[2] = DataManager.T.Tables["KSYAIN1"].Select("C1 = " + two_.ToString(), "VIEWIDX");
                this.DataRows[3] = DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + two_.ToString(), "VIEWIDX");
            }


            /// <summary>
            /// 社員番号指定
            /// </summary>
            /// <param name="one_"></param>
            /// <param name="one_TableName_"></param>
            /// <param name="two_"></param>
            /// <param name="two_TableName_"></param>
            public void SetDataRow(int one_, string one_TableName_, int two_, string two_TableName_)
            {
                // X_NENBUN is read before the null test below, and is passed to SET_KOBETU6 when a
                // side comes from KOBETU7.
                int nKBN = DataManager["X_NENBUN"].I;

                if (DataManager != null && DataManager.T.Tables["KSYAIN1"].Rows.Count > 0) this.MaxPageNo = 1;

                DataRow[] row = null;
                
                DataRows = new DataRow[4][];
                // For a KOBETU7 source, the KSYAIN1 and KOBETU6 rows are built from the first
                // matching KOBETU7 row. When nothing matches, slots 0 and 1 are left null rather
                // than empty.
                if (one_TableName_ == "KOBETU7")
                { 
                    row = DataManager.T.Tables[one_TableName_].Select("VIEWIDX = " + one_.ToString(), "VIEWIDX");

                    if (row.Length != 0)
                    {
                        this.DataRows[0] = TeiseiControlClass.SET_KSYAIN1((DB.KOBETU7Row)row[0], one_);
                        this.DataRows[1] = TeiseiControlClass.SET_KOBETU6((DB.KOBETU7Row)row[0], one_, nKBN);
                    }
                }
                else
                {
                    // Any table name other than KOBETU7 falls back to the same lookups as
                    // SetDataRow(int, int).
                    this.DataRows[0] = DataManager.T.Tables["KSYAIN1"].Select("C1 = " + one_.ToString(), "VIEWIDX");
                    this.DataRows[1] = DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + one_.ToString(), "VIEWIDX");

                }

                // The second person is resolved independently, so one side can come from KOBETU7
                // while the other comes from the stored tables.
                if (two_TableName_ == "KOBETU7")
                {
                    row = DataManager.T.Tables[two_TableName_].Select("VIEWIDX = " + two_.ToString(), "VIEWIDX");

                    if (row.Length != 0)
                    {
                        this.DataRows[2] = TeiseiControlClass.SET_KSYAIN1((DB.KOBETU7Row)row[0], two_);
                        this.DataRows[3] = TeiseiControlClass.SET_KOBETU6((DB.KOBETU7Row)row[0], two_, nKBN);
                    }
                }
                else
                {
                    this.DataRows[2] = DataManager.T.Tables["KSYAIN1"].Select("C1 = " + two_.ToString(), "VIEWIDX");
                    this.DataRows[3] = DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + two_.ToString(), "VIEWIDX");
                }
            }

            /// <summary>
            /// 印刷判定要素と印刷判定ビューインデックスの内容の矛盾を判定するためには
            /// PrintOutClass.JudgeJyokenPrint()内で使用しているイベントに渡すパラメータを
            /// 本クラス内で使用しているイベントに渡すパラメータと同じにする必要がある為、
            /// overrideしてきていたイベントを変更し、PrintOutClass.JyokenPrintと同じ引数に該当する
            /// 型を渡すよう変更
            /// </summary>
            /// <param name="outrec_">印刷判定要素、印刷判定ビューインデックス付与クラス</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">レコード番号</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // A field marked for the second person on the municipal form is hidden when the
                // page has a first person but slot 2 (the second person's KSYAIN1 rows) is empty.
                // That keeps the blank half of a lone page empty.
                if (outrec_.Jyoken.個別判定要素.IndexOf("市区町村二人目") != -1)
                {
                    if (this.DataRows[0].Length != 0 && this.DataRows[2].Length == 0)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }
                }

                // The negated AND is true when any of the tax-office, recipient or office-number
                // markers is present; with the OR, a reference-number marker also triggers the
                // check. The same pattern repeats below for the third and fourth person, each
                // against its own DataRows slot. Every hide returns at once, so none of the later
                // formatting runs for that field.
                if (!(outrec_.Jyoken.個別判定要素.IndexOf("税務署二人目") == -1
                    && outrec_.Jyoken.個別判定要素.IndexOf("受給者二人目") == -1
                    && outrec_.Jyoken.個別判定要素.IndexOf("署番号二人目") == -1)
                    || outrec_.Jyoken.個別判定要素.IndexOf("整理番号二人目") != -1)
                {
                    if (this.DataRows[0].Length != 0 && this.DataRows[5].Length == 0)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }
                }

                if (!(outrec_.Jyoken.個別判定要素.IndexOf("税務署三人目") == -1
                    && outrec_.Jyoken.個別判定要素.IndexOf("受給者三人目") == -1
                    && outrec_.Jyoken.個別判定要素.IndexOf("署番号三人目") == -1)
                    || outrec_.Jyoken.個別判定要素.IndexOf("整理番号三人目") != -1)
                {
                    if (this.DataRows[0].Length != 0 && this.DataRows[3].Length == 0)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }
                }

                if (!(outrec_.Jyoken.個別判定要素.IndexOf("税務署四人目") == -1
                    && outrec_.Jyoken.個別判定要素.IndexOf("受給者四人目") == -1
                    && outrec_.Jyoken.個別判定要素.IndexOf("署番号四人目") == -1)
                    || outrec_.Jyoken.個別判定要素.IndexOf("整理番号四人目") != -1)
                {
                    if (this.DataRows[0].Length != 0 && this.DataRows[7].Length == 0)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }
                }

                // FieldName.ToString() yields the combined field key, such as KSYAIN_D_1_C14,
                // which the cases below match in full.
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NENBUN":
                        switch (ID)
                        {
                            case "GENHYO_16":
                            case "GENHYO_16_H":
                                // Forms 16 print X_NENBUN plus one. Example: X_NENBUN 6 prints
                                // "7".
                                outrec_.Text[0] = (dm_["X_NENBUN"].I + 1).ToString();
                                break;
                            case "GENHYO_20":
                                // On GENHYO_20 the recipient copy keeps the data text except when
                                // X_NENBUN is 1. In that case it prints "元" in a 4-point font
                                // moved to Y 9.75, and every other copy prints X_NENBUN plus one.
                                if (outrec_.Jyoken.個別判定要素 == "受給者交付用" )
                                {
                                    if (dm_["X_NENBUN"].I == 1)
                                    {
                                        outrec_.Text[0] = "元";
                                        outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 4.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                        outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, 9.75f, outrec_.Range.Width, outrec_.Range.Height);
                                    }
                                }
                                else
                                {
                                    outrec_.Text[0] = (dm_["X_NENBUN"].I + 1).ToString();
                                }
                                break;
                            case "GENHYO_14":
                            case "GENHYO_14_H":
                            case "GENHYO_15":
                            case "GENHYO_15_H":
                            case "GENHYO_15_PDF":
                            case "GENHYO_21":
                                // These IDs change only the value 1, using the same text, font and
                                // position as the recipient copy. Other years keep the text that
                                // came from the data.
                                if (dm_["X_NENBUN"].I == 1)
                                {
                                    outrec_.Text[0] = "元";
                                    outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 4.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, 9.75f, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                break;
                            default: break;
                        }
                        break;
                    case "KSYAIN_D_1_C14":
                    case "KSYAIN_D_3_C14":
                    case "KOBETU_D_1_C1297":
                    case "KOBETU_D_1_C1344":
                    case "KOBETU_D_1_C1348":
                    case "KOBETU_D_1_C1352":
                    case "KOBETU_D_1_C1356":
                    case "KOBETU_D_1_C1360":
                    case "KOBETU_D_1_C1364":
                    case "KOBETU_D_1_C1368":
                    case "KOBETU_D_1_C1372":
                    case "KOBETU_D_1_C1376":
                    case "KOBETU_D_2_C1194":
                    case "KOBETU_D_2_C1198":
                    case "KOBETU_D_2_C1202":
                    case "KOBETU_D_2_C1206":
                    case "KOBETU_D_2_C1210":
                    case "KOBETU_D_2_C1214":
                    case "KOBETU_D_2_C1218":
                    case "KOBETU_D_2_C1222":
                    case "KOBETU_D_2_C1226":
                    case "KOBETU_D_4_C1194":
                    case "KOBETU_D_4_C1198":
                    case "KOBETU_D_4_C1202":
                    case "KOBETU_D_4_C1206":
                    case "KOBETU_D_4_C1210":
                    case "KOBETU_D_4_C1214":
                    case "KOBETU_D_4_C1218":
                    case "KOBETU_D_4_C1222":
                    case "KOBETU_D_4_C1226":
                        // 印刷時にフォントダウンを行う
                        if (outrec_.IsPrint == true && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                        {
                            // Up to 20 bytes prints at 3.0 with no stretch, and 21 to 24 bytes
                            // prints at 2.4 stretched by 1.25. Longer text keeps its font. The
                            // two-argument Font constructor does not copy the old style or unit,
                            // unlike the X_NENBUN branch. Both tests also require IsPrint to be
                            // true already.
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0f);
                            outrec_.Stretch = 1.0F;
                        }
                        else if (outrec_.IsPrint == true && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.4f);
                            outrec_.Stretch = 1.25F;
                        }
                        break;
                    case "X_TYOSYUGIMUSYAADR":
                        // 印刷時にフォントダウンを行う
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 70)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0f);
                            outrec_.Stretch = 1.0F;
                        }
                        break;
                    //一般生命対応用(市区町村帳票)
                    case "PRINT_RANGAI":    // 一般管理用_旧保険料控除用外印刷設定
                        // The field is cleared first, so it prints blank unless every condition
                        // below holds.
                        outrec_.Text[0] = "";
                        if (base.DataManager["X_NENBUN"].I <= 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Kaiseimae == 0)
                        {
                            DB.KOBETU2Row kobetu2Row = null;
                            DB.KOBETU5Row kobetu5Row = null;

                            // An empty condition reads the first person (slot 1) and "2人目" reads
                            // the second (slot 3). recno_ is checked against the slot length, and
                            // the KOBETU6 row's VIEWIDX keys the KOBETU2 and KOBETU5 lookups.
                            if (outrec_.Jyoken.個別判定要素 == "" && base.DataRows[1].Length > recno_)
                            {
                                kobetu2Row = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", base.DataRows[1][recno_]["VIEWIDX"]))[0];
                                kobetu5Row = (DB.KOBETU5Row)base.DataManager.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}", base.DataRows[1][recno_]["VIEWIDX"]))[0];

                            }
                            else if (outrec_.Jyoken.個別判定要素 == "2人目" && base.DataRows[3].Length > recno_)
                            {
                                kobetu2Row = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", base.DataRows[3][recno_]["VIEWIDX"]))[0];
                                kobetu5Row = (DB.KOBETU5Row)base.DataManager.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}", base.DataRows[3][recno_]["VIEWIDX"]))[0];
                            }

                            // The configured KaiseimaeString is printed only when both rows exist
                            // and both KOBETU5.C1051 and KOBETU2.C1925 are 1.
                            if (kobetu5Row != null && kobetu2Row != null
                                && kobetu5Row.C1051 == 1
                                && kobetu2Row.C1925 == 1)
                            {
                                outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.KaiseimaeString;
                            }
                        }
                        break;
                    case "PRINT_RANGAI-PDF":    // 一般管理用_旧保険料控除用外印刷設定_PDF出力版
                        outrec_.Text[0] = "";
                        if (base.DataManager["X_NENBUN"].I <= 7 && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Kaiseimae == 0)
                        {
                            DB.KOBETU2Row kobetu2Row = null;
                            DB.KOBETU5Row kobetu5Row = null;

                            // The PDF variant handles only the first person; a "2人目" condition
                            // leaves the text empty here.
                            if (outrec_.Jyoken.個別判定要素 == "" && base.DataRows[1].Length > recno_)
                            {
                                kobetu2Row = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}", base.DataRows[1][recno_]["VIEWIDX"]))[0];
                                kobetu5Row = (DB.KOBETU5Row)base.DataManager.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}", base.DataRows[1][recno_]["VIEWIDX"]))[0];

                                if (kobetu5Row != null && kobetu2Row != null
                                    && kobetu5Row.C1051 == 1
                                    && kobetu2Row.C1925 == 1)
                                {
                                    outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.KaiseimaeString;
                                }
                            }
                        }
                        //市区町村備考欄を出力
                        if (dm_[HoteiUtility.PRINT35].I == 0)
                        {
                            if (outrec_.Text[0].Length == 0)
                            {
                                outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
                            }
                            else
                            {
                                outrec_.Text = new string[] { outrec_.Text[0], dm_[HoteiUtility.PRINT34].S };
                            }
                        }
                        break;
                }

                int nCnt = 0;

                // 要素１ is a one-based DataRows slot number made zero-based, so "2" selects
                // DataRows[1]. A missing or non-numeric value leaves nCnt at 0, because TryParse
                // writes 0 on failure.
                if (string.IsNullOrEmpty(outrec_.FieldName.要素１) == false && int.TryParse(outrec_.FieldName.要素１, out nCnt))
                {
                    nCnt = nCnt - 1;
                }

                if (outrec_.Jyoken.個別判定要素 == "2行" || outrec_.Jyoken.個別判定要素 == "3行" || outrec_.Jyoken.個別判定要素 == "5行")
                {
                    // GetTekiyoHyoji gives the line layout this record needs from those columns.
                    // Each of the 2-, 3- and 5-line field variants prints only when it matches
                    // that layout, so exactly one variant shows.
                    int nTekiyoGyou = HoteiUtility.GetTekiyoHyoji(base.DataRows[nCnt][recno_], "C1120", "C1121", "C1122", "C1158", "C1159");
                    //2行も3行も印字
                    if (outrec_.Jyoken.個別判定要素 == "2行")
                    {
                        if (nTekiyoGyou == 2)
                        {
                            // The 2-line layout sizes its font from C1158 and C1159, and the
                            // 3-line layout from C1120 to C1122. The 5-line variant is only shown
                            // or hidden, with no font change.
                            HoteiUtility.JudgeTekiyoFontSize(base.DataRows[nCnt][recno_], ref outrec_, "C1158", "C1159", "");

                        }
                        else
                        {
                            outrec_.IsPrint = false; 
                        }
                    }
                    else if (outrec_.Jyoken.個別判定要素 == "3行")
                    {
                        if (nTekiyoGyou == 3)
                        {
                            HoteiUtility.JudgeTekiyoFontSize(base.DataRows[nCnt][recno_], ref outrec_, "C1120", "C1121", "C1122");
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                    }
                    else if (outrec_.Jyoken.個別判定要素 == "5行")
                    {
                        if (nTekiyoGyou != 5) outrec_.IsPrint = false;
                    }
                }

                switch (ID)
                {
                    case "GENHYO_21":
                        // On GENHYO_21, field 1051 shows only when KKIHON_T_1_1_7 is 1. There "1"
                        // becomes "訂正分" and any other value prints nothing.
                        if (outrec_.FieldName.要素３ == "1051")
                        {
                            if (base.DataManager["KKIHON_T_1_1_7"].I == 1)
                            {
                                switch (outrec_.Text[0])
                                {
                                    case "1":
                                        outrec_.Text[0] = "訂正分"; break;
                                    default:
                                        outrec_.Text[0] = string.Empty; break;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }

                        }
                        break;
                    case "GENHYO_14":
                    case "GENHYO_14_H":
                        if (outrec_.FieldName.要素３ == "1050")
                        {
                            if (base.DataManager["KKIHON_T_1_1_7"].I == 1)
                            {
                                switch (outrec_.Text[0])
                                {
                                    case "訂　正":
                                        outrec_.Text[0] = "訂正分"; break;
                                    case "追　加":
                                        outrec_.Text[0] = string.Empty; break;
                                    case "無　効":
                                        outrec_.Text[0] = "無効分"; break;
                                    default:
                                        outrec_.Text[0] = string.Empty; break;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    default:
                        // Every other ID hides field 1050, while GENHYO_21 keeps it as stored.
                        if (outrec_.FieldName.要素３ == "1050") outrec_.IsPrint = false;
                        break;
                }

                if (outrec_.FieldName.タグ名 == "KOBETU")
                {
                    switch (outrec_.FieldName.要素３)
                    {
                        case "1071":
                        case "1072":
                        case "1073":
                        case "1074":
                        case "1075":
                        case "1095":
                        case "1096":
                        case "1097":
                        case "1098":
                        case "1099":
                        case "1102":
                        case "1103":
                        case "1104":
                        case "1105":
                        case "1106":
                        case "1107":
                        case "1195":
                        case "1215":
                        case "1219":
                        case "1223":
                        case "1227":
                        case "1312":
                            if (outrec_.Text[0] == "○")
                            {
                                // Only a "○" is changed, and it becomes "＊" when GaitouUmu is
                                // non-zero. Any other text is left alone.
                                outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
                            }
                            break;
                        case "1113":
                            switch (outrec_.Text[0])
                            {
                                // A one-character era is expanded to its full name, and unknown
                                // values pass through unchanged.
                                case "明": outrec_.Text[0] = "明治"; break;
                                case "大": outrec_.Text[0] = "大正"; break;
                                case "昭": outrec_.Text[0] = "昭和"; break;
                                case "平": outrec_.Text[0] = "平成"; break;
                                case "令": outrec_.Text[0] = "令和"; break;
                            }
                            break;
                        case "1142":
                            if (outrec_.Jyoken.個別判定要素 == "" || outrec_.Jyoken.個別判定要素 == "１行目")
                            {
                                // The all-blank default is used when C1142, C1143 and C1144 are
                                // all 0. Otherwise each zero part becomes two spaces and each
                                // other part is left-padded to width 2. Example: 5, 10, 0 gives "平
                                // 5･10･" followed by four spaces.
                                string day = "            ";
                                int tmp = (int)base.DataRows[nCnt][recno_]["C1142"];
                                int tmp1 = (int)base.DataRows[nCnt][recno_]["C1143"];
                                int tmp2 = (int)base.DataRows[nCnt][recno_]["C1144"];
                                if (!(tmp == 0 && tmp1 == 0 && tmp2 == 0))
                                {
                                    day = string.Format("平{0}･{1}･{2}  ",
                                        tmp == 0 ? "  " : tmp.ToString().PadLeft(2, ' '),
                                        tmp1 == 0 ? "  " : tmp1.ToString().PadLeft(2, ' '),
                                        tmp2 == 0 ? "  " : tmp2.ToString().PadLeft(2, ' '));
                                }
                                outrec_.Text[0] = day;
                            }
                            break;

                        case "1229":
                        case "1230":
                        case "1278":
                        case "1231":
                        case "1232":
                        case "1279":
                        case "1233":
                        case "1234":
                        case "1280":
                            //24年の新様式でクラウド版以外は表示させない。
                            if ((dm_[HoteiUtility.PRINT12].I == 2) ||
                                (dm_["X_Cloud"].I == 9) ||
                                (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false) ||
                                (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // If the slot or record is missing, the field is hidden rather
                                // than read.
                                if (base.DataRows.Length > nCnt && base.DataRows[nCnt].Length > recno_)
                                {
                                    // "3行以下" fields print only when C1235 is empty, and the others
                                    // only when it is filled. The two layouts therefore never
                                    // print together for one record.
                                    if (outrec_.Jyoken.個別判定要素.IndexOf("3行以下") != -1)
                                    {
                                        //マイナンバーが初期値の場合は印字
                                        outrec_.IsPrint = ((String)base.DataRows[nCnt][recno_]["C1235"] == "");
                                    }
                                    else
                                    {
                                        //マイナンバーが初期値ではない場合は印字
                                        outrec_.IsPrint = ((String)base.DataRows[nCnt][recno_]["C1235"] != "");
                                    }
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                            break;
                        case "1235":
                        case "1236":
                        case "1281":
                        case "1237":
                        case "1238":
                        case "1282":
                        case "1239":
                        case "1240":
                        case "1283":
                            //24年の新様式でクラウド版以外は表示させない。
                            if ((dm_[HoteiUtility.PRINT12].I == 2) ||
                                (dm_["X_Cloud"].I == 9) ||
                                (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false) ||
                                (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        case "1241":
                        case "1242":
                        case "1284":
                        case "1243":
                        case "1244":
                        case "1285":
                        case "1245":
                        case "1246":
                        case "1286":
                            //24年の新様式でクラウド版以外は表示させない。
                            if ((dm_[HoteiUtility.PRINT12].I == 2) ||
                                (dm_["X_Cloud"].I == 9) ||
                                (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false) ||
                                (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // This group splits the same way, keyed on C1247 instead of C1235.
                                if (outrec_.Jyoken.個別判定要素.IndexOf("3行以下") != -1)
                                {
                                    //マイナンバーが初期値の場合は印字
                                    outrec_.IsPrint = ((String)base.DataRows[nCnt][recno_]["C1247"] == "");
                                }
                                else
                                {
                                    //マイナンバーが初期値ではない場合は印字
                                    outrec_.IsPrint = ((String)base.DataRows[nCnt][recno_]["C1247"] != "");
                                }
                            }
                            break;

                        case "1247":
                        case "1248":
                        case "1287":
                        case "1249":
                        case "1250":
                        case "1288":
                        case "1251":
                        case "1252":
                        case "1289":
                        case "1323": //追加分
                        case "1324": //追加分
                        case "1325": //追加分
                            //24年の新様式でクラウド版以外は表示させない。
                            if ((dm_[HoteiUtility.PRINT12].I == 2) ||
                                (dm_["X_Cloud"].I == 9) ||
                                (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false) ||
                                (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        case "1119":    //旧) 摘　要
                            switch (ID)
                            {
                                case "GENHYO_14":
                                case "GENHYO_14_H":
                                case "GENHYO_15":
                                case "GENHYO_15_H":
                                case "GENHYO_15_PDF":
                                case "GENHYO_16":
                                case "GENHYO_16_H":
                                case "GENHYO_20":
                                case "GENHYO_21":
                                    // If the slot or record is missing, the field is hidden; the
                                    // break leaves only the inner switch.
                                    if (base.DataRows.Length <= nCnt || base.DataRows[nCnt].Length <= recno_)
                                    {
                                        outrec_.IsPrint = false;
                                        break;
                                    }

                                    float prtFontSize = 2.9f;   // フォントサイズ
                                    int rowCnt = 0;             // 行数
                                    StringBuilder sb = new StringBuilder();
                                    // Up to nine description columns are joined, one line each,
                                    // and empty columns are skipped without taking a line.
                                    List<string> colName = new List<string>() { "C1119", "C1120", "C1121", "C1122", "C1175", "C1176", "C1317", "C1318", "C1319" };
                                    foreach (string cName in colName)
                                    {
                                        String tmpText = (String)base.DataRows[nCnt][recno_][cName];
                                        if (tmpText == "")
                                            continue;

                                        int cAllLen = 0;
                                        // Width counts half-width characters as 1 and others as 2.
                                        // Any single line wider than 80 drops the font to 2.5.
                                        foreach (char c in tmpText) { cAllLen += (Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(c.ToString()) ? 1 : 2); }
                                        if (cAllLen > 80)
                                            prtFontSize = 2.5f;

                                        sb.AppendLine(tmpText);
                                        rowCnt++;
                                    }
                                    // More than four lines overrides the width rule with a size by
                                    // line count. For example, 7 lines gives 2.15 even when one
                                    // line is wide, and 9 lines gives 1.7.
                                    if (rowCnt > 4)
                                    {
                                        switch (rowCnt)
                                        {
                                            case 5:
                                            case 6:
                                                prtFontSize = 2.5f;
                                                break;
                                            case 7:
                                                prtFontSize = 2.15f;
                                                break;
                                            case 8:
                                                prtFontSize = 1.9f;
                                                break;
                                            case 9:
                                                prtFontSize = 1.7f;
                                                break;
                                            case 10:
                                            default:
                                                prtFontSize = 1.52f;
                                                break;
                                        }
                                    }
                                    // フォントサイズ変更なしの場合はY方向印刷位置を調整
                                    if (prtFontSize == 2.9f)
                                        outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y + 0.5f, outrec_.Range.Width, outrec_.Range.Height);
                                    // The trailing newline from AppendLine is cut off, and
                                    // Math.Max yields "" when no line was added. Example: lines
                                    // "A" and "B" give "A", a newline, then "B".
                                    outrec_.Text[0] = sb.ToString(0, Math.Max(0, sb.Length - Environment.NewLine.Length));
                                    outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, prtFontSize, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Handler for the zero-judgement event. It computes a flag for fields 1067, 1070,
            /// 1094, 1092 and 1314 from the row in slot 要素１ − 1, and every other field returns
            /// false. int.Parse requires 要素１ to be numeric.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int rowCnt = int.Parse(fieldname_.要素１) - 1;
                DataRow[] ksita2 = null;
                DataRow[] kobetu2 = null;
                DataRow[] kobetu5 = null;
                DataRow[] kobetu6 = null;

                switch (fieldname_.要素３)
                {
                    case "1067":
                        if ((String)base.DataRows[rowCnt][recno_]["C1050"] == "無　効")
                        {
                            ksita2 = dm_.T.Tables["KOBETU7"].Select("VIEWIDX = " + base.DataRows[rowCnt][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                            if ((String)ksita2[0]["C1302"] == "甲欄" && (decimal)base.DataRows[rowCnt][recno_]["C1066"] > 0)
                            {
                                return ((decimal)base.DataRows[rowCnt][recno_]["C1066"] <= 20000000);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            kobetu2 = dm_.T.Tables["KOBETU2"].Select("VIEWIDX = " + base.DataRows[rowCnt][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                            kobetu5 = dm_.T.Tables["KOBETU5"].Select("VIEWIDX = " + base.DataRows[rowCnt][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                            kobetu6 = dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + base.DataRows[rowCnt][recno_]["VIEWIDX"].ToString(), "VIEWIDX");

                            // When C1061 is 0, the result needs KOBETU5.C1051 = 1 and a positive
                            // C1066. Otherwise it needs KOBETU2.C401 = 0 and C1066 between 1 and
                            // 20000000.
                            if ((byte)kobetu6[0]["C1061"] == 0)  //一般 
                            {
                                //給与所得に係る源泉徴収税額が０円ではなく、対象者が非居住者以外
                                return (((byte)kobetu5[0]["C1051"] == 1 && (Decimal)kobetu6[0]["C1066"] > 0));
                            }
                            else
                            {
                                Decimal genzeigaku = (decimal)kobetu6[0]["C1066"];
                                //源泉徴収税額が０円ではなく、対象者が非居住者以外で、源泉徴収税額が２千万以下
                                return ((byte)kobetu2[0]["C401"] == 0 && genzeigaku > 0 && genzeigaku <= 20000000);
                            }
                        }
                    case "1070":
                        // Fields 1070, 1094 and 1092 simply test that their source column is
                        // non-zero or non-empty.
                        return ((Decimal)base.DataRows[rowCnt][recno_]["C1066"] != 0);
                    case "1094":
                        return ((Decimal)base.DataRows[rowCnt][recno_]["C1090"] != 0);
                    case "1092":
                        return ((string)base.DataRows[rowCnt][recno_]["C1194"] != string.Empty);
                    case "1314":
                        // Field 1314 repeats the 1067 logic. The void path uses KOBETU7.C1206, and
                        // the C1061 = 0 path requires C1313 to be exactly 0 instead of a positive
                        // C1066.
                        if ((String)base.DataRows[rowCnt][recno_]["C1050"] == "無　効")
                        {
                            DB.KOBETU7Row dr = (DB.KOBETU7Row)dm_.T.Tables["KOBETU7"].Select(string.Format("VIEWIDX = {0}", base.DataRows[rowCnt][recno_]["VIEWIDX"]))[0];
                            if (dr.C1302 == "甲欄" && 0 < dr.C1206)
                            {
                                return (dr.C1206 <= 20000000);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            kobetu2 = dm_.T.Tables["KOBETU2"].Select("VIEWIDX = " + base.DataRows[rowCnt][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                            kobetu5 = dm_.T.Tables["KOBETU5"].Select("VIEWIDX = " + base.DataRows[rowCnt][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                            kobetu6 = dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + base.DataRows[rowCnt][recno_]["VIEWIDX"].ToString(), "VIEWIDX");

                            if ((byte)kobetu6[0]["C1061"] == 0)  //一般 
                            {
                                return (((byte)kobetu5[0]["C1051"] == 1 && (Decimal)kobetu6[0]["C1313"] == 0));
                            }
                            else
                            {
                                Decimal genzeigaku = (decimal)kobetu6[0]["C1066"];
                                //源泉徴収税額が０円ではなく、対象者が非居住者以外で、源泉徴収税額が２千万以下
                                return ((byte)kobetu2[0]["C401"] == 0 && genzeigaku > 0 && genzeigaku <= 20000000);
                            }
                        }
                    default:
                        break;
                }
                return false;
            }

            /// <summary>
            /// Colour handler. Correction fields turn red whenever they have text, and the year and
            /// untagged fields take the configured GENHYO colour only in colour mode.
            /// </summary>
            private void Inji(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOBETU_D_2_C1050":
                    case "KOBETU_D_6_C1050":
                    case "KOBETU_D_4_C1050":
                    case "KOBETU_D_8_C1050":
                    case "KKIHON_T_1_1_7":
                    case "KOBETU_D_2_C1051":
                        if (outrec_.Text[0] != "") outrec_.Color = System.Drawing.Color.Red;
                        break;
                    case "X_NENBUN":
                    case "":
                        switch (ID)
                        {
                            case "GENHYO_16":
                            case "GENHYO_16_H":
                            case "GENHYO_20":
                                // For forms 16 and GENHYO_20, fields left of X 148.5 get the
                                // colour. Fields right of it are coloured only on the 16 forms,
                                // and a field exactly at 148.5 gets neither. A null tag name skips
                                // colouring.
                                if (this.IsColor && outrec_.Range.X < 148.5F && outrec_.FieldName.タグ名 != null) outrec_.Color = HoteiUtility.COLOR_GENHYO[ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Color1Genhyo];
                                else if (this.IsColor && outrec_.Range.X > 148.5F && outrec_.FieldName.タグ名 != null && ID != "GENHYO_20")
                                    outrec_.Color = HoteiUtility.COLOR_GENHYO[ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Color1Genhyo];
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Adds nothing beyond the base editing; it only forwards the call.
            /// </summary>
            public override void OnEditData(ref OutRecClass outrec_)
            {
                base.OnEditData(ref outrec_);
            }

            /// <summary>
            /// id_ and cipherD_ are not used; the lookup always goes through this page's
            /// DataManager.
            /// </summary>
            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                return HoteiUtility.GetMynumber(ref outrec_, id_, base.DataManager);
            }

            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // Masking depends only on this page's ID and the PRINT12 setting; str_ and recno_
                // are not used.
                HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, this.DataManager[HoteiUtility.PRINT12].I);
            }

            /// <summary>
            /// GENHYO_20 and GENHYO_21 share one log entry. Either returns true only while neither
            /// ID is in the written list, and every other ID always returns true.
            /// </summary>
            public override bool CheckWriteMynumberLog(string id_, System.Collections.Generic.List<string> logWrittenIDs_)
            {
                switch (id_)
                {
                    case "GENHYO_20":
                    case "GENHYO_21":
                        return logWrittenIDs_.Contains("GENHYO_20") == false && logWrittenIDs_.Contains("GENHYO_21") == false;
                    default:
                        return true;
                }
            }
        }
    }
}
