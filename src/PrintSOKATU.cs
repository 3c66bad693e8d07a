/*
 * Turns rows of the KSITYO1 table into DrawSOKATU page objects and adds them to drawClasses. Rows
 * are chosen by VIEWIDX and placed in an upper and a lower half of each page. The C67 byte decides
 * whether a row also fills the lower half. Each DrawSOKATU stores its two row sets, records which
 * halves hold a real row, and registers handlers that adjust fonts, text and visibility field by
 * field while printing.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using System.Text;

using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.Hotei37
{
	//============================================================================END
	// 設定
	//============================================================================
	//-----------------------------------------------------------------------------PrintClass化後変更箇所

	//>>>>>>>>PrintSetting:(CustomizedPrintClass)String
	internal class PrintSOKATU : PrintClass
	{
		public PrintSOKATU(string id_, DataManager dm_) : base(id_, dm_) { }

		//<<<<<<<<PrintSetting:this.PrintSetteing.SetSelectedItems(CustomizedPrintClass.cs)Int32
		public override void SetSelectedItems(int item_)
        {
			//総括表はちょっと特別。
			DrawSOKATU drawSOKATU = new DrawSOKATU(this.ID, "HoteiPrn37.dll", this.DataManager);
			// Index -1 means an empty half. It stays -1 when no row has VIEWIDX item_, when C67 is
			// neither 0 nor 1, or when the lookup throws (for example, a failed byte cast), so a
			// blank page is added instead.
			int[] viewIdx = { -1, -1 };  //0:1上段 1:下段
			try
			{
				DataRow[] drs = this.DataManager.T.Tables["KSITYO1"].Select("VIEWIDX = " + item_.ToString());

				if (drs.Length != 0)
				{
					// 0 prints the row in the upper half only; 1 repeats the same VIEWIDX in the
					// lower half.
					switch ((byte)drs[0]["C67"])
					{
						case 0:
							viewIdx[0] = item_;
							viewIdx[1] = -1;
							break;
						case 1:
							viewIdx[0] = item_;
							viewIdx[1] = item_;
							break;
					}
				}
			}
			catch { }

			drawSOKATU.SetDataRow(viewIdx[0], viewIdx[1]);

			drawClasses.Add(drawSOKATU);
		}

		//<<<<<<<<PrintSetting:this.PrintSetteing.SetSelectedItem(CustomizedPrintClass.cs)[]Boolean
		public override void SetSelectedItems(Boolean[] items_)
        {
			DataRow[] drs = DataManager.T.Tables["KSITYO1"].Select(string.Empty, "VIEWIDX");

			if (items_.Length != 0)
			{
				// The rows come from the filtered copy, so a row with C67 = 1 appears twice in a
				// row here.
				DataTable dt = GetPrintData(items_);
				drs = dt.Select("", "VIEWIDX");

				switch (ID)
				{
					//総括表
					case "SOKATU_1":
					// These IDs get one page per row, so a C67 = 1 row yields two single pages.
					case "SOKATU_3":
						for (int i = 0; i < drs.Length; i++)
						{
							DrawSOKATU drawSOKATU = new DrawSOKATU(this.ID, "HoteiPrn37.dll", this.DataManager);
							drawSOKATU.SetDataRow((int)drs[i]["VIEWIDX"], -1);

							drawClasses.Add(drawSOKATU);
						}
						break;
					default:
						int[] viewIdx = new int[2];

						// Pairs consecutive rows. For VIEWIDX 1 (C67 = 0) and 3 (C67 = 1), the
						// copy holds 1, 3, 3, giving pages (1,3) and (3,-1). An odd count leaves
						// the last lower half at -1.
						for (int i = 0; i < drs.Length; i += 2)
						{
							DrawSOKATU drawSOKATU = new DrawSOKATU(this.ID, "HoteiPrn37.dll", this.DataManager);

							viewIdx[0] = i < drs.Length ? (int)drs[i]["VIEWIDX"] : -1;
							viewIdx[1] = i + 1 < drs.Length ? (int)drs[i + 1]["VIEWIDX"] : -1;
							drawSOKATU.SetDataRow(viewIdx[0], viewIdx[1]);

							drawClasses.Add(drawSOKATU);
						}
						break;
				}
			}
			else //blankで印刷 
			{
				// No items selected still produces one page, with both halves empty.
				DrawSOKATU drawSOKATU = new DrawSOKATU(this.ID, "HoteiPrn37.dll", this.DataManager);
				drawSOKATU.SetDataRow(-1, -1);
				drawClasses.Add(drawSOKATU);
			}
		}

		/// <summary>
		/// items_[i] is matched to the i-th KSITYO1 row in VIEWIDX order, so its length must not
		/// exceed the row count.
		/// </summary>
		private DataTable GetPrintData(bool[] items_)
        {
			DataTable source = DataManager.T.Tables["KSITYO1"];
			DataRow[] drs = source.Select(string.Empty, "VIEWIDX");

			DataTable dt = new DataTable();
			// Copy then Clear keeps the schema without the rows, so only selected rows are added.
			dt = source.Copy();
			dt.Rows.Clear();

			//印刷しないのはrow作らない
			for (int i = 0; i < items_.Length; i++)
			{
				if (items_[i])
				{
					DataRow dr = dt.NewRow();
					dr.ItemArray = drs[i].ItemArray;
					dt.Rows.Add(dr);

					// ImportRow adds a second copy of the row just added, so the row fills two
					// slots in the later pairing.
					if ((byte)dr["C67"] == 1) dt.ImportRow(dr);
				}
			}

			return dt;
		}

		/// <summary>
		/// 総括表
		/// </summary>
		private class DrawSOKATU : DrawClass
        {
            public override PrintAction PrintAction
            {
                get { return printAction; }

                //>>>>>>>>PrintSetting:this.PrintSetteing.伝票タイトル変更(CustomizedPrintClass.cs) String
                set
                {
                    printAction = value;
                    // The log name is set together with every assignment of PrintAction.
                    DocumentNameForLog = "給与支払報告書（総括表）";
                }
            }

            /// <summary>
            /// One flag per half, set only by SetKanyoZeirishi. It stays false for a half with no
            /// row, which hides the tax-accountant fields there.
            /// </summary>
            private Boolean[] Isprint = new Boolean[2];

            //<<<<<<<<PrintSetting:this.PrintSetteing.DrawClass.Constructor(CustomizedPrintClass.cs)String.String.DataManager
            /// <summary>
            /// 各Drawクラスのｺﾝｽﾄﾗｸﾀ
            /// </summary>
            /// <param name="id_">プリント印刷のID</param>
            /// <param name="printdll_">印刷を行うＤｌｌ名</param>
            /// <param name="dm_">データマネージャー</param>
            public DrawSOKATU(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // JyokenGuid is added before JyokenPrint, so it runs first for each field.
                onJudgeJyoken += new judgeJyoken(ShiharaiTyosyoDrawClass.JyokenGuid);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);

                onJyokenZero += new JyokenZero(Zero);
                onGetMynumber += new InvokeGetMynumber(GetMynumber);
            }

            public void SetDataRow(int one_, int two_)
            {
                // One page per instance, but only when the table has rows.
                if (DataManager != null && DataManager.T.Tables["KSITYO1"].Rows.Count > 0) MaxPageNo = 1;

                DataRows = new DataRow[2][];
                // An index of -1 normally matches no row and gives an empty array.
                DataRows[0] = DataManager.T.Tables["KSITYO1"].Select("VIEWIDX = " + one_.ToString(), "VIEWIDX");
                DataRows[1] = DataManager.T.Tables["KSITYO1"].Select("VIEWIDX = " + two_.ToString(), "VIEWIDX");

				SetKanyoZeirishi(new int[]{ one_, two_});
			}

			private void SetKanyoZeirishi(int[] IndexNum_)
            {
				for (int i = 0; i < IndexNum_.Length; i++)
				{
					// A half is marked printable only when its index is not -1 and a row was
					// found.
					if (DataRows[i].Length != 0 && IndexNum_[i] != -1)
                    {
						Isprint[i] = true;
					}
				}
			}

			/// <summary>
			/// JyokenPrintメソッド
			/// </summary>
			/// <param name="outrec_">印刷イベントに返される印刷Class</param>
			/// <param name="dm_">データマネージャー</param>
			/// <param name="recno_">レコード番号</param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, Int32 recno_)
            {
                string[] hanteiyousos = outrec_.Jyoken.個別判定要素.Split(';');
                // Split always returns at least one element, so this is the text before the first
                // ';', or the whole string if there is none.
                string joutaiflag = hanteiyousos.Length != 0 ? hanteiyousos[0] : "";

                Int32 Idx = 0;

                //文字列収まらない対応
                switch (outrec_.FieldName.要素３)
                {
					case "21":
						// The byte count uses code page 932 (Shift_JIS). Texts of 12 bytes or less
						// get a 3.9 font.
						if (Encoding.GetEncoding(932).GetByteCount(outrec_.Text[0]) <= 12)
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 3.9f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
						}
						break;
					//元号属性付け
					case "69":
					case "71":
						outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
						break;

					case "34":
						// Texts of 48 bytes or less get size 2.6, and 49–64 bytes get size 1.95
						// with more stretch. Longer texts keep their font.
						int length1 = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
						if (length1 <= 48)
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.0f;
						}
						else if (length1 <= 64)
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 1.95f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.3f;
						}
						break;
					case "37":
						int length2 = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
						if (length2 <= 48)
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.15f;
						}
						else if (length2 <= 64)
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 1.95f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							outrec_.Stretch = 1.5f;
						}
						break;
					case "46":
						if (HoteiUtility.GetStringByteSize(outrec_.Text[0]) <= 28)
						{
							outrec_.Font = new Font(outrec_.Font.FontFamily, 2.5f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
							// Together with the smaller font, the box is moved 0.6 to the left.
							outrec_.Range = new RectangleF(outrec_.Range.X - 0.6f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
							outrec_.Stretch = 1.0f;
						}
						break;
					case "56":
						// Replaces the single text with the pieces that mbStrSplit returns for
						// width 32.
						outrec_.Text = HoteiUtility.mbStrSplit(outrec_.Text[0], 32);
						break;
				}

				//表示制御
				switch (outrec_.FieldName.ToString())
				{
					case "KKIHON_T_3_1_1":
					case "KKIHON_T_3_1_2":
					case "X_ZEIRISHIJIMUSYONM":
					case "X_ZEIRISHIKATAGAKI":
					case "X_ZEIRISHINM":
					case "X_ZEIRISHITYOKUSETUZYUNIN":
					case "X_ZEIRISHITELtel1":
					case "X_ZEIRISHITELtel2":
					case "X_ZEIRISHITELtel3":
						// The first judgement element names the page half (0 upper, 1 lower) whose
						// flag controls these fields. If it does not parse as an integer, the
						// field is left as it is.
						if (int.TryParse(joutaiflag, out Idx))
						{
							if (!Isprint[Idx]) outrec_.IsPrint = false;
						}
						break;

					case "X_NENBUN":
						// Prints the stored X_NENBUN value plus one, for example 5 becomes 6.
						outrec_.Text[0] = (dm_["X_NENBUN"].I + 1).ToString();
						break;

					case "X_TYOSYUGIMUSYAADR":  //徴収義務者の事業所所在地等(所在地)
						int length = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
						if (length <= 70)
						{
							// Texts of 70 bytes or less get a size-3 font built from the family
							// only, so the style and unit are not carried over.
							outrec_.Font = new Font(outrec_.Font.FontFamily, 3f);
							outrec_.Stretch = 1.0f;
						}
						break;
				}
			}

			/// <summary>
			/// Zeroメソッド
			/// </summary>
			/// <param name="fieldname_">印刷する項目の位置情報</param>
			/// <param name="dm_">データマネージャー</param>
			/// <param name="recno_">レコード番号</param>
			private Boolean Zero(FieldNameClass fieldname_, DataManager dm_, Int32 recno_)
            {
                // Returns true for X_NENBUN and for 要素３ values 47, 48, 49, 58 and 59, and false
                // for every other field.
                if (fieldname_.ToString() == "X_NENBUN") return true;

                switch (fieldname_.要素３)
                {
                    case "47":
                    case "49":
                    case "58":
                    case "59":
                    case "48":
                        return true;
                    default:
                        return false;
                }
            }

            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                // The key is read through this class's DataManager; cipherD_ is not used.
                return HoteiUtility.GetMynumber(ref outrec_, id_, DataManager);
            }

            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, Int32 recno_)
            {
                // Masking is controlled by the PRINT12 value of the DataManager.
                HoteiUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager[HoteiUtility.PRINT12].I);
            }
        }
    }
}
