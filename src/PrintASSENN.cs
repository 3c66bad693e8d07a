/*
 * Builds the print jobs for the combined payment-record and summary form from the ASSENN1 table,
 * and adjusts each output field while it is drawn. The outer print class turns a selection into
 * DrawASSENN objects in drawClasses; the selection can be one view index, a bool array or
 * correction lists. Each draw object loads its rows through the ViewIndex setter or SetViewIndex,
 * and its constructor hooks JyokenPrint and Inji onto the base drawing events. During drawing,
 * JyokenPrint resizes fonts, rewrites text and hides fields, and Inji colours some fields red. Two
 * overrides use DataManager flags to decide whether personal or corporate numbers are shown,
 * masked or logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using PdfSharp.Drawing;

using lmmsCommon = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// The three SetSelectedItems overloads fill drawClasses with draw objects for the chosen
	/// records.
	/// </summary>
	class PrintASSENN : ShiharaiTyusyuPrintClass
	{
		#region コンストラクタ
        public PrintASSENN(string id_, DataManager dm_)
			: base(id_, dm_)
        {
        }

        public PrintASSENN(string id_, DataManager dm_, bool PreviewFlg_) 
            : base(id_, dm_, PreviewFlg_)
		{
		}
		#endregion

		/// <summary>
		/// SubPrintProc から引数 items_ で選択した帳票を自身の配列に形成するときに呼ばれる関数。
		/// </summary>
		/// <param name="item_">
		/// 印刷する帳票のViweIndex
		/// </param>
		public override void SetSelectedItems(int item_)
		{
			// Only this overload passes previewFlg on, so the ASSENN_2 log-name change in the
			// four-argument draw constructor applies only on this path.
			DrawASSENN da = new DrawASSENN(ID, "HoteiPrn37.dll", DataManager, previewFlg);

            // Assigning ViewIndex immediately runs SetViewIndex(int) and loads the ASSENN1 rows
            // for that index.
            da.ViewIndex = item_;            
			drawClasses.Add(da);
		}

		/// <summary>
		/// SubPrintProc から引数 items_ で選択した帳票を自身の配列に形成するときに呼ばれる関数。
		/// </summary>
		/// <param name="items_">
		/// 印刷する帳票の配列。bool型 添え字がViewIndex。
		/// </param>
		public override void SetSelectedItems(bool[] items_)
		{
            if (items_.Length != 0)
            {
                // GetPrintData combines the selection flags with ASSENN1 into a table whose rows
                // are then turned into draw objects.
                DataTable dt = ShiharaiTyosyoDrawClass.GetPrintData(items_, DataManager.T.Tables["ASSENN1"]);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DrawASSENN da = new DrawASSENN(this.ID, "HoteiPrn37.dll", this.DataManager);
                    // i is passed by reference, so SetDrawClass can move the loop index, and the
                    // next iteration continues from wherever it leaves i.
                    drawClasses.Add(ShiharaiTyosyoDrawClass.SetDrawClass(da, dt, ref i));
                }
            }
            else
            {
                // An empty selection array falls back to view index 1 instead of printing nothing.
                DrawASSENN da = new DrawASSENN(ID, "HoteiPrn37.dll", DataManager);
                da.ViewIndex = 1;
                drawClasses.Add(da);
            }
		}

        /// <summary>
        /// This overload is for correction printing; all work is delegated to TeiseiControlClass,
        /// which is given this class's drawClasses so it can add the draw objects there.
        /// </summary>
        public override void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_)
        {
            // 訂正時のみ
            TeiseiControlClass.SetSelectedItems(this.ID, SelectItems_, ViewIdx_, TargetTeisei_, DataManager, drawClasses, false);
        }


		#region class DrawASSENN

        /// <summary>
		/// 支払調書兼合計表用のクラス
		/// </summary>
        public class DrawASSENN : ShiharaiTyosyoDrawClass
		{

            #region プロパティ

			/// <summary>
			/// The property is write-only; any assignment, including in an object initialiser, runs
			/// SetViewIndex(int) and replaces DataRows.
			/// </summary>
			public int ViewIndex
			{
				set { SetViewIndex(value); }
			}

            #endregion

            #region コンストラクタ

            public DrawASSENN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Because the handlers are hooked here, every field drawn by this object passes
                // through JyokenPrint and Inji.
                onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                onInjiColor += new DrawClass.InjiColor(Inji);
            }

            public DrawASSENN(string id_, string printdll_, DataManager dm_, bool PreviewFlg_) 
                : base(id_, printdll_, dm_, PreviewFlg_)
            {
                onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                onInjiColor += new DrawClass.InjiColor(Inji);

                // For ASSENN_2 the log document name swaps the A6-print label for the PDF-output
                // label; other IDs keep the base name.
                if (id_ == "ASSENN_2") DocumentNameForLog = DocumentNameForLog.Replace("（A6印刷）", "(PDF出力)");
            }

            #endregion

			#region ューザ定義

            /// <summary>
             /// 帳票クラスのデータ行取得メソッド
             /// </summary>
             /// <param name="value_">
             /// 取得するViweIndex
             /// </param>
            public void SetViewIndex(int value_)
			{
				// count only decides whether MaxPageNo becomes 1; when ASSENN1 has no records,
				// MaxPageNo keeps whatever the base set.
				int count = PrintUtility.RecordCount(this.DataManager.T.Tables["ASSENN1"], string.Empty);
				if (this.DataManager != null && count > 0)
					this.MaxPageNo = 1;

				// The layout has four slots and all four get the same row array, so the one record
				// fills every copy on the sheet.
				DataRow[][] drs = new DataRow[4][];
				drs[0] = this.DataManager.T.Tables["ASSENN1"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
				drs[1] = drs[0];
				drs[2] = drs[0];
				drs[3] = drs[0];
				this.DataRows = drs;
			}

            /// <summary>
            /// 帳票クラスのデータ行取得メソッド
            /// </summary>
            /// <param name="value_">
            /// 取得するViweIndex
            /// </param>
            public void SetViewIndex(int[] ViewIdx_, bool[] IsTeisei_)
            {
                DataRow[] drs = null;
                int idx = 0;

                // 1. 件数を調べて最大印刷ページ数を設定
                int count = PrintUtility.RecordCount(this.DataManager.T.Tables["ASSENN1"], string.Empty);
                if (this.DataManager != null && count > 0)
                    this.MaxPageNo = 1;

                // 2. データを設定
                DataRow[][] WK_drs = new DataRow[4][];
                // ViewIdx_ may hold at most four entries because WK_drs has four slots, and
                // IsTeisei_ must be at least as long; slots beyond ViewIdx_ stay null.
                for (int i = 0; i < ViewIdx_.Length; i++)
                {
                    // 2-1. データ行を取得
                    idx = ViewIdx_[i];
                    drs = this.DataManager.T.Tables["ASSENN1"].Select("VIEWIDX = " + idx.ToString(), "VIEWIDX");
                    // 2-2. 訂正印刷の場合登録DBに置き換える
                    if (IsTeisei_[i])
                    {
                        // The correction path casts the first matched row, so a correction entry
                        // needs at least one ASSENN1 row with that VIEWIDX; the returned rows
                        // replace the selection.
                        drs = TeiseiControlClass.SET_ASSENN1((DB.ASSENN1Row)drs[0], idx);
                    }
                    WK_drs[i] = drs;
                    // 2-3. プレビュー2,3,4はViewIndexが-1のときプレビュー時の印刷ON
                    switch (i)
                    {
                        // Slot 0 never touches a preview flag. For slots 1 to 3, an index of -1
                        // turns the matching IsPreview flag on and any other index turns it off.
                        case 1: this.IsPreview2 = idx == -1 ? true : false; break;
                        case 2: this.IsPreview3 = idx == -1 ? true : false; break;
                        case 3: this.IsPreview4 = idx == -1 ? true : false; break;
                    }
                }
                this.DataRows = WK_drs;
            }


            /// <summary>
            /// 印字条件を見て、データが０の時は印字しないように変更する
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref lmmsCommon.Print.OutRecClass outrec_, lmmsCommon.DataManager dm_, int recno_)
            {
                int ln = 0;
                // This switch matches full field names; the one below matches only the third name
                // element, so a field can be handled by both.
                switch (outrec_.FieldName.ToString())
                {
                    case "ASSENN_D_1_C15":  //支払受者  4ヶ2行
                    case "ASSENN_D_2_C15":  //支払受者  4ヶ2行
                    case "ASSENN_D_3_C15":  //支払受者  4ヶ2行
                    case "ASSENN_D_4_C15":  //支払受者  4ヶ2行
                        //支払い受けるものが67字以上の場合は文字を小さくし行間隔を詰める
                        Hand.Fendevio.Lambda.Controls.Row row = null;
                        row = new Hand.Fendevio.Lambda.Controls.Row();
                        Hand.Fendevio.Lambda.Controls.Cell cell = new Hand.Fendevio.Lambda.Controls.Cell();
                        cell.MaxInt = 34;
                        // The name text is passed through LimitInputCheckStr with a limit of 34.
                        // If the returned text equals the input, it keeps the normal 3.0 size with
                        // no stretch; otherwise it is shrunk to 2.3 and stretched 1.2.
                        if (outrec_.Text[0] == row.LimitInputCheckStr(cell, outrec_.Text[0]))
                        {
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
                        // Only year value 1 is rewritten to the first-year character, printed at
                        // 3.4 and moved up by 0.3 in Range; other values print as stored.
                        if (dm_["X_NENBUN"].I == 1)
                        {
                            //文字位置を上に上げて、下寄せにする
                            outrec_.Text[0] = "元";
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.4f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.3f, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "X_TYOSYUGIMUSYAADR":
                        //長さによってフォントとStrechを変更
                        ln = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (ln <= 60)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        else if (ln <= 70)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                        }
                        break;
                    case "PRINT_RANGAI":
                        // Clearing the text first means that when PRINT35 is not 0 the margin
                        // field prints empty rather than keeping its template text.
                        outrec_.Text[0] = "";//初期化
                        if (dm_[HoteiUtility.PRINT35].I == 0)
                        {
                            //'支払者等欄外記載内容印刷する -> 攻略パネル
                            outrec_.Text[0] = dm_[HoteiUtility.PRINT34].S;
                        }
                        break;
                }

                switch (outrec_.FieldName.要素３)
                {
                    case "17":     //(訂正分)フラグ
                        // The correction label appears only when KKIHON_T_1_1_7 is nonzero and the
                        // field holds "1"; in every other case the field is hidden.
                        if (dm_["KKIHON_T_1_1_7"].I != 0 && outrec_.Text[0] == "1") outrec_.Text[0] = "訂正分";
                        else outrec_.IsPrint = false;
                        break;
                    case "19":
                        // Fields whose third element is 19 are handed to InjiHantei_Muko with the
                        // same record and data manager.
                        InjiHantei_Muko(ref outrec_, dm_);
                        break;
                    case "14":    //1023行出力及び文字ポイント変更
                        //長さによってフォントスタイルを変更
                        ln = HoteiUtility.GetStringByteSize(outrec_.Text[0]);
                        if (ln <= 60)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.0f;
                        }
                        else if (ln <= 70)
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.6f, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
                            outrec_.Stretch = 1.1f;
                        }
                        break;
                }
            }
            /// <summary>
            /// 文字列を赤色にする。
            /// </summary>
            /// <param name="outrec_"></param>
            private void Inji(ref lmmsCommon.Print.OutRecClass outrec_)
            {
                //マイナス赤表示
                switch (outrec_.FieldName.ToString())
                {
                    case "ASSENN_D_1_C17": //合計表(訂正分には合非ふは印字しないのではカット)
                    case "ASSENN_D_3_C17":
                    case "ASSENN_D_1_C19": //合計表(訂正分には登録番号は印字しないのではカット)
                    case "ASSENN_D_2_C19": //支払受者等の個人番号
                    case "ASSENN_D_3_C19":
                    case "ASSENN_D_4_C19":
                        // Only non-empty text in these C17 and C19 detail fields is turned red;
                        // empty fields keep their colour.
                        if (outrec_.Text[0] != "") outrec_.Color = Color.Red;
                        break;
                }
            }

            /// <summary>
            /// 支払調書兼合計表・マイナンバー印字チェック関数
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="str_"></param>
            protected override void onMyNumberPrintIsPrintSetting(ref lmmsCommon.Print.OutRecClass outrec_, string str_, int recno_)
            {
                // A true flg leaves outrec_ untouched; only a false flag reaches the number rules
                // below.
                bool flg = true;//1:表示 0:非表示

                //支払調書は独自の判定を追加
                if (this.ID == "ASSENN_2")
                {
                    // For ASSENN_2, PRINT36 alone decides: 0 keeps the field as it is, and any
                    // other value applies the PRINT37 to PRINT39 rules.
                    flg = (DataManager[HoteiUtility.PRINT36].I == 0);
                    if (!flg)
                    {

                        // A receiver number field prints in full when PRINT38 is 1 and its text is
                        // 13 characters long after half-width and full-width spaces are removed;
                        // for example, "1234 5678 9012 3" strips to 13 characters.
                        if (DataManager[HoteiUtility.PRINT38].I == 1
                            && outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1
                            && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
                        {
                            //'２ 支払いをする人の個人番号又は法人番号を記載する -> E（すべての個数を表示）
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            // Payer number fields print in full when PRINT39 is 1. Otherwise
                            // PRINT37 set to 0 hides the field, and any other value replaces each
                            // ASCII digit with '*', so "123-456" prints as "***-***".
                            if (DataManager[HoteiUtility.PRINT39].I == 1
                                && outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
                            {
                                //'支払いをする人の個人番号又は法人番号を記載する -> F（支払いをする人の個数を表示）
                                outrec_.IsPrint = true;
                            }
                            else
                            {
                                //'１ 支払いを受ける人の個人番号を記載しない                                
                                if (DataManager[HoteiUtility.PRINT37].I == 0)
                                {
                                    //数字文字はすべて非印字にする
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    //数字文字をすべて*に置き換えて印字する
                                    outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                                }
                            }
                        }
                    }
                }
                else
                {

                    // Other IDs branch on the configured Hitokumi setting. Each case compares a
                    // DataManager counter (PRINT15, PRINT16 or PRINT17) with a limit that depends
                    // on which sheet-set label appears in 個別判定要素.
                    switch (ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.Hitokumi)
                    {
                        case 0: //CRのみ

                                //処理概要変更 2012/08/30
                                //'０（なし）　→　すべて
                                //'２枚１組　→　7つ壱
                                //'３枚１組　→　6つ壱
                                //'４枚１組　→　5つ壱

                            if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1)
                            {
                                // Case 0 limits are: two-sheet sets need PRINT15 below 3,
                                // three-sheet below 2, four-sheet below 1, and all others below 4.
                                // For example, PRINT15 = 2 gives true on a two-sheet field and
                                // false on a three-sheet field.
                                flg = DataManager[HoteiUtility.PRINT15].I < 3;//プレビュー時のみ３つ目まで印字可能
                            }
                            else if (outrec_.Jyoken.個別判定要素.IndexOf("３枚１組") != -1)
                            {
                                flg = DataManager[HoteiUtility.PRINT15].I < 2;//プレビュー時のみ２つ目まで印字可能
                            }
                            else if (outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                            {
                                flg = DataManager[HoteiUtility.PRINT15].I < 1;//プレビュー時のみ１つ目まで印字可能
                            }
                            else
                            {
                                flg = DataManager[HoteiUtility.PRINT15].I < 4;//プレビュー時は常に4つ目まで印字可能
                            }
                            break;

                        case 1: //CRとJJ

                            //処理概要変更 2012/08/30
                            //'２枚１組　→　7つ壱
                            //'３枚１組　→　7つ壱
                            //'４枚１組　→　5つ壱

                            if (outrec_.Jyoken.個別判定要素.IndexOf("２枚１組") != -1
                                    || outrec_.Jyoken.個別判定要素.IndexOf("４枚１組") != -1)
                            {
                                // In case 1, two-sheet and four-sheet fields need PRINT16 below 1,
                                // and all other fields need it below 2.
                                flg = DataManager[HoteiUtility.PRINT16].I < 1;//プレビュー時のみ1つ目まで印字可能
                            }
                            else
                            {
                                flg = DataManager[HoteiUtility.PRINT16].I < 2;//プレビュー時のみ２つ目まで印字可能
                            }

                            break;
                        default: //CRとJJとFC

                        //処理概要変更 2012/08/30
                        //'１枚目が印刷対象の場合に、欄外に記載すると指定があれば、１枚目に印刷 -> 非印字に設定
                        // 必ず印刷しなくてはならないので、校正用印字はプレビュー時のみ
                        flg = DataManager[HoteiUtility.PRINT17].I < 1;
                        // Any other Hitokumi value checks only PRINT17 below 1, whatever the set
                        // size.
                        break;
                    }


                    // This is the same cascade as the ASSENN_2 branch, driven instead by PRINT21
                    // for 13-character receiver numbers and PRINT22 for payer numbers. PRINT18 set
                    // to 0 hides the field; any other value masks the ASCII digits with '*'.
                    if (!flg)
                    {
                        if (DataManager[HoteiUtility.PRINT21].I == 1
                            && outrec_.Jyoken.個別判定要素.IndexOf("支払受者") != -1
                            && outrec_.Text[0].Replace(" ", "").Replace("　", "").Length == 13)
                        {
                            //'２ 支払いをする人の個人番号又は法人番号を記載する -> E（すべての個数を表示）
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            if (DataManager[HoteiUtility.PRINT22].I == 1
                                && outrec_.Jyoken.個別判定要素.IndexOf("支払者") != -1)
                            {
                                //'支払いをする人の個人番号又は法人番号を記載する -> F（支払いをする人の個数を表示）
                                outrec_.IsPrint = true;
                            }
                            else
                            {
                                //'１ 支払いを受ける人の個人番号を記載しない                                
                                if (DataManager[HoteiUtility.PRINT18].I == 0)
                                {
                                    //数字文字はすべて非印字にする
                                    outrec_.IsPrint = false;
                                }
                                else
                                {
                                    //数字文字をすべて*に置き換えて印字する
                                    outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// 支払調書兼合計表・マイナンバー以外を非印字にしたときLOG書出し判定
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="str_"></param>
            public override bool onMyNumberPrintLogFlgSet(ref lmmsCommon.Print.OutRecClass outrec_,int recno_)
            {
                bool flg = false;
                if (this.ID == "ASSENN_2")
                {
                    try
                    {
                        // The result is true only when the field prints and its trimmed text is
                        // non-empty and has no half-width or full-width asterisk, so a masked or
                        // hidden number is never logged.
                        flg = (outrec_.IsPrint && !string.IsNullOrEmpty(outrec_.Text[0]?.Trim()) && outrec_.Text[0]?.Trim().IndexOf("*") < 0 && (outrec_.Text[0]?.Trim().IndexOf("＊") < 0));
                    }
                    catch
                    {
                        // If reading Text throws, the decision falls back to whether the field
                        // prints at all.
                        flg = outrec_.IsPrint;
                    }
                }
                else
                {
                    // IDs other than ASSENN_2 use the base rule unchanged.
                    flg = base.onMyNumberPrintLogFlgSet(ref outrec_,recno_);
                    
                }
                return flg;
            }
            #endregion

        }
        #endregion
    }
}
