/*
 * Builds print jobs for a form from employee data: PrintKGENBO turns a selection into one
 * DrawKGENBO per record, ordered either by display order or by affiliation code list. Setting
 * ViewIndex on each DrawKGENBO at once loads the KSYAIN1 row and the related KOBETU rows into the
 * shared DataRows array and works out the no91PrintType layout flag. The base drawing class then
 * calls the two registered callbacks, Zero and JyokenPrint, per field. They read DataRows and
 * no91PrintType to decide visibility, text, sign, font and position, so ViewIndex must be set
 * before any drawing. The form ID for each page comes from GetDrawID, based on X_NENBUN and a
 * print configuration option.
 */
using System;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Linq;
using System.Text;

namespace Hand.Fendevio.Hotei37 {
    /// <summary>
    /// Print driver for this form: each SetSelectedItems overload adds DrawKGENBO objects to the
    /// inherited drawClasses list, one per record to print, in the order the pages should come out.
    /// </summary>
    class PrintKGENBO : PrintClass {
        private bool previewFlg;
        private bool isSortSyozoku; //所属でソートするかどうか
        private bool isSortSityou;

        /// <summary>
        /// isSortSyozoku chooses the affiliation-ordered path in SetSelectedItems(bool[]); the
        /// other flags are only stored here.
        /// </summary>
        public PrintKGENBO(string id_, DataManager dm_, bool reviewFlg_, bool isSortSyozoku_, bool isSortSityou_) : base(id_, dm_) {
            this.previewFlg = reviewFlg_;
            this.isSortSyozoku = isSortSyozoku_;
            this.isSortSityou = isSortSityou_;
        }

        ///<summary>
        ///印刷するデータを追加する
        ///</summary>
        ///<param name="item_">印刷するデータのインデックス</param>
        public override void SetSelectedItems(int item_) {
            // GetDrawID is evaluated for each new draw object, so the form ID reflects X_NENBUN
            // and the configuration as they are at this moment.
            var drawClass =  new DrawKGENBO(GetDrawID(), "HoteiPrn37.dll", DataManager);
            // Setting ViewIndex runs SetViewIndex at once, which queries the DataManager tables,
            // so they must already be loaded when this is called.
            drawClass.ViewIndex = item_;
            this.drawClasses.Add(drawClass);
        }

        ///<summary>
        ///印刷するデータを追加する
        ///</summary>
        ///<param name="items_">印刷するかどうかの配列</param>
        public override void SetSelectedItems(bool[] items_) {

            // An empty selection array still yields one page, for view index 1, rather than no
            // pages at all.
            if (items_.Length == 0) {
                //1件目のみの設定
                var drawClass = new DrawKGENBO(GetDrawID(), "HoteiPrn37.dll", DataManager);
                drawClass.ViewIndex = 1;
                this.drawClasses.Add(drawClass);
                return;
            }  
            //使用中のデータを表示順に並び替え
            DataRow[] rows = DataManager.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
            // Affiliation order: for each entry of the affiliation list, all checked records with
            // that C12 code are added in display order. Records with an empty C12 come last.
            if (isSortSyozoku) {
                //所属でソート
                var syozokuTable = ListManager.GetList(DataManager, "KSYAIN_D_1_C12", "");
                // List rows start at index 2, so the first two rows of the list are never matched.
                // Example: list codes A at j=2 and B at j=3, checked records with C12 B, A, A in
                // display order give pages A, A, B.
                for (int j = 2, jMax = syozokuTable.GetLength(0); j < jMax; j++) {
                    for (int i = 0; i < items_.Length; i++) {
                        // Matching compares the C12 text with column 0 of the list row. A checked
                        // record whose non-empty C12 is not in the list is not added on this path.
                        if (items_[i] && rows[i]["C12"].ToString() == syozokuTable[j, 0]) {
                            var drawClass = new DrawKGENBO(GetDrawID(), "HoteiPrn37.dll", DataManager);
                            drawClass.ViewIndex = (int)rows[i]["VIEWIDX"];
                            this.drawClasses.Add(drawClass);
                        }
                    }
                }
                // Second pass appends checked records whose C12 is empty, after all the listed
                // affiliations.
                for (int i = 0; i < items_.Length; i++) {
                    if (items_[i] && rows[i]["C12"].ToString() == "") {
                        var drawClass = new DrawKGENBO(GetDrawID(), "HoteiPrn37.dll", DataManager);
                        drawClass.ViewIndex = (int)rows[i]["VIEWIDX"];
                        this.drawClasses.Add(drawClass);
                    }
                }                 
            } else {
                //表示順番でソート
                for (int i = 0; i < items_.Length; i++) {
                    // Display order: every checked record is added in VIEWIDX order, and the page
                    // uses that row's own VIEWIDX value.
                    if (items_[i]) {
                        var drawClass = new DrawKGENBO(GetDrawID(), "HoteiPrn37.dll", DataManager);
                        drawClass.ViewIndex = (int)rows[i]["VIEWIDX"];
                        this.drawClasses.Add(drawClass);
                    }
                }                
            }
        }
        /// <summary>
        /// 届書識別IDを返す
        /// </summary>
        /// <returns></returns>
        private string GetDrawID() {
            // Form ID choice: an X_NENBUN value above 7 gives "KGENBO". Otherwise GensenTokushin
            // picks the variant, 0 giving "KGENBO_3" and any other value "KGENBO_4". Example: 8
            // gives KGENBO; 7 with GensenTokushin 1 gives KGENBO_4.
            if (DataManager["X_NENBUN"].I > 7) {        
                return "KGENBO"; 
            } else {
                if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GensenTokushin == 0) {
                    return "KGENBO_3";
                } else {
                    return "KGENBO_4";
                }
            }
        }

        /// <summary>
        /// 届書を書き込む
        /// </summary>
        private class DrawKGENBO : DrawClass {
            /// <summary>
            /// Write-only property; assigning it loads all data for the page through SetViewIndex.
            /// </summary>
            public int ViewIndex {
                set { this.SetViewIndex(value); }
            }
            // 摘要欄91を2行分で出力するのか、1行分で出力するのかを判断するための表示区分
            private No91PrintType no91PrintType = No91PrintType.一行;
            /// <summary>
            /// Registers Zero and JyokenPrint on the base class events; the base class calls them
            /// per field while drawing, and both read DataRows filled by SetViewIndex.
            /// </summary>
            public DrawKGENBO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            public void SetViewIndex(int value_) {

                // MaxPageNo is set to 1 only when KSYAIN1 has any rows at all; otherwise the base
                // value is left as it is.
                if (this.DataManager != null) {
                    if (this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0) {
                        this.MaxPageNo = 1;
                    }
                }

                // Slot layout used by both callbacks: 0 KSYAIN1, 1 KOBETU2, 2 KOBETU3, 3 KOBETU1,
                // 4 KOBETU5, 5 KOBETU6, 6 KOBETU4, 7 KOBETU8. The slot numbers do not follow the
                // table numbers, so any new lookup must use these exact indexes.
                this.DataRows = new DataRow[8][];
                this.DataRows[0] = this.DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");

                // With no KSYAIN1 row for the view index, the related tables are queried by the
                // view index itself. Otherwise they are queried by C1 of the first matched KSYAIN1
                // row. Example: view index 5 whose KSYAIN1 row has C1 = 12 reads KOBETU rows with
                // VIEWIDX = 12.
                if (this.DataRows[0].Length == 0) {
                    this.DataRows[1] = this.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    this.DataRows[2] = this.DataManager.T.Tables["KOBETU3"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    this.DataRows[3] = this.DataManager.T.Tables["KOBETU1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    this.DataRows[4] = this.DataManager.T.Tables["KOBETU5"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    this.DataRows[5] = this.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    this.DataRows[6] = this.DataManager.T.Tables["KOBETU4"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    this.DataRows[7] = this.DataManager.T.Tables["KOBETU8"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                } else {
                    this.DataRows[1] = this.DataManager.T.Tables["KOBETU2"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                    this.DataRows[2] = this.DataManager.T.Tables["KOBETU3"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                    this.DataRows[3] = this.DataManager.T.Tables["KOBETU1"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                    this.DataRows[4] = this.DataManager.T.Tables["KOBETU5"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                    this.DataRows[5] = this.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                    this.DataRows[6] = this.DataManager.T.Tables["KOBETU4"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                    this.DataRows[7] = this.DataManager.T.Tables["KOBETU8"].Select("VIEWIDX = " + this.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
                }

                // 摘要欄91を2行分で出力するのか、1行分で出力するのかを判断するための表示区分
                if (this.DataRows[3].Length > 0) {
                    DB.KOBETU1Row r = (DB.KOBETU1Row)this.DataRows[3][0];
                    if (r.C159 != 0 || r.C179 != 0 || r.C249 != 0 || r.C289 != 0) {
                        this.no91PrintType = No91PrintType.二行;
                    } else {
                        this.no91PrintType = No91PrintType.一行;
                    }
                }
            }

            /// <summary>
            /// Zero-condition callback: for a listed field it returns true when the companion
            /// columns checked below hold non-zero or non-empty data. It returns false for unlisted
            /// fields and when recno_ has no KOBETU1 row.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                // Only the KOBETU1 slot is bounds-checked, yet the next lines also index KOBETU2
                // and KOBETU5 at recno_. Those slots must therefore hold at least as many rows as
                // KOBETU1.
                if (this.DataRows[3].Length <= recno_) {
                    return false;
                }

                int outrecC1;
                string outrecC2;
                string outrecC3;
                string outrecC4;
                DB.KOBETU1Row rowKOBETU1 = (DB.KOBETU1Row)this.DataRows[3][recno_];
                DB.KOBETU2Row rowKOBETU2 = (DB.KOBETU2Row)this.DataRows[1][recno_];
                DB.KOBETU5Row rowKOBETU5 = (DB.KOBETU5Row)this.DataRows[4][recno_];

                // The switch key is the full field name, while the column arithmetic below uses
                // its 要素３ part, the numeric suffix of the name.
                switch (fieldname_.ToString()) {
                    case "KOBETU_D_4_C327": // 税率４％適用分未退職者分（対象給与の額）
                        return (rowKOBETU1.C326 != 0);
                    case "KOBETU_D_4_C334": // 税率６．３％適用分未退職者分（対象給与の額）
                        return (rowKOBETU1.C333 != 0);
                    case "KOBETU_D_4_C337": // 税率７．６５％適用分未退職者分（対象給与の額）
                        return (rowKOBETU1.C336 != 0);
                    case "KOBETU_D_4_C231":
                    case "KOBETU_D_4_C232":
                    case "KOBETU_D_4_C233":
                    case "KOBETU_D_4_C234":
                    case "KOBETU_D_4_C235":
                    case "KOBETU_D_4_C236":
                    case "KOBETU_D_4_C237":
                    case "KOBETU_D_4_C238":
                    case "KOBETU_D_4_C239":
                    case "KOBETU_D_4_C240":
                    case "KOBETU_D_4_C241":
                    case "KOBETU_D_4_C242":
                    case "KOBETU_D_4_C243":
                    case "KOBETU_D_4_C245":
                    case "KOBETU_D_4_C246":
                    case "KOBETU_D_4_C247":
                    case "KOBETU_D_4_C248":
                    case "KOBETU_D_4_C249":
                        // 要素３－９０と、要素３＋４０の項目を調査する
                        outrecC1 = int.Parse(fieldname_.要素３) - 90;
                        outrecC2 = string.Format("C{0}", outrecC1.ToString());
                        outrecC1 = int.Parse(fieldname_.要素３) + 40;
                        outrecC3 = string.Format("C{0}", outrecC1.ToString());
                        return (((decimal)rowKOBETU1[outrecC2] != 0) || ((decimal)rowKOBETU1[outrecC3] != 0));
                    case "KOBETU_D_4_C250":
                        // 要素３－９０の項目を調査する
                        outrecC1 = int.Parse(fieldname_.要素３) - 90;
                        outrecC2 = string.Format("C{0}", outrecC1.ToString());
                        return (((decimal)rowKOBETU1[outrecC2] != 0));
                    case "KOBETU_D_4_C244": // 合計の源泉徴収税額及び徴収納付の特例による納付税額
                        // The total field depends on C154 alone.
                        return ((decimal)rowKOBETU1["C154"] != 0) ? true : false;
                    case "KOBETU_D_4_C291":
                    case "KOBETU_D_4_C292":
                    case "KOBETU_D_4_C293":
                    case "KOBETU_D_4_C294":
                    case "KOBETU_D_4_C295":
                    case "KOBETU_D_4_C296":
                    case "KOBETU_D_4_C297":
                    case "KOBETU_D_4_C298":
                    case "KOBETU_D_4_C299":
                    case "KOBETU_D_4_C300":
                    case "KOBETU_D_4_C301":
                    case "KOBETU_D_4_C302":
                    case "KOBETU_D_4_C303":
                    case "KOBETU_D_4_C304":
                    case "KOBETU_D_4_C305":
                    case "KOBETU_D_4_C306":
                    case "KOBETU_D_4_C307":
                    case "KOBETU_D_4_C308":
                    case "KOBETU_D_4_C309":
                    case "KOBETU_D_4_C310":
                        // 要素３－１５０の項目を調査する
                        outrecC1 = int.Parse(fieldname_.要素３) - 150;
                        outrecC2 = string.Format("C{0}", outrecC1.ToString());
                        return (((decimal)rowKOBETU1[outrecC2] != 0));
                    case "KOBETU_D_5_C1007":
                    case "KOBETU_D_5_C1048":
                    case "KOBETU_D_5_C1017":
                    case "KOBETU_D_5_C1018":
                    case "KOBETU_D_5_C1023":
                    case "KOBETU_D_5_C1044":
                        // Same condition as the 超過額 and 不足額 checks in JyokenPrint: C1051 equal to
                        // 1 and a positive C1005.
                        return (rowKOBETU5.C1051 == 1 && rowKOBETU5.C1005 > 0);
                    case "KOBETU_D_5_C1047":
                        if ((rowKOBETU5.C1051 == 1 && rowKOBETU5.C1005 > 0)) {
                            // Besides C726, it checks eleven columns C1515 to C1715 in steps of 20
                            // and four columns C1761 to C1851 in steps of 30. Any value other than
                            // "0" makes the field true. The columns are cast to string, so they
                            // must hold text.
                            if(rowKOBETU2.C726 != "0") return true;

                            for (int i = 0; i <= 10; i++) {
                                if ((string)rowKOBETU2[$"C{1515 + 20 * i}"] != "0") return true;
                            }
                            for (int no=0; no <= 3; no++) {
                                if ((string)rowKOBETU2[$"C{1761 + 30 * no}"] != "0") return true;
                            }
                        }
                        return false;
                    case "KOBETU_D_5_C1024":
                        return (rowKOBETU5.C1023 != 0);
                    case "KOBETU_D_2_C644":
                    case "KOBETU_D_2_C645":
                    case "KOBETU_D_2_C646":
                    case "KOBETU_D_2_C647":
                        // Maps the field to two columns, 1226 and 1235 above it. Example: C644
                        // checks C1870 and C1879, and C647 checks C1873 and C1882. The test here
                        // is for non-empty text, not for "0".
                        outrecC1 = int.Parse(fieldname_.要素３) - 644 + 1870;
                        outrecC2 = string.Format("C{0}", outrecC1.ToString());
                        outrecC1 = int.Parse(fieldname_.要素３) - 644 + 1879;
                        outrecC3 = string.Format("C{0}", outrecC1.ToString());
                        return (rowKOBETU2[outrecC2].ToString() != "" || rowKOBETU2[outrecC3].ToString() != "");

                    case "KOBETU_D_2_C657":
                    case "KOBETU_D_2_C660":
                    case "KOBETU_D_2_C663":
                    case "KOBETU_D_2_C666":
                    case "KOBETU_D_2_C669":
                        // Checks the two columns just below the field, comparing with "0" rather
                        // than with empty. Example: C657 checks C655 and C656; C669 checks C667
                        // and C668.
                        outrecC1 = int.Parse(fieldname_.要素３) - 2;
                        outrecC2 = string.Format("C{0}", outrecC1.ToString());
                        outrecC3 = string.Format("C{0}", (outrecC1 + 1).ToString());
                        return (rowKOBETU2[outrecC2].ToString() != "0" || rowKOBETU2[outrecC3].ToString() != "0");

                    case "KOBETU_D_2_C678":
                    case "KOBETU_D_2_C681":
                    case "KOBETU_D_2_C684":
                    case "KOBETU_D_2_C687":
                    case "KOBETU_D_2_C690":
                        // Same rule as the previous group. Example: C678 checks C676 and C677.
                        outrecC1 = int.Parse(fieldname_.要素３) - 2;
                        outrecC2 = string.Format("C{0}", outrecC1.ToString());
                        outrecC3 = string.Format("C{0}", (outrecC1 + 1).ToString());
                        return (rowKOBETU2[outrecC2].ToString() != "0" || rowKOBETU2[outrecC3].ToString() != "0");


                    case "KOBETU_D_2_C1865":
                    case "KOBETU_D_2_C1866":
                    case "KOBETU_D_2_C1867":
                        // Example: C1865 checks C1874 and C1883, and C1867 checks C1876 and C1885.
                        // Emptiness is the test.
                        outrecC1 = int.Parse(fieldname_.要素３) - 1865 + 1874;
                        outrecC2 = string.Format("C{0}", outrecC1.ToString());
                        outrecC1 = int.Parse(fieldname_.要素３) - 1865 + 1883;
                        outrecC3 = string.Format("C{0}", outrecC1.ToString());
                        return (rowKOBETU2[outrecC2].ToString() != "" || rowKOBETU2[outrecC3].ToString() != "");
                    //障害者区分3のチェック
                    case "KOBETU_D_2_C1927":
                        // The combined disability field is true when either C1928 or C1929 has
                        // text; each of those two fields then decides on its own value.
                        return (rowKOBETU2.C1928 != "" || rowKOBETU2.C1929 != "");
                    case "KOBETU_D_2_C1928":
                        return (rowKOBETU2.C1928 != "");
                    case "KOBETU_D_2_C1929":
                        return (rowKOBETU2.C1929 != "");

                    //令和2追加
                    case "KOBETU_D_2_C1870":
                    case "KOBETU_D_2_C1871":
                    case "KOBETU_D_2_C1872":
                    case "KOBETU_D_2_C1873":
                    case "KOBETU_D_2_C1874":
                    case "KOBETU_D_2_C1875":
                    case "KOBETU_D_2_C1876":
                    case "KOBETU_D_2_C1879":
                    case "KOBETU_D_2_C1880":
                    case "KOBETU_D_2_C1881":
                    case "KOBETU_D_2_C1882":
                    case "KOBETU_D_2_C1883":
                    case "KOBETU_D_2_C1884":
                    case "KOBETU_D_2_C1885":
                    case "KOBETU_D_2_C1897":
                    case "KOBETU_D_2_C1898":
                        // Unlike the other groups, these fields test their own column and return
                        // true only when it equals "0". Example: C1897 reads C1897.
                        outrecC2 = string.Format("C{0}", fieldname_.要素３);
                        return (rowKOBETU2[outrecC2].ToString()=="0");
                    
                    case "KOBETU_D_5_C1002":
                        // Each of these three KOBETU5 fields depends on the column numbered one
                        // below it.
                        return (rowKOBETU5.C1001 != 0);
                    case "KOBETU_D_5_C1004":
                        return (rowKOBETU5.C1003 != 0);
                    case "KOBETU_D_5_C1006":
                        return (rowKOBETU5.C1005 != 0);
                    // Unlisted fields always answer false.
                    default:
                        return false;
                }
            }


            /// <summary>
            /// Per-field print callback: it may change IsPrint, Text, Font, Stretch, Range and
            /// IsMinus on outrec_. A first switch on 個別判定要素 sets visibility for three conditions. A
            /// second switch on the field name runs afterwards and may override it.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                decimal x; //金額の書き込み用



                //データが取得できないときの構造体を取得
                DB.KOBETU1Row rowKOBETU1 = null;
                // When recno_ has no row, a detached NewRow of the same table stands in, so the
                // reads below work on default column values instead of failing on the array index.
                // These four variables are therefore non-null from here on.
                if (this.DataRows[3].Length > recno_) {
                    rowKOBETU1 = (DB.KOBETU1Row)this.DataRows[3][recno_];
                } else {
                    rowKOBETU1 = (DB.KOBETU1Row)dm_.T.Tables["KOBETU1"].NewRow();
                }
                DB.KOBETU2Row rowKOBETU2 = null;
                if (this.DataRows[1].Length > recno_) {
                    rowKOBETU2 = (DB.KOBETU2Row)this.DataRows[1][recno_];
                } else {
                    rowKOBETU2 = (DB.KOBETU2Row)dm_.T.Tables["KOBETU2"].NewRow();
                }
                DB.KOBETU5Row rowKOBETU5 = null;
                if (this.DataRows[4].Length > recno_) {
                    rowKOBETU5 = (DB.KOBETU5Row)this.DataRows[4][recno_];
                } else {
                    rowKOBETU5 = (DB.KOBETU5Row)dm_.T.Tables["KOBETU5"].NewRow();
                }
                DB.KOBETU8Row rowKOBETU8 = null;
                if (this.DataRows[7].Length > recno_) {
                    rowKOBETU8 = (DB.KOBETU8Row)this.DataRows[7][recno_];
                } else {
                    rowKOBETU8 = (DB.KOBETU8Row)dm_.T.Tables["KOBETU8"].NewRow();
                }

                //プリント判定部分
                switch (outrec_.Jyoken.個別判定要素) {
                    /*
                     * 取消線判定
                     * KOBETU2の「取消線_25歳未満入社の別」が3かどうか
                     */
                    case "取消線":
                        //nullならば書かない
                        outrec_.IsPrint = (rowKOBETU2 != null && rowKOBETU2.C401 == 3);
                        break;
                    /*
                     * 超過額判定
                     */
                    case "超過額":
                        //nullならば書かない
                        if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1 && rowKOBETU5.C1005 > 0) {
                            // Both amount checks need C1051 equal to 1 and a positive C1005. 超過額
                            // prints when C1006 is above C1023, 不足額 when it is below, and neither
                            // prints when they are equal. Example: C1006 120 and C1023 100 show
                            // only 超過額.
                            outrec_.IsPrint = (rowKOBETU5.C1006 > rowKOBETU5.C1023);
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    /*
                     * 不足額判定
                     */
                    case "不足額":
                        //nullならば書かない
                        if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1 && rowKOBETU5.C1005 > 0) {
                            outrec_.IsPrint = (rowKOBETU5.C1006 < rowKOBETU5.C1023);
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                }

                // Field-specific rules. Cases that assign IsPrint replace any value set by the
                // condition switch above.
                switch (outrec_.FieldName.ToString()) {
                        //整理番号
                    case "PRINT_NUMBER":                        
                        // SeiriNumber picks the number source: "0" uses KSYAIN1 C11, "1" uses
                        // KOBETU6 C1063, and any other value hides the field.
                        switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SeiriNumber.ToString()) {
                            case "0":
                                if (this.DataRows[0].Length > recno_) {
                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, this.DataRows[0][recno_]["C11"]);
                                    // The check runs on the formatted text, so it hides the field
                                    // only when the format yields exactly "0".
                                    if (outrec_.Text[0] == "0") outrec_.IsPrint = false; //0だったら印字しない
                                } else {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            case "1":
                                if (this.DataRows[5].Length > recno_) {
                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, this.DataRows[5][recno_]["C1063"]); //KOBETU6のC1063
                                } else {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            default:
                                outrec_.IsPrint = false;
                                break;
                        }
                        break;
                    //前職欄
                    case "PRINT_ZENSYOKU":
                        // Builds the previous-employer text as three lines from KOBETU1 C321 to
                        // C328, and hides the field when recno_ has no KOBETU1 row.
                        if (this.DataRows[3].Length <= recno_) {
                            outrec_.IsPrint = false;
                            break;
                        }
                        string zen1 = "";
                        string zen2 = "";
                        string syunou = "";
                        string zen3 = "";
                        string tekiyou321 = this.DataRows[3][recno_]["C321"].ToString(); //前職所属機関等
                        string tekiyou322 = this.DataRows[3][recno_]["C322"].ToString(); //前職退職等年月日
                        // Direct casts: C323 to C325 must hold int values and C326 to C328 decimal
                        // values, not DBNull.
                        int tekiyou323 = (int)this.DataRows[3][recno_]["C323"]; //前職年
                        int tekiyou324 = (int)this.DataRows[3][recno_]["C324"]; //前職月
                        int tekiyou325 = (int)this.DataRows[3][recno_]["C325"]; //前職日
                        decimal tekiyou326 = (decimal)this.DataRows[3][recno_]["C326"]; //支払金額
                        decimal tekiyou327 = (decimal)this.DataRows[3][recno_]["C327"]; //徴収税額
                        decimal tekiyou328 = (decimal)this.DataRows[3][recno_]["C328"]; //社会保険料等
                        //判定
                        int byteCnt = 100; //1行目さいだいバイト数
                        if (tekiyou321 != "") zen1 = tekiyou321;
                        if (tekiyou322 != "") zen2 = tekiyou322;
                        if (tekiyou323 != 0 || tekiyou324 != 0 || tekiyou325 != 0) {
                            // A zero year, month or day prints as two spaces, and other values are
                            // right-aligned to two characters. Example: 3, 0, 15 gives an
                            // ideographic space, then "令和 3年  月15日退職", appended to any C322 text.
                            zen2 += $"\u3000令和{(tekiyou323 == 0 ? "  " : tekiyou323.ToString().PadLeft(2, ' '))}年{(tekiyou324 == 0 ? "  " : tekiyou324.ToString().PadLeft(2, ' '))}月{(tekiyou325 == 0 ? "  " : tekiyou325.ToString().PadLeft(2, ' '))}日退職";
                            byteCnt += 2; //もし入力があったら、1行目のバイト数を増やす
                        }


                        // The amounts line is built only when any of the three amounts is
                        // non-zero. "N0" adds group separators with no decimals, e.g. 1234567
                        // becomes 1,234,567.
                        if (tekiyou326 != 0 || tekiyou327 != 0 || tekiyou328 != 0) {
                            syunou = $"支払金額　{tekiyou326.ToString("N0")}円　" +
                                     $"徴収税額　{tekiyou327.ToString("N0")}円　" +
                                     $"社会保険料等　{tekiyou328.ToString("N0")}円";
                        }

                        if (HoteiUtility.GetStringByteSize(zen1 + zen2) > byteCnt) {
                            // 長過ぎる場合は支払金額等を3行目に入れる
                            zen3 = syunou;
                        } else {
                            //所属・退職が入っていれば入れる
                            //ただし、長過ぎない場合
                            if (zen2 != "") zen1 = zen1 + "　" + zen2;
                            zen2 = syunou;
                        }
                        if (zen1 != "") zen1 = "(前職分)　" + zen1;

                        outrec_.Text = new string[] { zen1, "　　　　　" + zen2, "　　　　　" + zen3 };
                        break;
                    //摘要欄上段_重複の場合
                    case "PRINT_172":
                        // PRINT_172 and PRINT_173 share one condition: C1051 equal to 1, C1925
                        // equal to 0 and a non-zero C1064. 172 only switches visibility, while 173
                        // also writes the amount in brackets.
                        outrec_.IsPrint = (rowKOBETU5 != null && rowKOBETU5.C1051 == 1 && rowKOBETU2 != null && rowKOBETU2.C1925 == 0 && rowKOBETU5.C1064 != 0);
                        break;
                    //摘要欄上段_重複の場合
                    case "PRINT_173":
                        if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1 && rowKOBETU2 != null && rowKOBETU2.C1925 == 0 && rowKOBETU5.C1064 != 0) {
                            outrec_.Text[0] = "〔" + rowKOBETU5.C1064.ToString("N0") + "円〕";
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "PRINT_TEKIYOU":
                        // Any of these conditions hides the summary field. Otherwise IsPrint keeps
                        // whatever value it already had. Example: C1005 of 25,000,000 hides it
                        // even with C1047 set.
                        if (rowKOBETU2 == null || rowKOBETU2.C401 != 0 || rowKOBETU5 == null || rowKOBETU5.C1005 > 20000000 || rowKOBETU5.C1047 == 0) {
                            outrec_.IsPrint = false;
                        }
                        break;
                    //金額1、申告内容_同上以外の場合
                    case "PRINT_KINGAKU1":
                        if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1) {
                            // The sign is carried in IsMinus and the absolute value is formatted.
                            // A zero amount still prints when C1005 is positive and C1014 is
                            // non-zero.
                            x = rowKOBETU2.C427;
                            outrec_.IsMinus = x < 0; //マイナスフラグをたてる
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(x));
                            if (x == 0) {
                                outrec_.IsPrint = rowKOBETU5.C1005 > 0 && rowKOBETU5.C1014 != 0;
                            } else {
                                outrec_.IsPrint = true;
                            }
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                        
                    case "PRINT_KINGAKU2":
                        if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1) {
                            // The .I value of KKIHON_T_1_1_4 picks the source: 0 sums KOBETU4
                            // C1455 and C1456, 1 sums KOBETU3 C753 and C768, and any other value
                            // gives 0, which hides the field. These slots are read at recno_
                            // without the fallback row, so they must have that row.
                            if (dm_["KKIHON_T_1_1_4"].I == 0) {
                                x = ((decimal)DataRows[6][recno_]["C1455"]) + ((decimal)DataRows[6][recno_]["C1456"]);
                            } else if (dm_["KKIHON_T_1_1_4"].I == 1) {
                                x = ((decimal)DataRows[2][recno_]["C753"]) + ((decimal)DataRows[2][recno_]["C768"]);
                            }else{
                                x = 0;
                            }
                            outrec_.IsMinus = x < 0; //マイナスフラグをたてる
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(x));
                            outrec_.IsPrint = x != 0;
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                        
                    case "PRINT_KINGAKU3":
                        if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1) {
                            // Here any value other than 0 reads KOBETU3 C758, whereas
                            // PRINT_KINGAKU2 falls back to zero for values other than 0 and 1.
                            x = (dm_["KKIHON_T_1_1_4"].I == 0) ? (decimal)DataRows[6][recno_]["C892"] : (decimal)DataRows[2][recno_]["C758"];
                            outrec_.IsMinus = x < 0; //マイナスフラグをたてる
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(x));
                            outrec_.IsPrint = x != 0;
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "PRINT_KINGAKU4":
                        if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1) {
                            // The amount comes straight from KOBETU5 C1009 and is hidden when it
                            // is zero.
                            x = rowKOBETU5.C1009;
                            outrec_.IsMinus = x < 0; //マイナスフラグをたてる
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(x));
                            outrec_.IsPrint = x != 0;
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "PRINT_KINGAKU5":
                        if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1) {
                            if (dm_["KKIHON_T_1_1_4"].I == 0) {
                                // Each amount counts only when its flag column holds "1". Example:
                                // flags C906, C916, C926 of 1, 0, 1 with amounts 100, 200, 300
                                // give 400.
                                x = (DataRows[6][recno_]["C906"].ToString() == "1" ? (decimal)DataRows[6][recno_]["C905"] : 0) +
                                    (DataRows[6][recno_]["C916"].ToString() == "1" ? (decimal)DataRows[6][recno_]["C915"] : 0) +
                                    (DataRows[6][recno_]["C926"].ToString() == "1" ? (decimal)DataRows[6][recno_]["C925"] : 0);
                            } else {
                                // The KOBETU3 path uses the single column C761 with no flag check.
                                x = (decimal)DataRows[2][recno_]["C761"];
                            }
                            outrec_.IsMinus = x < 0; //マイナスフラグをたてる
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(x));
                            outrec_.IsPrint = x != 0;
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    //本人属性（源泉控除対象配偶者はのぞく）
                    case "KOBETU_D_2_C692":
                    case "KOBETU_D_2_C693":
                    case "KOBETU_D_2_C694":
                    case "KOBETU_D_2_C697":
                    case "KOBETU_D_2_C698":
                    case "KOBETU_D_2_C699":
                    case "KOBETU_D_2_C702":
                    case "KOBETU_D_2_C703":
                    case "KOBETU_D_2_C705":
                    case "KOBETU_D_2_C706":
                    case "KOBETU_D_2_C707":
                    case "KOBETU_D_2_C708":
                    case "KOBETU_D_2_C730":
                        //KOBETU2ROWがnullならば書かない
                        if (rowKOBETU2 == null) {
                            outrec_.IsPrint = false;
                        } else {
                            // The attribute column name is "A_C" plus the field number, e.g. C692
                            // reads A_C692. The field is hidden only when that byte column equals
                            // 5, and the cast requires a byte-typed column.
                            outrec_.IsPrint = !((byte)rowKOBETU2["A_C" + outrec_.FieldName.要素３] == 5);
                        }
                        break;
                    // 氏名
                    case "KSYAIN_D_1_C15":
                        // 文字数が16以下の場合はフォント・サイズを変更する
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 16) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.9f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;
                    // 控除対象扶養親族
                    case "KSYAIN_D_1_C18":
                        // Two text lines are merged into one before measuring. Up to 48 bytes uses
                        // size 3.0 with stretch 1, and 49 to 64 bytes uses 2.7 with stretch 1.1.
                        // Over 64 bytes keeps the template font.
                        if (outrec_.Text.Length == 2) {
                            outrec_.Text = new string[] { string.Join("", outrec_.Text) };
                        }
                        int fieldLength = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (fieldLength <= 48) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        } else if (fieldLength <= 64) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.7f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                        }
                        break;
                    // 住所または居所
                    case "KSYAIN_D_1_C14":
                        // An address of 20 bytes or fewer is enlarged to size 3.1 with no stretch.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20) {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.1f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1f;
                        }
                        break;
                    case "PRINT_NENBUN":
                        // The year is the .I value of X_NENBUN plus 2018, written in kanji digits.
                        // Example: 6 gives 2024, printed as "二〇二四年".
                        int year = dm_["X_NENBUN"].I + 2018;
                        outrec_.Text[0] = ConvertSeirekiToKansuji(year.ToString()) + "年";
                        break;
                    // 生年月日_元号
                    case "KSYAIN_D_1_C51":
                        // With Seinengappi 0 the era letter comes from KSYAIN1 C55, and the field
                        // is hidden when recno_ has no KSYAIN1 row. With any other setting, the
                        // text supplied to the field is used as it is.
                        if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 0) {
                            if (this.DataRows[0].Length <= recno_) { outrec_.IsPrint = false; break; }
                            var rowKOBETU1Roww = (DB.KSYAIN1Row)this.DataRows[0][recno_];
                            outrec_.Text[0] = rowKOBETU1Roww.C55;
                            if (rowKOBETU1Roww.C56 >= 100) outrec_.Range = new RectangleF(outrec_.Range.X - 2, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height); //年が3桁の場合は2ミリ左にシフトする
                        }
                        // The expansion runs under both settings: a single-letter era becomes its
                        // full name, and any other text, including an already expanded name,
                        // becomes empty.
                        switch (outrec_.Text[0]) {
                            case "明":
                                outrec_.Text[0] = "明治";
                                break;
                            case "大":
                                outrec_.Text[0] = "大正";
                                break;
                            case "昭":
                                outrec_.Text[0] = "昭和";
                                break;
                            case "平":
                                outrec_.Text[0] = "平成";
                                break;
                            case "令":
                                outrec_.Text[0] = "令和";
                                break;
                            default:
                                outrec_.Text[0] = "";
                                break;
                        }
                        break;
                    // 生年月日_年号
                    case "KSYAIN_D_1_C52":
                        // With Seinengappi 0 the year number comes from C56 and a zero year is
                        // hidden. Other settings leave the field untouched.
                        if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Seinengappi == 0) {
                            //0だったらリストを印字しない
                            if (this.DataRows[0].Length <= recno_) { outrec_.IsPrint = false; break; }
                            var rowKOBETU1Roww = (DB.KSYAIN1Row)this.DataRows[0][recno_];
                            if (rowKOBETU1Roww.C56 != 0) {
                                outrec_.Text[0] = rowKOBETU1Roww.C56.ToString();
                            } else {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;

                    case "KOBETU_D_4_C116":
                    case "KOBETU_D_4_C134":
                    case "KOBETU_D_4_C157":
                    case "KOBETU_D_4_C177":
                    case "KOBETU_D_4_C207":
                    case "KOBETU_D_4_C253":
                    case "KOBETU_D_4_C226":
                    case "KOBETU_D_4_C247":
                    case "KOBETU_D_4_C287":
                    case "KOBETU_D_4_C307":
                        // The three variants test KOBETU1 C158, C178, C248, C288 and C159, C179,
                        // C249, C289 for this record. 二段目下 needs any of the second four set. 三段目上
                        // needs any of the first four set with the second four all zero. 一段書き
                        // needs all eight zero. These conditions exclude each other and cover
                        // every combination.
                        if (outrec_.Jyoken.個別判定要素 == "二段目下") {
                            outrec_.IsPrint = (rowKOBETU1.C159 != 0 || rowKOBETU1.C179 != 0 || rowKOBETU1.C249 != 0 || rowKOBETU1.C289 != 0);
                        } else if (outrec_.Jyoken.個別判定要素 == "三段目上") {
                            outrec_.IsPrint = (rowKOBETU1.C158 != 0 || rowKOBETU1.C178 != 0 || rowKOBETU1.C248 != 0 || rowKOBETU1.C288 != 0) &&
                                              (rowKOBETU1.C159 == 0 && rowKOBETU1.C179 == 0 && rowKOBETU1.C249 == 0 && rowKOBETU1.C289 == 0);
                        } else if (outrec_.Jyoken.個別判定要素 == "一段書き") {
                            outrec_.IsPrint = (rowKOBETU1.C158 == 0 && rowKOBETU1.C178 == 0 && rowKOBETU1.C248 == 0 && rowKOBETU1.C288 == 0 && 
                                              (rowKOBETU1.C159 == 0 && rowKOBETU1.C179 == 0 && rowKOBETU1.C249 == 0 && rowKOBETU1.C289 == 0));
                        }
                        break;
                    case "KOBETU_D_4_C115":
                    case "KOBETU_D_4_C133":
                    case "KOBETU_D_4_C156":
                    case "KOBETU_D_4_C176":
                    case "KOBETU_D_4_C206":
                    case "KOBETU_D_4_C252":
                    case "KOBETU_D_4_C225":
                    case "KOBETU_D_4_C246":
                    case "KOBETU_D_4_C286":
                    case "KOBETU_D_4_C306":
                    case "KOBETU_D_4_C118":
                    case "KOBETU_D_4_C136":
                    case "KOBETU_D_4_C159":
                    case "KOBETU_D_4_C179":
                    case "KOBETU_D_4_C209":
                    case "KOBETU_D_4_C228":
                    case "KOBETU_D_4_C289":
                    case "KOBETU_D_4_C309":
                        // Two variants split on the C159 group alone. Any other 個別判定要素 value
                        // leaves IsPrint as it was.
                        if (outrec_.Jyoken.個別判定要素 == "一段書き") {
                            outrec_.IsPrint = (rowKOBETU1.C159 == 0 && rowKOBETU1.C179 == 0 && rowKOBETU1.C249 == 0 && rowKOBETU1.C289 == 0);
                        } else if (outrec_.Jyoken.個別判定要素 == "二段書き") {
                            outrec_.IsPrint = (rowKOBETU1.C159 != 0 || rowKOBETU1.C179 != 0 || rowKOBETU1.C249 != 0 || rowKOBETU1.C289 != 0);
                        }
                        break;
                    case "KOBETU_D_4_C117":
                    case "KOBETU_D_4_C135":
                    case "KOBETU_D_4_C158":
                    case "KOBETU_D_4_C178":
                    case "KOBETU_D_4_C208":
                    case "KOBETU_D_4_C227":
                    case "KOBETU_D_4_C288":
                    case "KOBETU_D_4_C308":
                        // Matching uses substrings, so compound condition texts also match, and
                        // the first branch that matches wins. One 一段書き text therefore never
                        // reaches the later branches.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("一段書き") != -1) {
                            outrec_.IsPrint = (rowKOBETU1.C159 == 0 && rowKOBETU1.C179 == 0 && rowKOBETU1.C249 == 0 && rowKOBETU1.C289 == 0);
                        } else if (outrec_.Jyoken.個別判定要素.IndexOf("三段目下") != -1) {
                            outrec_.IsPrint = (rowKOBETU1.C158 != 0 || rowKOBETU1.C178 != 0 || rowKOBETU1.C248 != 0 || rowKOBETU1.C288 != 0) &&
                                              (rowKOBETU1.C159 == 0 && rowKOBETU1.C179 == 0 && rowKOBETU1.C249 == 0 && rowKOBETU1.C289 == 0);
                        } else if (outrec_.Jyoken.個別判定要素.IndexOf("二段書き") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("三段目上") != -1) {
                            outrec_.IsPrint = (rowKOBETU1.C159 != 0 || rowKOBETU1.C179 != 0 || rowKOBETU1.C249 != 0 || rowKOBETU1.C289 != 0);
                        }
                        break;
                    
                    case "PRINT_ZEIRITSU2":
                    case "KOBETU_D_4_C254":
                        // ZEIRITSU2 and C254 need the four C159-group columns all zero. ZEIRITSU3
                        // also needs the four C158-group columns all zero.
                        outrec_.IsPrint = (rowKOBETU1.C159 == 0 && rowKOBETU1.C179 == 0 && rowKOBETU1.C249 == 0 && rowKOBETU1.C289 == 0);
                        break;
                    case "PRINT_ZEIRITSU3":
                        outrec_.IsPrint = (rowKOBETU1.C158 == 0 && rowKOBETU1.C178 == 0 && rowKOBETU1.C248 == 0 && rowKOBETU1.C288 == 0) &&
                                          (rowKOBETU1.C159 == 0 && rowKOBETU1.C179 == 0 && rowKOBETU1.C249 == 0 && rowKOBETU1.C289 == 0);
                        break;
                    // 摘要91
                    case "KOBETU_D_4_C248":
                    case "KOBETU_D_4_C249":
                        // Uses no91PrintType, which SetViewIndex took from the first KOBETU1 row,
                        // not from the row at recno_. Other 個別判定要素 values leave IsPrint unchanged.
                        if (outrec_.Jyoken.個別判定要素 == "二段書き" || outrec_.Jyoken.個別判定要素 == "三段目上") {
                            outrec_.IsPrint = (this.no91PrintType == No91PrintType.二行);
                        } else if (outrec_.Jyoken.個別判定要素 == "一段書き" || outrec_.Jyoken.個別判定要素 == "三段目下") {
                            outrec_.IsPrint = (this.no91PrintType == No91PrintType.一行);
                        }
                        break;
                    case "KOBETU_D_4_C368":
                    case "KOBETU_D_4_C369":
                        // The condition text is split on ';' and entries are applied in order
                        // while IsPrint is still true. Once one entry hides the field, later
                        // entries are skipped, and entries other than 二段書き and 一段書き are ignored.
                        var dataSets = outrec_.Jyoken.個別判定要素.Split(';');
                        for (int i=0; i< dataSets.Length; i++) {
                            var d = dataSets[i];
                            if (outrec_.IsPrint) {
                                if (d == "二段書き") {
                                    outrec_.IsPrint = (this.no91PrintType == No91PrintType.二行);
                                } else if (d == "一段書き") {
                                    outrec_.IsPrint = (this.no91PrintType == No91PrintType.一行);
                                }
                            }
                        }
                 
                        // The column is "C" plus the field number, e.g. C368. A non-zero value
                        // flips IsMinus, and text that does not parse as a decimal, such as the
                        // empty string DBNull gives, hides the field.
                        if (decimal.TryParse(rowKOBETU1["C" + outrec_.FieldName.要素３].ToString(), out x)) {
                            if (x != 0) {
                                // ＋の場合はマイナス、−の場合はプラスにする
                                outrec_.IsMinus = !(outrec_.IsMinus);
                            }
                        } else {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "KOBETU_D_5_C1047":
                        // Only condition entries marked 実体なし are handled. "有" stays visible only
                        // when C1047 is non-zero and "無" only when it is zero. Either is hidden
                        // unless C1051 is 1, and other texts keep IsPrint.
                        if (outrec_.Jyoken.実体なし) {
                            if (rowKOBETU5 != null && rowKOBETU5.C1051 == 1) {
                                if (outrec_.Jyoken.個別判定要素 == "有" && rowKOBETU5.C1047 == 0) {
                                    outrec_.IsPrint = false;
                                } else if (outrec_.Jyoken.個別判定要素 == "無" && rowKOBETU5.C1047 != 0) {
                                    outrec_.IsPrint = false;
                                }
                            } else {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                }
            }

            //出力時漢数字に直す関数
            private string ConvertSeirekiToKansuji(string seireki_) {

                // kan1 maps each digit 0 to 9. Only index 1 of kan2 is ever read, by the
                // tens-position rule below.
                string[] kan1 = { "〇", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
                string[] kan2 = { "", "十", "二十", "三十" };

                StringBuilder ret = new StringBuilder();

                // Each digit is converted on its own and other characters are copied as they are.
                // Position 2 holding 1 becomes "十". Example: "2019" becomes "二〇十九" and "2024"
                // becomes "二〇二四".
                for (int i = 0; i < seireki_.Length; i++) {
                    var chizu = seireki_[i].ToString();
                    if (int.TryParse(chizu, out int num)) {

                        if (i == 2 && num == 1) {
                            // 10の位が1の場合は十と直す
                            ret.Append(kan2[num]);
                        } else {
                            ret.Append(kan1[num]);
                        }

                    } else {
                        ret.Append(chizu);
                    }
                }

                return ret.ToString();

            }

            // 摘要欄91を2行分で出力するのか、1行分で出力するのかを判断するための表示区分
            enum No91PrintType {
                上二行_下二行,
                上二行_下一行,
                上一行_下二行,
                下二行_上一行,
                上一行_下一行,

                /// <summary>
                /// SetViewIndex assigns 二行 or 一行, and the 摘要91 cases in JyokenPrint compare against
                /// those two values.
                /// </summary>
                二行,
                一行

            }
        }
    }
}
