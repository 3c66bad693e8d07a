/*
 * Draws a form that can put one to four copies on a sheet, deciding per item whether it prints.
 * Both constructors hook JyokenGuid and JyokenSplit into onJudgeJyoken, and GetMynumber into
 * onGetMynumber. JyokenGuid hides cut-line items when the Guid print option is 0. JyokenSplit
 * hides items tagged for the second, third or fourth copy, based on the Hitokumi option and the
 * IsPreview flags. The static SetDrawClass fills four single-row slots from a table according to
 * Hitokumi, advances the caller's index and sets those flags. It has to run before drawing, since
 * JyokenSplit reads the flags it sets. GetPrintData builds a table of just the rows chosen by a
 * bool array.
 */
using Hand.Fendevio.Hotei37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;
using System;
using System.Data;

namespace Hand.Fendevio.Hotei37 {
    /// <summary>
    /// 令和３年度理想版　源泉徴収票
    /// </summary>
    public class ShiharaiTyosyoDrawClass : DrawClass {
        /// <summary>
        /// Set only by the four-argument constructor; it picks which branch of InjiHantei_Muko
        /// runs.
        /// </summary>
        protected bool previewFlg = false;
        /// <summary>
        /// The flag defaults to true, so until SetDrawClass sets it, JyokenSplit hides "２枚１組" items
        /// whenever Hitokumi is 2. The two flags below start true too, so "３枚１組" and "４枚１組" items
        /// are hidden for any non-zero Hitokumi.
        /// </summary>
        private bool _isPreview2 = true;
        private bool _isPreview3 = true;
        private bool _isPreview4 = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="printdll_"></param>
        /// <param name="dm_"></param>
        public ShiharaiTyosyoDrawClass(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
            // Both handlers run for each item. Neither one ever sets IsPrint back to true, so an
            // item hidden by either stays hidden.
            this.onJudgeJyoken += new judgeJyoken(JyokenGuid);
            this.onJudgeJyoken += new judgeJyoken(JyokenSplit);
            this.onGetMynumber += new InvokeGetMynumber(GetMynumber);
        }

        /// <summary>
        /// Does the same registrations as the first constructor and also stores the preview flag.
        /// </summary>
        public ShiharaiTyosyoDrawClass(string id_, string printdll_, DataManager dm_, bool PreviewFlg_) : base(id_, printdll_, dm_) {
            this.previewFlg = PreviewFlg_;
            this.onJudgeJyoken += new judgeJyoken(JyokenGuid);
            this.onJudgeJyoken += new judgeJyoken(JyokenSplit);
            this.onGetMynumber += new InvokeGetMynumber(GetMynumber);
        }

        /// <summary>
        /// 判定：切り取り線出力
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="dm_"></param>
        /// <param name="recno_"></param>
        public static void JyokenGuid(ref OutRecClass outrec_, DataManager dm_, int recno_) {
            // Only an exact "切り取り線" tag matches; any other tag value is left alone even when Guid
            // is 0.
            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Guid == 0 && outrec_.Jyoken.個別判定要素 == "切り取り線") {
                outrec_.IsPrint = false;
            }
        }

        /// <summary>
        /// 判定：１，２枚、３枚、４枚
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="dm_"></param>
        /// <param name="recno_"></param>
        protected void JyokenSplit(ref OutRecClass outrec_, DataManager dm_, int recno_) {
            // The tag is matched by substring, so a tag that contains "２枚１組" among other text
            // still counts. The second-copy check applies only when Hitokumi is 2, while the
            // third- and fourth-copy checks below apply to any non-zero Hitokumi. For example,
            // with Hitokumi 1 and IsPreview3 true, items tagged "３枚１組" are hidden.
            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 2 && outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1) {
                if (this.IsPreview2) {
                    outrec_.IsPrint = false;
                }
            }

            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi != 0 && outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1) {
                if (this.IsPreview3) {
                    outrec_.IsPrint = false;
                }
            }

            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi != 0 && outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1) {
                if (this.IsPreview4) {
                    outrec_.IsPrint = false;
                }
            }
        }

        /// <summary>
        /// マイナンバー取得
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="cipherD_"></param>
        /// <returns></returns>
        protected virtual string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_) {
            // Passes this instance's DataManager to HoteiUtility.GetMynumber rather than the
            // cipherD_ argument. Subclasses can override it to use a different source.
            return HoteiUtility.GetMynumber(ref outrec_, id_, this.DataManager);
        }

        #region プロパティ

        /// <summary>
        /// Set by SetDrawClass; when true, items tagged "２枚１組" are hidden while Hitokumi is 2.
        /// </summary>
        public bool IsPreview2 {
            get { return this._isPreview2; }
            set { this._isPreview2 = value; }
        }

        /// <summary>
        /// Set by SetDrawClass; when true, items tagged "３枚１組" are hidden while Hitokumi is
        /// non-zero.
        /// </summary>
        public bool IsPreview3 {
            get { return this._isPreview3; }
            set { this._isPreview3 = value; }
        }

        /// <summary>
        /// Set by SetDrawClass; when true, items tagged "４枚１組" are hidden while Hitokumi is
        /// non-zero.
        /// </summary>
        public bool IsPreview4 {
            get { return this._isPreview4; }
            set { this._isPreview4 = value; }
        }

        #endregion

        #region 特殊文字列変換メソッド

        /// <summary>
        /// 判定：支払調書-注
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="dm_"></param>
        protected virtual void InjiHantei_Muko(ref OutRecClass outrec_, DataManager dm_) {
            // The empty catch swallows any exception, for example from a missing item or empty
            // Text. The record is then printed with whatever changes were made before the failure.
            try {
                // When the KKIHON_T_1_1_7 value is 0, the field is hidden before any tag or text
                // is looked at.
                if (dm_["KKIHON_T_1_1_7"].I == 0) {
                    outrec_.IsPrint = false;
                    return;
                }

                // Only the first ';'-separated token of the tag is used. Split on a non-null
                // string returns at least one element, so strTemp is always jyoken[0].
                string[] jyoken = outrec_.Jyoken.個別判定要素.Split(';');
                string strTemp = jyoken.Length > 0 ? jyoken[0] : "";
                // In preview, Hitokumi 0 prints untagged and "３枚１組" items, while 1 and 2 print
                // only untagged items. Other tags are hidden, and other Hitokumi values leave the
                // record untouched.
                if (this.previewFlg) {
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi) {
                        case 0:
                            switch (strTemp) {
                                case "":
                                case "３枚１組":
                                    switch (outrec_.Text[0]) {
                                        case "訂　正":
                                            outrec_.Text[0] = "訂正分";
                                            break;
                                        case "無　効":
                                            outrec_.Text[0] = "無効分";
                                            break;
                                        case "追　加":
                                        default:
                                            outrec_.Text[0] = string.Empty;
                                            break;
                                    }
                                    break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                            break;
                        case 1:
                        case 2:
                            switch (strTemp) {
                                case "":
                                    switch (outrec_.Text[0]) {
                                        case "訂　正":
                                            outrec_.Text[0] = "訂正分";
                                            break;
                                        case "無　効":
                                            outrec_.Text[0] = "無効分";
                                            break;
                                        case "追　加":
                                        default:
                                            outrec_.Text[0] = string.Empty;
                                            break;
                                    }
                                    break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                } else {
                    // Outside preview, Hitokumi 0 and 1 behave like preview Hitokumi 0. Hitokumi 2
                    // relabels every item whatever its tag, so nothing is hidden by tag there.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi) {
                        case 0:
                            switch (strTemp) {
                                case "":
                                case "３枚１組":
                                    switch (outrec_.Text[0]) {
                                        case "訂　正":
                                            outrec_.Text[0] = "訂正分";
                                            break;
                                        case "無　効":
                                            outrec_.Text[0] = "無効分";
                                            break;
                                        case "追　加":
                                        default:
                                            outrec_.Text[0] = string.Empty;
                                            break;
                                    }
                                    break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                            break;
                        case 1:
                            switch (strTemp) {
                                case "":
                                case "３枚１組":
                                    switch (outrec_.Text[0]) {
                                        case "訂　正":
                                            outrec_.Text[0] = "訂正分";
                                            break;
                                        case "無　効":
                                            outrec_.Text[0] = "無効分";
                                            break;
                                        case "追　加":
                                        default:
                                            outrec_.Text[0] = string.Empty;
                                            break;
                                    }
                                    break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                            break;
                        case 2:
                            switch (outrec_.Text[0]) {
                                case "訂　正":
                                    outrec_.Text[0] = "訂正分";
                                    break;
                                case "無　効":
                                    outrec_.Text[0] = "無効分";
                                    break;
                                case "追　加":
                                default:
                                    outrec_.Text[0] = string.Empty;
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
            } catch {
            }
        }

        #endregion

        #region 静的メソッド

        /// <summary>
        /// 1枚1組の場合、指定されたアイテムを返す
        /// </summary>
        /// <param name="items_"></param>
        /// <returns></returns>
        public static DataTable GetPrintData(bool[] items_, DataTable table_) {
            // items_[i] selects the i-th row in VIEWIDX order, not in table order. For example,
            // {true, false, true} keeps the first and third sorted rows. An items_ array longer
            // than the row count fails on rows[i].
            DataRow[] rows = table_.Select(string.Empty, "VIEWIDX");
            DataTable tableNEW = new DataTable();
            // Copy then Clear keeps the schema but drops the rows, so the new rows added below
            // take the source's columns.
            tableNEW = table_.Copy();
            tableNEW.Rows.Clear();
            for (int i = 0; i < items_.Length; i++) {
                if (items_[i]) {
                    DataRow dr = tableNEW.NewRow();
                    dr.ItemArray = rows[i].ItemArray;
                    tableNEW.Rows.Add(dr);
                }
            }

            return tableNEW;
        }

        /// <summary>
        /// 状態によりDrawClassをクリアして帳票インスタンスを返す
        /// </summary>
        /// <param name="dc_"></param>
        /// <param name="index_"></param>
        /// <returns></returns>
        public static ShiharaiTyosyoDrawClass SetDrawClass(ShiharaiTyosyoDrawClass dc_, DataTable table_, ref int index_) {
            // Resets the instance to one page with four single-row slots. IsPreview2 is cleared
            // here because only Hitokumi 2 sets it again.
            dc_.IsPreview2 = false;
            dc_.MaxPageNo = 1;
            dc_.DataRows = new System.Data.DataRow[4][];
            dc_.DataRows[0] = new DataRow[1];
            dc_.DataRows[1] = new DataRow[1];
            dc_.DataRows[2] = new DataRow[1];
            dc_.DataRows[3] = new DataRow[1];
            // With Hitokumi 1, slots 0 and 1 take the current row and slots 2 and 3 take the next
            // row. When there is no next row they get a blank detached NewRow and the third- and
            // fourth-copy items are hidden. For example, with 3 rows and index_ = 2, slots 0 and 1
            // get row 2, index_ becomes 3, and IsPreview3 and IsPreview4 turn true. index_ is left
            // at the row used for slots 2 and 3.
            if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1) {
                dc_.DataRows[0][0] = table_.Rows[index_];
                dc_.DataRows[1][0] = table_.Rows[index_];
                index_++;
                dc_.DataRows[2][0] = index_ < table_.Rows.Count ? table_.Rows[index_] : table_.NewRow();
                dc_.DataRows[3][0] = index_ < table_.Rows.Count ? table_.Rows[index_] : table_.NewRow();
                dc_.IsPreview3 = (index_ < table_.Rows.Count) ? false : true;
                dc_.IsPreview4 = (index_ < table_.Rows.Count) ? false : true;
            } else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 2) {
                dc_.DataRows[0][0] = table_.Rows[index_];
                index_++;
                dc_.DataRows[1][0] = index_ < table_.Rows.Count ? table_.Rows[index_] : table_.NewRow();
                dc_.IsPreview2 = (index_ < table_.Rows.Count) ? false : true;
                index_++;
                dc_.DataRows[2][0] = index_ < table_.Rows.Count ? table_.Rows[index_] : table_.NewRow();
                dc_.IsPreview3 = (index_ < table_.Rows.Count) ? false : true;
                index_++;
                dc_.DataRows[3][0] = index_ < table_.Rows.Count ? table_.Rows[index_] : table_.NewRow();
                dc_.IsPreview4 = (index_ < table_.Rows.Count) ? false : true;
            } else {
                dc_.DataRows[0][0] = table_.Rows[index_];
                dc_.DataRows[1][0] = table_.Rows[index_];
                dc_.DataRows[2][0] = table_.Rows[index_];
                dc_.DataRows[3][0] = table_.Rows[index_];
            }
            return dc_;
        }
        #endregion
    }
}
