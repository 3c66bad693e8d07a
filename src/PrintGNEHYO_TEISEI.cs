/*
 * Prints the KSYAIN1 and KOBETU data of one record: PrintGNEHYO_TEISEI adds one draw object per
 * selected VIEWIDX, and that object's ViewIndex setter resolves the record, loads its KOBETU7 rows
 * into DataRows[0] and reads a KOBETU6 flag into TeiseiFlg. The constructor registers JyokenPrint
 * and JyokenGuid for per-field changes, Zero for the zero-value query, Inji for red text and
 * GetMynumber for number fields. JyokenPrint and Zero read DataRows, and JyokenPrint also reads
 * TeiseiFlg, so ViewIndex has to be set before any field is drawn. Field choices also depend on
 * ConfigManager print options and DataManager values such as X_NENBUN and PRINT12.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Only the single-record SetSelectedItems overload is overridden; every other overload is
    /// inherited unchanged.
    /// </summary>
    class PrintGNEHYO_TEISEI : PrintClass
    {
        public PrintGNEHYO_TEISEI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        /// <summary>
        /// Sets ViewIndex before adding the object to drawClasses, so its rows and TeiseiFlg are
        /// loaded by then.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DrawGENHYO_TEISEI newItem = new DrawGENHYO_TEISEI(
                this.ID, "HoteiPrn37.dll", this.DataManager);
            newItem.ViewIndex = item_;
            this.drawClasses.Add(newItem);
        }

        /// <summary>
        /// Draw object for one record, holding its rows in the single DataRows slot and a
        /// per-record flag in TeiseiFlg.
        /// </summary>
        class DrawGENHYO_TEISEI : DrawClass
        {
            /// <summary>
            /// The log name is replaced only for actions other than PrintToPreview; a preview
            /// leaves DocumentNameForLog as it was.
            /// </summary>
            public override System.Drawing.Printing.PrintAction PrintAction
            {
                get { return printAction; }
                set
                {
                    printAction = value;
                    if (printAction != System.Drawing.Printing.PrintAction.PrintToPreview)
                    {
                        //PrintOKロギング用
                        this.DocumentNameForLog = "給与所得の源泉徴収票";
                    }
                }
            }

            /// <summary>
            /// Write-only; assigning it runs SetViewIndex.
            /// </summary>
            public int ViewIndex
            {
                set { SetViewIndex(value); }
            }
            /// <summary>
            /// Set from KOBETU6 column C1051 in SetViewIndex and read by JyokenPrint for
            /// KKIHON_T_1_1_7; it stays false until a KOBETU6 row is found and keeps its last value
            /// when a later lookup finds none.
            /// </summary>
            private bool TeiseiFlg = false;

            public DrawGENHYO_TEISEI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //判定処理を追加
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                // Multicast delegates call handlers in the order they were added, so JyokenGuid
                // receives each field after JyokenPrint has changed it.
                this.onJudgeJyoken += new judgeJyoken(ShiharaiTyosyoDrawClass.JyokenGuid);
                this.onJyokenZero += new JyokenZero(Zero);

                //朱書設定
                this.onInjiColor += new InjiColor(Inji);

                // 申告所得、支払調書等のマイナンバー
                this.onGetMynumber += new InvokeGetMynumber(GetMynumber); 
            }

            public void SetViewIndex(int value_)
            {
                DataRow[] rows = null;

                // MaxPageNo becomes 1 only when KSYAIN1 has any rows; otherwise it is left
                // unchanged.
                if (this.DataManager != null && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0)
                    this.MaxPageNo = 1;

                //VIEWIDXの通し番号一致データを探す
                rows = this.DataManager.T.Tables["KSYAIN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");

                //印刷データを用意
                this.DataRows = new DataRow[1][];
                // When KSYAIN1 has a row for value_, its C1 column supplies the VIEWIDX used for
                // KOBETU7 and KOBETU6; otherwise value_ is used directly. Example: value_ 3
                // matching a KSYAIN1 row whose C1 is 10 loads the KOBETU rows with VIEWIDX 10.
                if (rows.Length == 0)
                {
                    this.DataRows[0] = this.DataManager.T.Tables["KOBETU7"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                    rows = this.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                }
                else
                {
                    this.DataRows[0] = this.DataManager.T.Tables["KOBETU7"].Select("VIEWIDX = " + rows[0]["C1"].ToString(), "VIEWIDX");
                    rows = this.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + rows[0]["C1"].ToString(), "VIEWIDX");
                }
                // With no KOBETU6 row TeiseiFlg is not touched. C1051 is unboxed as Byte, so the
                // column must hold a byte; 1 or 3 sets the flag and any other value clears it.
                if (rows.Length != 0)
                {
                    if ((Byte)rows[0]["C1051"] == 1 || (Byte)rows[0]["C1051"] == 3)
                    {
                        this.TeiseiFlg = true;
                    }
                    else
                    {
                        this.TeiseiFlg = false;
                    }

                }
            }


            /// <summary>
            /// len is never reassigned here, so every base.DataRows[len] below reads slot 0. A
            /// field passes through the name switch first and, if its tag is KOBETU, through the
            /// 要素３ switch after it.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int len = 0;
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_1_7":
                        // When TeiseiFlg is true the field prints 無効分 in red; when false it is
                        // hidden and its text cleared.
                        outrec_.IsPrint = TeiseiFlg;
                        outrec_.Text[0] = TeiseiFlg ? "無効分" : string.Empty;
                        if (TeiseiFlg) outrec_.Color = System.Drawing.Color.Red;
                        break;
                    case "X_NENBUN":
                        // X_NENBUN of 1 prints 元 at size 4 and pins the top of the box at 9.75,
                        // keeping X, width and height.
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 4, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, 9.75F, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;

                    #region 地方公共団体名など
                    // Only fields already marked printable are resized: up to 20 bytes gives size
                    // 3 and stretch 1, 21 to 24 bytes gives 2.4 and stretch 1.25, and longer text
                    // keeps the layout font. The Font(FontFamily, float) constructor builds a
                    // regular-style font measured in points rather than copying the current style
                    // and unit.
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

                        // 文字数オーバー対策
                        if (outrec_.IsPrint && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3);
                            outrec_.Stretch = 1;
                        }
                        else if (outrec_.IsPrint && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24) //20文字を超える時
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.4F);
                            outrec_.Stretch = 1.25F;
                        }

                        break;
                    #endregion

                    // 報酬料金等の支払調書提出先
                    case "X_TYOSYUGIMUSYAADR":
                        // Up to 70 bytes prints at size 3 with stretch 1 through the same
                        // two-argument Font constructor; longer text keeps the layout font.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 70)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3F);
                            outrec_.Stretch = 1;
                        }
                        break;

                    // 頒布範囲が外部、かつ、改製前は続紙に応当するページのみ「改製前」を印刷
                    case "PRINT_RANGAI":
                        // Cleared first, so the field prints blank unless every condition below
                        // holds.
                        outrec_.Text[0] = "";

                        # region [・改製前フラグ == なし or 頒布範囲=内部]　の場合は何もしない
                        // All of these must hold: X_NENBUN of 7 or less, a Kaiseimae setting of 0,
                        // and either no per-record condition or a record number inside
                        // DataRows[0] (the KOBETU7 rows of the employee).
                        if ((base.DataManager["X_NENBUN"].I <= 7) && (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Kaiseimae == 0) &&
                            ((outrec_.Jyoken.個別判定要素 == "") || base.DataRows[0].Length > recno_))
                        {
                            // Both lookups use the VIEWIDX of DataRows[0][recno_], the KOBETU7 row
                            // currently being printed.
                            DB.KOBETU2Row row = null;
                            DB.KOBETU5Row krow = null;

                            // Records beyond DataRows[0] get no note. Indexing [0] below requires
                            // a matching KOBETU2 row and a matching KOBETU5 row, or it throws.
                            if (base.DataRows[0].Length > recno_)
                            {
                                // 続紙の属する源泉項目の行を取得
                                row = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(
                                    string.Format("VIEWIDX = {0}", base.DataRows[0][recno_]["VIEWIDX"]))[0];

                                // 個別情報 12 給与等が含まれているかをチェック
                                krow = (DB.KOBETU5Row)base.DataManager.T.Tables["KOBETU5"].Select(
                                    string.Format("VIEWIDX = {0}", base.DataRows[0][recno_]["VIEWIDX"]))[0];

                                // The note appears only when KOBETU5 C1051 and KOBETU2 C1925 are
                                // both 1; its text comes from the KaiseimaeString print option.
                                if (krow.C1051 == 1 && row.C1925 == 1)
                                {
                                    outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.KaiseimaeString;
                                }
                            }
                        }
                        # endregion
                        break;

                }

                // 文章項目
                if (outrec_.FieldName.タグ名 == "KOBETU")
                {
                    // Matched on 要素３ alone and run whatever the name switch above did to the
                    // field.
                    switch (outrec_.FieldName.要素３)
                    {
                        # region [該当有り（該当欄の前後に丸をつける）]
                        case "1211":
                        case "1213":
                        case "1215":
                        case "1235":
                        case "1236":
                        case "1237":
                        case "1238":
                        case "1239":
                        case "1242":
                        case "1243":
                        case "1244":
                        case "1245":
                        case "1246":
                        case "1247":
                        case "1345":
                        case "1365":
                        case "1369":
                        case "1373":
                        case "1377":
                        case "1459":
                            // Only the exact text ○ is changed: GaitouUmu 0 keeps ○ and any other
                            // value prints ＊; blanks and other texts pass through.
                            if (outrec_.Text[0] == "○")
                            {
                                outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
                            }
                            break;
                        #endregion

                        # region [元号フラグに応じて漢字に変換]
                        case "1252":
                            // Expands a one-character era to its full name; any other text,
                            // including an already expanded name, is printed unchanged.
                            switch (outrec_.Text[0])
                            {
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
                            }
                            break;
                        #endregion

                        # region ［前職＿所在地 or 名称 ⇒ 「3行以下の方は記載不要」 のチェック］
                        // Hidden when PRINT12 is 2, X_CloudID is NOT, it is EXCHANGE while
                        // CipherD.IsDataAlive is false, or it is CLOUD while LinkD.IsLogin is
                        // false. && binds tighter than ||, so each cloud type is paired only with
                        // its own check.
                        case "1379":
                        case "1380":
                        case "1428":
                        case "1381":
                        case "1382":
                        case "1429":
                        case "1383":
                        case "1384":
                        case "1430":
                            //データ無しなら出力しない
                            if (dm_[HoteiUtility.PRINT12].I == 2 || dm_["X_CloudID"].I == (int)LlrConstant.CloudType.NOT ||
                                dm_["X_CloudID"].I == (int)LlrConstant.CloudType.EXCHANGE && !dm_.CipherD.IsDataAlive ||
                                dm_["X_CloudID"].I == (int)LlrConstant.CloudType.CLOUD && !dm_.LinkD.IsLogin
                                )
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // Fields marked 3行以下 print only when C1385 of DataRows[0][recno_]
                                // is empty and the others only when it is not, so for one record
                                // just one of the two variants appears; the cast requires C1385 to
                                // hold a string.
                                if (outrec_.Jyoken.個別判定要素.IndexOf("3行以下") != -1)
                                {
                                    outrec_.IsPrint = (string)(base.DataRows[len][recno_]["C1385"]) == "";
                                }
                                else
                                {
                                    outrec_.IsPrint = (string)(base.DataRows[len][recno_]["C1385"]) != "";
                                }
                            }
                            break;
                        #endregion

                        # region [スラッシュ⇒空白]
                        // Same hiding test as the previous group; when it does not apply, the
                        // field keeps its text and visibility.
                        case "1385":
                        case "1386":
                        case "1431":
                        case "1387":
                        case "1388":
                        case "1432":
                        case "1389":
                        case "1390":
                        case "1433":
                            //データ無しなら出力しない
                            if (dm_[HoteiUtility.PRINT12].I == 2 || dm_["X_CloudID"].I == (int)LlrConstant.CloudType.NOT ||
                                dm_["X_CloudID"].I == (int)LlrConstant.CloudType.EXCHANGE && !dm_.CipherD.IsDataAlive ||
                                dm_["X_CloudID"].I == (int)LlrConstant.CloudType.CLOUD && !dm_.LinkD.IsLogin
                                )
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        #endregion

                        # region [就職年月日] 80文字超で縮小印字する為の処理

                        // Joins up to nine text columns of DataRows[0][recno_] into one block,
                        // skipping empty ones, and picks a font size from the widest line and the
                        // number of lines.
                        case "1258":
                            float defaultSize = 2.90F;
                            int lineCnt = 0;
                            StringBuilder sb = new StringBuilder();

                            List<string> lines = new List<string>()
                                              {
                                                  "C1258"
                                                  ,"C1259"
                                                  ,"C1260"
                                                  ,"C1261"
                                                  ,"C1325"
                                                  ,"C1326"
                                                  ,"C1464"
                                                  ,"C1465"
                                                  ,"C1466"
                                              };
                            foreach (string columns in lines)
                            {
                                if ((string)(base.DataRows[len][recno_][columns]) == "")
                                {
                                    continue;
                                }
                                // 半角文字⇒+1 全角⇒+2 で文字幅を数える（文字幅80までを最初に判定）
                                int len1wariPat = 0;
                                foreach (char ch in (string)(base.DataRows[len][recno_][columns]))
                                {
                                    // Counts display width, half-width 1 and full-width 2, so 41
                                    // full-width characters give 82 and shrink the size to 2.5
                                    // even with four lines or fewer.
                                    len1wariPat += Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(ch.ToString()) ? 1 : 2;
                                }
                                // 80文字を超えていば、レイアウトを崩して印字
                                if (len1wariPat > 80)
                                {
                                    defaultSize = 2.5F;
                                }

                                // 印字設定
                                sb.AppendLine((string)(base.DataRows[len][recno_][columns]));
                                lineCnt += 1;
                            }
                            
                            // ５行以上なら印字サイズを再度調整する
                            if (lineCnt > 4)
                            {
                                #region [各行数に応じて印字サイズを調整する]
                                // With five or more non-empty lines the line count overrides the
                                // width result: 5 or 6 lines give 2.5, 7 give 2.15, 8 give 1.9 and
                                // 9 give 1.7.
                                switch (lineCnt)
                                {
                                    case 5:
                                    case 6:
                                        defaultSize = 2.5F;
                                        break;
                                    case 7:
                                        defaultSize = 2.15F;
                                        break;
                                    case 8:
                                        defaultSize = 1.9F;
                                        break;
                                    case 9:
                                        defaultSize = 1.7F;
                                        break;
                                    default:
                                        defaultSize = 1.52F;
                                        break;
                                }
                                #endregion
                            }

                            // Only the untouched default size, meaning four lines or fewer and
                            // none wider than 80, moves the box down by 0.5.
                            if (defaultSize == 2.90F)
                            {
                                outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X, outrec_.Range.Y + 0.5F, outrec_.Range.Width, outrec_.Range.Height);
                            }
                            // 印字設定
                            outrec_.Text[0] = sb.ToString(0, Math.Max(0, sb.Length - Environment.NewLine.Length));
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, defaultSize, outrec_.Font.Style
                                , outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            break;
                        #endregion
                    }
                }
            }

            /// <summary>
            /// 要素１ minus 1 picks the DataRows slot, so "1" reads slot 0, and 要素３ picks the test;
            /// both must be numeric text or int.Parse throws FormatException. Fields not listed
            /// return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int tagNo = (int.Parse(fieldname_.要素１) - 1);
                int RangeMei = int.Parse(fieldname_.要素３);
                DataRow row = base.DataRows[tagNo][recno_];
                switch (fieldname_.要素３)
                {
                    // 甲欄かつC1206が0を超え2000万以下の時
                    case "1207":
                        // True only for 甲欄 with C1206 above 0 and at most 20,000,000: 15,000,000
                        // gives true, while 0 or 25,000,000 gives false. Case 1460 applies the
                        // same test.
                        return (string)(row["C1302"]) == "甲欄" && (decimal)row["C1206"] > 0 && (decimal)row["C1206"] <= 20000000;

                    // C1206がゼロ以外の時
                    case "1210":
                        return (decimal)(row["C1206"]) != 0;

                    // C1230がゼロ以外の時
                    case "1234":
                        return (decimal)(row["C1230"]) != 0;

                    // C1344が空でない時
                    case "1232":
                        return (string)row["C1344"] != string.Empty;

                    // （甲欄の時）1460
                    case "1460":
                        return (string)(row["C1302"]) == "甲欄" && 0 < (decimal)row["C1206"] && (decimal)row["C1206"] <= 20000000;

                    default:
                        return false;
                }

            }

            private void Inji(ref OutRecClass outrec_)
            {
                // Listed fields turn red only when they have text; empty ones keep their colour.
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
                    default:

                        break;
                }
            }

            // 印刷時マイナンバー編集処理
            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                // Passes the field, the id and this object's DataManager to
                // HoteiUtility.GetMynumber and returns its result; cipherD_ is not forwarded.
                return HoteiUtility.GetMynumber(ref outrec_, id_, base.DataManager);
            }

            // 印刷時マイナンバー空白判定
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // HoteiUtility.MaskMynumberPRINT makes the print-or-mask decision from this
                // object's ID and the PRINT12 value; str_ and recno_ are not consulted.
                HoteiUtility.MaskMynumberPRINT(this.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT12].I);
            }
        }
    }
}
