/*
 * Holds the settings for importing a CSV or text file into one of seven kinds of data, and decides
 * which mapping rows are shown for the chosen kind. ImportType picks one of the item tables
 * through ImportItems, and each table row holds an index key, a display name and a flag that is
 * "true" or empty. GetConfigImportPatern looks up the stored pattern for ImportType and
 * InputPatern. LoadConfig copies that pattern into ImportPatern and SaveConfig copies ImportPatern
 * back, so ImportType and InputPatern must be set before either call. IsHiddenRow reads a
 * pattern's name, kana, address and postal-code options, while GetItemMei and GetColumnIndex look
 * up display names and mapped columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using MappingItem = Hand.Fendevio.MahoujinCommon2.MappingItem;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Each instance carries its own copies of the item tables, because they are instance fields
    /// that IsHiddenRow and the constructor change in place.
    /// </summary>
    public class TextImportManager
    {
        public static readonly string TSITYO = "TEXT_T_0_SITYO";
        public static readonly string TSYAIN = "TEXT_T_0_SYAIN";
        public static readonly string TJUKYU = "TEXT_T_0_JUKYU";
        public static readonly string TFUDOU = "TEXT_T_0_FUDOU";
        public static readonly string TKYUYO = "TEXT_T_0_KYUYO";
        public static readonly string TSYOYO = "TEXT_T_0_SYOYO";
        public static readonly string GOTRAN = "TEXT_T_0_GOTRAN";
        public static readonly string TSAMEPERSONJUDGE = "TEXT_T_0_SAMEPERSONJUDGE";

        /// <summary>
        /// The values 0 to 6 are what ImportType switches on; 受給者情報 and 不動産情報 share one item table,
        /// as do 給与データ and 賞与データ.
        /// </summary>
        public enum InputType
        {
            市町村情報 = 0,
            社員情報 = 1,
            受給者情報 = 2,
            不動産情報 = 3,
            給与データ = 4,
            賞与データ = 5,
            支払毎入力 = 6,
        }

        /// <summary>
        /// Only 氏名のみ changes behaviour here: the constructor then blanks the row-0 key of the 社員
        /// and 給与/賞与 tables.
        /// </summary>
        public enum SamePersonJudgeType
        {
            社員Noと氏名 = 0,
            氏名のみ = 1,

        }
        /// <summary>
        /// The initializer value is always replaced, since the only constructor assigns the judge
        /// type it is given.
        /// </summary>
        private SamePersonJudgeType _samePersonJudge = SamePersonJudgeType.社員Noと氏名;
        public SamePersonJudgeType SamePersonJudge
        {
            get { return _samePersonJudge; }
            // The setter only stores the value; table keys that the constructor blanked or kept
            // stay as they are.
            set { _samePersonJudge = value; }
        }
        /// <summary>
        /// Each row is {index key, display name, flag}, and GetItemMei matches the key in column 0
        /// as a string. This table has 10 rows, so its 30 elements give Length / 3 = 10.
        /// </summary>
        public string[,] KSITYO_ITEM = { { "0", "市町村名", "true" }
                                         , { "1", "指定番号", "" }
                                         , { "2", "郵便番号(前)", "" }
                                         , { "3", "郵便番号(後)", "" }
                                         , { "4", "郵便番号", "" }
                                         , { "5", "提出先名称(上段)", "" }
                                         , { "6", "提出先名称(下段)", "" }
                                         , { "7", "提出先所在地(上段)", "" }
                                         , { "8", "提出先所在地(下段)", "" }
                                         , { "9", "提出先所在地", "" } };

        /// <summary>
        /// 27 rows, used for 社員情報 when the constructor received a non-zero nenchoDataImport_.
        /// IsHiddenRow rewrites the flags of rows 1 to 3 according to the pattern's Shimei option.
        /// </summary>
        private string[,] KSYAIN_ITEM = { { "0", "社員No.", "true" }
                                        , { "1", "氏名", "true" }
                                        , { "2", "氏名・姓", "true" }
                                        , { "3", "氏名・名", "true" }
                                        , { "4", "氏名(カナ)", "" }
                                        , { "5", "氏名(カナ)・姓", "" }
                                        , { "6", "氏名(カナ)・名", "" }
                                        , { "7", "所属", "" }
                                        , { "8", "役職名", "" }
                                        , { "9", "法人役員該当", "" }
                                        , {"10", "生年月日", "" }
                                        , {"11", "郵便番号(前)", "" }
                                        , {"12", "郵便番号(後)", "" }
                                        , {"13", "郵便番号", "" }
                                        , {"14", "住所(上段)", "" }
                                        , {"15", "住所(下段)", "" }
                                        , {"16", "住所", "" }
                                        , {"17", "提出市町村", "" }
                                        , {"18", "住民税の徴収方法", "" }
                                        , {"19", "普通徴収の切替理由(符号)", "" }
                                        , {"20", "普通徴収の切替理由(退職予定日等)", "" }
                                        , {"21", "年調区分", "" }
                                        , {"22", "配偶者の有無", "" }
                                        , {"23", "世帯主氏名", "" }
                                        , {"24", "世帯主続柄", "" }
                                        , {"25", "入社年月日", "" }
                                        , {"26", "退職年月日", "" }
                                        };

        /// <summary>
        /// Same as KSYAIN_ITEM with two extra rows, 27 and 28, and chosen for 社員情報 when
        /// nenchoDataImport_ is 0. Rows 0 to 26 line up with KSYAIN_ITEM, so IsHiddenRow's fixed
        /// indexes fit either table.
        /// </summary>
        private string[,] KSYAIN_ITEM_NENCHO = { { "0", "社員No.", "true" }
                                        , { "1", "氏名", "true" }
                                        , { "2", "氏名・姓", "true" }
                                        , { "3", "氏名・名", "true" }
                                        , { "4", "氏名(カナ)", "" }
                                        , { "5", "氏名(カナ)・姓", "" }
                                        , { "6", "氏名(カナ)・名", "" }
                                        , { "7", "所属", "" }
                                        , { "8", "役職名", "" }
                                        , { "9", "法人役員該当", "" }
                                        , {"10", "生年月日", "" }
                                        , {"11", "郵便番号(前)", "" }
                                        , {"12", "郵便番号(後)", "" }
                                        , {"13", "郵便番号", "" }
                                        , {"14", "住所(上段)", "" }
                                        , {"15", "住所(下段)", "" }
                                        , {"16", "住所", "" }
                                        , {"17", "提出市町村", "" }
                                        , {"18", "住民税の徴収方法", "" }
                                        , {"19", "普通徴収の切替理由(符号)", "" }
                                        , {"20", "普通徴収の切替理由(退職予定日等)", "" }
                                        , {"21", "年調区分", "" }
                                        , {"22", "配偶者の有無", "" }
                                        , {"23", "世帯主氏名", "" }
                                        , {"24", "世帯主続柄", "" }
                                        , {"25", "入社年月日", "" }
                                        , {"26", "退職年月日", "" }
                                        , {"27", "取込用ID", "" }
                                        , {"28", "パスワード", "" }
                                        };

        /// <summary>
        /// Shared by 受給者情報 and 不動産情報, and only 氏名 carries the flag. IsHiddenRow hides either 住所 or
        /// 住所１/２, and either the split or the combined postal code, by index.
        /// </summary>
        public string[,] KJUKYU_ITEM = { 
                                               { "0", "受給者No.", "" }
                                            ,  { "1", "郵便番号(前)", "" } 
                                            ,  { "2", "郵便番号(後)", "" } 
                                            ,  { "3", "郵便番号", "" }  
                                            ,  { "4", "住所", "" }  
                                            ,  { "5", "住所１", "" } 
                                            ,  { "6", "住所２", "" } 
                                            ,  { "7", "氏名(カナ)", "" }  
                                            ,  { "8", "氏名", "true" }  
                                       };


        /// <summary>
        /// Shared by 給与データ and 賞与データ. IsHiddenRow always hides rows 4, 11, 12, 17 and 18 for these
        /// kinds, and row 13 for 給与データ only, whatever the pattern says.
        /// </summary>
        private string[,] KYUYO_SYOUYO_ITEM = { { "0", "社員No.", "true" }  
                                                ,   { "1", "氏名", "true" }  
                                                ,   { "2", "総支給金額", "" }
                                                ,   { "3", "非課税分", "" }
                                                ,   { "4", "差引", "" }
                                                ,   { "5", "健康保険", "" }
                                                ,   { "6", "介護保険", "" }
                                                ,   { "7", "子育て支援金", "" }
                                                ,   { "8", "厚生年金", "" }
                                                ,   { "9", "雇用保険", "" }
                                                ,   { "10", "その他保険料", "" }
                                                ,   { "11", "計", "" }
                                                ,   { "12", "社保控除後", "" }
                                                ,   { "13", "税率", "" }
                                                ,   { "14", "所得税", "" }
                                                ,   { "15", "住民税", "" }
                                                ,   { "16", "その他控除額", "" }
                                                ,   { "17", "控除額計", "" }
                                                ,   { "18", "差引支給額", "" } 
                                                ,   { "19", "扶養者数", "" }
                                         };


        /// <summary>
        /// Used for 支払毎入力. IsHiddenRow has no rule for this kind, so every row stays visible.
        /// </summary>
        private string[,] GOTRAN_ITEM = { { "0" , "支払月日", "" }
                                           ,   { "1", "支払を受ける者(氏名)", "true" }
                                           ,   { "2", "区分・上段(該当号)", "" }
                                           ,   { "3", "区分・下段(種類・名称)", "" }
                                           ,   { "4", "納付書区分コード", "" }
                                           ,   { "5", "細目", "" }
                                           ,   { "6", "摘要", "" }
                                           ,   { "7", "支払金額", "" }
                                           ,   { "8", "源泉税額", "" }
                                           ,   { "9", "未払区分", "" }
                                           ,   { "10", "納付書に集計しない", "" }
        };

        /// <summary>
        /// Set once by the constructor; 0 selects KSYAIN_ITEM_NENCHO and any other value selects
        /// KSYAIN_ITEM.
        /// </summary>
        private int _nenchoDataImport = 0;

        /// <summary>
        /// Default 社員情報. Changing it changes what ImportItems, IsHiddenRow and
        /// GetConfigImportPatern work on, but ImportPatern keeps its old contents until LoadConfig
        /// runs again.
        /// </summary>
        private InputType importType = InputType.社員情報;
        public InputType ImportType
        {
            get { return this.importType; }
            set { this.importType = value; }
        }

        // パターン情報
        private int inputPatern = 0;
        /// <summary>
        /// Pattern number whose string form GetConfigImportPatern matches against "1" to "3", or
        /// "1" to "6" for 給与/賞与. The default 0, and any other number, gives a fresh pattern.
        /// </summary>
        public int InputPatern
        {
            get { return this.inputPatern; }
            set { this.inputPatern = value; }
        }

        // ファイルのタイプ
        private bool isCSV = true;
        public bool IsCSV
        {
            get { return this.isCSV; }
            set { this.isCSV = value; }
        }

        private string fileName = "";
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        // 削除フラグ
        private bool isDeleteRecord = false;
        public bool IsDeleteRecord
        {
            get { return this.isDeleteRecord; }
            set { this.isDeleteRecord = value; }
        }

        private List<string> fileNames = new List<string>();
        public List<string> FileNames
        {
            get { return this.fileNames; }
            set { this.fileNames = value; }
        }


        // 複数ファイルの対応
        private List<int> filesIndex = new List<int>();
        public List<int> FilesIndex
        {
            get { return this.filesIndex; }
            set { this.filesIndex = value; }
        }

        // 集計データ
        private DataTable importTable = new DataTable();
        /// <summary>
        /// ImportTable and ImportDataSet start as empty objects and are only stored here; their
        /// setters replace the instance rather than copying rows.
        /// </summary>
        public DataTable ImportTable
        {
            get { return this.importTable; }
            set { this.importTable = value; }
        }

        // 集計データ
        private DataSet importDataSet = new DataSet();
        public DataSet ImportDataSet
        {
            get { return this.importDataSet; }
            set { this.importDataSet = value; }
        }

        /// <summary>
        /// Holds whatever ImportItems returned last; the getter resets and refills it on every
        /// read, so it carries no state between reads.
        /// </summary>
        private string[,] importItems;

        public string[,] ImportItems
        {
            get
            {
                // Reset first, so an ImportType outside the enum values falls through every case
                // and the getter returns null.
                importItems = null;
                switch (ImportType)
                {
                    case InputType.社員情報:
                        // Returns the array itself, not a copy, so writes through ImportItems[...]
                        // in IsHiddenRow change this instance's table.
                        importItems = (_nenchoDataImport == 0) ? KSYAIN_ITEM_NENCHO : KSYAIN_ITEM;
                        break;
                    case InputType.市町村情報:
                        importItems = KSITYO_ITEM;
                        break;

                    case InputType.受給者情報:
                    case InputType.不動産情報:
                        importItems = KJUKYU_ITEM;
                        break;
                    case InputType.給与データ:
                    case InputType.賞与データ:
                        importItems = KYUYO_SYOUYO_ITEM;
                        break;
                    case InputType.支払毎入力:
                        importItems = GOTRAN_ITEM;
                        break;
                }
                return importItems;
            }
        }

        /// <summary>
        /// 取込情報のパターン
        /// </summary>
        private Hand.Fendevio.FendevioCommon2.HoteiImportPattern importPatern = new HoteiImportPattern();
        /// <summary>
        /// IsHiddenRow(int), GetColumnIndex, LoadConfig and SaveConfig all read or fill this
        /// object; replacing it through the setter swaps the object those methods see.
        /// </summary>
        public HoteiImportPattern ImportPatern
        {
            get { return importPatern; }
            set { importPatern = value; }
        }

        /// <summary>
        /// アイテムの名前
        /// </summary>
        /// <param name="index_"></param>
        /// <returns></returns>
        public string GetItemMei(string index_)
        {
            // Returns "" when no row has that key, and also when ImportItems is null, because the
            // resulting exception is swallowed by the empty catch.
            string retVal = "";
            try
            {
                // Each row has three columns, so Length / 3 is the row count; for example,
                // KSYAIN_ITEM_NENCHO has 87 elements, giving 29 rows. After the constructor blanks
                // row 0's key, GetItemMei("0") returns "" for the 社員 and 給与/賞与 tables.
                for (int count = 0; count < ImportItems.Length / 3; count++)
                {
                    if (ImportItems[count, 0] == index_)
                    {
                        retVal = ImportItems[count, 1];
                        break;
                    }
                }
            }
            catch
            {
            }
            return retVal;
        }

        /// <summary>
        /// 取込先の列番号を取得します。
        /// </summary>
        /// <param name="index_"></param>
        /// <returns></returns>
        public int GetColumnIndex(int index_)
        {
            // Searches the pattern's mapping items in order for the first one with a matching
            // Index. With no match, or if the lookup throws, the result stays 0, the same value a
            // mapping to column 0 gives.
            int retVal = 0;
            try
            {
                for (int count = 0; count < ImportPatern.MappingData.Items.Count; count++)
                {
                    MappingItem mapp = (MappingItem)ImportPatern.MappingData.Items[count];
                    if (index_ == mapp.Index)
                    {
                        retVal = mapp.ColumnIndex;
                        break;
                    }
                }
            }
            catch
            {
            }
            return retVal;
        }

        // itemを非表示にするか
        /// <summary>
        /// マッピングタブのマップリストを非表示にするか調べます。
        /// </summary>
        /// <param name="index_"></param>
        /// <returns></returns>
        public bool IsHiddenRow(int index_)
        {
            // Uses the pattern currently held in ImportPatern.
            return IsHiddenRow(index_, ImportPatern);
        }

        /// <summary>
        /// マッピングタブのマップリストを非表示にするか調べます。
        /// </summary>
        /// <param name="index_"></param>
        /// <returns></returns>
        public bool IsHiddenRow(int index_, HoteiImportPattern pattern_)
        {
            // retVal only ever moves from false to true, and the checks run in sequence without
            // returning early, so a row is hidden if any rule below hides it.
            bool retVal = false;

            // 氏名と(カナ)名と氏名姓名
            if (pattern_.Shimei == 0)
            {
                // 社員
                if (ImportType == InputType.社員情報)
                {
                    // Shimei 0 uses the single 氏名 row: the 姓 and 名 rows are hidden and their flags
                    // cleared, while visiting row 1 sets its flag to "true". Flags change only for
                    // the index passed, so they stay consistent only when a caller visits every
                    // row.
                    if (index_ == 2 || index_ == 3)
                    {
                        retVal = true;
                        ImportItems[2, 2] = "";
                        ImportItems[3, 2] = "";
                    }
                    else if (index_ == 1)
                    {
                        ImportItems[1, 2] = "true";
                    }
                }

            }
            else
            {
                // 社員
                if (ImportType == InputType.社員情報)
                {
                    // Any other Shimei value does the reverse: it hides 氏名 and clears its flag,
                    // and marks both 姓 and 名 when either one is visited. For example, with Shimei
                    // 1, IsHiddenRow(2) sets rows 2 and 3 to "true" and returns false, since no
                    // later rule hides row 2.
                    if (index_ == 1)
                    {
                        retVal = true;
                        ImportItems[1, 2] = "";
                    }
                    else if (index_ == 2 || index_ == 3)
                    {
                        ImportItems[2, 2] = "true";
                        ImportItems[3, 2] = "true";
                    }
                }

            }

            // (カナ)氏名姓名
            if (pattern_.Furigana == 0)
            
            {
                // 社員のみ(カナ)あり
                if (ImportType == InputType.社員情報)
                {
                    // Furigana 0 keeps the single kana row 4 and hides the split rows 5 and 6;
                    // only 社員情報 has kana rows to hide.
                    if (index_ == 5 || index_ == 6) retVal = true;
                }
            }
            else
            {
                // 社員のみ(カナ)なし
                if (ImportType == InputType.社員情報)
                {
                    // Any other Furigana value hides the combined kana row instead.
                    if (index_ == 4)  retVal = true;
                }
            }

            // 普通の場合、住所１２を非表示
            // 番地以降を選択の場合、住所を非表示
            if (pattern_.Address == 0)
            {
                // 社員場合
                if (ImportType == InputType.社員情報)
                {
                    // Address 0 hides the upper and lower address rows and keeps the combined one:
                    // rows 14 and 15 for 社員, 7 and 8 for 市町村, 5 and 6 for 受給者/不動産.
                    if (index_ == 14 || index_ == 15) retVal = true;
                }
                // 市町村場合
                else if (ImportType == InputType.市町村情報)
                {
                    if (index_ == 7 || index_ == 8) retVal = true;
                }
                // 受給者場合
                else if (ImportType == InputType.受給者情報 || importType == InputType.不動産情報)
                {
                    if (index_ == 5 || index_ == 6) retVal = true;
                }

            }
            else
            {
                // 社員場合
                if (ImportType == InputType.社員情報)
                {
                    // Any other Address value hides the combined address row, which is 16, 9 or 4
                    // depending on the kind.
                    if (index_ == 16)  retVal = true;
                }
                // 市町村場合
                else if (ImportType == InputType.市町村情報)
                {
                    if (index_ == 9) retVal = true;
                }
                // 受給者場合
                else if (ImportType == InputType.受給者情報 || ImportType == InputType.不動産情報)
                {
                    if (index_ == 4) retVal = true;
                }
            }


            // 郵便番号
            if (pattern_.Yubin != 2)
            {
                // 社員場合
                if (ImportType == InputType.社員情報)
                {
                    // Any Yubin value other than 2 hides the two postal-code halves (11/12, 2/3 or
                    // 1/2 depending on the kind) and keeps the combined row.
                    if (index_ == 11 || index_ == 12) retVal = true;
                }
                // 市町村場合
                else if (ImportType == InputType.市町村情報)
                {
                    if (index_ == 2 || index_ == 3) retVal = true;
                }
                // 受給者場合
                else if (ImportType == InputType.受給者情報 || ImportType == InputType.不動産情報)
                {
                    if (index_ == 1 || index_ == 2) retVal = true;
                }
            }
            else
            {
                // 社員場合
                if (ImportType == InputType.社員情報)
                {
                    // Yubin 2 hides the combined postal code (13, 4 or 3), so the two halves are
                    // mapped instead.
                    if (index_ == 13) retVal = true;
                }
                // 市町村場合
                else if (ImportType == InputType.市町村情報)
                {
                    if (index_ == 4) retVal = true;
                }
                // 受給者場合
                else if (ImportType == InputType.受給者情報 || ImportType == InputType.不動産情報)
                {
                    if (index_ == 3) retVal = true;
                }
            }


            // 給与/賞与 rows ignore the pattern options, since none of the name, kana, address or
            // postal rules above has a branch for these kinds.
            if (ImportType == InputType.給与データ || ImportType == InputType.賞与データ)
            {
                // index_ is compared as a string. For example, index 13 returns true for 給与データ but
                // false for 賞与データ, while 4, 11, 12, 17 and 18 are hidden for both.
                switch (index_.ToString())
                {
                    case "4":
                    case "11":
                    case "12":
                    case "17":
                    case "18":
                        retVal = true;
                        break;
                    case "13":
                        if (ImportType == InputType.給与データ) retVal = true;
                        break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// マッピングタブの選択変更イベントに使用します。
        /// </summary>
        /// <returns></returns>
        public HoteiImportPattern GetConfigImportPatern()
        {
            // Starts as a fresh pattern, so an ImportType outside the enum returns an empty
            // pattern rather than null.
            HoteiImportPattern retVal = new HoteiImportPattern();
            switch (ImportType)
            {
                case InputType.社員情報:
                    // InputPatern is matched by its decimal string, so 0, negatives and numbers
                    // above 3 reach the default case.
                    switch (InputPatern.ToString())
                    {
                        case "1":
                            // Each branch reads the setting through the ConfigManager singleton.
                            // SaveConfig writes onto whatever object this method returns, so that
                            // object decides what SaveConfig updates.
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syain1;
                            break;
                        case "2":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syain2;
                            break;
                        case "3":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syain3;
                            break;
                        default:
                            retVal = new HoteiImportPattern();
                            break;
                    }
                    break;
                case InputType.市町村情報:
                    switch (InputPatern.ToString())
                    {
                        case "1":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou1;
                            break;
                        case "2":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou2;
                            break;
                        case "3":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Sityou3;
                            break;
                        default:
                            retVal = new HoteiImportPattern();
                            break;
                    }
                    break;
                case InputType.受給者情報:
                    switch (InputPatern.ToString())
                    {
                        case "1":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu1;
                            break;
                        case "2":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu2;
                            break;
                        case "3":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Jukyu3;
                            break;
                        default:
                            retVal = new HoteiImportPattern();
                            // For 受給者/不動産 the default pattern sets Address to 0, which IsHiddenRow
                            // reads as hiding 住所１ and 住所２ and keeping the combined 住所 row.
                            retVal.Address = 0;
                            break;
                    }
                    break;
                case InputType.不動産情報:
                    switch (InputPatern.ToString())
                    {
                        case "1":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Fudou1;
                            break;
                        case "2":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Fudou2;
                            break;
                        case "3":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Fudou3;
                            break;
                        default:
                            retVal = new HoteiImportPattern();
                            retVal.Address = 0;
                            break;
                    }
                    break;
                // 給与 and 賞与 accept pattern numbers 1 to 6; the other kinds accept 1 to 3.
                case InputType.賞与データ:
                    switch (InputPatern.ToString())
                    {
                        case "1":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo1;
                            break;
                        case "2":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo2;
                            break;
                        case "3":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo3;
                            break;
                        case "4":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo4;
                            break;
                        case "5":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo5;
                            break;
                        case "6":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Syoyo6;
                            break;

                        default:
                            retVal = new HoteiImportPattern();
                            break;
                    }
                    break;
                case InputType.給与データ:
                    switch (InputPatern.ToString())
                    {
                        case "1":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo1;
                            break;
                        case "2":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo2;
                            break;
                        case "3":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo3;
                            break;
                        case "4":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo4;
                            break;
                        case "5":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo5;
                            break;
                        case "6":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Kyuyo6;
                            break;

                        default:
                            retVal = new HoteiImportPattern();
                            break;
                    }
                    break;
                case InputType.支払毎入力:
                    switch (InputPatern.ToString())
                    {
                        case "1":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Gotran1;
                            break;
                        case "2":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Gotran2;
                            break;
                        case "3":
                            retVal = ConfigManager.GetInstance().Setting.HoteiSetting.Gotran3;
                            break;
                        default:
                            retVal = new HoteiImportPattern();
                            break;
                    }
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// 初期値取込
        /// </summary>
        public void LoadConfig()
        {
            // Depends on ImportType and InputPatern being set first, because they choose the
            // source pattern.
            HoteiImportPattern configData = GetConfigImportPatern();

            // Fields are copied into the existing ImportPatern object instead of replacing it, so
            // anyone holding the ImportPatern reference sees the new values.
            ImportPatern.IsEmpty = configData.IsEmpty;
            ImportPatern.PaternName = configData.PaternName;
            ImportPatern.StartRowIndex = configData.StartRowIndex;
            ImportPatern.TitleRowIndex = configData.TitleRowIndex;
            ImportPatern.Shimei = configData.Shimei;
            ImportPatern.Furigana = configData.Furigana;
            ImportPatern.Address = configData.Address;
            ImportPatern.Yubin = configData.Yubin;
            ImportPatern.Date = configData.Date;
            ImportPatern.ConvertWareki = configData.ConvertWareki;
            ImportPatern.Date2 = configData.Date2;
            ImportPatern.IsGokeiRow = configData.IsGokeiRow;
            // Mapping items are cleared and rebuilt as new MappingItem objects from Index,
            // ColumnIndex and ColumnName, so later edits to ImportPatern's items leave the source
            // pattern's items untouched.
            ImportPatern.MappingData.Items.Clear();
            for (int i = 0; i < configData.MappingData.Items.Count; i++)
            {
                MappingItem mapp = (MappingItem)configData.MappingData.Items[i];
                ImportPatern.MappingData.Items.Add(new MappingItem(mapp.Index, mapp.ColumnIndex, mapp.ColumnName));
            }
        }

        /// <summary>
        /// 初期値保存
        /// </summary>
        public void SaveConfig(Hand.Fendevio.MahoujinCommon2.HoteiImportPattern importPattern_)
        {
            // A null argument falls back to the pattern GetConfigImportPatern picks for the
            // current ImportType and InputPatern; a non-null argument is written to directly.
            Hand.Fendevio.MahoujinCommon2.HoteiImportPattern configData = (importPattern_ == null) ? GetConfigImportPatern() : importPattern_;

            // Unlike in LoadConfig, IsEmpty is forced to false rather than copied, so a saved
            // pattern always reads as non-empty afterwards.
            configData.IsEmpty = false;
            configData.PaternName = ImportPatern.PaternName;
            configData.StartRowIndex = ImportPatern.StartRowIndex;
            configData.TitleRowIndex = ImportPatern.TitleRowIndex;
            configData.Shimei = ImportPatern.Shimei;
            configData.Furigana = ImportPatern.Furigana;
            configData.Address = ImportPatern.Address;
            configData.Yubin = ImportPatern.Yubin;
            configData.Date = ImportPatern.Date;
            configData.ConvertWareki = ImportPatern.ConvertWareki;
            configData.Date2 = ImportPatern.Date2;
            configData.IsGokeiRow = ImportPatern.IsGokeiRow;
            // The target's mapping items are replaced by fresh copies, so the saved pattern and
            // ImportPatern share no MappingItem objects.
            configData.MappingData.Items.Clear();
            for (int i = 0; i < ImportPatern.MappingData.Items.Count; i++)
            {
                MappingItem mapp = (MappingItem)ImportPatern.MappingData.Items[i];
                configData.MappingData.Items.Add(new MappingItem(mapp.Index, mapp.ColumnIndex, mapp.ColumnName));
            }
        }


        /// <summary>
        /// Key1Index to Key3Index are plain integer settings, default 0, with no logic in this
        /// class.
        /// </summary>
        private int key1Index = 0;
        public int Key1Index
        {
            get { return this.key1Index; }
            set { this.key1Index = value; }
        }

        private int key2Index = 0;
        public int Key2Index
        {
            get { return this.key2Index; }
            set { this.key2Index = value; }
        }


        private int key3Index = 0;
        public int Key3Index
        {
            get { return this.key3Index; }
            set { this.key3Index = value; }
        }

        /// <summary>
        /// A nenchoDataImport_ of 0 selects KSYAIN_ITEM_NENCHO in ImportItems; any other value
        /// selects KSYAIN_ITEM.
        /// </summary>
        public TextImportManager(int nenchoDataImport_, SamePersonJudgeType samePersonJudge_)
        {
            _nenchoDataImport = nenchoDataImport_;
            _samePersonJudge = samePersonJudge_;
            // With 氏名のみ, the row-0 key of the 社員 and 給与/賞与 tables is blanked, so GetItemMei("0")
            // no longer finds 社員No. there. The tables belong to this instance, so other managers
            // keep their keys.
            if (samePersonJudge_ == SamePersonJudgeType.氏名のみ)
            {
                KSYAIN_ITEM[0, 0] = "";
                KSYAIN_ITEM_NENCHO[0,0] = "";
                KYUYO_SYOUYO_ITEM[0, 0] = "";
            }
        }
    }
}
