/*
 * Builds and draws A5 withholding-slip pages. PrintGENHYO_A5 turns the caller's row selection into
 * a list of DrawGENHYO_A5 objects, one per chosen KSYAIN1 row, ordered by KSITYO1 order, by an
 * affiliation list, or by view order. Each draw object loads its DataRows slots in SetViewIndex
 * and hooks JyokenPrint, Zero, Inji and GetMynumber onto base events in its constructor. Those
 * handlers index DataRows, so the view index has to be set before drawing starts.
 * DrawGENHYO_A5_Teisei repeats the pattern for correction data, reading one KOBETU7 slot instead
 * of the KSYAIN1/KOBETU6 pair.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Configuration;
using Hand.Fendevio.Hotei37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Hotei37.DB;
using Hand.Fendevio.MahoujinCipher;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hotei37
{
	#region 源泉徴収票
	/// <summary>
	/// （A5）源泉徴収票、年末調整差引簿の印刷を行います
	/// </summary>
	public class PrintGENHYO_A5 : PrintClass
	{
		#region フィールド

		/// <summary>
		/// Sort switches read only by SetSelectedItems(bool[]). They stay false unless the
		/// four-argument constructor sets them. isSortSityou is tested first, so when both are true
		/// the KSITYO1 ordering wins and the affiliation ordering is ignored.
		/// </summary>
		private bool isSortSyozoku, isSortSityou;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// With this constructor both sort flags keep their default false, so selected rows come
		/// out in plain VIEWIDX order.
		/// </summary>
		public PrintGENHYO_A5(string id_, DataManager dm_) : base(id_,dm_) { }

		/// <summary>
		/// Stores the two ordering flags used later by SetSelectedItems; the correction overload
		/// only passes isSortSyozoku on.
		/// </summary>
		public PrintGENHYO_A5(string id_, DataManager dm_, bool isSortSyozoku_, bool isSortSityou_) : base(id_, dm_)
		{
			isSortSyozoku = isSortSyozoku_;
			isSortSityou = isSortSityou_;
		}
		#endregion

        /// <summary>
        /// items_[i] lines up with the i-th KSYAIN1 row in VIEWIDX order, so the array is expected
        /// to be no longer than that row list. Picked rows are copied into dt2 in the chosen order,
        /// and then one draw object is added per copied row. IDs outside the listed cases add no
        /// draw objects at all.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
		{
			switch (base.ID)
			{
				case "GENHYO_17":
				case "GENHYO_17_C":
				case "GENHYO_17_M":
				case "GENHYO_18":
				case "GENHYO_19":

                    // An empty selection array skips all ordering and falls through to the single
                    // draw object with view index -1 below.
                    if (items_.Length > 0)
                    {
                        // rows is sorted by VIEWIDX so that its positions match the positions of
                        // the selection flags.
                        DataTable dt = this.DataManager.T.Tables["KSYAIN1"];
                        DataRow[] rows = dt.Select(string.Empty, "VIEWIDX");
                        DataTable dt2 = new DataTable();
                        // Copy followed by Rows.Clear leaves an empty table with KSYAIN1's
                        // columns, so dt2.NewRow can take each picked row's ItemArray unchanged.
                        // The DataTable created on the line before is discarded.
                        dt2 = dt.Copy();
                        dt2.Rows.Clear();

                        // The outer loop walks KSITYO1 rows in VIEWIDX order and the inner loop
                        // adds every selected employee whose C2 equals that row's C1, grouping
                        // employees by KSITYO1 order. Example: KSITYO1 C1 values in order 5, 3 and
                        // selected employees with C2 3, 5, 0 come out as 5, 3, then the 0 row from
                        // the second pass. A selected row whose C2 is neither 0 nor any KSITYO1 C1
                        // is not added. A C1 value repeated in KSITYO1 adds the same employee
                        // twice.
                        if ((bool)isSortSityou)
                        {
                            DataRow[] rowsS = this.DataManager.T.Tables["KSITYO1"].Select("", "VIEWIDX");
                            foreach (DB.KSITYO1Row rowss in rowsS)
                            {
                                for (int i = 0; i < items_.Length; i++)
                                {
                                    // The cast requires C2 to hold a boxed int. The flag is tested
                                    // first, so unselected rows are never cast.
                                    if (items_[i] && (int)rows[i]["C2"] == rowss.C1) 
                                    { 
                                        DataRow row = dt2.NewRow();
                                        row.ItemArray = rows[i].ItemArray;
                                        dt2.Rows.Add(row);
                                    }
                                }
                            }
                            // The second pass appends selected employees with C2 equal to 0 after
                            // all KSITYO1 groups.
                            for (int i = 0; i < items_.Length; i++)
                            {
                                if (items_[i] && (int)rows[i]["C2"] == 0)
                                {
                                    DataRow row = dt2.NewRow();
                                    row.ItemArray = rows[i].ItemArray;
                                    dt2.Rows.Add(row);
                                }
                            }

                        }
                        else if ((bool)isSortSyozoku)
                        {
                            // onameList is a two-dimensional list whose column 0 holds the C12
                            // text compared below.
                            var onameList = ListManager.GetList(this.DataManager, "KSYAIN_D_1_C12", "");

                            // Scanning starts at index 2, so the first two list entries never
                            // produce a group. Empty names are skipped here because rows with an
                            // empty C12 are appended in a separate pass.
                            for (int i = 2; i < onameList.GetLength(0); i++)
                            {
                                if (onameList[i, 0] == string.Empty) continue;
                                for (int ei = 0; ei < items_.Length; ei++)
                                {
                                    // Matching is an exact string comparison of C12 against the
                                    // list name. A selected row with a non-empty C12 that is not
                                    // in the list is not added.
                                    if (items_[ei] && rows[ei]["C12"].ToString() == onameList[i,0])
                                    {
                                        DataRow row = dt2.NewRow();
                                        row.ItemArray = rows[ei].ItemArray;
                                        dt2.Rows.Add(row);
                                    }
                                }
                            }
                            // Selected rows with an empty C12 are appended last.
                            for (int i = 0; i < items_.Length; i++)
                            {
                                if (items_[i] && rows[i]["C12"].ToString() == "")
                                {
                                    DataRow row = dt2.NewRow();
                                    row.ItemArray = rows[i].ItemArray;
                                    dt2.Rows.Add(row);
                                }
                            }
                        }
                        else
                        {
                            // With no ordering flag, selected rows keep their VIEWIDX order.
                            for (int i = 0; i < items_.Length; i++)
                            {
                                if (items_[i]) 
                                {
                                    DataRow row = dt2.NewRow();
                                    row.ItemArray = rows[i].ItemArray;
                                    dt2.Rows.Add(row);
                                }
                            }
                        }


                        // An empty filter and empty sort return dt2's rows in insertion order,
                        // which keeps the ordering built above.
                        rows = dt2.Select("", "");
                        foreach (DataRow row in rows)
                        {
                            // Each draw object gets the employee's C1 as its view index.
                            // SetViewIndex looks up KSYAIN1 by C1 and KOBETU6 by VIEWIDX with that
                            // value.
                            DrawGENHYO_A5 dr = new DrawGENHYO_A5(base.ID, "HoteiPrn37.dll", base.DataManager);
                            dr.ViewIndex = (int)row["C1"];
                            base.drawClasses.Add(dr);
                        }
                    }
                    else
                    {
                        // With no selection a single page is drawn for view index -1. SetViewIndex
                        // then finds no KSYAIN1 row and queries KOBETU6 for VIEWIDX = -1.
                        DrawGENHYO_A5 dr = new DrawGENHYO_A5(base.ID, "HoteiPrn37.dll", base.DataManager);
                        dr.ViewIndex = -1;
                        base.drawClasses.Add(dr);
                    }
					break;
			}
		}

        // GENHYO_17の訂正分を印刷可能にするためメソッド追加

        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // The correction-capable selection is delegated with the three parallel lists, this
            // object's draw list and only the affiliation flag. The KSITYO1 flag is not passed on
            // this path.
            TeiseiControlClass.SetSelectedItems(this.ID, SelectItems_, ViewIdx_, TargetTeisei_, this.DataManager, this.drawClasses, this.isSortSyozoku);
        }

        #region 源泉徴収票描画クラス
        /// <summary>
        /// （A5）源泉徴収票の描画を行います。
        /// </summary>
        public class DrawGENHYO_A5 : DrawClass
        {
            /// <summary>
            /// Set in SetViewIndex from the first KOBETU6 row's C1051 (true when it equals 1). It
            /// keeps its previous value when no KOBETU6 row is found.
            /// </summary>
            private bool TeiseiFlg = false;

            /// <summary>
            /// The setter stores the action and then sets the log document name for GENHYO_18,
            /// GENHYO_18_Teisei and GENHYO_17. Any other ID leaves DocumentNameForLog as it was.
            /// </summary>
            public override System.Drawing.Printing.PrintAction PrintAction
            {
                get
                {
                    return base.printAction;
                }
                set
                {
                    base.printAction = value;
                    switch (base.ID)
                    {
                        case "GENHYO_18":
                        case "GENHYO_18_Teisei":
                            base.DocumentNameForLog = "給与所得の源泉徴収票";
                            break;
                        case "GENHYO_17":
                            base.DocumentNameForLog = "給与支払報告書（個人別明細書）";
                            break;
                    }
                }
            }

            /// <summary>
            /// Write-only property. Assigning it runs SetViewIndex, so SetSelectedItems loads each
            /// page's rows simply by setting ViewIndex.
            /// </summary>
            public int ViewIndex
			{
				set
				{
					this.SetViewIndex(value);
				}
			}

			/// <summary>
			/// Fills two DataRows slots: slot 0 holds KSYAIN1 rows whose C1 equals value_, and slot
			/// 1 holds KOBETU6 rows for the matching VIEWIDX. The handlers later pick a slot
			/// through the field's 要素１ number minus one, so 要素１ "1" reads KSYAIN1 and "2" reads
			/// KOBETU6.
			/// </summary>
			public void SetViewIndex(int value_)
			{
				if (this.DataManager != null
                    && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0)
				{
					// One page per view index. MaxPageNo is touched only when KSYAIN1 has rows;
					// otherwise it keeps the base value.
					this.MaxPageNo = 1;
				}
				base.DataRows = new DataRow[2][];
				base.DataRows[0] = base.DataManager.T.Tables["KSYAIN1"].Select("C1 = " + value_.ToString(), "VIEWIDX");
                // When no employee row matches, value_ is used directly as the KOBETU6 VIEWIDX.
                // Slot 0 was filtered on C1 = value_, so its first row's C1 equals value_ and both
                // branches query the same number. Example: value 12 queries KOBETU6 VIEWIDX = 12
                // either way.
                if(base.DataRows[0].Length == 0)
                {
					base.DataRows[1] = base.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				}
                else
                {
					base.DataRows[1] = base.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + base.DataRows[0][0]["C1"].ToString(), "VIEWIDX");
				}

				//訂正分データ
				DataRow[] rows = base.DataManager.T.Tables["KOBETU6"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				if (rows.Length != 0 ) {
					TeiseiFlg = ((byte)rows[0]["C1051"]) == 1 ? true : false;
				}
			}

            #region コンストラクタ
            /// <summary>
            /// All handlers are attached here, so every instance is ready once constructed.
            /// JyokenPrint is added to the judge event before ShiharaiTyosyoDrawClass.JyokenGuid.
            /// </summary>
            public DrawGENHYO_A5(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                base.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                base.onJudgeJyoken += new judgeJyoken(ShiharaiTyosyoDrawClass.JyokenGuid);
                base.onJyokenZero += new JyokenZero(Zero);
                base.onInjiColor += new InjiColor(Inji);
                base.onGetMynumber += new InvokeGetMynumber(GetMynumber);
            }
            #endregion
            #region 印刷条件デリゲート追加メソッド
            /// <summary>
            /// 印刷条件判定デリゲートです
            /// オーバーライドする場合は、はじめにbase.JyokenPrint(ref vars[],DataManager,int)を呼び出して下さい。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Rows for later people are tested through extra DataRows slots: slot 2 for the
                // city group, slot 5 for the second person, slot 3 for the third and slot 7 for
                // the fourth. A field is hidden and the method returns early only when slot 0 has
                // rows but the tested slot is empty. Because of the && ordering, an empty slot 0
                // means the later slot is never read.
                if (outrec_.Jyoken.個別判定要素.IndexOf("市区町村二人目") != -1)
                {
                    if (base.DataRows[0].Length != 0 && base.DataRows[2].Length == 0)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }
                }
                if (outrec_.Jyoken.個別判定要素.IndexOf("税務署二人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("受給者二人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("署番号二人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("整理番号二人目") != -1)
                {
                    if (base.DataRows[0].Length != 0 && base.DataRows[5].Length == 0)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }
                }
                if (outrec_.Jyoken.個別判定要素.IndexOf("税務署三人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("受給者三人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("署番号三人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("整理番号三人目") != -1)
                {
                    if (base.DataRows[0].Length != 0 && base.DataRows[3].Length == 0)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }
                }
                if (outrec_.Jyoken.個別判定要素.IndexOf("税務署四人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("受給者四人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("署番号四人目") != -1 ||
                    outrec_.Jyoken.個別判定要素.IndexOf("整理番号四人目") != -1)
                {
                    if (base.DataRows[0].Length != 0 && base.DataRows[7].Length == 0)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }
                }
                // idx is reset again before the line-count rules below and is reused by the KOBETU
                // branches to pick a DataRows slot.
                int idx = 0;
                switch (outrec_.FieldName.ToString())
                {
                    // For GENHYO_17 the year value is printed plus one; for example, a value of 5
                    // prints "6". For GENHYO_18 and GENHYO_19 a value of 1 prints "元" in a 4-size
                    // font with the box top fixed at 9.75, keeping the other font properties.
                    // Other values print as they came.
                    case "X_NENBUN":
                        switch (base.ID)
                        {
                            case "GENHYO_17":
								outrec_.Text[0] = (dm_["X_NENBUN"].I + 1).ToString();
                                break;
                            case "GENHYO_18":
                            case "GENHYO_19":
                                if (dm_["X_NENBUN"].I == 1)
                                {
                                    outrec_.Text[0] = "元";
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 4, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    outrec_.Range = new RectangleF(outrec_.Range.X, 9.75f, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                break;
                        }
                        break;
                    // Name-style fields shrink by byte width, and only when they are already set
                    // to print. A width of at most 20 gives font size 3 with stretch 1, and 21 to
                    // 24 gives 2.4 with stretch 1.25. Anything longer keeps the layout's font. The
                    // new Font keeps only the family, so the style is reset.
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
                        if (outrec_.IsPrint == true && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3);
                            outrec_.Stretch = 1;
                        }
                        else if (outrec_.IsPrint == true && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.4f);
                            outrec_.Stretch = 1.25f;
                        }
                        break;
                    // Addresses of at most 70 bytes get font size 3 and stretch 1; longer ones
                    // keep the layout font. Unlike the name fields, this does not check IsPrint
                    // first.
                    case "X_TYOSYUGIMUSYAADR":
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 70)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3);
                            outrec_.Stretch = 1;
                        }
                        break;

                    // 開始前日の退職に関する印字追記
                    case "PRINT_RANGAI":
                        // The text is cleared first, so the field prints blank unless every
                        // condition below holds.
                        outrec_.Text[0] = "";
                        // All three must hold: X_NENBUN at most 7, the Kaiseimae option equal to
                        // 0, and either an empty 個別判定要素 or slot 3 holding more rows than recno_.
                        if (base.DataManager["X_NENBUN"].I <= 7
                            && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Kaiseimae == 0
                            && (outrec_.Jyoken.個別判定要素 == "" || base.DataRows[3].Length > recno_))
                        {
                            DB.KOBETU2Row rowk = null;
                            DB.KOBETU5Row rown = null;
                            if (base.DataRows[1].Length > recno_)
                            {
                                // Both lookups index [0], so KOBETU2 and KOBETU5 must each have a
                                // row for the VIEWIDX taken from slot 1 at recno_.
                                rowk = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}",
                                    base.DataRows[1][recno_]["VIEWIDX"]))[0];
                                rown = (DB.KOBETU5Row)base.DataManager.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}",
                                    base.DataRows[1][recno_]["VIEWIDX"]))[0];

                                // The configured KaiseimaeString is printed only when KOBETU5
                                // C1051 and KOBETU2 C1925 both equal 1.
                                if (rown.C1051 == 1 && rowk.C1925 == 1) // データ取込時のみ
                                {
                                    outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.KaiseimaeString;
                                }
                            }
                        }
                        break;
                }

                //２行以内の指定があるものは２行以内でないときは印刷しない
                idx = 0;
                // 要素１ is a 1-based slot number, so "1" gives slot 0. Empty or non-numeric text
                // leaves idx at 0, because TryParse writes 0 on failure.
                if (!string.IsNullOrEmpty(outrec_.FieldName.要素１) && int.TryParse(outrec_.FieldName.要素１, out idx))
                {
                    idx--;
                }
                // GetTekiyoHyoji returns a line count from the slot's row. "2行" prints only when
                // the count is 2 and sizes the font from C1158/C1159. "3行" prints only when the
                // count is 3 and sizes from C1120 to C1122. "5行" only hides the field when the
                // count is not 5.
                if (outrec_.Jyoken.個別判定要素 == "2行"
                    || outrec_.Jyoken.個別判定要素 == "3行"
                    || outrec_.Jyoken.個別判定要素 == "5行")
                {
                    int count = HoteiUtility.GetTekiyoHyoji(base.DataRows[idx][recno_], "C1120", "C1121", "C1122", "C1158", "C1159");
                    if (outrec_.Jyoken.個別判定要素 == "2行")
                    {
                        if (count == 2)
                        {
                            HoteiUtility.JudgeTekiyoFontSize(base.DataRows[idx][recno_], ref outrec_, "C1158", "C1159", "");
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                    }
                    else if (outrec_.Jyoken.個別判定要素 == "3行")
                    {
                        if (count == 3)
                        {
                            HoteiUtility.JudgeTekiyoFontSize(base.DataRows[idx][recno_], ref outrec_, "C1120", "C1121", "C1122");
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                    }
                    else if (outrec_.Jyoken.個別判定要素 == "5行")
                    {
                        if (count != 5) outrec_.IsPrint = false;
                    }
                }


                switch (base.ID)
                {
                    case "GENHYO_18":
                        if (outrec_.FieldName.要素３ == "1050")
                        {
                            if (base.DataManager["KKIHON_T_1_1_7"].I == 1)
                            {
                                switch (outrec_.Text[0])
                                {
                                    case "訂　正":
                                        outrec_.Text[0] = "訂正分"; break;
                                    case "追　加":
                                        outrec_.Text[0] = ""; break;
                                    case "無　効":
                                        outrec_.Text[0] = "無効分"; break;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    default:
                        if (outrec_.FieldName.要素３ == "1050") outrec_.IsPrint = false;
                        break;
                }

                // The rules below apply only to fields tagged KOBETU and branch on the column
                // number in 要素３.
                if (outrec_.FieldName.タグ名 == "KOBETU")
                {
                    switch (outrec_.FieldName.要素３)
                    {
                        // Check-mark fields: "○" stays when the GaitouUmu option is 0 and becomes
                        // "＊" otherwise. Blank or other text is left unchanged.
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
								outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
							}
                            break;
                            // A one-character era initial is widened to the full era name. Unknown
                            // text passes through unchanged.
                            case "1113":
                            switch (outrec_.Text[0])
                            {
                                case "明":
                                    outrec_.Text[0] = "明治"; break;
                                case "大":
                                    outrec_.Text[0] = "大正"; break;
                                case "昭":
                                    outrec_.Text[0] = "昭和"; break;
                                case "平":
                                    outrec_.Text[0] = "平成"; break;
                                case "令":
                                    outrec_.Text[0] = "令和"; break;
                            }
                            break;
                        // Runs only for an empty condition or "１行目" (full-width digit). It builds
                        // 平 plus the year, month and day, each right-aligned to two characters,
                        // with a zero part shown as two spaces. Example: 3, 12, 0 gives "平 3･12･"
                        // followed by four spaces. All three zero gives twelve spaces.
                        case "1142":
                            if (outrec_.Jyoken.個別判定要素 == "" || outrec_.Jyoken.個別判定要素 == "１行目")
                            {
                                string pre_acc ="            ";
                                int pre_j = (int)base.DataRows[idx][recno_]["C1142"]; //平成
                                int pre_m = (int)base.DataRows[idx][recno_]["C1143"]; //月
                                int pre_d = (int)base.DataRows[idx][recno_]["C1144"]; //日
                                if (pre_j != 0 || pre_m != 0 || pre_d != 0)
                                {
                                    pre_acc = string.Format("平{0}･{1}･{2}  ",
                                        (pre_j == 0 ? "  " : pre_j.ToString().PadLeft(2, ' ')),
                                        (pre_m == 0 ? "  " : pre_m.ToString().PadLeft(2, ' ')),
                                        (pre_d == 0 ? "  " : pre_d.ToString().PadLeft(2, ' '))
                                    ); ;
                                }
                                outrec_.Text[0] = pre_acc;
                            }
                            break;

                        // マイナンバー印刷のため追記
                        case "1229":
                        case "1230":
						case "1278":
                        case "1231":
                        case "1232":
						case "1279":
                        case "1233":
                        case "1234":
						case "1280":
							if (dm_[HoteiUtility.PRINT12].I == 2
                                || dm_["X_Cloud"].I == 9
                                || (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false)
                                || (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                                break;
                            }

                            // The slot and record index are checked before reading, so a missing
                            // row hides the field instead of being read.
                            if (base.DataRows.Length > idx && base.DataRows[idx].Length > recno_)
                            {
                                if (outrec_.Jyoken.個別判定要素.IndexOf("3行以下") != -1)
                                    outrec_.IsPrint = ((string)base.DataRows[idx][recno_]["C1235"] == "");
                                else
                                    outrec_.IsPrint = ((string)base.DataRows[idx][recno_]["C1235"] != "");
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        // This group only applies the same availability test. When the test
                        // passes, IsPrint keeps whatever value it already had.
                        case "1235":
                        case "1236":
						case "1281":
                        case "1237":
                        case "1238":
						case "1282":
                        case "1239":
                        case "1240":
						case "1283":
							if (dm_[HoteiUtility.PRINT12].I == 2
                                || dm_["X_Cloud"].I == 9
                                || (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false)
                                || (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                            }
                            break;

                        // Same availability test as above, then C1247 chooses between the "3行以下"
                        // layout (C1247 empty) and the other layout (C1247 filled).
                        case "1241":
                        case "1242":
						case "1284":
                        case "1243":
                        case "1244":
						case "1285":
                        case "1245":
                        case "1246":
						case "1286":
							if (dm_[HoteiUtility.PRINT12].I == 2
                                || dm_["X_Cloud"].I == 9
                                || (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false)
                                || (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                                break;
                            }

                            if (outrec_.Jyoken.個別判定要素.IndexOf("3行以下") != -1)
                                outrec_.IsPrint = ((string)base.DataRows[idx][recno_]["C1247"] == "");
                            else
                                outrec_.IsPrint = ((string)base.DataRows[idx][recno_]["C1247"] != "");

                            break;
                        // Only the availability test applies to these columns; a passing test
                        // leaves IsPrint unchanged.
                        case "1247":
                        case "1248":
						case "1287":
                        case "1249":
                        case "1250":
						case "1288":
                        case "1251":
                        case "1252":
						case "1289":
						case "1323":
						case "1324":
						case "1325":
							if (dm_[HoteiUtility.PRINT12].I == 2
                                || dm_["X_Cloud"].I == 9
                                || (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false)
                                || (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                            }
                            break;

                        // 摘要印字欄追加 → 摘要は署名の右横に移動
                        case "1119":
                            // The summary block is rebuilt only for the four listed IDs; other IDs
                            // keep the field as it came. The non-empty values of nine columns are
                            // joined one per line. The font starts at 2.9 and drops to 2.5 if any
                            // line exceeds 80 width units, with half-width characters counting 1
                            // and others 2. When there are more than 4 lines, the line count sets
                            // the size instead.
                            switch (base.ID)
                            {
                                case "GENHYO_17":
								case "GENHYO_18":
                                case "GENHYO_18_Teisei":
                                case "GENHYO_19":
                                    if (base.DataRows.Length <= idx || base.DataRows[idx].Length <= recno_)
                                    {
                                        // 該当データがない場合
                                        outrec_.IsPrint = false;
                                        break;
                                    }

                                    float adjFontSize = 2.9f;
                                    int writeLine = 0;
                                    StringBuilder sb = new StringBuilder();
                                    List<string> cList = new List<string>()
                                    {
                                        "C1119", "C1120", "C1121", "C1122",
                                        "C1175", "C1176",
                                        "C1317", "C1318", "C1319"
                                    };
                                    // Empty columns are skipped and do not count as lines. At most
                                    // nine lines are possible, so the count can reach 9.
                                    foreach (string colName in cList.ToArray())
                                    {
                                        string val = (string)base.DataRows[idx][recno_][colName];
                                        if (val == "")
                                            continue;

                                        int byteCount = 0;
                                        foreach (char c in val)
                                        {
                                            byteCount += Row.IsHalfWidth(c.ToString()) ? 1 : 2; // 引数がchar型だとNG
                                        }
                                        if (byteCount > 80)
                                        {
                                            adjFontSize = 2.5f; // 該当行だけにするとあるサイズより文字列が長い場合のアライメント調整で該当行だけサイズがズレてレイアウトが崩れるケースがあるので、基本文字サイズを可変にして拡縮する。
                                        }
                                        sb.AppendLine(val);

                                        writeLine++;
                                    }
                                    // Line-count sizing overrides the width rule. Example: 7 lines
                                    // all within 80 units give 2.15. Three short lines keep 2.9
                                    // and get the 0.5 downward shift below.
                                    if (writeLine > 4)
                                    {
                                        switch (writeLine)
                                        {
                                            case 5:
                                            case 6:
                                                adjFontSize = 2.5f;
                                                break;
                                            case 7:
                                                adjFontSize = 2.15f;
                                                break;
                                            case 8:
                                                adjFontSize = 1.9f;
                                                break;
                                            case 9:
                                                adjFontSize = 1.7f;
                                                break;
                                            default: // 10行超えでもこまれそう
                                                adjFontSize = 1.52f;
                                                break;
                                        }
                                    }
                                    // The box is moved down 0.5 only when the base size 2.9 was
                                    // kept, that is, with four or fewer lines and none wider than
                                    // 80 units.
                                    if (adjFontSize == 2.9f)
                                    {
                                        outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 0.5f, outrec_.Range.Width, outrec_.Range.Height);
                                    }

                                    // AppendLine leaves a trailing newline, which is cut off here.
                                    // Math.Max keeps the length at 0 when no column had text, so
                                    // the field prints empty.
                                    outrec_.Text[0] = sb.ToString(0, Math.Max(0, sb.Length - Environment.NewLine.Length));
                                    // Unlike the name fields, this Font keeps the original style,
                                    // unit, character set and vertical flag and changes only the
                                    // size.
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, adjFontSize, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                                    break;
                            }
                            break;
                    }
                }
            }
            #endregion

            #region 金額デリゲート追加メソッド
            /// <summary>
            /// 金額ゼロデリゲートです
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 要素１ is a 1-based slot number. int.Parse throws on empty or non-numeric text, so
                // every field routed here needs a numeric 要素１. Columns not listed return false.
                int idx = int.Parse(fieldname_.要素１) - 1;
                DataRow[] rows_ = null;
                switch (fieldname_.要素３)
                {
                    case "1067": // 支払金額（税込）
                        if ((string)base.DataRows[idx][recno_]["C1050"] == "無　効") // 無効報告書の場合は単純に金額0がない時にZerochk
                        {
                            rows_ = dm_.T.Tables["KOBETU7"].Select("VIEWIDX = " + base.DataRows[idx][recno_]["VIEWIDX"].ToString(), "VIEWIDX");

                            return ((string)rows_[0]["C1302"] == "甲欄" && (decimal)base.DataRows[idx][recno_]["C1066"] > 0 && (decimal)base.DataRows[idx][recno_]["C1066"] <= 20000000);
                        }
                        else
                        {
                            rows_ = dm_.T.Tables["KOBETU2"].Select("VIEWIDX = " + base.DataRows[idx][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                            DB.KOBETU5Row rown = (DB.KOBETU5Row)dm_.T.Tables["KOBETU5"].Select("VIEWIDX = " + base.DataRows[idx][recno_]["VIEWIDX"].ToString(), "VIEWIDX")[0];
                            DB.KOBETU6Row rowk = (DB.KOBETU6Row)dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + base.DataRows[idx][recno_]["VIEWIDX"].ToString(), "VIEWIDX")[0];

                            // When KOBETU6 C1061 is 0, the result depends on KOBETU5 C1051 equal
                            // to 1 and a positive C1066. Otherwise KOBETU2 C401 must be 0 and
                            // C1066 must lie in (0, 20,000,000]. Example: C1061 1, C401 0 and
                            // C1066 5,000,000 give true; C1066 25,000,000 gives false.
                            if ((byte)rowk.C1061 == 0)
                            {
                                return rown.C1051 == 1 && (decimal)rowk.C1066 > 0;
                            }
                            else
                            {
                                decimal check = (decimal)rowk.C1066;

                                return (byte)rows_[0]["C401"] == 0 && check > 0 && check <= 20000000;
                            }
                        }
                    // Each of these three cases checks one column in the same slot row: a non-zero
                    // amount for the first two, and non-empty text in C1194 for the third.
                    case "1070":
                        return (decimal)base.DataRows[idx][recno_]["C1066"] != 0;
                    case "1094":
                        return (decimal)base.DataRows[idx][recno_]["C1090"] != 0;
                    case "1092":
                        return (string)base.DataRows[idx][recno_]["C1194"] != string.Empty;
					// Same lookup shape as 1067. When C1061 is 0, the result needs KOBETU5 C1051
					// equal to 1 and C1313 equal to 0. Otherwise it needs KOBETU2 C401 equal to 0
					// and C1066 in (0, 20,000,000].
					case "1314": // 控除対象配偶者の有無等
                        rows_ = dm_.T.Tables["KOBETU2"].Select("VIEWIDX = " + base.DataRows[idx][recno_]["VIEWIDX"].ToString(), "VIEWIDX");
                        DB.KOBETU5Row row = (DB.KOBETU5Row)dm_.T.Tables["KOBETU5"].Select("VIEWIDX = " + base.DataRows[idx][recno_]["VIEWIDX"].ToString(), "VIEWIDX")[0];
                        DB.KOBETU6Row row2 = (DB.KOBETU6Row)dm_.T.Tables["KOBETU6"].Select("VIEWIDX = " + base.DataRows[idx][recno_]["VIEWIDX"].ToString(), "VIEWIDX")[0];

                        if ((byte)row2.C1061 == 0)
                        {
                            return row.C1051 == 1 && 0 == (decimal)row2.C1313;
                        }
                        else
                        {
                            decimal check = (decimal)row2.C1066;

                            return (byte)rows_[0]["C401"] == 0 && check > 0 && check <= 20000000;
                        }
                    // The first KOBETU2 row must have C1302 equal to "甲欄" and a positive C1206.
                    // The upper bound of 20,000,000 is then checked on C1206 of the KOBETU2 row at
                    // position recno_.
                    case "1460": // 源泉控除対象配偶者
                        rows_ = dm_.T.Tables["KOBETU2"].Select("VIEWIDX = " + base.DataRows[idx][recno_]["VIEWIDX"].ToString(), "VIEWIDX");

                        if ((string)rows_[0]["C1302"] == "甲欄" && 0 < (decimal)rows_[0]["C1206"])
                        {
                            return (decimal)rows_[recno_]["C1206"] <= 20000000;
                        }
                        return false;
                    default:
                        return false;
                }
            }
            #endregion

            #region 印字デリゲート追加メソッド
            /// <summary>
            /// The status and correction fields are drawn red whenever they have text. The year
            /// field and fields with an empty name take the configured GENHYO_17 colour from
            /// COLOR_GENHYO, but only when IsColor is set, the ID is GENHYO_17 and the field has a
            /// tag name.
            /// </summary>
            private void Inji(ref OutRecClass outrec_)
            {
                switch(outrec_.FieldName.ToString())
                {
                    case "KOBETU_D_2_C1050":
                    case "KOBETU_D_6_C1050":
                    case "KOBETU_D_4_C1050":
                    case "KOBETU_D_8_C1050":
                    case "KKIHON_T_1_1_7":
                    case "KOBETU_D_2_C1051":
                        if (outrec_.Text[0] != "") outrec_.Color = Color.Red;
                        return;

                    case "X_NENBUN":
					case "":
						if (IsColor)
						{
							switch (base.ID)
							{
								case "GENHYO_17":
									if (outrec_.FieldName.タグ名 != null) outrec_.Color = HoteiUtility.COLOR_GENHYO[ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Color1Genhyo];
									break;
							}
						}
						break;
                }
            }

			/// <summary>
			/// Editing is left entirely to the base class.
			/// </summary>
			public override void OnEditData(ref OutRecClass outrec_)
			{
				base.OnEditData(ref outrec_);
			}

			#endregion

			#region マイナンバーデリゲート追加メソッド
			/// <summary>
			/// マイナンバー取得メソッド
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="id_"></param>
			/// <param name="cipherD_"></param>
			/// <returns></returns>
			private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                //基本
                return HoteiUtility.GetMynumber(ref outrec_, id_, base.DataManager);
                
            }
            #endregion
            #region マイナンバー印刷印字制御のデリゲート追加メソッド
            /// <summary>
            /// Masking is handed to HoteiUtility with the current ID, the record and the PRINT12
            /// setting.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                HoteiUtility.MaskMynumberPRINT(base.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT12].I);

            }
            #endregion

            /// <summary>
            ///// マイナンバー印刷ログ書き込みフラグを返します
            /// </summary>
            /// <param name="id_">現行印刷クラスを参照し印刷ＩＤが格納されています</param>
            /// <param name="logWrittenIDs_">印刷ログ書き込み済み印刷ＩＤ一覧です</param>
            public override bool CheckWriteMynumberLog(string id_, List<string> logWrittenIDs_)
            {
                // The answer is false when a related form has already been logged. GENHYO_17 pairs
                // with GENHYO_13, and GENHYO_18 pairs with GENHYO_18_Teisei. Example: with
                // GENHYO_13 in the list, GENHYO_17 returns false. Other IDs always return true.
                switch (id_)
                {
                    case "GENHYO_17":
                        return (!logWrittenIDs_.Contains("GENHYO_17") && !logWrittenIDs_.Contains("GENHYO_13"));

                    case "GENHYO_18":
                        return (!logWrittenIDs_.Contains("GENHYO_18") && !logWrittenIDs_.Contains("GENHYO_18_Teisei"));

                    default:
                        return true;
                }
            }
		}
        #endregion

        #region 訂正源泉徴収票描画クラス
        /// <summary>
        /// （A5）源泉徴収票の描画を行います。
        /// </summary>
        public class DrawGENHYO_A5_Teisei : DrawClass
        {
            /// <summary>
            /// Only GENHYO_18_Teisei gets a log document name; other IDs leave it as it was.
            /// </summary>
            public override System.Drawing.Printing.PrintAction PrintAction
            {
                get
                {
                    return base.printAction;
                }
                set
                {
                    base.printAction = value;
                    switch (base.ID)
                    {
                        case "GENHYO_18_Teisei":
                            base.DocumentNameForLog = "給与所得の源泉徴収票";
                            break;
                    }
                }
            }

            /// <summary>
            /// Write-only like the main draw class: assigning a value runs SetViewIndex.
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    this.SetViewIndex(value);
                }
            }

            /// <summary>
            /// Unlike the main draw class there is only one slot, holding KOBETU7 rows. Every
            /// handler in this class reads slot 0.
            /// </summary>
            public void SetViewIndex(int value_)
            {
                if (this.DataManager != null
                    && this.DataManager.T.Tables["KSYAIN1"].Rows.Count > 0)
                {
                    this.MaxPageNo = 1;
                }
                DataRow[] ksyain = base.DataManager.T.Tables["KSYAIN1"].Select("C1 = " + value_.ToString(), "VIEWIDX");
                base.DataRows = new DataRow[1][];
				// The same fallback as the main class: an unmatched employee uses value_ directly
				// as the VIEWIDX. A matched one uses its C1, which equals value_ because of the
				// filter.
				if (ksyain.Length == 0)
				{
					base.DataRows[0] = base.DataManager.T.Tables["KOBETU7"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				}
				else
				{
					base.DataRows[0] = base.DataManager.T.Tables["KOBETU7"].Select("VIEWIDX = " + ksyain[0]["C1"].ToString(), "VIEWIDX");
				}
			}

            #region コンストラクタ

            /// <summary>
            /// The same handler wiring as the main draw class, attached to this class's own
            /// methods.
            /// </summary>
            public DrawGENHYO_A5_Teisei(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                base.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                base.onJudgeJyoken += new judgeJyoken(ShiharaiTyosyoDrawClass.JyokenGuid);
                base.onJyokenZero += new JyokenZero(Zero);
                base.onInjiColor += new InjiColor(Inji);
                base.onGetMynumber += new InvokeGetMynumber(GetMynumber);
            }

            #endregion

            #region 印刷条件デリゲート追加メソッド
            /// <summary>
            /// 印刷条件判定デリゲートです
            /// オーバーライドする場合は、はじめにbase.JyokenPrint(ref vars[],DataManager,int)を呼び出して下さい。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // idx is never changed in this method, so every row read here comes from slot 0.
                int idx = 0;
                switch (outrec_.FieldName.ToString())
                {
                    // Applies to every ID. A year value of 1 prints "元" with a 4-size font built
                    // from the family alone and moves the box 0.2 down from its current top. The
                    // main class uses a fixed top of 9.75.
                    case "X_NENBUN":
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            outrec_.Text[0] = "元";
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 4);
							outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 0.2f, outrec_.Range.Width, outrec_.Range.Height);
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
                        // Same byte-width shrinking as the main draw class: at most 20 bytes gives
                        // size 3, and 21 to 24 gives 2.4 with stretch 1.25.
                        if (outrec_.IsPrint == true && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 20)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3);
                            outrec_.Stretch = 1;
                        }
                        else if (outrec_.IsPrint == true && HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 24)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.4f);
                            outrec_.Stretch = 1.25f;
                        }
                        break;
                    case "X_TYOSYUGIMUSYAADR":
                        // Addresses of at most 70 bytes get font size 3 and stretch 1.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 70)
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3);
                            outrec_.Stretch = 1;
                        }
                        break;

                    // 開始前日の退職に関する印字追記
                    case "PRINT_RANGAI":
                        // Cleared first. Unlike the main class there is no 個別判定要素 test, and the
                        // VIEWIDX comes from the KOBETU7 slot.
                        outrec_.Text[0] = "";
                        if (base.DataManager["X_NENBUN"].I <= 7
                            && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Kaiseimae == 0)
                        {
                            if (base.DataRows[0].Length > recno_)
                            {
                                // Both lookups index [0], so KOBETU2 and KOBETU5 must have rows
                                // for that VIEWIDX. The text is set only when C1051 and C1925 both
                                // equal 1.
                                DB.KOBETU2Row rowk = (DB.KOBETU2Row)base.DataManager.T.Tables["KOBETU2"].Select(string.Format("VIEWIDX = {0}",
                                    base.DataRows[0][recno_]["VIEWIDX"]))[0];
                                DB.KOBETU5Row rown = (DB.KOBETU5Row)base.DataManager.T.Tables["KOBETU5"].Select(string.Format("VIEWIDX = {0}",
                                    base.DataRows[0][recno_]["VIEWIDX"]))[0];

                                if (rown.C1051 == 1 && rowk.C1925 == 1) // データ取込時のみ
                                {
                                    outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.KaiseimaeString;
                                }
                            }
                        }
                        break;

                }

                if (outrec_.FieldName.タグ名 == "KOBETU")
                {
                    switch (outrec_.FieldName.要素３)
                    {
                        // The same "○" to "＊" switch as the main class, on the correction table's
                        // column numbers.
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
							if (outrec_.Text[0] == "○")
							{
								outrec_.Text[0] = ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.GaitouUmu == 0 ? "○" : "＊";
							}
							break;

                        case "1252":
                            // Era initials are widened as in the main class; other text is
                            // unchanged.
                            switch (outrec_.Text[0])
                            {
                                case "明":
                                    outrec_.Text[0] = "明治"; break;
                                case "大":
                                    outrec_.Text[0] = "大正"; break;
                                case "昭":
                                    outrec_.Text[0] = "昭和"; break;
                                case "平":
                                    outrec_.Text[0] = "平成"; break;
                                case "令":
                                    outrec_.Text[0] = "令和"; break;
                            }
                            break;

                        // マイナンバー印刷のため追記
                        case "1379":
                        // Same availability test as the main class. C1385 then chooses between the
                        // "3行以下" layout (empty) and the other layout (filled). There is no slot or
                        // record bounds check in this group.
                        case "1380":
						case "1428":
                        case "1381":
                        case "1382":
						case "1429":
                        case "1383":
                        case "1384":
						case "1430":
							if (dm_[HoteiUtility.PRINT12].I == 2
                            || dm_["X_Cloud"].I == 9
                            || (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false)
                            || (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                                break;
                            }

                            if (outrec_.Jyoken.個別判定要素.IndexOf("3行以下") != -1)
                                outrec_.IsPrint = ((string)base.DataRows[idx][recno_]["C1385"] == "");
                            else
                                outrec_.IsPrint = ((string)base.DataRows[idx][recno_]["C1385"] != "");

                            break;
                        case "1385":
                        case "1386":
						case "1431":
                        case "1387":
                        case "1388":
						case "1432":
                        case "1389":
                        case "1390":
						case "1433":
							// Only the availability test applies here; a passing test keeps the
							// current IsPrint.
							if (dm_[HoteiUtility.PRINT12].I == 2
                            || dm_["X_Cloud"].I == 9
                            || (dm_["X_Cloud"].I == 0 && dm_.CipherD.IsDataAlive == false)
                            || (dm_["X_Cloud"].I == 1 && dm_.LinkD.IsLogin == false))
                            {
                                outrec_.IsPrint = false;
                            }
                            break;

                        // 摘要印字欄追加 → 摘要は署名の右横に移動
                        case "1258":

                            // The same nine-line summary build and font sizing as the main class,
                            // read from C1258 onward. It has no ID filter and no bounds check.
                            float adjFontSize = 2.9f;
                            int writeLine = 0;
                            StringBuilder sb = new StringBuilder();
                            List<string> cList = new List<string>()
                            {
                                "C1258", "C1259", "C1260", "C1261",
                                "C1325", "C1326",
                                "C1464", "C1465", "C1466"
                            };
                            foreach (string colName in cList.ToArray())
                            {
                                string val = (string)base.DataRows[idx][recno_][colName];
                                if (val == "")
                                    continue;

                                int byteCount = 0;
                                foreach (char c in val)
                                {
                                    byteCount += Row.IsHalfWidth(c.ToString()) ? 1 : 2; // 引数がchar型だとNG
                                }
                                if (byteCount > 80)
                                {
                                    adjFontSize = 2.5f; // 該当行だけにするとあるサイズより文字列が長い場合のアライメント調整で該当行だけサイズがズレてレイアウトが崩れるケースがあるので、基本文字サイズを可変にして拡縮する。
                                }
                                sb.AppendLine(val);

                                writeLine++;
                            }
                            if (writeLine > 4)
                            {
                                switch (writeLine)
                                {
                                    case 5:
                                    case 6:
                                        adjFontSize = 2.5f;
                                        break;
                                    case 7:
                                        adjFontSize = 2.15f;
                                        break;
                                    case 8:
                                        adjFontSize = 1.9f;
                                        break;
                                    case 9:
                                        adjFontSize = 1.7f;
                                        break;
                                    default: // 10行超えでもこまれそう
                                        adjFontSize = 1.52f;
                                        break;
                                }
                            }
                            if (adjFontSize == 2.9f)
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 0.5f, outrec_.Range.Width, outrec_.Range.Height);
                            }

                            // The trailing newline from AppendLine is removed; an empty builder
                            // gives empty text.
                            outrec_.Text[0] = sb.ToString(0, Math.Max(0, sb.Length - Environment.NewLine.Length));
                            outrec_.Font = new Font(outrec_.Font.FontFamily, adjFontSize, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            break;
                    }
                }
            }
            #endregion

            #region 金額デリゲート追加メソッド
            /// <summary>
            /// 金額ゼロデリゲートです
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Every case reads the KOBETU7 row at recno_ in slot 0 directly, without the
                // cross-table lookups the main class uses.
                int idx = 0;

                DataRow row = base.DataRows[idx][recno_];

                switch (fieldname_.要素３)
                {
                    // true only for C1302 "甲欄" with C1206 above 0 and at most 20,000,000. Example:
                    // 3,000,000 gives true; 0 or 21,000,000 gives false.
                    case "1207": // 支払金額（税込）
                        if ((string)row["C1302"] == "甲欄" && (decimal)row["C1206"] > 0 && (decimal)row["C1206"] <= 20000000)
                        {
                            return true;
                        }
                        return false;
                    // The remaining cases test one column each: a non-zero amount, or non-empty
                    // text in C1344.
                    case "1210":
                        return (decimal)row["C1206"] != 0;
                    case "1234":
                        return (decimal)row["C1230"] != 0;
                    case "1232":
                        return (string)row["C1344"] != string.Empty;
					case "1460": // 源泉控除対象配偶者
                        // This case applies the same range rule as 1207, on the same C1206 column.
                        if ((string)row["C1302"] == "甲欄" && 0 < (decimal)row["C1206"])
                        {
                            return (decimal)row["C1206"] <= 20000000;
                        }
                        return false;
                    default:
                        return false;
                }
            }
            #endregion

            #region 印字デリゲート追加メソッド
            private void Inji(ref OutRecClass outrec_)
            {
                // Only KKIHON_T_1_1_7 is coloured, turning red when it has text.
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_1_7":
                        if (outrec_.Text[0] != "") outrec_.Color = Color.Red;
                        return;
                }
            }
            #endregion

            #region マイナンバーデリゲート追加メソッド
            /// <summary>
            /// マイナンバー取得メソッド
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="id_"></param>
            /// <param name="cipherD_"></param>
            /// <returns></returns>
            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                //基本
                return HoteiUtility.GetMynumber(ref outrec_, id_, base.DataManager);
            }
            #endregion
            #region マイナンバー印刷印字制御のデリゲート追加メソッド
            /// <summary>
            /// The same masking call as the main draw class.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                HoteiUtility.MaskMynumberPRINT(base.ID, ref outrec_, base.DataManager[HoteiUtility.PRINT12].I);
            }

            /// <summary>
            ///// マイナンバー印刷ログ書き込みフラグを返します
            /// </summary>
            /// <param name="id_">現行印刷クラスを参照し印刷ＩＤが格納されています</param>
            /// <param name="logWrittenIDs_">印刷ログ書き込み済み印刷ＩＤ一覧です</param>
            public override bool CheckWriteMynumberLog(string id_, List<string> logWrittenIDs_)
            {
                // A correction slip is logged only if neither GENHYO_18 nor GENHYO_18_Teisei is
                // already in the written list. Any other ID returns true.
                switch (id_)
                {
                    case "GENHYO_18_Teisei":
                        return (!logWrittenIDs_.Contains("GENHYO_18") && !logWrittenIDs_.Contains("GENHYO_18_Teisei"));

                    default:
                        return true;
                }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
