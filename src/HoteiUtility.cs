/*
 * Static helpers for the statutory-report screens and their printing: read-only sizes, colours and
 * DataManager key names for print options, methods that fill caller-supplied dictionaries and
 * lists with field-name mappings, and routines that act on the tables, forms, grids and strings
 * passed in. No method writes the class's own fields, so every effect lands on the arguments. Row
 * navigation runs ChangeRowEditStateEx and GetMoveFieldNo through GetRowIndex, which walks
 * GetRowCount and GetRowFieldNo; those dispatch by form name to builders that turn a row index
 * into field names using fixed strides. Table upkeep links child rows to parent rows by storing
 * the parent's C1 in the child's VIEWIDX, and AdjustRelation, CreateNewData, GetSortKOBETU and
 * GetSortHOUSYU all depend on that link. Text helpers measure length in Shift_JIS (code page 932)
 * bytes when they wrap, split or truncate.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 共通のユーティリティメソッド
	/// </summary>
	public class HoteiUtility
	{

	    /// <summary>
	    /// リスト部分 総行数
	    /// </summary>
	    public static readonly int GO_LIST_SIZE = 23;

	    /// <summary>
	    /// リスト部分 個人番号コードの1行の文字数
	    /// </summary>
	    public static readonly int NOFUCODE_LIST_SIZE = 52;

	    /// <summary>
	    /// リスト部分 受給者の氏名の1行の文字数
	    /// </summary>
	    public static readonly int JUKYUSYA_LIST_SIZE = 38;

	    /// <summary>
	    /// リスト部分 摘要の1行の文字数
	    /// </summary>
	    public static readonly int TEKIYO4_LIST_SIZE = 80;

	    /// <summary>
	    /// リスト部分 普通徴収の「郵便番号 住所及び居所」の1行の文字数
	    /// </summary>
	    public static readonly int FUTSUU_LIST_SIZE = 94;

        /// <summary>
	    /// リスト部分 配当割額の「支払を受ける者」の1行の文字数
	    /// </summary>
	    public static readonly int HAITO_SYURUI_LIST_SIZE = 37;

	    /// <summary>
	    /// リスト部分 社員の氏名の1行の文字数
	    /// </summary>
	    public static readonly int SYAIN_SIMEI_SIZE = 230;

	    /// <summary>
	    /// 年調関係 社員の氏名の1行の文字数 明朝
	    /// </summary>
        public static readonly int SYAIN_SIMEI_SIZE_MEIRYO = 230;

	    /// <summary>
	    /// 年調関係 受給者の氏名の1行の文字数
	    /// </summary>
	    public static readonly int JYUKYUSYA_SIMEI_SIZE = 300;

	    /// <summary>
	    /// 年調関係 受給者（肩書）の氏名の1行の文字数
	    /// </summary>
        public static readonly int JYUKYUSYAFUDOUSAN_SIMEI_SIZE = 320;

	    /// <summary>
	    /// 年調関係 市町村の1行の文字数
	    /// </summary>
	    public static readonly int SITYOUSON_SIMEI_SIZE = 160;

	    /// <summary>
	    /// 一括情報一覧 住所（市区町村）の1行の文字数
	    /// </summary>
	    public static readonly int ADDRESS_SIZE = 71;

	    /// <summary>
	    /// 源泉徴収票の色の配列
	    /// </summary>
	    public static readonly Color[] COLOR_GENHYO = new Color[]
	    {
			Color.FromArgb(0x00, 0x84, 0xD6),
			Color.FromArgb(0x00, 0x80, 0x00),
			Color.FromArgb(0xFF, 0x5A, 0x00),
			Color.FromArgb(0x98, 0x58, 0x02),
	    };

	    //--------PrintSetting--------
	    public static readonly string PRINT3 = "PRINT_T_0_SEIRINUMBER";			// 整理番号

	    /// <summary>
	    /// Each PRINTn string is a key for the DataManager indexer, read and written through its
	    /// integer property I. The number in a member name does not follow declaration order, so
	    /// always look a key up by name. SetConfigToUserData and SetUserData are the methods here
	    /// that write these keys.
	    /// </summary>
	    public static readonly string PRINT4 = "PRINT_T_0_NENBUN";					// 年分

	    public static readonly string PRINT41 = "PRINT_T_0_IDOUNASHI";

	    public static readonly string PRINT19 = "PRINT_T_0_SOUINAI";

	    public static readonly string PRINT32 = "PRINT_T_0_ANATANOSHIMEI";				// あなたの氏名

	    public static readonly string PRINT33 = "PRINT_T_0_OUIN";

	    public static readonly string PRINT25 = "PRINT_T_0_HAIGUSYA_GOUKEISYOTOKU";	// 配偶者の合計所得金額

	    public static readonly string PRINT26 = "PRINT_T_0_HOUKYU";

	    public static readonly string PRINT29 = "PRINT_T_0_TYOUSEIKOUJO";				// 調整控除

	    public static readonly string PRINT43 = "PRINT_T_0_SEINENGAPPI";				// 生年月日

	    public static readonly string PRINT27 = "PRINT_T_0_SYAIN_PRINTSORT";			// 社員の印刷順

	    /// <summary>
	    /// SetConfigToUserData fills these two keys from the Color1Genhyo and Color2Genhyo
	    /// settings.
	    /// </summary>
	    public static readonly string PRINT23 = "PRINT_T_0_COLOR1_GENHYO";			// 源泉徴収票色
	    public static readonly string PRINT24 = "PRINT_T_0_COLOR2_GENHYO";			// 源泉徴収票色

	    public static readonly string PRINT1 = "PRINT_T_0_UMU";

	    public static readonly string PRINT10 = "PRINT_T_0_UTIWAKE";					// 内訳書

	    public static readonly string PRINT0 = "PRINT_T_0_GUID";

	    public static readonly string PRINT6 = "PRINT_T_0_4MAI";

	    public static readonly string PRINT30 = "PRINT_T_0_ICHIRAN";					// 一覧
	    public static readonly string PRINT31 = "PRINT_T_0_JUNANAGOU";

	    public static readonly string PRINT2 = "PRINT_T_0_DAIHYOUSHAKANA";			// 代表者カナ

	    public static readonly string PRINT5 = "PRINT_T_0_DAIHYOUSHA";				// 代表者名

	    public static readonly string PRINT7 = "PRINT_T_0_ZEIRISHI";					// 税理士

	    public static readonly string PRINT8 = "PRINT_T_0_ZEIRISHIJIMU";				// 税理士事務所

	    public static readonly string PRINT20 = "PRINT_T_0_ZEIRISHITEL";				// 税理士事務所電話番号

	    //マスク・印字設定
	    public static readonly string PRINT12 = "PRINT_T_0_MASKGENSEN";

	    public static readonly string PRINT13 = "PRINT_T_0_MASKFUYOSHIHARAI";

	    public static readonly string PRINT14 = "PRINT_T_0_MASKFUYOSHAIN";

	    public static readonly string PRINT15 = "PRINT_T_0_HAITOU4INJI";

	    public static readonly string PRINT16 = "PRINT_T_0_HAITOU2INJI";

	    public static readonly string PRINT17 = "PRINT_T_0_HAITOU1INJI";

	    public static readonly string PRINT18 = "PRINT_T_0_MASKHAITOU";

	    public static readonly string PRINT21 = "PRINT_T_0_MASKHAITOU_SHIHARAIUKE";

        public static readonly string PRINT22 = "PRINT_T_0_MASKHAITOU_SHIHARAI";

        //PDF出力用
        public static readonly string PRINT34 = "PRINT_T_0_PDFRANGAI_STRING";
        public static readonly string PRINT35 = "PRINT_T_0_PDFRANGAI";
        public static readonly string PRINT36 = "PRINT_T_0_PDFMYNUMINJI";
        public static readonly string PRINT37 = "PRINT_T_0_PDFMASKHAITOU";
        public static readonly string PRINT38 = "PRINT_T_0_PDFMASKHAITOU_SHIHARAIUKE";
        public static readonly string PRINT39 = "PRINT_T_0_PDFMASKHAITOU_SHIHARAI";

        /// <summary>
        /// Configures a data-list control's columns for this module. check_ turns on the check
        /// column and the button panel together, so neither can be enabled without the other
        /// through this method.
        /// </summary>
        public static void SetHoteiDataList(UserControlDataList list_, bool check_)
        {                         
            list_.Check.IsUse = check_;
            list_.IsUseButtonPanel = check_;

            // StrCount is set per column here (30, 6, 2 and 8), presumably as display widths;
            // SinkokuKubun is fully turned off and replaced by SinkokuKind, which reuses the
            // control's shinkoku-kubun label.
            list_.HojinName.StrCount = 30;

            list_.SinkokuKubun.IsUse = false;
            list_.SinkokuKubun.IsDefaultVisible = false;

            // The format maps the X_SOSINKUBUN values 0 and 1 to the two captions written inside
            // it; the year column uses X_NENBUN the same way.
            list_.SinkokuKind.Format = "<X_SOSINKUBUN=0:新規分,1:訂正分>";
            list_.SinkokuKind.Caption = LambdaMainProperty.SinkokuKindCaption;
            list_.SinkokuKind.IsUse = true;
            list_.SinkokuKind.IsDefaultVisible = true;
            list_.SinkokuKind.StrCount = 6;
            list_.SinkokuKind.Label = list_.labelShinkokuKubun;

            list_.JigyoNendo.Format = "<X_NENBUN>";
            list_.JigyoNendo.StrCount = 2;

            list_.Memo.IsDefaultVisible = false;
            list_.Memo.IsUse = true;

            list_.Status.StrCount = 8;
        }

        /// <summary>
        /// マイナンバーAPIで使用するフィールド名称ペアの取得/情報登録時
        /// ※項目の追加を行った場合は必ずこのメソッドを修正して下さい。
        /// </summary>
        /// <param name="dic_"></param>
        public static void SetMynumberIDList(Dictionary<string, string[]> dic_)
        {
            // Each entry maps a field name to a two-element array of partner field names.
            // Dictionary.Add throws ArgumentException on a key already present, so this must be
            // called once per dictionary, and a dictionary that already holds any of these keys
            // fails part-way with the earlier entries kept. Keys C421 to C621 step by 20 and their
            // partners C1502 to C1702 also step by 20, one entry per row.
            dic_.Add("X_TYOSYUGIMUSYANM", new string[] { "KKIHON_T_3_1_1", "KKIHON_T_3_1_2" });
            dic_.Add("KSYAIN_D_1_C14", new string[] { "KSYAIN_D_1_C34", "KSYAIN_D_1_C35" });
            dic_.Add("KOBETU_D_2_C421", new string[] { "KOBETU_D_2_C1502", "KOBETU_D_2_C1505" });
            dic_.Add("KOBETU_D_2_C441", new string[] { "KOBETU_D_2_C1522", "KOBETU_D_2_C1524" });
            dic_.Add("KOBETU_D_2_C461", new string[] { "KOBETU_D_2_C1542", "KOBETU_D_2_C1544" });
            dic_.Add("KOBETU_D_2_C481", new string[] { "KOBETU_D_2_C1562", "KOBETU_D_2_C1564" });
            dic_.Add("KOBETU_D_2_C501", new string[] { "KOBETU_D_2_C1582", "KOBETU_D_2_C1584" });
            dic_.Add("KOBETU_D_2_C521", new string[] { "KOBETU_D_2_C1602", "KOBETU_D_2_C1604" });
            dic_.Add("KOBETU_D_2_C541", new string[] { "KOBETU_D_2_C1622", "KOBETU_D_2_C1624" });
            dic_.Add("KOBETU_D_2_C561", new string[] { "KOBETU_D_2_C1642", "KOBETU_D_2_C1644" });
            dic_.Add("KOBETU_D_2_C581", new string[] { "KOBETU_D_2_C1662", "KOBETU_D_2_C1664" });
            dic_.Add("KOBETU_D_2_C601", new string[] { "KOBETU_D_2_C1682", "KOBETU_D_2_C1684" });
            dic_.Add("KOBETU_D_2_C621", new string[] { "KOBETU_D_2_C1702", "KOBETU_D_2_C1704" });
            // For these four keys the second array element is an empty string rather than a field
            // name; callers reading index 1 must handle that. Their keys step by 30, the same
            // stride GetRowFieldNoKOBETU2D uses for its rows starting at C1742.
            dic_.Add("KOBETU_D_2_C1742", new string[] { "KOBETU_D_2_C1762", "" });
            dic_.Add("KOBETU_D_2_C1772", new string[] { "KOBETU_D_2_C1792", "" });
            dic_.Add("KOBETU_D_2_C1802", new string[] { "KOBETU_D_2_C1822", "" });
            dic_.Add("KOBETU_D_2_C1832", new string[] { "KOBETU_D_2_C1852", "" });
            //寡婦
            dic_.Add("KOBETU_D_2_C1902", new string[] { "KOBETU_D_2_C1916", "KOBETU_D_2_C1921" });

            // The remaining tables each contribute one entry, pairing their name field with two
            // adjacent partner fields.
            dic_.Add("TAISYK_D_1_C19", new string[] { "TAISYK_D_1_C102", "TAISYK_D_1_C103" });
            dic_.Add("KJUKYU_D_1_C15", new string[] { "KJUKYU_D_1_C21", "KJUKYU_D_1_C22" });
            dic_.Add("KFUDOU_D_1_C16", new string[] { "KFUDOU_D_1_C17", "KFUDOU_D_1_C18" });            
            dic_.Add("HIKYJU_D_1_C15", new string[] { "HIKYJU_D_1_C85", "HIKYJU_D_1_C86" });
            dic_.Add("HIFUDO_D_1_C15", new string[] { "HIFUDO_D_1_C76", "HIFUDO_D_1_C77" });
            dic_.Add("HAITOU_D_1_C15", new string[] { "HAITOU_D_1_C47", "HAITOU_D_1_C48" });
        }
        
        /// <summary>
	    /// 警告チェックの対象IDリスト
	    /// </summary>
        public static void SetCautionIDList(List<string> list_)
        {
	        // AddRange appends, so calling this twice on one list leaves every ID in it twice;
	        // nothing removes duplicates.
	        list_.AddRange(new string[]
	        {
		        "SHUYOU",
		        "SHUYOU_2",
		        "SHOKEN",
		        "SKISOH",
                "SKISOH_1",
                "SKISOH_2",

		        "GENHYO_14",
		        "GENHYO_14_Teisei",
		        "GENHYO_14_H",
		        "GENHYO_16",
		        "GENHYO_16_C",
		        "GENHYO_16_H",
		        "GENHYO_16_H_C",
		        "GENHYO_17",
		        "GENHYO_17_M",
		        "GENHYO_17_C",
		        "GENHYO_18",
		        "GENHYO_20",
		        "GENHYO_20_C",
		        "GENHYO_21",

                "TAISYK_1",
                "TAISYK_2",
                "TAISYK_3",
                "TAISYK_6",
                "TAISYK_7",
                "TAISYK_10",

                "TNONYU",
                "TNONYU_1",
                "TNONYU_2",
                "TNONYU_3",
                "TNONYU_4",
                "TNONYU_5",
                "TNONYU_6",
                "TNONYU_7",
                "TNONYU_8",
                "TNONYU_9",
                "TNONYU_10",
                "TNONYU_11",
                "TNONYU_12",

		        "SOKATU",
		        "SOKATU_0",
		        "SOKATU_C",
                "SOKATU_1",
		        "SOKATU_1_C",
		        "SOKATU_1_M",
		        "SOKATU_2",
		        "SOKATU_3",

		        "HOUSYU",
		        "HOUSYU_1",
		        "HOUSYU_2",

		        "SIYORY",
		        "SIYORY_1",
		        "SIYORY_2",
		        "YZRIUK",
		        "YZRIUK_1",
		        "YZRIUK_2",

		        "ASSENN",
		        "ASSENN_1",
		        "ASSENN_2",

		        "GHOTEI",
		        "GHOTEI_1",
		        "GHOTEI_2",
		        "GHOTEI_3",
		        "GHOTEI_4",
		        "GHOTEI_C",
		        "GHOTEI_C1",
		        "GHOTEI_C2",
		        "GHOTEI_C3",
		        "GHOTEI_C4",
		        "GHOTEI_OCR",

		        "HIKYJU",
		        "HIKYJU_1",
		        "HIKYJU_2",

		        "GHKYJU",
		        "GHKYJU_1",
		        "GHKYJU_2",
		        "GHKYJU_3",
		        "GHKYJU_4",

		        "HIFUDO",
		        "HIFUDO_1",
		        "HIFUDO_2",

		        "GHFUDO",
		        "GHFUDO_1",
		        "GHFUDO_2",
		        "GHFUDO_3",
		        "GHFUDO_4",

		        "HAITOU",
		        "HAITOU_1",
		        "HAITOU_2",

		        "GHAITO_90",
		        "GHAITO_91",
		        "GHAITO_92",
		        "GHAITO_93",
		        "GHAITO_94"
	        });
        }

		/// <summary>
		/// 変更チェックを行うリスト　Localモード。
		/// Keyはチェックを行う項目の名称Id、Valueは変更チェックを行うKobetuモードの名称Id。
		/// </summary>
		/// <param name="dic_"></param>
		public static void SetModificationCheckListLocal(Dictionary<string, string> dic_)
		{
			// Keys are the fields whose change is checked; each value is the field the check is
			// tied to. Several keys in one table share a single value, so a change to any of them
			// points at the same target field.
			dic_.Add("X_Number", "KKIHON_T_3_1_1"); //整理番号
			dic_.Add("KSYAIN_D_1_C11", "KSYAIN_D_1_C34");
			dic_.Add("KSYAIN_D_1_C28", "KSYAIN_D_1_C34");
			dic_.Add("KSYAIN_D_1_C29", "KSYAIN_D_1_C34");
			dic_.Add("KSYAIN_D_1_C30", "KSYAIN_D_1_C34");
			dic_.Add("KSYAIN_D_1_C33", "KSYAIN_D_1_C34");
			// Eleven entries, one per row, with stride 20 on both sides: i = 0 gives C422 → C1502,
			// and i = 10 gives C622 → C1702, the same target range as the C421 group in
			// SetMynumberIDList.
			for (int i = 0; i < 11; ++i)
			{
				dic_.Add(string.Format("KOBETU_D_2_C{0}", i * 20 + 422), string.Format("KOBETU_D_2_C{0}", i * 20 + 1502));
			}
			// Adding a key already in the dictionary throws, so the dictionary must start without
			// any of these keys.
			dic_.Add("TAISYK_D_1_C11", "TAISYK_D_1_C102");
			dic_.Add("TAISYK_D_1_C68", "TAISYK_D_1_C102");
			dic_.Add("TAISYK_D_1_C69", "TAISYK_D_1_C102");
			dic_.Add("TAISYK_D_1_C70", "TAISYK_D_1_C102");
			dic_.Add("TAISYK_D_1_C71", "TAISYK_D_1_C102");
			dic_.Add("KJUKYU_D_1_C11", "KJUKYU_D_1_C21");
			dic_.Add("KFUDOU_D_1_C11", "KFUDOU_D_1_C17");
			dic_.Add("HIKYJU_D_1_C11", "HIKYJU_D_1_C85");
			dic_.Add("HIFUDO_D_1_C11", "HIFUDO_D_1_C76");
			dic_.Add("HAITOU_D_1_C11", "HAITOU_D_1_C47");
		}

		/// <summary>
		/// マイナンバーAPIで使用するフィールド名称ペアの取得/クラウドモード
		/// ※項目の追加を行った場合は必ずこのメソッドを修正して下さい。
		/// </summary>
		/// <param name="dic_"></param>
		public static void SetMynumberIDListCloud(Dictionary<string, string> dic_)
		{
			// Values here are single field names instead of the pairs used by SetMynumberIDList,
			// and several keys map to each value. The entries come in three passes over the same
			// row layout, each pass giving every row one more source field.
			dic_.Add("X_TYOSYUGIMUSYAADR", "KKIHON_T_3_1_1");
			dic_.Add("KSYAIN_D_1_C18", "KSYAIN_D_1_C34");
			dic_.Add("KJUKYU_D_1_C14", "KJUKYU_D_1_C21");
			dic_.Add("KFUDOU_D_1_C14", "KFUDOU_D_1_C17");
			// Row 0 of the C4xx group is added by hand and rows 1 to 9 by the loop below, so the
			// two together cover the eleven targets C1502 to C1702.
			dic_.Add("KOBETU_D_2_C433", "KOBETU_D_2_C1502");
			// i = 0 gives C453 → C1522, and i = 9 gives C633 → C1702.
			for (int i = 0; i < 10; ++i)
			{
				dic_.Add(string.Format("KOBETU_D_2_C{0}", i * 20 + 453), string.Format("KOBETU_D_2_C{0}", i * 20 + 1522));
			}
			dic_.Add("TAISYK_D_1_C16", "TAISYK_D_1_C102");
			dic_.Add("HIKYJU_D_1_C14", "HIKYJU_D_1_C86");
			dic_.Add("HAITOU_D_1_C14", "HAITOU_D_1_C48");

			// Four employee fields and four row-0 fields are tied to the same targets as the
			// entries above them: KSYAIN_D_1_C34 and KOBETU_D_2_C1502.
			dic_.Add("KOBETU_D_2_C402", "KSYAIN_D_1_C34");
			dic_.Add("KOBETU_D_2_C403", "KSYAIN_D_1_C34");
			dic_.Add("KOBETU_D_2_C404", "KSYAIN_D_1_C34");
			dic_.Add("KOBETU_D_2_C405", "KSYAIN_D_1_C34");
			dic_.Add("KOBETU_D_2_C423", "KOBETU_D_2_C1502");
			dic_.Add("KOBETU_D_2_C424", "KOBETU_D_2_C1502");
			dic_.Add("KOBETU_D_2_C425", "KOBETU_D_2_C1502");
			dic_.Add("KOBETU_D_2_C426", "KOBETU_D_2_C1502");
			// Each pass adds four consecutive keys for one row, all pointing at that row's target:
			// i = 0 maps C443 to C446 onto C1522, and i = 9 maps C623 to C626 onto C1702. These
			// keys fall at offsets 3 to 6 within each stride of 20, so they never collide with the
			// C453 + 20i keys at offset 13.
			for (int i = 0; i < 10; ++i)
			{
				dic_.Add(string.Format("KOBETU_D_2_C{0}", i * 20 + 443), string.Format("KOBETU_D_2_C{0}", i * 20 + 1522));
				dic_.Add(string.Format("KOBETU_D_2_C{0}", i * 20 + 444), string.Format("KOBETU_D_2_C{0}", i * 20 + 1522));
				dic_.Add(string.Format("KOBETU_D_2_C{0}", i * 20 + 445), string.Format("KOBETU_D_2_C{0}", i * 20 + 1522));
				dic_.Add(string.Format("KOBETU_D_2_C{0}", i * 20 + 446), string.Format("KOBETU_D_2_C{0}", i * 20 + 1522));
			}

			// Third pass, one more source field per row; the keys C1503 and C1523 + 20i sit one
			// above their targets, e.g. i = 2 gives C1563 → C1562.
			dic_.Add("X_TYOSYUGIMUSYANMKN", "KKIHON_T_3_1_1");
			dic_.Add("KSYAIN_D_1_C13", "KSYAIN_D_1_C34");
			dic_.Add("KJUKYU_D_1_C20", "KJUKYU_D_1_C21");
			dic_.Add("KFUDOU_D_1_C15", "KFUDOU_D_1_C17");
			dic_.Add("KOBETU_D_2_C1503", "KOBETU_D_2_C1502");
			for (int i = 0; i < 10; ++i)
			{
				dic_.Add(string.Format("KOBETU_D_2_C{0}", i * 20 + 1523), string.Format("KOBETU_D_2_C{0}", i * 20 + 1522));
			}

		}

		/// <summary>
		/// ヘッダー・フッターのボタン配置を設定します。
		/// </summary>
		public static void SetHeaderFooter(HandHeaderFooter HandHeaderFooter_)
		{
			// The assignments must run in this order: each button takes the position of the next
			// one before that next one moves, so the row shifts by one slot. Run in reverse, every
			// button would end up at the Kubun button's position.
			HandHeaderFooter_.buttonTime1.Location = HandHeaderFooter_.buttonDate1.Location;

			HandHeaderFooter_.buttonDate1.Location = HandHeaderFooter_.buttonName1.Location;

			HandHeaderFooter_.buttonName1.Location = HandHeaderFooter_.buttonNendo1.Location;

			HandHeaderFooter_.buttonNendo1.Location = HandHeaderFooter_.buttonKubun1.Location;
			// The Kubun button's position is handed to Nendo and the button itself is hidden; the
			// second row of buttons repeats the same shift.
			HandHeaderFooter_.buttonKubun1.Visible = false;

			HandHeaderFooter_.buttonTime2.Location = HandHeaderFooter_.buttonDate2.Location;

			HandHeaderFooter_.buttonDate2.Location = HandHeaderFooter_.buttonName2.Location;

			HandHeaderFooter_.buttonName2.Location = HandHeaderFooter_.buttonNendo2.Location;

			HandHeaderFooter_.buttonNendo2.Location = HandHeaderFooter_.buttonKubun2.Location;
			HandHeaderFooter_.buttonKubun2.Visible = false;

		}

		public static void DebugMessageShow(string msg_)
		{
			try
			{
				if (ConfigManager.GetInstance().Setting.IsDebugMode)
				{
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// 設定の印刷オプションをデータに反映します。
		/// </summary>
		public static void SetConfigToUserData(DataManager D)
		{
			// Copies each print-option setting into its PRINT key only when the stored value
			// differs, so unchanged data is not marked modified.
			bool save = false;
			try
			{
				// Any exception, such as a missing key or an unavailable configuration, drops into
				// the empty catch. Keys written before the failure keep their new values, but the
				// Modified flag is not set for them.
				HoteiSetting set = ConfigManager.GetInstance().Setting.HoteiSetting;

				// Every block follows the same pattern: compare, write on difference, remember
				// that something changed. A new option needs its own block and key.
				if (D[HoteiUtility.PRINT1].I != set.PrintOption.GaitouUmu)
				{
					D[HoteiUtility.PRINT1].I = set.PrintOption.GaitouUmu;
					save = true;
				}
				if (D[HoteiUtility.PRINT3].I != set.PrintOption.SeiriNumber)
				{
					D[HoteiUtility.PRINT3].I = set.PrintOption.SeiriNumber;
					save = true;
				}
				if (D[HoteiUtility.PRINT4].I != set.PrintOption.Nenbun)
				{
					D[HoteiUtility.PRINT4].I = set.PrintOption.Nenbun;
					save = true;
				}
				if (D[HoteiUtility.PRINT19].I != set.PrintOption.Souinai)
				{
					D[HoteiUtility.PRINT19].I = set.PrintOption.Souinai;
					save = true;
				}
				if (D[HoteiUtility.PRINT25].I != set.PrintOption.HaigusyaGoukei)
				{
					D[HoteiUtility.PRINT25].I = set.PrintOption.HaigusyaGoukei;
					save = true;
				}
				if (D[HoteiUtility.PRINT32].I != set.PrintOption.Anatanoshimei)
				{
					D[HoteiUtility.PRINT32].I = set.PrintOption.Anatanoshimei;
					save = true;
				}
				if (D[HoteiUtility.PRINT33].I != set.PrintOption.Ouin)
				{
					D[HoteiUtility.PRINT33].I = set.PrintOption.Ouin;
					save = true;
				}

				if (D[HoteiUtility.PRINT29].I != set.PrintOption.TyouseiKoujo)
				{
					D[HoteiUtility.PRINT29].I = set.PrintOption.TyouseiKoujo;
					save = true;
				}
				if (D[HoteiUtility.PRINT43].I != set.PrintOption.Seinengappi)
				{
					D[HoteiUtility.PRINT43].I = set.PrintOption.Seinengappi;
					save = true;
				}

				if (D[HoteiUtility.PRINT26].I != set.PrintOption.SyotokuzeiCyo)
				{
					D[HoteiUtility.PRINT26].I = set.PrintOption.SyotokuzeiCyo;
					save = true;
				}
				if (D[HoteiUtility.PRINT27].I != set.PrintOption.SyainPrintSort)
				{
					D[HoteiUtility.PRINT27].I = set.PrintOption.SyainPrintSort;
					save = true;
				}
				if (D[HoteiUtility.PRINT23].I != set.PrintOption.Color1Genhyo)
				{
					D[HoteiUtility.PRINT23].I = set.PrintOption.Color1Genhyo;
					save = true;
				}
				if (D[HoteiUtility.PRINT24].I != set.PrintOption.Color2Genhyo)
				{
					D[HoteiUtility.PRINT24].I = set.PrintOption.Color2Genhyo;
					save = true;
				}
				if (D[HoteiUtility.PRINT41].I != set.PrintOption.Idounashi)
				{
					D[HoteiUtility.PRINT41].I = set.PrintOption.Idounashi;
					save = true;
				}

				if (D[HoteiUtility.PRINT30].I != set.PrintOption.ItiranPrintTarget)
				{
					D[HoteiUtility.PRINT30].I = set.PrintOption.ItiranPrintTarget;
					save = true;
				}
				if (D[HoteiUtility.PRINT31].I != set.PrintOption.SokatuPrintStyle)
				{
					D[HoteiUtility.PRINT31].I = set.PrintOption.SokatuPrintStyle;
					save = true;
				}

				if (D[HoteiUtility.PRINT0].I != set.PrintOption.Guid)
				{
					D[HoteiUtility.PRINT0].I = set.PrintOption.Guid;
					save = true;
				}

				if (D[HoteiUtility.PRINT6].I != set.PrintOption.Hitokumi)
				{
					D[HoteiUtility.PRINT6].I = set.PrintOption.Hitokumi;
					save = true;
				}

				// Modified is only ever raised here, never cleared, so data that was already
				// modified stays modified.
				if (save && !D.Modified) D.Modified = true;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 代表者・税理士関係の印刷オプションをデータに反映します。
		/// </summary>
		/// <param name="D">データ</param>
		/// <param name="Option_">印刷オプションの値</param>
		/// <param name="Save_">変更ありとするかどうか</param>
		public static void SetUserData(DataManager D, int[] Option_, bool Save_)
		{
			// Option_ is read by position: 0 → PRINT2, 1 → PRINT5, 2 → PRINT7, 3 → PRINT8, 4 →
			// PRINT20. An array shorter than five throws IndexOutOfRangeException, which the empty
			// catch swallows after the earlier positions have been written.
			bool save = false;

			try
			{
				if (D[HoteiUtility.PRINT2].I != Option_[0])
				{
					D[HoteiUtility.PRINT2].I = Option_[0];
					save = true;
				}

				if (D[HoteiUtility.PRINT5].I != Option_[1])
				{
					D[HoteiUtility.PRINT5].I = Option_[1];
					save = true;
				}

				if (D[HoteiUtility.PRINT7].I != Option_[2])
				{
					D[HoteiUtility.PRINT7].I = Option_[2];
					save = true;
				}
				if (D[HoteiUtility.PRINT8].I != Option_[3])
				{
					D[HoteiUtility.PRINT8].I = Option_[3];
					save = true;
				}
				if (D[HoteiUtility.PRINT20].I != Option_[4])
				{
					D[HoteiUtility.PRINT20].I = Option_[4];
					save = true;
				}

				// Values are written even when Save_ is false; Save_ only decides whether the
				// change raises Modified. The single & is a non-short-circuit AND of two bools and
				// gives the same result as &&.
				if (save & Save_ && !D.Modified) D.Modified = true;
			}
			catch
			{
			}


		}

		/// <summary>
		/// 指定した画面を開き直し、指定行を選択します。
		/// </summary>
		public static void ChangeSelectForm(FormMain FrmMain_, int index_, string openFormID_, string openParentFormID_, string openTagNm_)
		{
			// Reopens a child form and selects a grid row in it, in three steps: close related
			// children, show the form, then find it and select the row.
			FormMDIBaseHotei form = null;
			// Closing first makes MDIFormShow create the form afresh, so the grid is rebuilt
			// before the row is selected.
			FrmMain_.RelationChildFormClose(openFormID_);
			FrmMain_.MDIFormShow(openFormID_, openParentFormID_, openTagNm_);
			// Child forms are looked up by the form ID and parent ID joined with an underscore.
			// When the lookup finds nothing, or the form is not a FormMDIBaseHotei, the as-cast
			// yields null and nothing is selected.
			form = FrmMain_.SearchChildForm(openFormID_ + "_" + openParentFormID_) as FormMDIBaseHotei;
			if (form != null)
			{
				// index_ must be a valid row index of the grid; nothing here catches an
				// out-of-range value.
				form.dataGridView1.Rows[index_].Selected = true;
				form.SelectedReDraw();
			}
		}

		/// <summary>
		/// 選択されている行のインデックスを返します。
		/// </summary>
		public static int GetSelectedIndex(DataGridView gvw_)
		{
			// Returns the first selected row in grid order.
			for (int i = 0; i < gvw_.RowCount; i++)
			{
				if (gvw_.Rows[i].Selected) return i;
			}
			// The same 0 comes back when no row is selected, so callers cannot tell that case from
			// row 0 being selected.
			return 0;
		}

		/// <summary>
		/// アクティブな項目の行に応じて、行編集の可否を返します。
		/// </summary>
		public static RowEditState ChangeRowEditStateEx(FormMDIBase mdi_)
		{
			// Builds the row-edit flags from where the active field sits among the form's detail
			// rows; a field not found in any row leaves the RowEditState as newly constructed.
			string fieldNo = mdi_.GetActiveFldNo();
			RowEditState state = new RowEditState();
			int rowIndex = GetRowIndex(mdi_, fieldNo);
			if (rowIndex != -1)
			{
				state.IsLength = true;
				state.IsTop = true;
				state.IsBottom = true;
				// The first row cannot move up and the last row cannot move down: with 13 rows,
				// index 0 clears IsTop and index 12 clears IsBottom.
				if (rowIndex <= 0) state.IsTop = false;
				if (rowIndex >= GetRowCount(mdi_) - 1) state.IsBottom = false;

				switch (mdi_.Name)
				{
					case "KOBETU_NENTYO":
						// The selected tab key must match a KobetuTabKey name (case is ignored);
						// any other key makes Enum.Parse throw, and no catch surrounds this line.
						string key = (mdi_ as Table_KOBETU).ultraTabControl1.SelectedTab.Key;
						Table_KOBETU.KobetuTabKey tabKey = (Table_KOBETU.KobetuTabKey)Enum.Parse(typeof(Table_KOBETU.KobetuTabKey), key, true);
						if (tabKey == Table_KOBETU.KobetuTabKey.給料_手当等)
						{
							// On the salary tab, rows are copied instead of moved, and copying is
							// allowed only when moving up would be, i.e. for every row except the
							// first.
							state.IsCopy = state.IsTop;
							state.IsTop = false;
							state.IsBottom = false;
						}
						else if (tabKey == Table_KOBETU.KobetuTabKey.扶養控除等 || tabKey == Table_KOBETU.KobetuTabKey.扶養控除等_年分8)
						{
							state.IsCopy = false;
							// On the dependant tabs, insertion is allowed everywhere except on the
							// last row, deletion on every row, and copying never.
							state.IsInsert = state.IsBottom;
							state.IsDelete = true;
						}
						break;
				}
			}
			return state;
		}

		/// <summary>
		/// 指定した項目がある行のインデックスを返します。見つからない場合は-1。
		/// </summary>
		public static int GetRowIndex(FormMDIBase mdi_, string fieldNo_)
		{
			// Scans every row's field list and returns the first row containing fieldNo_. With a
			// row count of 0, or an exception while building a list, the result is -1.
			int ret = -1;
			int count = GetRowCount(mdi_);
			try
			{
				// GetRowCount and GetRowFieldNo read the same tab state, so both must describe the
				// same layout for the row found here to be meaningful.
				for (int i = 0; i < count; i++)
				{
					string[] fields = GetRowFieldNo(mdi_, i);
					for (int j = 0; j < fields.Length; j++)
					{
						if (fieldNo_ == fields[j]) return i;
					}
				}
			}
			catch
			{ }
			return ret;
		}

		/// <summary>
		/// 上下の行の同じ列の項目を返します。
		/// </summary>
		public static string GetMoveFieldNo(FormMDIBase mdi_, string fieldNo_, bool isUp_)
		{
			string ret;
			try
			{
				// Finds the field's row and column, then returns the field in the same column of
				// the row above or below.
				int rowIndex = GetRowIndex(mdi_, fieldNo_);
				string[] fields = GetRowFieldNo(mdi_, rowIndex);
				// A field missing from its row's list leaves the column at 0, so the first column
				// of the neighbour row is returned.
				int colIndex = 0;
				for (int i = 0; i < fields.Length; i++)
				{
					if (fieldNo_ == fields[i])
					{
						colIndex = i;
						break;
					}
				}
				// The neighbour index is not checked here; the row builders decide. On the HOUSYU
				// form, row 5 moving down asks for row 6, which is outside 0–5, so
				// GetRowFieldNoHOUSYU returns row 0's fields.
				ret = GetRowFieldNo(mdi_, isUp_ ? rowIndex - 1 : rowIndex + 1)[colIndex];
			}
			catch
			{
				// Any failure, including a column index past the end of a shorter neighbour list,
				// returns the field unchanged, so the cursor stays put.
				ret = fieldNo_;
			}
			return ret;
		}

		/// <summary>
		/// 画面の明細行数を返します。
		/// </summary>
		public static int GetRowCount(FormMDIBase mdi_)
		{
			int count = 0;
			try
			{
				// Row counts are fixed per form name; a form not listed returns 0, which makes
				// GetRowIndex report -1.
				switch (mdi_.Name)
				{
					case "HOUSYU_TYOSYO":
						count = 6;
						break;
					case "KOBETU_NENTYO":
						string key = (mdi_ as Table_KOBETU).ultraTabControl1.SelectedTab.Key;
						Table_KOBETU.KobetuTabKey tabKey = (Table_KOBETU.KobetuTabKey)Enum.Parse(typeof(Table_KOBETU.KobetuTabKey), key, true);
						if (tabKey == Table_KOBETU.KobetuTabKey.給料_手当等)
						{
							count = 13;
						}
						else if (tabKey == Table_KOBETU.KobetuTabKey.扶養控除等 || tabKey == Table_KOBETU.KobetuTabKey.扶養控除等_年分8)
						{
							count = 10;
							// The two dependant tabs use different RowList instances for the same
							// layout.
							RowList rowList = tabKey == Table_KOBETU.KobetuTabKey.扶養控除等 ? (mdi_ as Table_KOBETU).rowList2_2 : (mdi_ as Table_KOBETU).rowList2_5;
							for (int i = rowList.MeisaiCells.Count - 1; i >= 0; i--)
							{
								Cell cell = rowList.MeisaiCells[i];
								// The detail cells are searched from the end. If any cell whose
								// name is the active field sits at Y ≥ 27, the count drops to 4
								// for the lower section; otherwise it stays 10. GetRowFieldNo
								// makes the same Y ≥ 27 test when it picks GetRowFieldNoKOBETU2D.
								if (cell.FieldName == mdi_.GetActiveFldNo() && cell.Location.Y >= 27)
								{
									count = 4;
									break;
								}
							}
						}
						break;
					case "NHOSYU_NOFU":
						count = 12;
						break;
				}
			}
			catch
			{ }
			return count;
		}

		/// <summary>
		/// 指定した行の項目を返します。
		/// </summary>
		public static string[] GetRowFieldNo(FormMDIBase mdi_, int rowIndex_)
		{
			// Default result is a one-element array holding null; it matches no field name, so
			// unknown forms or tabs yield no row.
			string[] ret = new string[1];
			try
			{
				switch (mdi_.Name)
				{
					case "HOUSYU_TYOSYO":
						if (mdi_ is Table_HOUSYU_0)
						{
							ret = GetRowFieldNoHOUSYU(rowIndex_);
						}
						else if (mdi_ is Table_HOUSYU_1)
						{
							// On the second HOUSYU form only the first tab has detail rows; any
							// other tab keeps the default.
							if ((mdi_ as Table_HOUSYU_1).tabControl1.SelectedIndex == 0)
							{
								ret = GetRowFieldNoHOUSYU(rowIndex_);
							}
						}
						break;
					case "KOBETU_NENTYO":
						string key = (mdi_ as Table_KOBETU).ultraTabControl1.SelectedTab.Key;
						Table_KOBETU.KobetuTabKey tabKey = (Table_KOBETU.KobetuTabKey)Enum.Parse(typeof(Table_KOBETU.KobetuTabKey), key, true);
						if (tabKey == Table_KOBETU.KobetuTabKey.給料_手当等)
						{
							ret = GetRowFieldNoKOBETU1(rowIndex_);
						}
						else if (tabKey == Table_KOBETU.KobetuTabKey.扶養控除等 || tabKey == Table_KOBETU.KobetuTabKey.扶養控除等_年分8)
						{
							// Sub-tab 0 of either dependant tab always uses the upper layout;
							// other sub-tabs hold both layouts and are decided by the active cell
							// below.
							if ((tabKey == Table_KOBETU.KobetuTabKey.扶養控除等 ? (mdi_ as Table_KOBETU).tabControl2_1 : (mdi_ as Table_KOBETU).tabControl2_2).SelectedIndex == 0)
							{
								ret = GetRowFieldNoKOBETU2(rowIndex_);
							}
							else
							{
								RowList rowList = tabKey == Table_KOBETU.KobetuTabKey.扶養控除等 ? (mdi_ as Table_KOBETU).rowList2_2 : (mdi_ as Table_KOBETU).rowList2_5;
								// The cell found last in the list that carries the active field
								// name decides: Y ≥ 27 selects the lower layout with stride 30,
								// anything above it the upper layout with stride 20.
								for (int i = rowList.MeisaiCells.Count - 1; i >= 0; i--)
								{
									Cell cell = rowList.MeisaiCells[i];
									if (cell.FieldName == mdi_.GetActiveFldNo())
									{
										if (cell.Location.Y >= 27)
											ret = GetRowFieldNoKOBETU2D(rowIndex_);
										else
											ret = GetRowFieldNoKOBETU2(rowIndex_);
										break;
									}
								}
							}
						}
						break;
					case "NHOSYU_NOFU":
						ret = GetRowFieldNoNHOSYU(rowIndex_);
						break;
				}
			}
			catch
			{ }
			return ret;
		}

		/// <summary>
		/// 報酬画面の指定行の項目を返します。範囲外は先頭行。
		/// </summary>
		public static string[] GetRowFieldNoHOUSYU(int rowIndex_)
		{
			// Rows outside 0–5 fall back to row 0 instead of failing.
			int row = (rowIndex_ >= 0 && rowIndex_ <= 5) ? rowIndex_ : 0;
			string[] ret = new string[7];
			for (int i = 0; i < ret.Length; i++)
			{
				// Row and column become single digits after "C1": row 2, column 0 gives
				// HOUSYU_D_1_C131, and row 5, column 6 gives HOUSYU_D_1_C167.
				ret[i] = string.Format("HOUSYU_D_1_C1{0}{1}", row + 1, i + 1);
			}
			return ret;
		}

		/// <summary>
		/// 個別（給料・手当等）画面の指定行の項目を返します。範囲外は先頭行。
		/// </summary>
		public static string[] GetRowFieldNoKOBETU1(int rowIndex_)
		{
			// Rows outside 0–12 fall back to row 0, matching the 13 rows GetRowCount reports for
			// the salary tab.
			int row = (rowIndex_ >= 0 && rowIndex_ <= 12) ? rowIndex_ : 0;
			// The four columns are independent base numbers plus the row: row 3 gives C144, C164,
			// C214 and C234.
			return new string[]
			{
				string.Format("KOBETU_D_1_C{0}", 141 + row),
				string.Format("KOBETU_D_1_C{0}", 161 + row),
				string.Format("KOBETU_D_1_C{0}", 211 + row),
				string.Format("KOBETU_D_1_C{0}", 231 + row)
			};
		}

		/// <summary>
		/// 個別（扶養控除等）画面の指定行の項目を返します。
		/// </summary>
		public static string[] GetRowFieldNoKOBETU2(int rowIndex_)
		{
			// The 27 base numbers are row 0's fields in column order, so positions here are the
			// column indices GetMoveFieldNo relies on; reordering them changes navigation.
			int[] columns = new int[] { 441, 1523, 442, 1980, 1981, 445, 446, 443, 444, 447, 448, 449, 450, 451, 1537, 453, 1520, 1539, 1521, 454, 1538, 1522, 1524, 1525, 1526, 1528, 1982 };
			// Each row is 20 field numbers after the previous one, with no range check: row 1
			// starts at C461, and row 9 at C621.
			int add = 20 * rowIndex_;
			string[] ret = new string[columns.Length];
			for (int i = 0; i < columns.Length; i++)
			{
				ret[i] = string.Format("KOBETU_D_2_C{0}", columns[i] + add);
			}
			return ret;
		}

		/// <summary>
		/// 個別（扶養控除等・下段）画面の指定行の項目を返します。
		/// </summary>
		public static string[] GetRowFieldNoKOBETU2D(int rowIndex_)
		{
			// Row 0's 22 fields of the lower section, in column order.
			int[] columns = new int[] { 1742, 1741, 1743, 1744, 2171, 2172, 1745, 1746, 1747, 1748, 1749, 1750, 1751, 1752, 1753, 1754, 1762, 1763, 1755, 1756, 1757, 1765 };
			// Stride 30 per row, with no range check: row 1 starts at C1772, and row 3 at C1832,
			// which matches the four rows GetRowCount reports for this section.
			int add = 30 * rowIndex_;
			string[] ret = new string[columns.Length];
			for (int i = 0; i < columns.Length; i++)
			{
				ret[i] = string.Format("KOBETU_D_2_C{0}", columns[i] + add);
			}
			return ret;
		}

		/// <summary>
		/// 納付画面の指定行の項目を返します。範囲外は先頭行。
		/// </summary>
		public static string[] GetRowFieldNoNHOSYU(int rowIndex_)
		{
			// Rows outside 0–11 fall back to row 0, matching the 12 rows reported for NHOSYU_NOFU.
			int row = (rowIndex_ >= 0 && rowIndex_ <= 11) ? rowIndex_ : 0;
			string[] ret = new string[4];
			for (int i = 0; i < ret.Length; i++)
			{
				// Row and column are concatenated after "C": row 0, column 0 gives NHOSYU_D_1_C11,
				// and row 9, column 3 gives NHOSYU_D_1_C104.
				ret[i] = string.Format("NHOSYU_D_1_C{0}{1}", row + 1, i + 1);
			}
			return ret;
		}

		public static void DeleteRows(DataTable table_, DataRow[] rows_)
		{
			try
			{
				// Removes in array order; the first failure ends the loop silently, so later rows
				// stay in the table.
				foreach (DataRow row in rows_)
				{
					table_.Rows.Remove(row);
				}
			}
			catch
			{ }
		}

		public static void StartButtonClick(Button button_)
		{
			// Paired with EndButtonClick, which restores black; a caller that greys a button must
			// call it to undo the grey.
			button_.ForeColor = Color.Gray;
		}

		public static void EndButtonClick(Button button_)
		{
			button_.ForeColor = Color.Black;
		}

		public static int GetUnUsedVIEWIDX(DataRow[] rows_)
		{
			// rows_ must be sorted by VIEWIDX ascending for the gap search to be meaningful.
			return GetUnUsedNo(rows_, "VIEWIDX");
		}

		/// <summary>
		/// 1から順に振られた番号のうち、最初の空き番号を返します。
		/// </summary>
		public static int GetUnUsedNo(DataRow[] rows_, string columnName_)
		{
			// Expects rows sorted ascending by the column and compares string forms: values 1, 2,
			// 4 return 3, values 1, 2, 3 return 4, and an empty array returns 1.
			int ret = rows_.Length + 1;
			try
			{
				// The first position whose value is not its own index ends the search, so a
				// duplicate such as 1, 1, 2 returns 2.
				for (int i = 1; i < rows_.Length + 1; i++)
				{
					if (rows_[i - 1][columnName_].ToString() != i.ToString())
					{
						ret = i;
						break;
					}
				}
			}
			catch
			{ }
			return ret;
		}

		public static void AdjustRelation(DataManager D)
		{
			// Employees are reconciled before recipients; the two passes touch different tables.
			AdjustRelationSyain(D);
			AdjustRelationJyukyusya(D);
		}

		/// <summary>
		/// 受給者に対応する報酬行がなければ追加します。
		/// </summary>
		public static void AdjustRelationJyukyusya(DataManager D)
		{
			try
			{
				// Both arrays are snapshots taken before any row is added, so rows added below are
				// not searched again.
				DataRow[] jyukyuRows = D.T.Tables["KJUKYU1"].Select("", "C1");
				DataRow[] housyuRows = D.T.Tables["HOUSYU1"].Select("", "VIEWIDX");
				for (int i = 0; i < jyukyuRows.Length; i++)
				{
					// C1 and VIEWIDX are cast straight to int; a null or non-int value throws and
					// the empty catch ends the pass with the rows added so far kept.
					int no = (int)jyukyuRows[i]["C1"];
					bool exists = false;
					foreach (DataRow row in housyuRows)
					{
						if ((int)row["VIEWIDX"] == no)
						{
							exists = true;
							break;
						}
					}
					if (!exists)
					{
						// New rows get C103 = 1 and copy two base fields from the DataManager, so
						// they start with the current KKIHON_T_1_1_5 and KKIHON_T_1_1_17 values.
						DataRow newRow = D.T.Tables["HOUSYU1"].NewRow();
						newRow.BeginEdit();
						newRow["VIEWIDX"] = no;
						newRow["C103"] = 1;
						newRow["C105"] = D["KKIHON_T_1_1_5"].I;
						newRow["C106"] = D["KKIHON_T_1_1_17"].I;
						newRow.EndEdit();
						D.T.Tables["HOUSYU1"].Rows.Add(newRow);
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// 社員に対応する個別データ行がなければ追加します。
		/// </summary>
		public static void AdjustRelationSyain(DataManager D)
		{
			try
			{
				// The order of names fixes the index of each flag in the exists array and in
				// CheckRelation, and the case numbers of the switch below; all three must change
				// together.
				string[] tableNames = new string[] { "KOBETU1", "KOBETU2", "KOBETU3", "KOBETU4", "KOBETU5", "KOBETU6", "KOBETU7", "KOBETU8", "KMESAI1" };
				DataRow[] syainRows = D.T.Tables["KSYAIN1"].Select("", "C1");
				DataRow[][] relatedRows = new DataRow[tableNames.Length][];
				for (int i = 0; i < tableNames.Length; i++)
				{
					relatedRows[i] = D.T.Tables[tableNames[i]].Select("", "VIEWIDX");
				}

				int count = syainRows.Length;
				// With no employees there is nothing to match, and the check below would index an
				// empty array.
				if (count == 0) return;

				int no = (int)syainRows[count - 1]["C1"];
				bool consistent = true;
				foreach (DataRow[] rows in relatedRows)
				{
					// Quick check: each related table must have as many rows as KSYAIN1 and its
					// highest VIEWIDX must equal the last employee's C1. An empty related table
					// fails the count test first, so || never reaches rows[-1].
					if (count != rows.Length || no != (int)rows[rows.Length - 1]["VIEWIDX"])
					{
						consistent = false;
						break;
					}
				}
				// The quick check compares only counts and the last number; matching counts with a
				// gap elsewhere also skip the repair.
				if (consistent) return;

				for (int i = 0; i < syainRows.Length; i++)
				{
					// A fresh flag array for each employee; CheckRelation marks every table that
					// already has a row for this employee.
					bool[] exists = new bool[9];
					no = (int)syainRows[i]["C1"];
					foreach (DataRow[] rows in relatedRows)
					{
						exists = CheckRelation(exists, rows, no);
					}

					// j is 1-based so cases 1–8 line up with the KOBETU table suffixes and case 9
					// with KMESAI1.
					for (int j = 1; j < exists.Length + 1; j++)
					{
						if (exists[j - 1]) continue;

						DataRow newRow;
						switch (j)
						{
							case 1:
							case 2:
							case 3:
							case 4:
							case 5:
							case 8:
								newRow = D.T.Tables["KOBETU" + j.ToString()].NewRow();
								newRow.BeginEdit();
								newRow["VIEWIDX"] = no;
								newRow.EndEdit();
								D.T.Tables["KOBETU" + j.ToString()].Rows.Add(newRow);
								break;
							// KOBETU6 and KOBETU7 rows get the same defaults that CreateNewData
							// gives them, so repaired and new employees start alike on those
							// fields.
							case 6:
								newRow = D.T.Tables["KOBETU6"].NewRow();
								newRow.BeginEdit();
								newRow["VIEWIDX"] = no;
								newRow["C1062"] = 1;
								newRow["C1064"] = "給料・賞与";
								newRow["C1108"] = 1;
								newRow["C1112"] = 4;
								newRow.EndEdit();
								D.T.Tables["KOBETU6"].Rows.Add(newRow);
								break;
							case 7:
								newRow = D.T.Tables["KOBETU7"].NewRow();
								newRow.BeginEdit();
								newRow["VIEWIDX"] = no;
								newRow["C1248"] = 1;
								newRow["C1281"] = 4;
								newRow.EndEdit();
								D.T.Tables["KOBETU7"].Rows.Add(newRow);
								break;
							case 9:
								newRow = D.T.Tables["KMESAI1"].NewRow();
								newRow.BeginEdit();
								newRow["VIEWIDX"] = no;
								newRow.EndEdit();
								D.T.Tables["KMESAI1"].Rows.Add(newRow);
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Failures go to DebugMessageShow; rows added before the failure remain.
				DebugMessageShow(ex.ToString());
			}
		}

		/// <summary>
		/// 指定した番号の行があれば、そのテーブルに対応する要素をtrueにします。
		/// </summary>
		public static bool[] CheckRelation(bool[] isExistence_, DataRow[] rows_, int index_)
		{
			try
			{
				// Marks the flag of the table the rows belong to, found from each row's table
				// name, and stops at the first row whose VIEWIDX equals index_. The same array is
				// returned, so the caller's array is updated in place.
				foreach (DataRow row in rows_)
				{
					if ((int)row["VIEWIDX"] == index_)
					{
						switch (row.Table.TableName)
						{
							case "KOBETU1":
								isExistence_[0] = true;
								break;
							case "KOBETU2":
								isExistence_[1] = true;
								break;
							case "KOBETU3":
								isExistence_[2] = true;
								break;
							case "KOBETU4":
								isExistence_[3] = true;
								break;
							case "KOBETU5":
								isExistence_[4] = true;
								break;
							case "KOBETU6":
								isExistence_[5] = true;
								break;
							case "KOBETU7":
								isExistence_[6] = true;
								break;
							case "KOBETU8":
								isExistence_[7] = true;
								break;
							case "KMESAI1":
								isExistence_[8] = true;
								break;
						}
						// Rows from tables outside the nine known names match no case and leave
						// every flag as it was.
						break;
					}
				}
			}
			catch
			{ }
			return isExistence_;
		}

		/// <summary>
		/// コンボボックスで選択された提出先市町村を社員行に設定します。
		/// </summary>
		public static void SetComboTeisyutuSityo(DataManager DM_, Table_KSYAIN frm_)
		{
			// The KSITYO1 rows are ordered by VIEWIDX to line up with the combo items.
			DataRow[] rows = DM_.T.Tables["KSITYO1"].Select("", "VIEWIDX");
			// Index 0 or a blank text means no municipality, stored as C2 = 0; C2 is written only
			// when it differs, so a no-op selection leaves the row unchanged.
			if (frm_.laComboBox1.SelectedIndex <= 0 || string.IsNullOrEmpty(frm_.laComboBox1.Text))
			{
				if ((int)frm_.GetActiveRow()["C2"] != 0)
				{
					frm_.GetActiveRow()["C2"] = 0;
				}
			}
			else
			{
				for (int i = 0; i < frm_.laComboBox1.Items.Count; i++)
				{
					if (frm_.laComboBox1.Text == frm_.laComboBox1.Items[i].ToString())
					{
						// Combo item 0 is the no-selection entry, so item i maps to KSITYO1 row i
						// − 1: item 3 stores rows[2]'s C1. The first item whose text matches wins.
						frm_.GetActiveRow()["C2"] = rows[i - 1]["C1"];
						break;
					}
				}
			}
		}

		/// <summary>
		/// 月ごとに入力可能かどうか（trueは入力不可）を返します。
		/// </summary>
		public static bool[] GetIsInputNIPPAN(DataManager DM_)
		{
			bool[] ret = new bool[12];
			// true means the month is closed to input. When both KKIHON_T_1_1_6 and
			// KKIHON_T_1_1_18 are nonzero, every month is closed.
			if (DM_["KKIHON_T_1_1_6"].I == 0 || DM_["KKIHON_T_1_1_18"].I == 0)
			{
				for (int i = 0; i < 12; i++)
				{
					ret[i] = true;
				}

				if (DM_["KKIHON_T_1_1_6"].I == 0)
				{
					// The first range uses 1-based months, inclusive at both ends: start 4 and end
					// 6 open indices 3–5. The months must lie within 1–12, or the array index
					// throws, and no catch surrounds it; start greater than end opens nothing.
					int start = DM_["KKIHON_T_1_1_10"].I;
					int end = DM_["KKIHON_T_1_1_12"].I;
					for (int i = start - 1; i < end; i++)
					{
						ret[i] = false;
					}
				}
				else
				{
					// Months 1–6 are already true from the loop above, so this branch changes
					// nothing; the second half below works the same way for months 7–12.
					for (int i = 0; i < 6; i++)
					{
						ret[i] = true;
					}
				}

				if (DM_["KKIHON_T_1_1_18"].I == 0)
				{
					int start = DM_["KKIHON_T_1_1_14"].I;
					int end = DM_["KKIHON_T_1_1_16"].I;
					for (int i = start - 1; i < end; i++)
					{
						ret[i] = false;
					}
				}
				else
				{
					for (int i = 6; i < 12; i++)
					{
						ret[i] = true;
					}
				}
			}
			else
			{
				// Both flags nonzero: every month stays closed.
				for (int i = 0; i < 12; i++)
				{
					ret[i] = true;
				}
			}
			return ret;
		}

		/// <summary>
		/// 指定件数になるまで社員と関連する個別データ行を追加します。
		/// </summary>
		public static void CreateNewData(DataManager D_, int count_, string TableName_)
		{
			try
			{
				// Events are suppressed while rows are added. They are turned back on at the early
				// return and at the end, which the catch also reaches.
				D_.InvokeEvent = false;
				// Rows are only ever added, never removed: a table already at or above count_ is
				// left as is.
				if (D_.T.Tables[TableName_].Rows.Count >= count_)
				{
					D_.InvokeEvent = true;
					return;
				}

				DataTable mainTable = D_.T.Tables[TableName_];
				string[] tableNames = new string[] { "KOBETU1", "KOBETU2", "KOBETU3", "KOBETU4", "KOBETU5", "KOBETU6", "KOBETU7", "KOBETU8", "KMESAI1" };

				// Each pass adds one employee row and its nine related rows, so count_ minus the
				// starting count employees are created.
				for (int n = mainTable.Rows.Count; n < count_; n++)
				{
					// The new employee's C1 fills the first gap: C1 values 1, 2, 4 give 3. The
					// related rows take this number as their VIEWIDX, which links them to the
					// employee.
					int no = GetUnUsedNo(mainTable.Select("", "C1"), "C1");
					// Display order is the maximum VIEWIDX plus 1, so with VIEWIDX values up to 3
					// the new row is shown at 4 even when its C1 fills a gap.
					int viewIdx = mainTable.Rows.Count == 0 ? 1 : (int)mainTable.Compute("Max(VIEWIDX)", null) + 1;

					List<DataRow> newRows = new List<DataRow>();
					foreach (string name in tableNames)
					{
						DataRow row = D_.T.Tables[name].NewRow();
						row.BeginEdit();
						// The related table names are fixed whatever TableName_ is; the main
						// table's C1 is the key they link to.
						row["VIEWIDX"] = no;
						switch (name)
						{
							case "KOBETU2":
								row["C401"] = 0;
								row["C720"] = 0;
								row["C721"] = 0;
								break;
							case "KOBETU6":
								row["C1051"] = 0;
								row["C1052"] = 0;
								row["C1061"] = 0;
								row["C1062"] = 1;
								row["C1064"] = "給料・賞与";
								row["C1108"] = 1;
								row["C1112"] = 4;
								break;
							case "KOBETU7":
								row["C1248"] = 1;
								row["C1281"] = 4;
								break;
						}
						row.EndEdit();
						newRows.Add(row);
					}

					DataRow mainRow = mainTable.NewRow();
					mainRow.BeginEdit();
					mainRow["VIEWIDX"] = viewIdx;
					mainRow["C1"] = no;
					mainRow.EndEdit();

					// Related rows are added before the main row, so anything reacting to the main
					// row's arrival finds its related rows already present.
					for (int i = 0; i < tableNames.Length; i++)
					{
						D_.T.Tables[tableNames[i]].Rows.Add(newRows[i]);
					}
					mainTable.Rows.Add(mainRow);
				}
			}
			catch
			{ }
			D_.InvokeEvent = true;
		}

		public static string GetTeiseiKubunText(byte kubun_, bool thisTime_)
		{
			string ret = "";
			// This time (thisTime_): kubun 1 or 2 gives その他. Otherwise: 1 or 3 gives 無効分. Any
			// other kubun gives an empty string.
			if (thisTime_)
			{
				if (kubun_ == 1 || kubun_ == 2) ret = "その他";
			}
			else
			{
				if (kubun_ == 1 || kubun_ == 3) ret = "無効分";
			}
			return ret;
		}

		public static string GetGensenTeiseiKubunText(byte kubun_, bool thisTime_)
		{
			string ret = "";
			// This time: 1 or 3 gives 無効分. Otherwise: 3 or 4 gives 取消. Any other kubun gives an
			// empty string.
			if (thisTime_)
			{
				if (kubun_ == 1 || kubun_ == 3) ret = "無効分";
			}
			else
			{
				if (kubun_ == 3 || kubun_ == 4) ret = "取消";
			}
			return ret;
		}

		public static string GetGensenTeiseiKubunText2(byte kubun_, bool thisTime_)
		{
			string ret = "";
			// This time: 1 or 2 gives その他. Otherwise: 1 gives 訂正, and 2 or 3 give 追加.
			if (thisTime_)
			{
				if (kubun_ == 1 || kubun_ == 2) ret = "その他";
			}
			else
			{
				if (kubun_ == 1) ret = "訂正";
				if (kubun_ == 2 || kubun_ == 3) ret = "追加";
			}
			return ret;
		}

		/// <summary>
		/// 社員の表示順に並べた個別データ行を返します。
		/// </summary>
		public static DataRow[] GetSortKOBETU(DataManager D_, string index_)
		{
			DataRow[] ret = null;
			try
			{
				// Relations.Clear removes every relation in the dataset, not only the one added
				// here, both before and in finally.
				D_.T.Relations.Clear();
				DataRow[] syainRows = D_.T.Tables["KSYAIN1"].Select(string.Empty, "VIEWIDX");
				// Parent is KOBETU{index_}.VIEWIDX and child is KSYAIN1.C1, created without
				// constraints, so unmatched or duplicate values do not throw when the relation is
				// added.
				D_.T.Relations.Add("R_KOBETU" + index_, D_.T.Tables["KOBETU" + index_].Columns["VIEWIDX"], D_.T.Tables["KSYAIN1"].Columns["C1"], false);
				ret = new DataRow[syainRows.Length];
				for (int i = 0; i < ret.Length; i++)
				{
					// The result follows the employee display order, one entry per employee; an
					// employee with no matching KOBETU row gets null in its slot.
					ret[i] = syainRows[i].GetParentRow("R_KOBETU" + index_);
				}
			}
			catch
			{ }
			finally
			{
				D_.T.Relations.Clear();
			}
			return ret;
		}

		/// <summary>
		/// 受給者の表示順に並べた報酬行を返します。
		/// </summary>
		public static DataRow[] GetSortHOUSYU(DataManager D_)
		{
			DataRow[] ret = null;
			try
			{
				// Same approach for recipients: HOUSYU1.VIEWIDX is the parent key and KJUKYU1.C1
				// the child key, with every dataset relation cleared before and after. An
				// exception returns null.
				D_.T.Relations.Clear();
				DataRow[] jyukyuRows = D_.T.Tables["KJUKYU1"].Select(string.Empty, "VIEWIDX");
				D_.T.Relations.Add("R_HOUSYU1", D_.T.Tables["HOUSYU1"].Columns["VIEWIDX"], D_.T.Tables["KJUKYU1"].Columns["C1"], false);
				ret = new DataRow[jyukyuRows.Length];
				for (int i = 0; i < ret.Length; i++)
				{
					ret[i] = jyukyuRows[i].GetParentRow("R_HOUSYU1");
				}
			}
			catch
			{ }
			finally
			{
				D_.T.Relations.Clear();
			}
			return ret;
		}

		/// <summary>
		/// 年分時点の本人の年齢を返します（1月1日・2日生まれは1歳加算）。求められない場合は-1。
		/// </summary>
		public static int GetNenreiHonin(string nengo_, int nen_, int tuki_, int hi, int X_NENBUN)
		{
			int age = -1;
			try
			{
				// Birthdays on 1 or 2 January count one extra year; GetNenrei below adds it only
				// for 1 January.
				bool addOne = tuki_ == 1 && (hi == 1 || hi == 2);
				if (nen_ > 0)
				{
					int offset;
					switch (nengo_)
					{
						case "令": offset = 0; break;
						case "平": offset = 30; break;
						case "昭": offset = 93; break;
						case "大": offset = 107; break;
						case "明": offset = 151; break;
						default: offset = -1; break;
					}
					// Years are aligned on the 令 scale (offset 0), so X_NENBUN is read on that
					// scale. An unknown era, a year ≤ 0 or a birth year after the target year
					// gives -1.
					if (offset >= 0 && X_NENBUN + offset - nen_ >= 0)
					{
						// Example: era 昭, year 60, X_NENBUN 7 gives 93 + 7 − 60 = 40; born 2
						// January the same inputs give 41 here, but 40 from GetNenrei.
						age = offset + X_NENBUN - nen_ + (addOne ? 1 : 0);
					}
				}
			}
			catch
			{ }
			return age;
		}

		/// <summary>
		/// 年分時点の年齢を返します（1月1日生まれは1歳加算）。求められない場合は-1。
		/// </summary>
		public static int GetNenrei(string nengo_, int nen_, int tuki_, int hi, int X_NENBUN)
		{
			int age = -1;
			try
			{
				// Only 1 January adds a year here; otherwise the calculation is the same as
				// GetNenreiHonin: era 平, year 5, X_NENBUN 7 gives 30 + 7 − 5 = 32.
				bool addOne = tuki_ == 1 && hi == 1;
				if (nen_ > 0)
				{
					int offset;
					switch (nengo_)
					{
						case "令": offset = 0; break;
						case "平": offset = 30; break;
						case "昭": offset = 93; break;
						case "大": offset = 107; break;
						case "明": offset = 151; break;
						default: offset = -1; break;
					}
					if (offset >= 0 && X_NENBUN + offset - nen_ >= 0)
					{
						age = offset + X_NENBUN - nen_ + (addOne ? 1 : 0);
					}
				}
			}
			catch
			{ }
			return age;
		}

		/// <summary>
		/// 生年月日の元号と和暦年を行に設定します。西暦で入力された場合は和暦に変換します。
		/// </summary>
		public static void SetBirthdayEraYear(DataRow row_, string era_, int year_, int month_, int date_, string columnNameWarekiEra_, string columnNameWarekiYear_)
		{
			// An era with a two-digit year is stored unchanged; no check is made that the year
			// exists in that era.
			if (era_ != "" && year_ < 100)
			{
				row_[columnNameWarekiEra_] = era_;
				row_[columnNameWarekiYear_] = year_;
			}
			else if (era_ == "" && 1900 <= year_ && year_ <= 2100)
			{
				// A blank era with a year between 1900 and 2100 is treated as a Western year. An
				// out-of-range month or day becomes 1.
				int month = (month_ < 1 || month_ > 12) ? 1 : month_;
				int day = (date_ < 1 || date_ > 31) ? 1 : date_;
				DateTime date;
				// A date that does not exist, e.g. "1990/2/30", fails the parse and falls back to
				// the first of the month, 1 February 1990; the fallback cannot fail because month
				// and year are already in range.
				if (!DateTime.TryParse(string.Format("{0}/{1}/{2}", year_, month, day), out date))
				{
					date = new DateTime(year_, month, 1);
				}
				List<int> wareki = new List<int>();
				Utility.DateTimeToWareki(date, wareki);
				// DateTimeToWareki is expected to fill exactly four numbers with the era number
				// first and the era year second; any other count clears both columns.
				if (wareki.Count == 4)
				{
					row_[columnNameWarekiEra_] = Utility.GengoShortString(wareki[0]);
					row_[columnNameWarekiYear_] = wareki[1];
				}
				else
				{
					row_[columnNameWarekiEra_] = "";
					row_[columnNameWarekiYear_] = 0;
				}
			}
			else
			{
				// Every other input, such as an era with a year of 100 or more, or a blank era
				// outside 1900–2100, clears the era and sets the year to 0.
				row_[columnNameWarekiEra_] = "";
				row_[columnNameWarekiYear_] = 0;
			}
		}

		/// <summary>
		/// 合計所得金額の見積額から基礎控除額を返します。
		/// </summary>
		public static decimal GetKisoKoujo(int nenbun_, byte flg_, decimal mitsumori)
		{
			decimal ret = 0;
			// Bands are inclusive upper limits checked top down. Example with 2,000,000: nenbun ≤
			// 8 and flg_ 0 give 880,000; a nonzero flg_ gives 480,000; nenbun 9 gives 580,000.
			if (nenbun_ <= 8)
			{
				if (flg_ == 0)
				{
					if (mitsumori <= 1320000m) ret = 950000m;
					else if (mitsumori <= 3360000m) ret = 880000m;
					else if (mitsumori <= 4890000m) ret = 680000m;
					else if (mitsumori <= 6550000m) ret = 630000m;
					else if (mitsumori <= 23500000m) ret = 580000m;
					else if (mitsumori <= 24000000m) ret = 480000m;
					else if (mitsumori <= 24500000m) ret = 320000m;
					else if (mitsumori <= 25000000m) ret = 160000m;
					else ret = 0;
				}
				else
				{
					// With a nonzero flag only the top bands apply, so any amount up to 24,000,000
					// gives 480,000.
					if (mitsumori <= 24000000m) ret = 480000m;
					else if (mitsumori <= 24500000m) ret = 320000m;
					else if (mitsumori <= 25000000m) ret = 160000m;
					else ret = 0;
				}
			}
			else
			{
				// Above 25,000,000 every table returns 0.
				if (mitsumori <= 1320000m) ret = 950000m;
				else if (mitsumori <= 23500000m) ret = 580000m;
				else if (mitsumori <= 24000000m) ret = 480000m;
				else if (mitsumori <= 24500000m) ret = 320000m;
				else if (mitsumori <= 25000000m) ret = 160000m;
				else ret = 0;
			}
			return ret;
		}

		/// <summary>
		/// 給与等の収入金額から給与所得控除後の給与等の金額を返します。
		/// </summary>
		public static decimal GetAmountOfSalaryAfterDeductionOfSalaryIncome(decimal salaryIncome_, byte flg_)
		{
			decimal ret;
			// Bands use exclusive upper limits. Inside the rate bands the income is first floored
			// to a multiple of 4,000: 2,000,000 under flg_ 0 gives 500 × 4,000 × 0.7 − 80,000 =
			// 1,320,000.
			if (flg_ == 0)
			{
				// Low band example: 1,000,000 under flg_ 0 gives 1,000,000 − 650,000 = 350,000;
				// anything below 651,000 gives 0.
				if (salaryIncome_ < 651000m) ret = 0;
				else if (salaryIncome_ < 1900000m) ret = salaryIncome_ - 650000m;
				else if (salaryIncome_ < 3600000m) ret = Utility.RoundDown(salaryIncome_ / 4000m, 0) * 4000m * 0.7m - 80000m;
				else if (salaryIncome_ < 6600000m) ret = Utility.RoundDown(salaryIncome_ / 4000m, 0) * 4000m * 0.8m - 440000m;
				else if (salaryIncome_ < 8500000m) ret = Utility.RoundDown(salaryIncome_ * 0.9m - 1100000m, 0);
				else ret = salaryIncome_ - 1950000m;
			}
			else
			{
				// With a nonzero flag the threshold is lower and fixed results cover 1,619,000 to
				// 1,627,999. Example: 1,700,000 floors to 425 × 4,000, giving 1,700,000 × 0.6 +
				// 100,000 = 1,120,000.
				if (salaryIncome_ < 551000m) ret = 0;
				else if (salaryIncome_ < 1619000m) ret = salaryIncome_ - 550000m;
				else if (salaryIncome_ < 1620000m) ret = 1069000m;
				else if (salaryIncome_ < 1622000m) ret = 1070000m;
				else if (salaryIncome_ < 1624000m) ret = 1072000m;
				else if (salaryIncome_ < 1628000m) ret = 1074000m;
				else if (salaryIncome_ < 1800000m) ret = Utility.RoundDown(salaryIncome_ / 4000m, 0) * 4000m * 0.6m + 100000m;
				else if (salaryIncome_ < 3600000m) ret = Utility.RoundDown(salaryIncome_ / 4000m, 0) * 4000m * 0.7m - 80000m;
				else if (salaryIncome_ < 6600000m) ret = Utility.RoundDown(salaryIncome_ / 4000m, 0) * 4000m * 0.8m - 440000m;
				else if (salaryIncome_ < 8500000m) ret = Utility.RoundDown(salaryIncome_ * 0.9m - 1100000m, 0);
				else ret = salaryIncome_ - 1950000m;
			}
			return ret;
		}

		public static int GengoNoNoufushoDenshi(int nen_)
		{
			// Any positive year gives 5, the code GetDenshNendoCode returns for 令; zero or
			// negative gives 0.
			return nen_ > 0 ? 5 : 0;
		}

		public static int GetDenshNendoCode(string nengo_)
		{
			// Era characters map to 1–5 in the order 明, 大, 昭, 平, 令; anything else, including an
			// empty string, gives 0.
			if (nengo_ == "明") return 1;
			else if (nengo_ == "大") return 2;
			else if (nengo_ == "昭") return 3;
			else if (nengo_ == "平") return 4;
			else if (nengo_ == "令") return 5;
			else return 0;
		}

		public static string GetTeiseikubunName(byte Option_, byte Hantei_)
		{
			string ret = string.Empty;
			// Hantei_ 1 maps Option_ 1 and 2 to 訂正 and 追加; Hantei_ 2 maps 1 and 3 to 無効. The
			// labels contain a full-width space, and every other combination returns an empty
			// string.
			if (Hantei_ == 1)
			{
				switch (Option_)
				{
					case 1:
						ret = "訂　正";
						break;
					case 2:
						ret = "追　加";
						break;
				}
			}
			else if (Hantei_ == 2)
			{
				switch (Option_)
				{
					case 1:
					case 3:
						ret = "無　効";
						break;
				}
			}
			return ret;
		}

		/// <summary>
		/// 普通徴収の入力がある市町村のVIEWIDXを返します
		/// </summary>
		public static System.Collections.Generic.List<string> GetInputFutsuu(DataManager dm_)
		{
			List<string> dataList = new List<string>();

			try
			{
				// With no municipality rows the empty list is returned at once.
				DataRow[] rows = dm_.T.Tables["KSITYO1"].Select("", "VIEWIDX");
				if (rows.Length == 0)
				{
					return dataList;
				}

				// すべて未入力なら、なしとする
				for (int i = 0; i < rows.Length; i++)
				{
					bool check = false;
					// Columns C69 to C88, twenty in all, are checked; the first non-empty one
					// marks the row. DBNull prints as an empty string, so a null counts as no
					// input, while "0" counts as input.
					for (int j = 69; j <= 88; j++)
					{
						string fieldNo = string.Format("C{0}", j.ToString());
						if (!string.IsNullOrEmpty(rows[i][fieldNo].ToString()))
						{
							check = true;
							break;
						}
					}

					// VIEWIDX values are collected as strings in VIEWIDX order.
					if (check)
						dataList.Add(rows[i]["VIEWIDX"].ToString());
				}

				return dataList;
			}
			catch
			{ }

			// A failure part-way, such as a missing column, returns the rows already collected
			// rather than an empty list.
			return dataList;
		}

		/// <summary>
		/// 指定した日付が空入力による無効な日付かどうかを判定します。
		/// </summary>
		public static bool IsBlankDateEntered(string abbrevEraName, int year, int month, int day)
		{
			//全てが空白、0ならtrueとして返す
			return string.IsNullOrEmpty(abbrevEraName) && year == 0 && month == 0 && day == 0;
		}

		/// <summary>
		/// 指定した日付入力欄が不正な日付かどうかを判定します。
		/// </summary>
		public static bool IsInvalidDateEntered(string abbrevEraName, int year, int month, int day)
		{
			//空白ならtrueとして返す
			if (string.IsNullOrEmpty(abbrevEraName)) return true;

			// The era name becomes its era number, which is also compared against the converted
			// result below.
			int gengoNo = Utility.GengoNo(abbrevEraName);

			//日付に変換できない場合はtrueとして返す
			DateTime date;
			try
			{
				// Both an exception and DateTime.MinValue count as a failed conversion, and both
				// make the entry invalid.
				date = Utility.WarekiToDateTime(gengoNo, year, month, day);
				if (date == DateTime.MinValue) return true;
			}
			catch
			{
				return true;
			}

			//和暦に戻した結果が入力と一致しない場合はtrueとして返す
			List<int> list = new List<int>();
			// Round trip: the date is converted back to era, year, month and day, and the entry is
			// valid only if all four match what was entered, so any input the converter would
			// adjust is reported invalid.
			Utility.DateTimeToWareki(date, list);

			if (list.Count != 4) return true;
			if (gengoNo == list[0] && year == list[1] && month == list[2] && day == list[3]) return false; else return true;
		}

		/// <summary>
		/// 和暦入力欄による日付の範囲指定で、開始日が終了日より大きいかどうかを判定します。
		/// </summary>
		public static bool IsEndDateBeforeStartDate(string sAbbrevEraName, int sYear, int sMonth, int sDay, string eAbbrevEraName, int eYear, int eMonth, int eDay)
		{
			// When either end is invalid the answer is false; invalid input is not reported as
			// reversed order, so callers must check validity separately.
			if (IsInvalidDateEntered(sAbbrevEraName, sYear, sMonth, sDay) || IsInvalidDateEntered(eAbbrevEraName, eYear, eMonth, eDay)) return false;

			int sGengoNo = Utility.GengoNo(sAbbrevEraName);
			int eGengoNo = Utility.GengoNo(eAbbrevEraName);

			DateTime sDateTime = Utility.WarekiToDateTime(sGengoNo, sYear, sMonth, sDay);
			DateTime eDateTime = Utility.WarekiToDateTime(eGengoNo, eYear, eMonth, eDay);

			// Equal dates give false; only an end strictly earlier than the start gives true.
			return eDateTime.CompareTo(sDateTime) < 0;
		}

		/// <summary>
		/// オブジェクトを整数としてdecimalへ変換。変換できない場合は0。
		/// </summary>
		/// <param name="value_">変換する数値</param>
		/// <returns></returns>
		public static decimal ToInt(object value_)
		{
			try
			{
				int val = 0;
				// The value's text must parse as an int in the current culture: "12" gives 12,
				// while "12.5", text beyond the int range or null give 0; the result is returned
				// as decimal.
				if (int.TryParse(value_.ToString(), out	val))
				{
					return (decimal)val;
				}
			}
			catch
			{ }

			return (decimal)0;
		}

		/// <summary>
		/// オブジェクトをdecimalへ変換。変換できない場合は0。
		/// </summary>
		/// <param name="value_">変換する数値</param>
		/// <returns></returns>
		public static decimal ToDecimal(object value_)
		{
			try
			{
				decimal val = 0;
				// Parses with decimal.TryParse in the current culture; null throws inside the try
				// and, like unparseable text, gives 0.
				if (decimal.TryParse(value_.ToString(), out val))
				{
					return val;
				}
			}
			catch
			{ }

			return 0;
		}


		/// <summary>
		/// 改行処理（リスト部分）
		/// </summary>
		/// <param name="StrMoji_"></param>
		/// <param name="MojiLen_"></param>
		/// <returns></returns>
		public static string MojiLineChanges(string StrMoji_, int MojiLen_)
		{
			string ret = String.Empty;
			string moji = String.Empty;
			int ichi = 0;

			// Lengths are counted in Shift_JIS bytes, so a full-width character counts 2 and a
			// half-width one counts 1; MojiLen_ is a width in full-width characters.
			System.Text.Encoding uEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

			ret = StrMoji_;
			if (ret == String.Empty)
			{ return StrMoji_; }

			// Text that fits in MojiLen_ × 2 bytes comes back unchanged; only longer text is split
			// into lines.
			if (uEnc.GetByteCount(StrMoji_) > MojiLen_ * 2)
			{
				try
				{
					//MojiLen_は最大文字数			
					while (ichi < ret.Length)
					{
						int before = ichi;
						// MojiSubString returns the next piece and moves ichi past it.
						string piece = MojiSubString(ref ichi, MojiLen_, ret);
						// An empty piece leaves ichi where it was; the break stops the loop from
						// spinning forever on it.
						if (ichi == before)
						{ break; }
						// Every piece except the last is followed by "\n\r". Example with MojiLen_
						// 2 and "ABCDEF" (6 bytes, limit 4): pieces "ABCD" and "EF" give
						// "ABCD\n\rEF".
						if (ichi < ret.Length)
						{ moji = moji + piece + "\n\r"; }
						else
						{
							moji = moji + piece;
						}
					}
				}
				catch
				{ }
			}
			else
			{ return StrMoji_; }
			return moji;

		}



		/// <summary>
		/// Takes the longest run from Start_ that fits in MojiLen_ × 2 bytes and advances Start_
		/// past it.
		/// </summary>
		private static string MojiSubString(ref int Start_, int MojiLen_, string Moji_)
		{
			int hantyou = 0;
			int hanc = 0;
			string henkun = String.Empty;

			System.Text.Encoding henkan = System.Text.Encoding.GetEncoding("Shift_JIS");

			try
			{
				while (true)
				{
					// Bytes are added one character at a time until the total exceeds the limit,
					// and the character that pushed it over is left out. Limit 4 with "Aあい": 1, 3,
					// 5 → stop, piece "Aあ" of 3 bytes.
					if (hantyou > MojiLen_ * 2)
					{
						break;
					}

					// At the end of the string hanc is raised once more, so the "hanc − 1" below
					// still takes every remaining character: "EF" from position 4 of "ABCDEF".
					if (!(Moji_.Length > Start_ + hanc))
					{
						hanc++;
						break;
					}
					hantyou = hantyou + henkan.GetByteCount(Moji_.Substring(Start_ + hanc, 1));

					hanc++;
				}

				// Any failure leaves Start_ unchanged and returns an empty string, which stops the
				// caller's loop.
				henkun = Moji_.Substring(Start_, hanc - 1);
				Start_ = Start_ + hanc - 1;
			}
			catch
			{ }
			return henkun;
		}



		/// <summary>
		/// 半角・全角スペースを除き、指定桁数に右寄せします
		/// </summary>
		/// <param name="Str_"></param>
		/// <param name="MojiLine_"></param>
		/// <param name="Right_"></param>
		/// <returns></returns>
		public static string ZeimushoNumber(string Str_, int MojiLine_, bool Right_)
		{

			string zougen = string.Empty;
			string moji = string.Empty;

			System.Text.Encoding henkan = System.Text.Encoding.GetEncoding("Shift_JIS");

			try
			{
				if (Str_ == String.Empty)
				{ return Str_; }

				// Each character is tested on its Shift_JIS code: 32 is the half-width space and
				// 0x8140 the full-width space, so both are dropped.
				for (int iLoop = 0; iLoop < Str_.Length; iLoop++)
				{
					moji = Str_.Substring(iLoop, 1);
					if (ToShiftCode(moji) != 32 && ToShiftCode(moji) != 0x8140)
					{
						zougen = zougen + moji;
					}
				}

				// Text no longer than MojiLine_ is padded on the left with half-width spaces: " 12
				// 3" with MojiLine_ 5 gives "  123". Longer text is returned without padding or
				// truncation.
				if (!(zougen.Length > MojiLine_))
				{
					zougen = zougen.PadLeft(MojiLine_);
				}
			}
			catch { }

			return zougen;
		}


		/// <summary>
		/// UNICODEの文字列のシフトコードへの変換
		/// </summary>
		/// <param name="Str_"></param>
		/// <returns></returns>
		private static int ToShiftCode(string Str_)
		{
			System.Text.Encoding unicode = System.Text.Encoding.Unicode;
			System.Text.Encoding shiftjis = System.Text.Encoding.GetEncoding("shift_jis");

			// Expects a single character: the checks below read only the second UTF-16 byte and
			// the first one or two Shift_JIS bytes.
			if (Str_ == String.Empty)
				return 0;

			byte[] UnicodeBytes = unicode.GetBytes(Str_);
			byte[] ShiftJisBytes = System.Text.Encoding.Convert(unicode, shiftjis, UnicodeBytes);

			// A character that becomes one Shift_JIS byte returns that byte when its UTF-16 high
			// byte is 0x00 or 0xFF, and -1 otherwise; a space (bytes 0x20 0x00) returns 32.
			if (ShiftJisBytes.Length == 1 && UnicodeBytes[1] == 0x00)
				return ShiftJisBytes[0];
			else if (ShiftJisBytes.Length == 1 && UnicodeBytes[1] == 0xff)
				return ShiftJisBytes[0];
			else if (ShiftJisBytes.Length == 1 && UnicodeBytes[1] != 0x00)
				return -1;

			// Two-byte codes are reversed so that, on a little-endian machine, ToUInt16 puts the
			// lead byte in the high byte: the full-width space, bytes 0x81 0x40, gives 0x8140.
			Array.Reverse(ShiftJisBytes);

			return System.BitConverter.ToUInt16(ShiftJisBytes, 0);
		}

		/// <summary>
		/// 指定した様式の合計欄に入力があるかどうかを判定します
		/// </summary>
		/// <param name="Field_">項目名の接頭部</param>
		/// <param name="StyleName_">様式名</param>
		/// <param name="dm_">データ</param>
		/// <returns></returns>
		public static bool Gokei_Check(string Field_, string StyleName_, DataManager dm_)
		{

			int K = 0;

			// Field names are built as style + "_T_" + Field_ + section + "_" + group + "_" +
			// item: Field_ "A" with item 3 gives GHOTEI_T_A1_1_3. The method returns true at the
			// first field counted as input, and false when StyleName_ matches no block.
			if (StyleName_ == "GHOTEI")
			{
				for (int i = 1; i <= 14; i++)
				{
					K = i;
					switch (K)
					{
						// Item 8 is not checked. Item 4 counts as input when it is non-empty;
						// every other item must be both non-empty and different from "0".
						case 8:
							continue;
						case 4:
							// The rest of the GHOTEI block checks fixed groups in the same two
							// ways: numeric items must be non-empty and not "0", while the single
							// items ending in _1 after group 2 count with any non-empty text.
							if (dm_[string.Format("GHOTEI_T_{0}1_1_4", Field_)].S != string.Empty)
							{ return true; }
							break;
						default:
							if ((dm_[string.Format("GHOTEI_T_{0}1_1_", Field_) + K.ToString()].S != "0") && (dm_[string.Format("GHOTEI_T_{0}1_1_", Field_) + K.ToString()].S != string.Empty))
							{ return true; }
							break;
					}

				}

				for (int jLoop = 1; jLoop <= 11; jLoop++)
				{
					if (dm_[string.Format("GHOTEI_T_{0}2_1_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHOTEI_T_{0}2_1_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				if (dm_[string.Format("GHOTEI_T_{0}2_2_1", Field_)].S != string.Empty) { return true; }

				for (int jLoop = 1; jLoop <= 6; jLoop++)
				{
					if (dm_[string.Format("GHOTEI_T_{0}3_1_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHOTEI_T_{0}3_1_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				if (dm_[string.Format("GHOTEI_T_{0}3_2_1", Field_)].S != string.Empty) { return true; }


				for (int jLoop = 1; jLoop <= 4; jLoop++)
				{
					for (int kLoop = 1; kLoop <= 10; kLoop++)
					{
						if (dm_[string.Format("GHOTEI_T_{0}4_", Field_) + jLoop.ToString() + "_" + kLoop.ToString()].S != "0" && dm_[string.Format("GHOTEI_T_{0}4_", Field_) + jLoop.ToString() + "_" + kLoop.ToString()].S != String.Empty)
						{ return true; }
					}
				}

				for (int jLoop = 1; jLoop <= 5; jLoop++)
				{
					if (dm_[string.Format("GHOTEI_T_{0}4_5_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHOTEI_T_{0}4_5_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				if (dm_[string.Format("GHOTEI_T_{0}4_6_1", Field_)].S != string.Empty) { return true; }


				for (int jLoop = 1; jLoop <= 4; jLoop++)
				{
					if (dm_[string.Format("GHOTEI_T_{0}5_1_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHOTEI_T_{0}5_1_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				if (dm_[string.Format("GHOTEI_T_{0}5_2_1", Field_)].S != string.Empty) { return true; }


				for (int jLoop = 1; jLoop <= 4; jLoop++)
				{
					if (dm_[string.Format("GHOTEI_T_{0}6_1_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHOTEI_T_{0}6_1_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				if (dm_[string.Format("GHOTEI_T_{0}6_2_1", Field_)].S != string.Empty) { return true; }


				for (int jLoop = 1; jLoop <= 4; jLoop++)
				{
					if (dm_[string.Format("GHOTEI_T_{0}7_1_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHOTEI_T_{0}7_1_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				for (int jLoop = 1; jLoop <= 2; jLoop++)
				{
					if (dm_[string.Format("GHOTEI_T_{0}7_2_", Field_) + jLoop.ToString()].S != string.Empty) { return true; }
				}
			}

			// GHKYJU skips items 8 and 10 of the first group and checks items 4 and 9 for any
			// text; the following groups use the non-empty-and-not-"0" test over their item
			// ranges.
			if (StyleName_ == "GHKYJU")
			{

				for (int i = 1; i <= 10; i++)
				{
					K = i;
					switch (K)
					{
						case 8:
						case 10:
							continue;
						case 4:
						case 9:
							if (dm_[string.Format("GHKYJU_T_{0}1_1_", Field_) + K.ToString()].S != string.Empty)
							{ return true; }
							break;
						default:
							if ((dm_[string.Format("GHKYJU_T_{0}1_1_", Field_) + K.ToString()].S != "0") && (dm_[string.Format("GHKYJU_T_{0}1_1_", Field_) + K.ToString()].S != string.Empty))
							{ return true; }
							break;

					}

				}

				for (int jLoop = 1; jLoop <= 3; jLoop++)
				{
					for (int kLoop = 1; kLoop <= 10; kLoop++)
					{
						if (dm_[string.Format("GHKYJU_T_{0}2_", Field_) + jLoop.ToString() + "_" + kLoop.ToString()].S != "0" && dm_[string.Format("GHKYJU_T_{0}2_", Field_) + jLoop.ToString() + "_" + kLoop.ToString()].S != String.Empty)
						{ return true; }
					}
				}

				for (int jLoop = 4; jLoop <= 5; jLoop++)
				{
					for (int kLoop = 1; kLoop <= 5; kLoop++)
					{
						if (dm_[string.Format("GHKYJU_T_{0}2_", Field_) + jLoop.ToString() + "_" + kLoop.ToString()].S != "0" && dm_[string.Format("GHKYJU_T_{0}2_", Field_) + jLoop.ToString() + "_" + kLoop.ToString()].S != String.Empty)
						{ return true; }
					}
				}

				if (dm_[string.Format("GHKYJU_T_{0}2_11_1", Field_)].S != "0" && dm_[string.Format("GHKYJU_T_{0}2_11_1", Field_)].S != String.Empty)
				{ return true; }

				for (int jLoop = 6; jLoop <= 8; jLoop++)
				{
					for (int kLoop = 1; kLoop <= 2; kLoop++)
					{
						if (dm_[string.Format("GHKYJU_T_{0}2_", Field_) + jLoop.ToString() + "_" + kLoop.ToString()].S != "0" && dm_[string.Format("GHKYJU_T_{0}2_", Field_) + jLoop.ToString() + "_" + kLoop.ToString()].S != String.Empty)
						{ return true; }
					}
				}

				if (dm_[string.Format("GHKYJU_T_{0}2_9_1", Field_)].S != "0" && dm_[string.Format("GHKYJU_T_{0}2_9_1", Field_)].S != String.Empty)
				{ return true; }

				if (dm_[string.Format("GHKYJU_T_{0}2_10_1", Field_)].S != "0" && dm_[string.Format("GHKYJU_T_{0}2_10_1", Field_)].S != String.Empty)
				{ return true; }

				if (dm_[string.Format("GHKYJU_T_{0}3_1_1", Field_)].S != string.Empty) { return true; }

			}

			// GHFUDO skips items 4 and 6, checks items 5 and 7 for any text, then checks groups 1,
			// 2, 4 and 5 over items 1–4, and groups 3 and 6 over items 1, 2 and 4 only.
			if (StyleName_ == "GHFUDO")
			{
				for (int i = 1; i <= 10; i++)
				{
					K = i;
					switch (K)
					{
						case 4:
						case 6:
							continue;
						case 5:
						case 7:
							if (dm_[string.Format("GHFUDO_T_{0}1_1_", Field_) + K.ToString()].S != string.Empty)
							{ return true; }
							break;
						default:
							if (dm_[string.Format("GHFUDO_T_{0}1_1_", Field_) + K.ToString()].S != "0" &&
							dm_[string.Format("GHFUDO_T_{0}1_1_", Field_) + K.ToString()].S != String.Empty)
							{ return true; }
							break;

					}

				}

				foreach (int iLoop in new int[] { 1, 2, 4, 5 })
				{
					for (int kLoop = 1; kLoop <= 4; kLoop++)
					{
						if (dm_[string.Format("GHFUDO_T_{0}2_", Field_) + iLoop.ToString() + "_" + kLoop.ToString()].S != "0" && dm_[string.Format("GHFUDO_T_{0}2_", Field_) + iLoop.ToString() + "_" + kLoop.ToString()].S != String.Empty)
						{ return true; }
					}
				}

				foreach (int iLoop in new int[] { 3, 6 })
				{
					foreach (int jLoop in new int[] { 1, 2, 4 })
					{
						if (dm_[string.Format("GHFUDO_T_{0}2_", Field_) + iLoop.ToString() + "_" + jLoop.ToString()].S != "0" && dm_[string.Format("GHFUDO_T_{0}2_", Field_) + iLoop.ToString() + "_" + jLoop.ToString()].S != String.Empty)
						{ return true; }
					}

				}


				if (dm_[string.Format("GHFUDO_T_{0}3_1_1", Field_)].S != string.Empty) { return true; }


			}

			// GHAITO checks only items 1–3, 13, 14–16 and 18 of the first group, with 13 and 18
			// counting any text; eight numeric groups and one text field follow.
			if (StyleName_ == "GHAITO")
			{
				for (int i = 1; i <= 19; i++)
				{
					K = i;
					switch (K)
					{
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
						case 9:
						case 10:
						case 11:
						case 12:
						case 17:
						case 19:
							continue;
						case 13:
						case 18:
							if (dm_[string.Format("GHAITO_T_{0}1_1_", Field_) + K.ToString()].S != string.Empty)
							{ return true; }
							break;
						default:
							if ((dm_[string.Format("GHAITO_T_{0}1_1_", Field_) + K.ToString()].S != "0") && (dm_[string.Format("GHAITO_T_{0}1_1_", Field_) + K.ToString()].S != string.Empty))
							{ return true; }
							break;
					}
				}

				for (int jLoop = 1; jLoop <= 6; jLoop++)
				{
					if (dm_[string.Format("GHAITO_T_{0}2_1_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHAITO_T_{0}2_1_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				for (int jLoop = 1; jLoop <= 2; jLoop++)
				{
					if (dm_[string.Format("GHAITO_T_{0}2_2_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHAITO_T_{0}2_2_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}


				for (int jLoop = 1; jLoop <= 6; jLoop++)
				{
					if (dm_[string.Format("GHAITO_T_{0}2_3_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHAITO_T_{0}2_3_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}


				for (int jLoop = 1; jLoop <= 4; jLoop++)
				{
					if (dm_[string.Format("GHAITO_T_{0}2_4_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHAITO_T_{0}2_4_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				for (int jLoop = 1; jLoop <= 6; jLoop++)
				{
					if (dm_[string.Format("GHAITO_T_{0}2_5_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHAITO_T_{0}2_5_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				for (int jLoop = 1; jLoop <= 2; jLoop++)
				{
					if (dm_[string.Format("GHAITO_T_{0}2_6_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHAITO_T_{0}2_6_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				for (int jLoop = 1; jLoop <= 6; jLoop++)
				{
					if (dm_[string.Format("GHAITO_T_{0}2_7_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHAITO_T_{0}2_7_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				for (int jLoop = 1; jLoop <= 4; jLoop++)
				{
					if (dm_[string.Format("GHAITO_T_{0}2_8_", Field_) + jLoop.ToString()].S != "0" && dm_[string.Format("GHAITO_T_{0}2_8_", Field_) + jLoop.ToString()].S != String.Empty)
					{ return true; }
				}

				if (dm_[string.Format("GHAITO_T_{0}3_2_1", Field_)].S != string.Empty) { return true; }
			}
			// Reached only when every listed field is blank or "0", or when the style name is not
			// one of the four blocks.
			return false;

		}

		/// <summary>
		/// 社員コードで検索して社員の氏名を返します。
		/// </summary>
		/// <param name="dm_"></param>
		/// <param name="VIEWIDX_"></param>
		/// <returns></returns>
		public static string SyainName(DataManager dm_, int VIEWIDX_)
		{
			// 検索して初めてのデータを返す。
			DataRow[] rows = null;
			try
			{
				// Finds the employee whose C1 equals the number and returns its C14. A DBNull
				// value fails the string cast inside the try, so no match, a null name and an
				// error all give an empty string.
				rows = dm_.T.Tables["KSYAIN1"].Select("C1 = " + VIEWIDX_.ToString());
				if (rows.Length != 0)
					return (string)rows[0]["C14"];
			}
			catch { }

			return string.Empty;
		}

		/// <summary>
		/// VIEWIDXで検索して訂正用の氏名を返します。
		/// </summary>
		/// <param name="dm_"></param>
		/// <param name="VIEWIDX_"></param>
		/// <returns></returns>
		public static string TeiseiName(DataManager dm_, int VIEWIDX_)
		{
			// 検索して初めてのデータを返す。
			DataRow[] rows = null;
			try
			{
				// Same lookup on KOBETU7 by VIEWIDX, returning C1200 of the first match, or an
				// empty string when there is none.
				rows = dm_.T.Tables["KOBETU7"].Select("VIEWIDX = " + VIEWIDX_.ToString());
				if (rows.Length != 0)
					return (string)rows[0]["C1200"];
			}
			catch { }

			return string.Empty;
		}

		/// <summary>
		/// 指定した文字列のバイト数を返す関数
		/// </summary>
		/// <param name="str_"></param>
		/// <returns></returns>
		public static int GetStringByteSize(string str_)
		{
			try
			{
				// Counts bytes in code page 932; null makes GetByteCount throw, which this method
				// turns into 0.
				return UTF8Encoding.GetEncoding(932).GetByteCount(str_);
			}
			catch (Exception)
			{
			}
			return 0;
		}



		/// <summary>
		/// 文字列のバイト数が指定値を超える場合に切り詰めて「...」を付けて返却
		/// </summary>
		/// <param name="value_"></param>
		/// <param name="maxLength_"></param>
		public static string EditTextEllipsis(string value_, int maxLength_)
		{
			string ret = value_;
			try
			{
				//文字列byteを取得
				int byteSize = GetStringByteSize(ret);
				//入力文字のbyteが定義値を超える場合
				if (byteSize > maxLength_)
				{
					// Three bytes are reserved for "...", so the kept text fits within maxLength_
					// − 3 bytes and the result, dots included, within maxLength_.
					StringBuilder sb = new StringBuilder();

					int size = 0;

					//文字列長分回す
					for (int i = 0; i < ret.Length; i++)
					{
						string aara_ = ret[i].ToString();
						int siz_ = GetStringByteSize(aara_);

						// Example with "あいうえお" (10 bytes) and maxLength_ 8: "あい" uses 4 of the 5
						// allowed bytes, "う" would make 6, so the result is "あい..." at 7 bytes.
						if (size + siz_ <= maxLength_ - 3)
						{
							sb.Append(aara_);
							size += siz_;
						}
						else
						{
							//...を付ける
							sb.Append("...");
							break;
						}
					}

					ret = sb.ToString();
				}
			}
			catch
			{
			}

			return ret;
		}

		/// <summary>
		/// 指定した文字列を指定バイト数ごとに分割します
		/// </summary>
		/// <param name="inStr"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		public static string[] mbStrSplit(string inStr, int length)
		{
			// A null input or a length below 1 returns a single empty string rather than null or
			// an empty array.
			List<string> sList = new List<string>();

			string wkStr = "";

			//入力ちぇっく
			if (inStr == null || length < 1)
			{
				sList.Add("");
				return sList.ToArray();
			}

			//length以内に収まるなら分割処理不要
			if (GetStringByteSize(inStr) <= length)
				return new string[] { inStr };

			// Characters are added to the current piece one at a time, and each piece's byte count
			// is checked against length.
			for (int i = 0; i < inStr.Length; i++)
			{
				string tmp = inStr[i].ToString();

				int byteSize = GetStringByteSize(wkStr) + GetStringByteSize(tmp);

				// A piece that reaches length exactly is closed with the current character; one
				// that would pass it is closed without it, and that character starts the next
				// piece. "ABCあ" with length 4 gives "ABC" and "あ".
				if (byteSize == length)
				{
					sList.Add(wkStr + tmp);
					wkStr = "";
				}
				else if (byteSize > length)
				{
					sList.Add(wkStr);
					wkStr = tmp;
				}
				else
				{
					wkStr += tmp;
				}
			}

			//最後の端数はコレクションに追加
			if (!wkStr.Equals(""))
			{
				// The leftover piece shorter than length becomes the last element.
				sList.Add(wkStr);
			}

			//要素数0なら1つだけ空文字列を追加
			if (sList.Count == 0)
			{
				// This keeps the result from ever being an empty array.
				sList.Add("");
			}

			return sList.ToArray();
		}

		/// <summary>
		/// 源泉徴収票の摘要欄の表示パターンを判定して戻り値として返します
		/// </summary>
		/// <param name="row_">摘要欄を含む行</param>
		/// <param name="ColumnName1_">摘要欄１</param>
		/// <param name="ColumnName2_">摘要欄２</param>
		/// <param name="ColumnName3_">摘要欄３</param>
		/// <param name="ColumnName4_">摘要欄４</param>
		/// <param name="ColumnName5_">摘要欄５</param>
		/// <returns>１～３のみ:3、４・５のみ:2、両方:5、なし:0</returns>
		public static int GetTekiyoHyoji(System.Data.DataRow row_, string ColumnName1_, string ColumnName2_, string ColumnName3_, string ColumnName4_, string ColumnName5_)
		{
			// Values are trimmed, so text made only of spaces counts as empty in every test below.
			string moji1 = row_[ColumnName1_].ToString().Trim();
			string moji2 = row_[ColumnName2_].ToString().Trim();
			string moji3 = row_[ColumnName3_].ToString().Trim();
			string moji4 = row_[ColumnName4_].ToString().Trim();
			string moji5 = row_[ColumnName5_].ToString().Trim();

			//１～３のいずれかに入力があり、４・５が空
			if ((moji1 != "" || moji2 != "" || moji3 != "") && moji4 == "" && moji5 == "")
			{
				// Input only in fields 1–3 gives 3, and input only in fields 4–5 gives 2; when all
				// five are empty the method falls through to 0.
				return 3;
			}
			//１～３が空で、４・５のいずれかに入力あり
			else if (moji1 == "" && moji2 == "" && moji3 == "" && (moji4 != "" || moji5 != ""))
			{
				return 2;
			}
			//１～３と４・５の両方に入力あり
			else if (moji1 != "" || moji2 != "" || moji3 != "" && (moji4 != "" || moji5 != ""))
			{
				return 5;
			}

			//対象なし
			return 0;
		}

		/// <summary>
		/// 摘要欄のいずれかが60バイトを超える場合、フォントサイズを縮小します
		/// </summary>
		/// <param name="row_">摘要欄を含む行</param>
		/// <param name="outrec_">縮小したい印刷情報</param>
		/// <param name="ColumnName1_">指定列１</param>
		/// <param name="ColumnName2_">指定列２</param>
		/// <param name="ColumnName3_">指定列３</param>
		public static void JudgeTekiyoFontSize(System.Data.DataRow row_, ref OutRecClass outrec_, string ColumnName1_, string ColumnName2_, string ColumnName3_)
		{
			int TEXTNO = 0;
			if (outrec_.FieldName.要素１ != "" && outrec_.FieldName.要素１ != null)
				TEXTNO = int.Parse(outrec_.FieldName.要素１) - 1;
			//縮小前のフォントサイズを保存
			float fontSize = outrec_.Font.Size;

			// The (string) cast throws on a DBNull value, so the first two columns must hold
			// strings.
			int moji1 = GetStringByteSize((string)row_[ColumnName1_]);
			int moji2 = GetStringByteSize((string)row_[ColumnName2_]);
			// An empty third column name stands in as 60 bytes, which never passes the > 60 test,
			// so then only the first two columns decide. Any checked column over 60 bytes sets
			// 1.45; otherwise the size stays as it was.
			int moji3 = ColumnName3_ != "" ? GetStringByteSize((string)row_[ColumnName3_]) : 60;

			//いずれかが６０バイトを超えるならフォントサイズを１．４５にする
			if (!(moji1 <= 60 && moji2 <= 60) || moji3 > 60)
				fontSize = 1.45f;

			//変更を行っている場合は、フォントを作り直す
			if (fontSize != outrec_.Font.Size)
				outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, fontSize, outrec_.Font.Style, outrec_.Font.Unit, outrec_.Font.GdiCharSet, outrec_.Font.GdiVerticalFont);
		}

		/// <summary>
		/// 印刷情報と設定を指定し、印刷情報から個人番号だけを特定し、設定に応じたマスク処理を施して返します。
		/// </summary>
		/// <param name="id_">個人番号が入っているID</param>
		/// <param name="outrec_">置き換えを行う印刷情報</param>
		/// <param name="injiSettei_">個人番号マスク設定</param>
		public static void MaskMynumberPRINT(string id_, ref OutRecClass outrec_, int injiSettei_)
		{
			// Setting 1 masks, setting 2 hides the item, and every other value prints the number
			// unchanged.
			switch (injiSettei_)
			{
				//マスク
				case 1:
					string text;
					// For the OCRB font, half-width spaces become full-width spaces first, and
					// digits are then replaced with full-width asterisks; other fonts get
					// half-width asterisks.
					if (outrec_.Font.FontFamily.Name == "OCRB")
					{
						text = "＊";
						outrec_.Text[0] = outrec_.Text[0].Replace(" ", "　");
					}
					else
					{
						text = "*";
					}
					// Only the first text line is masked, and only the ASCII digits 0–9 are
					// replaced, so separators stay in place: "1234 5678" becomes "**** ****".
					outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0], "[0-9]", text);
					break;

				//印字無し
				case 2:
					// The text stays as it is; only printing is switched off.
					outrec_.IsPrint = false;
					break;

				//印字有り
				default:
					break;
			}
		}

		/// <summary>
		/// 個人番号を取得して返します
		/// </summary>
		/// <param name="id_">個人番号の個人ID</param>
		/// <param name="dm_">プログラムのDB</param>
		/// <returns></returns>
		public static string GetMynumber(ref OutRecClass outrec_, string id_, DataManager dm_)
		{
			// An empty ID returns an empty string and leaves IsPrint untouched.
			string mynumber = "";

			if (id_ != "")
			{
				// Items whose condition text contains クラウド print only when X_Cloud is 1, and all
				// other items only when it is 0, so each item prints in just one mode.
				if (outrec_.Jyoken.個別判定要素.IndexOf("クラウド") == -1)
					outrec_.IsPrint = dm_["X_Cloud"].I == 0;
				else
					outrec_.IsPrint = dm_["X_Cloud"].I == 1;

				//ローカルモードの場合
				if (dm_["X_Cloud"].I == 0)
				{
					// Local mode searches the NUMBER1 table of the cipher data by ID; single
					// quotes are doubled so the ID stays inside the quoted filter literal.
					DataRow[] rows = dm_.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + (id_ ?? string.Empty).Replace("'", "''") + "'");
					if (rows.Length != 0)
					{
						mynumber = rows[0]["mynumber"].ToString();
					}

				}
				//クラウドモードの場合
				else if (dm_["X_Cloud"].I == 1)
				{
					string[] list;
					// Cloud mode reads the first element stored under the ID in myHash. An unknown
					// ID, or an X_Cloud value other than 0 or 1, gives an empty string.
					mynumber = (dm_.myHash.TryGetValue(id_, out list)) ? list[0] : "";
				}
			}

			return mynumber;
		}

		public static string GetNentyoKubun(string value_)
		{
			// Only the codes "0" to "3" have labels; every other value, including an empty string,
			// gives an empty string.
			switch (value_)
			{
				//0:甲欄
				case "0":
					return "甲欄";
				//1:甲欄(年調なし)
				case "1":
					return "甲欄(年調なし)";
				//2:乙欄
				case "2":
					return "乙欄";
				//3:丙欄
				case "3":
					return "丙欄";
				default:
					return "";
			}
		}
	}

}
