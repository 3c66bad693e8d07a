/*
 * Builds the draw objects for one print job, one per selected view, and tunes how each field of
 * the "YZRIUK1" rows is laid out. Each SetSelectedItems overload adds draw objects to drawClasses,
 * and each object gets its rows by VIEWIDX. The nested draw class hooks JyokenPrint and Inji when
 * it is built, so every output record passes through them to get its font, stretch, text and
 * colour. It also overrides the number-printing hook, which chooses between printing, hiding or
 * masking digits from the config setting and counters in the DataManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda.Controls;//Cell

namespace Hand.Fendevio.Hotei37
{
    class PrintYZRIUK_TEISEI : PrintClass
    {
        public PrintYZRIUK_TEISEI(string id_, DataManager dm_) : base(id_, dm_) { }

        /// <summary>
        /// 印刷するアイテムをセットする
        /// </summary>
        /// <param name="item_"></param>
        public override void SetSelectedItems(int item_)
        {
			// Setting ViewIndex on the new object calls SetViewIndex, which loads the rows for
			// that index before the object is queued.
			DrawYZRIUK_TEISEI dc = new DrawYZRIUK_TEISEI(base.ID, "HoteiPrn37.dll", base.DataManager);
            dc.ViewIndex = item_;
            this.drawClasses.Add(dc);
        }

        public override void SetSelectedItems(bool[] items_)
        {
			if (items_.Length > 0)
			{
				// GetPrintData picks rows from the selection flags, and i is passed by ref, so
				// SetDrawClass can change where the loop goes on.
				DataTable YZRIUK = ShiharaiTyosyoDrawClass.GetPrintData(items_, base.DataManager.T.Tables["YZRIUK1"]);
				for (int i = 0; i < YZRIUK.Rows.Count; i++)
				{
					DrawYZRIUK_TEISEI dc = new DrawYZRIUK_TEISEI(base.ID, "HoteiPrn37.dll", base.DataManager);
					this.drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(dc,YZRIUK,ref i));
				}
			}
			else
			{
				DrawYZRIUK_TEISEI dc = new DrawYZRIUK_TEISEI(base.ID, "HoteiPrn37.dll", base.DataManager);
                dc.ViewIndex = 1;	// 指定なしは1枚目を印刷
				this.drawClasses.Add(dc);
			}
        }
        public override void SetSelectedItems(System.Collections.Generic.List<bool> SelectItems_, System.Collections.Generic.List<int> ViewIdx_, System.Collections.Generic.List<string> TargetTeisei_)
        {
            base.SetSelectedItems(SelectItems_, ViewIdx_, TargetTeisei_);
        }
        class DrawYZRIUK_TEISEI : ShiharaiTyosyoDrawClass
        {
            public override PrintAction PrintAction
            {
                get { return printAction; }
                set 
                {
                    base.printAction = value;
                    // Each time PrintAction is set, the literal "（前回提出分）" is removed from
                    // DocumentName to make the log name. The getter returns the field unchanged.
                    DocumentNameForLog = DocumentName.Replace("（前回提出分）", "");
                }
            }
			/// <summary>
			/// This write-only property hides the base ViewIndex. The assignments in this document
			/// go through it because they use the derived type.
			/// </summary>
			public new int ViewIndex
			{set {SetViewIndex(value); } }

			public DrawYZRIUK_TEISEI(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) 
            {
				// Both handlers are attached in the constructor, so they run for every output
				// record this object draws.
				this.onJudgeJyoken += JyokenPrint;
                this.onInjiColor += Inji;
            }

            /// <summary>
            /// 表示インデックスの行を印刷対象にする
            /// </summary>
            /// <param name="value_"></param>
			public void SetViewIndex(int value_) 
            {
				// MaxPageNo is set to 1 only when the table has at least one row. Otherwise it
				// keeps its base value.
				int n = PrintUtility.RecordCount(base.DataManager.T.Tables["YZRIUK1"], String.Empty);
				if (base.DataManager != null && n > 0)
					base.MaxPageNo = 1;

				// All four slots share one array, so each part draws the same rows. For example,
				// value_ 2 selects rows matching "VIEWIDX = 2", sorted by VIEWIDX.
				base.DataRows = new DataRow[4][];
				base.DataRows[0] = base.DataManager.T.Tables["YZRIUK1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				base.DataRows[1] = base.DataRows[0];
				base.DataRows[2] = base.DataRows[0];
				base.DataRows[3] = base.DataRows[0];
			}

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_,int recno_)
            {
                int iLen = 0;

				switch (outrec_.FieldName.ToString())
                {
                    // 所得種類
                    case "YZRIUK_D_1_C115":
                    case "YZRIUK_D_2_C115":
                    case "YZRIUK_D_3_C115":
                    case "YZRIUK_D_4_C115":
                        Hand.Fendevio.Lambda.Controls.Row row = new Hand.Fendevio.Lambda.Controls.Row();
                        Cell cell   = new Hand.Fendevio.Lambda.Controls.Cell();
                        cell.MaxInt = 34;
                        float lFont,lStretch;

                        // If the check with MaxInt 34 returns the text unchanged, it is drawn at
                        // 3pt with stretch 1. Otherwise it is drawn at 2.3pt and widened to 1.2.
                        if (outrec_.Text[0] == row.LimitInputCheckStr(cell, outrec_.Text[0]))
                        {
                            lFont = 3F;
                            lStretch = 1F;
                        } else {
                            lFont    = 2.3F;
                            lStretch = 1.2F;
                        }
						// Only the size changes. Family, style, unit, charset and the vertical
						// flag are copied from the layout font.
						outrec_.Font    = new Font(outrec_.Font.FontFamily, lFont, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
						outrec_.Stretch = lStretch;
                        break;
					case "X_NENBUN":
						// When X_NENBUN is 1, the text becomes "元" at 3.7pt and the box moves up
						// 0.2 units.
						if(dm_["X_NENBUN"].I == 1)
						{
							outrec_.Text[0]  = "元";
							outrec_.Font     = new Font(outrec_.Font.FontFamily,3.7F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Range    = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.2f, outrec_.Range.Width, outrec_.Range.Height);
						}
						break;
                    // 支払者の氏名又は名称
                    case "YZRIUK_D_1_C191":
                    case "YZRIUK_D_2_C191":
                    case "YZRIUK_D_3_C191":
                    case "YZRIUK_D_4_C191":
                        // Text of 48 bytes or less also gets stretch 1.5. Split into 48-byte
                        // pieces happens for every length.
                        if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 48)
                        {
                            outrec_.Stretch = 1.5F;
                        }
                        outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 48);
                        break;
                    
					// 住所（居所）
                    case "YZRIUK_D_1_C114":
                    case "YZRIUK_D_2_C114":
                    case "YZRIUK_D_3_C114":
                    case "YZRIUK_D_4_C114":
                    case "X_TYOSYUGIMUSYAADR":
                        iLen = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        // Up to 60 bytes the text uses 3.0pt with stretch 1, and 61 to 70 bytes
                        // uses 2.6pt with stretch 1.1. For example, 65 bytes gets 2.6pt. Anything
                        // longer keeps the layout's own font and stretch.
                        if (iLen <= 60)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);;
                            outrec_.Stretch = 1F;
                        }
                        else if (iLen <= 70)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6F, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);;
                            outrec_.Stretch = 1.1F;
                        }
                        break;
                    default:
                        break;
                }
                
				// This runs after the switch for any field whose 要素３ is "17". The text becomes
				// "無効分" only when KKIHON_T_1_1_7 is nonzero and the text is "1" or "3". Every
				// other case hides the field.
				if (outrec_.FieldName.要素３ == "17")
				{
					if (dm_["KKIHON_T_1_1_7"].I != 0 && (outrec_.Text[0] == "1" || outrec_.Text[0] == "3"))
					{ outrec_.Text[0] = "無効分"; }
					else
					{ outrec_.IsPrint = false; }
				}


			}

			private void Inji(ref OutRecClass outrec_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "YZRIUK_D_1_C19":
					case "YZRIUK_D_2_C19":
					case "YZRIUK_D_3_C19":
					case "YZRIUK_D_4_C19":
					case "YZRIUK_D_1_C17":
					case "YZRIUK_D_3_C17":
						// Only the listed fields turn red, and only when they have text. C17 is
						// listed for D_1 and D_3 alone.
						if (outrec_.Text[0] != "") outrec_.Color = Color.Red;
						break;
				}
			}

            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_) {

				// SecretPrint true leaves the record as the base set it. False leads to the branch
				// below, which prints, hides or masks it.
				bool SecretPrint = true;

				// The 組 label in 個別判定要素 sets the threshold for the counter that matches the
				// Hitokumi mode. For example, with mode 0, "３枚１組" and PRINT15 = 2, SecretPrint
				// becomes false.
				if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 0)
				{	// 一組ずつ
					if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
					{
						SecretPrint = (base.DataManager[HoteiUtility.PRINT15].I < 3);
					}
					else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
					{
						SecretPrint = (base.DataManager[HoteiUtility.PRINT15].I < 2);
					}
					else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
					{
						SecretPrint = (base.DataManager[HoteiUtility.PRINT15].I < 1);
					}
					else
					{
						SecretPrint = (base.DataManager[HoteiUtility.PRINT15].I < 4);
					}
				}
				else if (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi == 1)
				{	// 二組ずつ
					if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1 || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
					{
						SecretPrint = (base.DataManager[HoteiUtility.PRINT16].I < 1);
					}
					else
					{
						SecretPrint = (base.DataManager[HoteiUtility.PRINT16].I < 2);
					}
				}
				else
				{
					// Any Hitokumi value other than 0 or 1 uses PRINT17 with threshold 1, whatever
					// the label says.
					SecretPrint = (base.DataManager[HoteiUtility.PRINT17].I < 1);
				}
				if (!SecretPrint)
				{ 
					// A payee value prints when PRINT21 is 1 and it has exactly 13 characters
					// after half- and full-width spaces are removed. A payer value prints when
					// PRINT22 is 1.
					if (outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1 && base.DataManager[HoteiUtility.PRINT21].I == 1 && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
					{ outrec_.IsPrint = true; }
					else if (outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1 && base.DataManager[HoteiUtility.PRINT22].I == 1)
					{ outrec_.IsPrint = true; }
					else
					{
						// PRINT18 0 hides the field. Any other value masks it instead.
						if(base.DataManager[HoteiUtility.PRINT18].I == 0)
						{
							outrec_.IsPrint = false;
						}
						else
						{	// 数字を伏せ字にする
							// Each ASCII digit is replaced one for one, so "1234 5678" becomes
							// "**** ****".
							outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
						}
					}
				}
            }
        }
    }
}
