/*
 * Builds the draw objects that print records from the DataManager's "SIYORY1" table, and adjusts
 * how each output field is drawn. The SetSelectedItems overloads create DrawSIYORY instances and
 * add them to the inherited drawClasses list, either by setting a view index directly, by letting
 * ShiharaiTyosyoDrawClass pick and group rows, or by handing the work to TeiseiControlClass. Each
 * DrawSIYORY fills four row slots and hooks JyokenPrint and Inji to the base's per-field events,
 * which change text, font, stretch, position and color. Two overrides decide whether the fields
 * handled by the My Number hooks print, print masked or stay hidden, and whether printing them is
 * logged, with ID "SIYORY_2" following its own settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Utility;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 支払依頼書印刷 の概要の説明です。
	/// </summary>
	internal class PrintSIYORY : ShiharaiTyusyuPrintClass
	{
		public PrintSIYORY(string id_, DataManager dm_) : base(id_, dm_)
		{
		}

        public PrintSIYORY(string id_, DataManager dm_, bool PreviewFlg_)
            : base(id_, dm_, PreviewFlg_)
        {
        }

		// 一件だけの印刷
		public override void SetSelectedItems(int item_)
		{
            // Only this single-item path passes previewFlg on to the draw object; the other paths
            // in this class use the three-argument constructor, so they get the base's default
            // preview behaviour.
            DrawSIYORY dw = new DrawSIYORY(ID, "HoteiPrn37.dll", DataManager, previewFlg);
			// The setter runs SetViewIndex, which selects the rows whose VIEWIDX equals item_ and
			// puts that same array into all four slots.
			dw.ViewIndex = item_;

			drawClasses.Add(dw);
		}

		// 複数件印刷
		/// <summary>
		/// 複数件のデータ印刷
		/// </summary>
		/// <param name="items_"></param>
		public override void SetSelectedItems(bool[] items_)
		{
			// An empty selection array does not print nothing: it falls through to the else
			// branch, which prints the record with VIEWIDX 1.
			if(items_.Length != 0)
			{
				// 印刷対象とするレコードを取り出す
				DataTable tbl = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["SIYORY1"]);

				for(int i = 0; i < tbl.Rows.Count; i++)
				{
                    Hotei37.PrintSIYORY.DrawSIYORY dw = new Hotei37.PrintSIYORY.DrawSIYORY(ID, "HoteiPrn37.dll", DataManager);
					// SetDrawClass receives the loop counter by reference, so the loop resumes
					// from wherever that call leaves i and does not step through every row one by
					// one.
					drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(dw, tbl, ref i));			// 帳票取りまとめ印刷
				}
			}
			else
			{
                Hotei37.PrintSIYORY.DrawSIYORY dw = new Hotei37.PrintSIYORY.DrawSIYORY(ID, "HoteiPrn37.dll", DataManager);
				dw.ViewIndex = 1;

				drawClasses.Add(dw);
			}
		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="SelectItems_"></param>
        /// <param name="ViewIdx_"></param>
        /// <param name="TargetTeisei_"></param>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // Everything for this overload, including adding to drawClasses, is done by
            // TeiseiControlClass; the final argument is passed as false.
            TeiseiControlClass.SetSelectedItems(ID, SelectItems_, ViewIdx_, TargetTeisei_, DataManager, drawClasses, false);
        }

        /// <summary>
        /// Draw object for one printout of up to four sections, whose row data sit in DataRows[0]
        /// to DataRows[3].
        /// </summary>
        public class DrawSIYORY : ShiharaiTyosyoDrawClass
        {
            /// <summary>
            /// ビューインデックスを設定します
            /// </summary>
            public int ViewIndex
            {
                // Write-only; assigning it reloads DataRows from the table, so set it after
                // construction and before drawing.
                set { SetViewIndex(value); }
            }

            /// <summary>
            /// DrawSIYORYクラスのインスタンス化
            /// </summary>
            /// <param name="id_"></param>
            /// <param name="printdll_"></param>
            /// <param name="dm_"></param>
            public DrawSIYORY(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // These subscriptions route field output through JyokenPrint for content and
                // layout and through Inji for color; both constructors make them.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onInjiColor += new InjiColor(Inji);
            }
            /// <summary>
            /// DrawSIYORYクラスのインスタンス化
            /// </summary>
            /// <param name="id_"></param>
            /// <param name="printdll_"></param>
            /// <param name="dm_"></param>
            /// <param name="PreviewFlg_"></param>
            public DrawSIYORY(string id_, string printdll_, DataManager dm_,bool PreviewFlg_)
                : base(id_, printdll_, dm_, PreviewFlg_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onInjiColor += new InjiColor(Inji);
                
                // Only the preview-flag constructor renames the logged document: for "SIYORY_2"
                // the full-width "（A6印刷）" becomes the half-width "(PDF出力)".
                if (id_ == "SIYORY_2")
                    DocumentNameForLog = DocumentNameForLog.Replace("（A6印刷）", "(PDF出力)");
            }

            /// <summary>
            /// ビューインデックス指定
            /// </summary>
            /// <param name="value_"></param>
            private void SetViewIndex(int value_)
            {
                // 支出命令書
                int RecCnt = PrintUtility.RecordCount(DataManager.T.Tables["SIYORY1"], "");	// 印刷指示ファイルの件数を調べる
                // The printout is one page whenever the table holds any record; with no records
                // MaxPageNo keeps the value the base gave it.
                if (null != DataManager && RecCnt > 0) MaxPageNo = 1;
                // All four slots share one array, so every section prints the same record; for
                // value_ 3 the filter is "VIEWIDX = 3".
                DataRows = new DataRow[4][];
                DataRows[0] = DataManager.T.Tables["SIYORY1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                DataRows[1] = DataRows[0];
                DataRows[2] = DataRows[0];
                DataRows[3] = DataRows[0];
            }

            /// <summary>
            /// Fills slot i from ViewIdx_[i]. ViewIdx_ may hold at most four entries, IsTeisei_
            /// must be at least as long, and slots past ViewIdx_.Length stay null.
            /// </summary>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                DataRow[] dr = null;
                int ViewIdx = 0;

                // 支出命令書
                int RecCnt = PrintUtility.RecordCount(DataManager.T.Tables["SIYORY1"], "");	// 印刷指示ファイルの件数を調べる
                if (null != DataManager && RecCnt > 0) MaxPageNo = 1;
                DataRows = new DataRow[4][];

                for (int i = 0; i < ViewIdx_.Length; i++)
                {
                    ViewIdx = ViewIdx_[i];

                    dr = DataManager.T.Tables["SIYORY1"].Select("VIEWIDX = " + ViewIdx.ToString(), "VIEWIDX");
                    if (IsTeisei_[i])
                    
                    {
                        // When IsTeisei_[i] is true, the select must return at least one row,
                        // because the first row is cast to DB.SIYORY1Row and replaced by the rows
                        // SET_SIYORY1 returns.
                        dr = TeiseiControlClass.SET_SIYORY1((DB.SIYORY1Row)dr[0], ViewIdx);
                    }

                    DataRows[i] = dr;

                    // Slot 0 sets no preview flag; slots 1 to 3 set IsPreview2 to IsPreview4 from
                    // a view index of -1. For ViewIdx_ {5, -1}, IsPreview2 becomes true and
                    // IsPreview3 and IsPreview4 are left unchanged.
                    switch (i)
                    {
                        case 1:
                            IsPreview2 = (ViewIdx == -1) ? true : false;
                            break;

                        case 2:
                            IsPreview3 = (ViewIdx == -1) ? true : false;
                            break;

                        case 3:
                            IsPreview4 = (ViewIdx == -1) ? true : false;
                            break;
                    }
                }
            }

			/// <summary>
			/// 各判定ごとの固有印刷
			/// </summary>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch(outrec_.FieldName.ToString())
				{
                    case "SIYORY_D_1_C22":
                    case "SIYORY_D_1_C32":
                    case "SIYORY_D_1_C42":
                    case "SIYORY_D_1_C52":
                    case "SIYORY_D_1_C62":
                    case "SIYORY_D_2_C22":
                    case "SIYORY_D_2_C32":
                    case "SIYORY_D_2_C42":
                    case "SIYORY_D_2_C52":
                    case "SIYORY_D_2_C62":
                    case "SIYORY_D_3_C22":
                    case "SIYORY_D_3_C32":
                    case "SIYORY_D_3_C42":
                    case "SIYORY_D_3_C52":
                    case "SIYORY_D_3_C62":
                    case "SIYORY_D_4_C22":
                    case "SIYORY_D_4_C32":
                    case "SIYORY_D_4_C42":
                    case "SIYORY_D_4_C52":
                    case "SIYORY_D_4_C62":

                        // Columns C22 to C62 in all four sections print as one line: a
                        // multi-element Text such as {"12","34"} becomes {"1234"}.
                        if (outrec_.Text.Length > 1)
                            outrec_.Text = new string[] { string.Join("", outrec_.Text) };

                        break;

					case "SIYORY_D_1_C15":
                    case "SIYORY_D_2_C15":
                    case "SIYORY_D_3_C15":
                    case "SIYORY_D_4_C15":
                        // Row and Cell exist only to run LimitInputCheckStr with MaxInt 34. If the
                        // check returns the text unchanged, it prints at size 3.0 with no stretch;
                        // otherwise at 2.3 with stretch 1.2.
                        Row row_ = new Row();
						Cell cel_ = new Cell();
                        cel_.MaxInt = 34;
                        if (outrec_.Text[0] == row_.LimitInputCheckStr(cel_, outrec_.Text[0]))
						{
                            // 34文字まで
							outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.0f;
						}
						else
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 2.3f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.2f;
						}
						break;

					case "X_NENBUN":
						// When the year value is 1, the text becomes "元", printed at size 3.6 and
						// drawn 0.2 units higher than its set range.
						if (dm_["X_NENBUN"].I == 1)
						{
							// 文書番号の年度が１（元年だったら）
							outrec_.Text[0] = "元";
							outrec_.Font = new Font(outrec_.Font.FontFamily, 3.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							
							outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.2F, outrec_.Range.Width, outrec_.Range.Height);

						}
						break;

                    // 支払者アドレス
                    case "SIYORY_D_1_C14":
                    case "SIYORY_D_2_C14":
                    case "SIYORY_D_3_C14":
                    case "SIYORY_D_4_C14":
                    case "X_TYOSYUGIMUSYAADR":

                        // Sizing goes by byte length: up to 60 bytes gives size 3.0 and stretch
                        // 1.0, 61 to 70 gives 2.6 and 1.1 (for example 65 bytes), and over 70
                        // keeps the font and stretch the field already had.
                        int inputByteLen = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (inputByteLen <= 60)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        else if (inputByteLen <= 70)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                        }

                        break;

					// 支払原因
					case "SIYORY_D_1_C81":
					case "SIYORY_D_2_C81":
					case "SIYORY_D_3_C81":
                    case "SIYORY_D_4_C81":
                        // The stretch is decided on the whole text before it is split. The text is
                        // then always cut by mbStrSplit into pieces of 48 bytes each, so longer
                        // text spills onto more lines.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
                        {
                              outrec_.Stretch = 1.5f;
                        }                  
						outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48);
					break;

					// 立て替え印字
					case "PRINT_RANGAI":
						// The field is blank unless PRINT35 is 0; in that case it prints the
						// PRINT34 string.
						outrec_.Text[0] = "";
						if (dm_[HoteiUtility.PRINT35].I == 0)
						{
							outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
						}
						break;
				}

				// 手書き宛先コード印刷の場合
				if (outrec_.FieldName.要素３ == "19")
				{
					// This check runs after the switch, so any field whose 要素３ is "19" goes
					// through InjiHantei_Muko even if a case above has already changed it.
					InjiHantei_Muko(ref outrec_, dm_);
				}
			}

			/// <summary>
			/// 印字スペルに応じた、色設定
			/// </summary>
			/// <param name="outrec_"></param>
			private void Inji(ref OutRecClass outrec_)
			{	
				// 各判定の場合、色を変える
				switch((string)outrec_.FieldName.ToString())
				{
					// 受取り者確認フラグ
					case "SIYORY_D_1_C19":
					// The cases fall through: C19 in all four sections, and C17 only in sections 1
					// and 3, turn red when their first text is not empty.
					case "SIYORY_D_2_C19":
					case "SIYORY_D_3_C19":
					case "SIYORY_D_4_C19":
						// 受取り者確認済の場合
					case "SIYORY_D_1_C17":
					case "SIYORY_D_3_C17":
						if (outrec_.Text[0] != "")
							outrec_.Color = Color.Red;
						break;
				}
			}

            /// <summary>
            /// オンライン用のマイナンバー印字判定
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="str_"></param>
            /// <param name="recno_"></param>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // printFlg starts true. When it stays true, the method returns without touching
                // outrec_, so the field prints as the base prepared it.
                bool printFlg = true;

                if (ID == "SIYORY_2")
                {
                    // For "SIYORY_2" only PRINT36 decides; when it is 0, nothing below changes the
                    // field.
                    printFlg = (DataManager[HoteiUtility.PRINT36].I == 0);
                    if (!printFlg)
                    {

                        // 指定区分に合わせて制御
                        if (DataManager[HoteiUtility.PRINT38].I == 1 && outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 && outrec_.Text[0].Replace(" ", "").Replace("\u3000", "").Length == 13)
                        {
                            // A recipient field is forced to print when PRINT38 is 1 and its text
                            // is exactly 13 characters after removing half- and full-width spaces.
                            // A payer field prints when PRINT39 is 1; otherwise PRINT37 chooses
                            // between hiding the field and masking it. Only ASCII digits are
                            // masked, so "1234 5678" becomes "**** ****".
                            outrec_.IsPrint = true;
                        }
                        else if (DataManager[HoteiUtility.PRINT39].I == 1 && outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
                        {
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            // 印刷指定設定の反映
                            if (DataManager[HoteiUtility.PRINT37].I == 0)
                            {
                                // 印字なし
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // マスク印字
                                outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                    }
                }
                else
                {
                    // オプション設定（印刷部数と中止枚数）に合わせて出力の判定をする
                    // 支払金額表兼領収書
                    if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0)
                    {
                        // PRINT15 is compared with a limit set by the set type. For example, with
                        // PRINT15 at 2, "２枚１組" prints (2 < 3), "３枚１組" and "４枚１組" do not, and the
                        // normal case prints (2 < 4).
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                        {
                            printFlg = (DataManager[HoteiUtility.PRINT15].I < 3); //2枚1組の場合は３部より小さい場合（１～２）印刷
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
                        {
                            printFlg = (DataManager[HoteiUtility.PRINT15].I < 2); //3枚1組の場合は２部より小さい場合（１）印刷
                        }
                        else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            printFlg = (DataManager[HoteiUtility.PRINT15].I < 1); //4枚1組の場合は１部より小さい場合印刷なし
                        }
                        else
                        {
                            printFlg = (DataManager[HoteiUtility.PRINT15].I < 4); //通常の場合は４部より小さい場合（１～３）印刷
                        }
                    }
                    // ３枚セット形式
                    else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1)
                    {
                        // With the three-sheet setting, PRINT16 alone decides: the two- and
                        // four-sheet types need it below 1, and all others need it below 2.
                        if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                        {
                            printFlg = (DataManager[HoteiUtility.PRINT16].I < 1); //2枚1組かつ４枚１組の場合は2部かつ中止枚数に入力した部数より小さい場合印刷
                        }
                        else
                        {
                            printFlg = (DataManager[HoteiUtility.PRINT16].I < 2); //通常・３枚１組の場合は２部より部数かつ中止枚数部数より小さい場合印刷
                        }
                    }
                    // ２枚セット形式
                    else
                    {
                        // Any Hitokumi value other than 0 and 1 lands here and uses PRINT17.
                        printFlg = (DataManager[HoteiUtility.PRINT17].I < 1); //１部より部数かつ中止枚数部数より小さい場合印刷なし
                    }
                    
                    // The same recipient, payer and mask-or-hide chain as for "SIYORY_2", but it
                    // reads PRINT21, PRINT22 and PRINT18.
                    if (!printFlg)
                    {

                        // 指定区分に合わせて制御
                        if (DataManager[HoteiUtility.PRINT21].I == 1 && outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 && outrec_.Text[0].Replace(" ", "").Replace("\u3000", "").Length == 13)
                        {
                            outrec_.IsPrint = true;
                        }
                        else if (DataManager[HoteiUtility.PRINT22].I == 1 && outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
                        {
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            // 印刷指定設定の反映
                            if (DataManager[HoteiUtility.PRINT18].I == 0)
                            {
                                // 印字なし
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // マスク印字
                                outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// オンライン用のマイナンバー印刷ログフラグ設定
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            public override bool onMyNumberPrintLogFlgSet(ref OutRecClass outrec_, int recno_)
            {
                bool retFlg = false;

                if (ID == "SIYORY_2")
                {
                    try
                    {
                        // A "SIYORY_2" field is logged only if it printed, its text is not blank,
                        // and the text contains neither "*" nor "＊", so masked output is not
                        // logged. Any exception, such as an empty Text array, falls back to
                        // IsPrint.
                        retFlg = (outrec_.IsPrint && !string.IsNullOrEmpty(outrec_.Text[0]?.Trim()) && outrec_.Text[0]?.Trim().IndexOf("*") < 0 && outrec_.Text[0]?.Trim().IndexOf("＊") < 0);
                    }
                    catch { retFlg = outrec_.IsPrint; }
                }
                else
                {
                    // Every other ID keeps the base class's logging rule.
                    retFlg = base.onMyNumberPrintLogFlgSet(ref outrec_, recno_);
                }
                return retFlg;
            }


        }
    }
}
