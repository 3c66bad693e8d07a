/*
 * Validates delimited text files and loads them into the tables of a DataManager. The static
 * ImportData parses a CSV or tab file into a DataTable of string columns. An instance built on a
 * TextImportManager then has Execute run one Check method for the import type on a progress
 * dialog. That check collects critical and warning messages in two builders and records a failed
 * run in the shared _isEnd field. Load runs only when no critical message exists and any warnings
 * are accepted with "Yes". It writes each line through GetDBRows and InputCheck, using cell
 * metadata from the table objects the Check step created, then recalculates everything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Microsoft.VisualBasic.FileIO;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.MahoujinCommon2;

using DB = Hand.Fendevio.Hotei37.DB;
using ValueType = Hand.Fendevio.Lambda.Controls.ValueType;


namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// ﾃｷｽﾄﾌｧｲﾙのインポートを行う
    /// </summary>
    public class ImportClass
    {
        #region メンバー
        /// <summary>
        /// Shared data manager. Its T dataset holds the target tables (KSYAIN1, KSITYO1, KMESAI1,
        /// KJUKYU1, KFUDOU1, GOTRAN1 and the related KOBETU tables) that are searched and filled
        /// here. Its indexer gives setting values such as D["X_NENBUN"].I and
        /// D["KKIHON_T_1_1_21"].I. Its InvokeEvent flag is switched off for the whole of Load.
        /// </summary>
        private DataManager D;

        /// <summary>
        /// インプットマネージャー
        /// </summary>
        private TextImportManager.InputType InputType;
        /// <summary>
        /// インポートマネージャー
        /// </summary>
        private TextImportManager ImportManager;
        /// <summary>
        /// インポートテーブル
        /// </summary>
        private DataTable importTable;
        /// <summary>
        /// 重大なエラーメッセージ管理
        /// </summary>
        private ReadErrorMessageBuilder errMsgCritical;
        /// <summary>
        /// 警告エラーメッセージ管理
        /// </summary>
        private ReadErrorMessageBuilder errMsgAlert;

        /// <summary>
        /// 社員の管理
        /// </summary>
        private FormMDIBase _formMDI = null;
        /// <summary>
        /// 個別の管理
        /// </summary>
        private FormMDIBase _formMDI2 = null;

        #region 年号開始日の定義
        /// <summary>
        /// 明治のスタート日の数値書式
        /// </summary>
        private const int M_START = 19000000;
        /// <summary>
        /// 大正のスタート日の数値書式
        /// </summary>
        private const int T_START = 19120730;
        /// <summary>
        /// 昭和のスタート日の数値書式
        /// </summary>
        private const int S_START = 19261225;
        /// <summary>
        /// 平成のスタート日の数値書式
        /// </summary>
        private const int H_START = 19890108;
        /// <summary>
        /// 令和のスタート日の数値書式
        /// </summary>
        private const int R_START = 20190501;
        /// <summary>
        /// 年号の終了日の数値書式
        /// </summary>
        private const int R_END = 21009999;
        #endregion

        /// <summary>
        /// 検索結果のDB行を保持する格納クラス
        /// </summary>
        private class KSITYO_DataRows
        {
            /// <summary>
            /// Target row for one municipality line. GetDBRows returns these holders typed as
            /// object, and SetTextDataToDataRow casts them back by the same ImportType, so both
            /// switches must agree on which holder each import type gets.
            /// </summary>
            public DB.KSITYO1Row KSITYO1Row { get; set; }
        }
        /// <summary>
        /// Holder for an employee line: the KSYAIN1 row matched by number and name, or a newly
        /// created one, plus the KOBETU2 row whose VIEWIDX equals that employee's C1.
        /// </summary>
        private class KSYAIN_DataRows
        {
            public DB.KSYAIN1Row KSYAIN1Row { get; set; }
            /// <summary>
            /// Found by VIEWIDX equal to KSYAIN1Row.C1. It stays null when no KOBETU2 row has that
            /// index.
            /// </summary>
            public DB.KOBETU2Row KOBETU2Row { get; set; }
        }
        /// <summary>
        /// Holder for a salary or bonus line. KSYAIN1Row is only set when an existing employee
        /// matches, because no employee row is created for these types. KMESAI1Row is the row whose
        /// VIEWIDX equals that employee's C1.
        /// </summary>
        private class KMESAI_DataRows
        {
            public DB.KSYAIN1Row KSYAIN1Row { get; set; }
            public DB.KMESAI1Row KMESAI1Row { get; set; }
        }
        /// <summary>
        /// Holder for a recipient line. The KJUKYU1 row is matched on the recipient name in C15, or
        /// created when no name matches.
        /// </summary>
        private class KJUKYU_DataRows
        {
            public DB.KJUKYU1Row KJUKYU1Row { get; set; }
        }
        /// <summary>
        /// Holder for a real-estate line. The KFUDOU1 row is matched on the name in C16, or created
        /// when no name matches.
        /// </summary>
        private class KFUDOU_DataRows
        {
            public DB.KFUDOU1Row KFUDOU1Row { get; set; }
        }
        /// <summary>
        /// Holder for a per-payment line. The GOTRAN1 row is the first empty row, the first row
        /// after a redraw of an empty table, or a new one.
        /// </summary>
        private class GOTRAN_DataRows
        {
            public DB.GOTRAN1Row GOTRAN1Row { get; set; }
        }
        #endregion

        /// <summary>
        /// インポート・クラス
        /// </summary>
        /// <param name="D_">D.DID</param>
        /// <param name="importManager_"></param>
        public ImportClass(TextImportManager importManager_, DataManager D_)
        {
            // The constructor only stores references and creates the two message builders. No file
            // is read and nothing is checked until Execute is called.
            D = D_;

            ImportManager = importManager_;
            // Cached once. The import type decides which Check method Execute runs and which
            // branch of GetDBRows and SetTextDataToDataRow handles each line.
            InputType = ImportManager.ImportType;
            // Single-file table that the employee, municipality, recipient, real-estate and
            // per-payment checks and loads walk row by row. Salary and bonus imports read
            // ImportManager.ImportDataSet instead, one table per file.
            importTable = importManager_.ImportTable;

            //重大な入力チェックの際に使用する
            errMsgCritical = new ReadErrorMessageBuilder(D.MessageManKobetu);
            //社員データへの影響度が低い
            errMsgAlert = new ReadErrorMessageBuilder(D.MessageManKobetu);
        }

        #region エラーID集
        /// <summary>
        /// エラーID定義「警告エラー」
        /// <para>※management.xml と対応させることで出力されるエラーメッセージを変更できる</para>
        /// </summary>
        private enum ErrID_Alert
        {
            /// <summary>
            /// Members take their values by order from 0, and that value is what AddErrorMessage
            /// receives, so inserting or reordering members changes which message each check
            /// reports. The first two members here and in ErrID_Critical share the values 0 and 1.
            /// </summary>
            文字数_桁数_の超過,
            データ型変換エラー,
            /// <summary>
            /// Warning raised when a 所属市町村 code has no KSITYO1 row with that value in C11.
            /// SetTextDataToDataRow later clears such a code.
            /// </summary>
            提出市町村の未登録,
            /// <summary>
            /// Warning raised when a loss or retirement date lies in an era CheckDateSub does not
            /// allow for that item.
            /// </summary>
            対象外の日付の入力,
            不正な郵便番号の形式,
            /// <summary>
            /// Raised when a 取込用ID value appears on another line of the same file. The cell is then
            /// cleared in the source table, so Load stores an empty ID for this line.
            /// </summary>
            取込用ID_CSV重複,
            /// <summary>
            /// Raised when a registered KSYAIN1 row belonging to another person already holds the
            /// ID in C42. The cell is cleared the same way.
            /// </summary>
            取込用ID_登録済重複,
            取込用ID形式不正,
            取込用パスワード形式不正,
            /// <summary>
            /// Raised by CheckGotran when a 所轄コード has no entry in the GOTRAN_D_1_C304 list whose
            /// first character matches.
            /// </summary>
            区分の読込不可,
            /// <summary>
            /// Raised when a 納付書区分コード has no entry in the list built for its 所轄コード, except when
            /// that code is 2.
            /// </summary>
            納付書区分コードの読込不可,
        }
        /// <summary>
        /// エラーID定義「無視不可能エラー」
        /// <para>※management.xml と対応させることで出力されるエラーメッセージを変更できる</para>
        /// </summary>
        private enum ErrID_Critical
        {
            /// <summary>
            /// Values again count from 0. GetDateErrID and GetDate2ErrID return these as int, and
            /// for an unknown date format they return 0, which is the value of this first member.
            /// </summary>
            文字数_桁数_の超過,
            データ型変換エラー,
            /// <summary>
            /// 不正な日付1 to 4 follow the four date formats 0 to 3 of ImportPatern.Date, in that order.
            /// </summary>
            不正な日付1,
            不正な日付2,
            不正な日付3,
            不正な日付4,
            /// <summary>
            /// Salary check in number-and-name mode: no KSYAIN1 row has the number with a matching
            /// name.
            /// </summary>
            社員の未登録,
            /// <summary>
            /// Salary check in name-only mode: no KSYAIN1 row has the name.
            /// </summary>
            社員の未登録2,
            /// <summary>
            /// Salary check: the same person key appears on two lines of one file.
            /// </summary>
            複数の給与データ,
            複数の給与データ_氏名のみ,
            /// <summary>
            /// Municipality check: the same raw Key1 value appears on two lines.
            /// </summary>
            市町村データの重複,
            /// <summary>
            /// Employee check in number-and-name mode: the same number and name appear on two
            /// lines.
            /// </summary>
            社員データの重複,
            受給者データの重複,
            /// <summary>
            /// Employee check in name-only mode: the same name appears on two lines.
            /// </summary>
            社員データの重複2,
            /// <summary>
            /// Per-payment check: the recipient name matches no registered recipient.
            /// </summary>
            受給者の未登録,
            /// <summary>
            /// Payment-date formats 0 and 1 of ImportPatern.Date2 map to 不正な日付5 and 6.
            /// </summary>
            不正な日付5,
            不正な日付6,
            /// <summary>
            /// Per-payment check: item 9 holds something other than empty, 当年未払 or 前年未払.
            /// </summary>
            未払区分の読込不可,
        }
        #endregion

        #region インポート実行
        /// <summary>
        /// テキストファイルのインポートを行う
        /// </summary>
        public bool Execute()
        {
            // Result handed to the caller. It is true when the check finished, no critical message
            // was recorded, and warnings, if any, were accepted.
            bool isEnd = true;

            // The catch only rethrows, so any exception from a check or from Load reaches the
            // caller unchanged.
            try
            {
                // Each check shows a modal progress dialog and returns after it closes, so _isEnd
                // and both message builders are final before the tests below read them.
                switch (InputType)
                {
                    #region 社員情報
                    case TextImportManager.InputType.社員情報:
                        CheckSyain();
                        break;
                    #endregion
                    #region 市町村情報
                    case TextImportManager.InputType.市町村情報:
                        CheckSityo();
                        break;
                    #endregion
                    #region 受給者情報
                    // 受給者情報 and 不動産情報 share Checkjukyu, which picks its table object and cells
                    // from InputType.
                    case TextImportManager.InputType.受給者情報:
                        Checkjukyu();
                        break;
                    #endregion
                    #region 不動産情報
                    case TextImportManager.InputType.不動産情報:
                        Checkjukyu();
                        break;
                    #endregion
                    #region 給与データ
                    // 給与データ and 賞与データ share CheckKyuyo, which walks every file in
                    // ImportManager.ImportDataSet rather than importTable.
                    case TextImportManager.InputType.給与データ:
                        CheckKyuyo();
                        break;
                    #endregion
                    #region 賞与データ
                    case TextImportManager.InputType.賞与データ:
                        CheckKyuyo();
                        break;
                    #endregion
                    #region 支払毎入力
                    case TextImportManager.InputType.支払毎入力:
                        CheckGotran();
                        break;
                    #endregion
                    // An unknown type runs no check. With no messages recorded, Load is still
                    // called for it.
                    default:
                        break;
                }

                // A check that stopped on an error (shown by its worker), or any critical error,
                // blocks loading completely, and Execute returns false.
                if (!_isEnd)
                {//検査が正常に終わらなかった場合
                    isEnd = false;
                }
                else if (errMsgCritical.ErrorExists())
                {//重大な入力エラーがあった場合
                    // Critical messages are only shown, with no choice offered, and loading is
                    // refused.
                    errMsgCritical.MessageShowCritical();
                    isEnd = false;
                }
                else
                {//社員管理への影響度が低い
                    // When warnings exist the user is asked, and only the answer "Yes" loads. With
                    // no warning Load runs without a prompt; the short-circuit keeps
                    // MessageShowAlert from being called at all in that case.
                    if (!errMsgAlert.ErrorExists() || errMsgAlert.MessageShowAlert() == "Yes")
                    {
                        // Load reports its own failures through its progress dialog.
                        Load();
                    }
                    else
                    {
                        // Declining the warnings returns false and writes no data.
                        isEnd = false;
                    }
                }
            }
            catch
            {
                throw;
            }
            return isEnd;
        }

        /// <summary>
        /// 社員情報の精査を行う
        /// </summary>
        private void CheckSyain()
        {
            // Employee check. The loop body is handed to a progress dialog as its Worker and the
            // dialog is shown modally at the end. The dialog is disposed when the using block
            // ends.
            using (DialogProgress1 _dialog = new DialogProgress1())
            {
                _dialog.Text = "テキストファイルの検査中";
                _dialog.SetFileName("");
                _dialog.SetCopySize("");
                // No cancel button is offered, so the check runs either to its end or to an
                // exception.
                _dialog.SetCancelButtonVisible(false);

                _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                {
                    try
                    {
                        // The table objects are created only to look up cell metadata (value type,
                        // width, decimals) through GetCell. They are kept in fields because Load
                        // later calls GetCell on the same objects.
                        _formMDI = new Table_KSYAIN();
                        _formMDI.RowList.Clear();
                        // RowList is cleared and rebuilt by RowSetting from the object's controls
                        // before any GetCell call below.
                        _formMDI.RowSetting(_formMDI.Controls);

                        // KOBETU cells serve the items written to the KOBETU2 row, items 21 to 24.
                        _formMDI2 = new Table_KOBETU();
                        _formMDI2.RowList.Clear();
                        _formMDI2.RowSetting(_formMDI2.Controls);

                        Cell cell = new Cell();
                        // Each mapping item links a logical item number (Index) to a column of
                        // importTable (ColumnIndex). Only mapped items are checked, in the
                        // mapping's order.
                        MappingItems mapItems = ImportManager.ImportPatern.MappingData;
                        MappingItem mapItem;
                        string outData = "";
                        string itemMei = "";
                        // These flags make the name pair (2, 3) and the kana pair (5, 6) be
                        // checked once per line, because either item of a pair triggers a check of
                        // both parts joined.
                        bool nameFlag = false;
                        bool kanaFlag = false;
                        string key = "";
                        string key2 = "";

                        /// 重複しているKEYのリスト作成用
                        Dictionary<string, object> keys = new Dictionary<string, object>();
                        /// 重複エラーを重複して表示してしまわない為のリスト
                        Dictionary<string, object> keysAdded = new Dictionary<string, object>();
                        //CSV内で重複している取込用IDのリスト
                        List<string> idList = new List<string>();

                        // Setting read once. The import ID and password items (27, 28) are checked
                        // only when it is 0, and SetTextDataToDataRow applies the same test before
                        // writing them.
                        int _designRowCount = D["KKIHON_T_1_1_21"].I;//設計書仕様

                        // Every line is visited, including those before the start row, so i is
                        // also the line position quoted in messages.
                        for (int i = 0; i < importTable.Rows.Count; i++)
                        {
                            //行位置を表示
                            nameFlag = false;
                            kanaFlag = false;

                            if (i != 0) _dialog.SetPosition(i * 100 / importTable.Rows.Count);

                            //開始行に達していない場合
                            if (i < ImportManager.ImportPatern.StartRowIndex)
                            {
                                // Header lines before StartRowIndex are neither keyed nor checked.
                                continue;
                            }

                            // With IsGokeiRow the last line is a totals line. The empty branch
                            // skips it, and Load skips it the same way.
                            if (ImportManager.ImportPatern.IsGokeiRow && i == importTable.Rows.Count - 1)
                            {//ファイルの最終行に合計行が指定されている場合は合計行を除外する

                            }
                            else
                            {
                                //KEYを作る
                                key = importTable.Rows[i][ImportManager.Key1Index].ToString().Trim().Replace(",", "");
                                // The key starts from the trimmed Key1 column with commas removed,
                                // so " 1,234 " and "1234" collide. In number-and-name mode an
                                // empty number becomes "0", and the name from Key2 (plus Key3 when
                                // mapped) follows an underscore. Number "12" with name parts "AB"
                                // and "CD" gives "12_ABCD".
                                if (ImportManager.SamePersonJudge == TextImportManager.SamePersonJudgeType.社員Noと氏名)
                                {
                                    if (key == string.Empty) key = "0";
                                    key2 = importTable.Rows[i][ImportManager.Key2Index].ToString() + (ImportManager.Key3Index != -1 ? importTable.Rows[i][ImportManager.Key3Index].ToString() : "");

                                    key += "_" + key2;//"従業員No_社員名"
                                }
                                else
                                {
                                    // key2 keeps the name as written in the file, for messages and
                                    // for the ID filter below. Unlike key, it is neither trimmed
                                    // nor stripped of commas.
                                    key2 = importTable.Rows[i][ImportManager.Key1Index].ToString() + (ImportManager.Key2Index != -1 ? importTable.Rows[i][ImportManager.Key2Index].ToString() : "");
                                    // Under the name-only rule the key is the whole name: the
                                    // given name of key 2 is joined to the surname of key 1.
                                    if (ImportManager.Key2Index != -1) key += importTable.Rows[i][ImportManager.Key2Index].ToString();
                                }

                                //重複チェック
                                if (keys.ContainsKey(key))
                                {
                                    // keysAdded makes each key report its duplicate only once. A
                                    // key found on three lines yields one message, raised at its
                                    // second line.
                                    if (!keysAdded.ContainsKey(key))
                                    {
                                        if (ImportManager.SamePersonJudge == TextImportManager.SamePersonJudgeType.社員Noと氏名)
                                        {
                                            errMsgCritical.AddErrorMessage((int)ErrID_Critical.社員データの重複, ImportManager.FileName, new string[][] { new string[] { importTable.Rows[i][ImportManager.Key1Index].ToString().Trim(), key2 } }, true);
                                        }
                                        else
                                        {
                                            errMsgCritical.AddErrorMessage((int)ErrID_Critical.社員データの重複2, ImportManager.FileName, new string[][] { new string[] { key2 } }, true);
                                        }
                                        keysAdded.Add(key, null);
                                    }
                                }
                                else
                                {//新規追加
                                    // First sighting of the key. The dictionary value is not used;
                                    // only membership counts.
                                    keys.Add(key, null);
                                }

                                // Each mapped item gets its critical checks first. Then, only
                                // while no critical message exists anywhere yet, it gets its
                                // warning checks.
                                for (int j = 0; j < mapItems.Items.Count; j++)
                                {
                                    mapItem = (MappingItem)mapItems.Items[j];

                                    // ToString on a DBNull cell gives an empty string, which is
                                    // what columns missing from a short line hold in tables built
                                    // by ImportData.
                                    outData = importTable.Rows[i][mapItem.ColumnIndex].ToString();
                                    // Display name of the item, passed into every message raised
                                    // for it.
                                    itemMei = ImportManager.GetItemMei(mapItem.Index.ToString());

                                    //【CRITICAL エラー】還らなかった場合、取込の中止を行う
                                    switch (mapItem.Index.ToString())
                                    {
                                        case "0":                   /*KEY1*/
                                            // Key 1 is checked as critical against the KSYAIN C11
                                            // cell, so a number that is too long or not numeric
                                            // blocks the whole import.
                                            this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgCritical, true, _formMDI.GetCell("KSYAIN_D_1_C11")); break;
                                        case "1":                   /*卸店番号*/
                                            // 卸店番号 is measured against the C14 cell, the same cell
                                            // as the name, because SetTextDataToDataRow writes it
                                            // into C14 when the name there is empty.
                                            this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgCritical, true, _formMDI.GetCell("KSYAIN_D_1_C14")); break;
                                        case "2":                   /*名_姓*/
                                        case "3":                   /*名_名*/
                                            if (!nameFlag)
                                            {
                                                string name1 = "";
                                                // A column index of 0 counts as unmapped here. In
                                                // tables built by ImportData, column 0 holds the
                                                // line number, so real data never sits there.
                                                if (ImportManager.GetColumnIndex(2) != 0) name1 = importTable.Rows[i][ImportManager.GetColumnIndex(2)].ToString();
                                                if (ImportManager.GetColumnIndex(3) != 0) name1 += importTable.Rows[i][ImportManager.GetColumnIndex(3)].ToString();

                                                // The joined surname and given name are measured
                                                // against the width of C14 as one value, matching
                                                // how SetTextDataToDataRow writes them.
                                                this.checkInputVal(name1, itemMei, ImportManager.FileName, i, errMsgCritical, true, _formMDI.GetCell("KSYAIN_D_1_C14")); nameFlag = true;
                                            }
                                            break;
                                        case "10":                  /*雇用年月日*/
                                            // Employment date: any era is accepted (false). The
                                            // message ID depends on the date format in use.
                                            if (!this.CheckDate(outData, false))
                                            {
                                                errMsgCritical.AddErrorMessage(this.GetDateErrID(), ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, true);
                                            }
                                            break;
                                        case "25":                  /*加入年月日*/
                                            // For items 25 and 26, true skips the era test in
                                            // formats 0 to 2 and the range test in format 3. The
                                            // era range is tested instead as a warning further
                                            // down, by CheckDateSub.
                                            if (!this.CheckDate(outData, true))
                                            {
                                                errMsgCritical.AddErrorMessage(this.GetDateErrID(), ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, true);
                                            }
                                            break;
                                        case "26":                  /*資格喪失年月日*/
                                            if (!this.CheckDate(outData, true))
                                            {
                                                errMsgCritical.AddErrorMessage(this.GetDateErrID(), ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, true);
                                            }
                                            break;
                                    }

                                    //【ALERT エラー】の場合、警告の表示を行うが、取込の中止を行わない
                                    if (!errMsgCritical.ErrorExists())
                                    {
                                        // The test above covers the whole builder. After the first
                                        // critical message on any line, no warning check runs for
                                        // the rest of the file.
                                        switch (mapItem.Index.ToString())
                                        {
                                            case "4":                   /*個人カナ姓*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KSYAIN_D_1_C13")); break;
                                            case "5":                   /*個人カナ名*/
                                            case "6":                   /*個人カナ名*/
                                                // Kana parts 5 and 6 are joined and checked once per
                                                // line against C13. Item 4 alone is checked
                                                // separately against the same cell.
                                                if (!kanaFlag)
                                                {
                                                    string kana1 = "";
                                                    if (ImportManager.GetColumnIndex(5) != 0) kana1 = importTable.Rows[i][ImportManager.GetColumnIndex(5)].ToString();
                                                    if (ImportManager.GetColumnIndex(6) != 0) kana1 += importTable.Rows[i][ImportManager.GetColumnIndex(6)].ToString();

                                                    this.checkInputVal(kana1, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KSYAIN_D_1_C13")); kanaFlag = true;
                                                }
                                                break;
                                            case "7":                   /*性別*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KSYAIN_D_1_C12"));
                                                break;
                                            case "8":                   /*勤務地*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KSYAIN_D_1_C15")); break;
                                            case "9":                   /*管理職*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KSYAIN_D_1_C20")); break;
                                            case "11":                  /*郵便番号_前*/
                                                if (!this.CheckYubin(outData, ""))
                                                {
                                                    // Messages give the allowed width: 3 for the front
                                                    // half of a postal code, 4 for the back half.
                                                    errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), "3" } }, false);//郵便番号（前）
                                                }
                                                break;
                                            case "12":                  /*郵便番号_後*/
                                                if (!this.CheckYubin("", outData))
                                                {
                                                    errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), "4" } }, false);//郵便番号（後）
                                                }
                                                break;
                                            case "13":                  /*郵便番号*/
                                                // Whole postal code. In format 1 (hyphenated) a
                                                // failure is reported as a format warning. Otherwise
                                                // it is a width warning that gives 7 for format 0
                                                // and 8 for any other format.
                                                if (!this.CheckYubin(outData, ""))
                                                {
                                                    if (ImportManager.ImportPatern.Yubin.ToString() == "1")
                                                    {
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.不正な郵便番号の形式, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, false);//郵便番号
                                                    }
                                                    else
                                                    {
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), ImportManager.ImportPatern.Yubin.ToString() == "0" ? "7" : "8" } }, false);//郵便番号（前）・（後）
                                                    }
                                                }
                                                break;
                                            case "14":      /*住所1*/
                                            case "15":      /*住所2*/
                                                // A temporary string cell of width 40 stands in for
                                                // 住所1 and 住所2, because these lines are checked
                                                // separately from the address cell they end up in.
                                                cell = new Cell();
                                                cell.ValueType = ValueType.String;
                                                cell.MaxInt = 40;

                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, cell);
                                                break;
                                            case "16":      /*住所3*/
                                                // Line breaks inside a quoted field are folded to
                                                // spaces before the width test. "A\r\nB\nC" becomes
                                                // "A B C" and is measured against 80.
                                                outData = outData.Replace("\r\n", "\n");
                                                string[] outData2 = outData.Split('\n');
                                                string outData3 = "";
                                                foreach (string outData4 in outData2)
                                                    outData3 += outData3 == "" ? outData4 : ' ' + outData4;

                                                cell = new Cell();
                                                cell.ValueType = ValueType.String;
                                                cell.MaxInt = 80;

                                                this.checkInputVal(outData3, itemMei, ImportManager.FileName, i, errMsgAlert, false, cell);
                                                break;
                                            case "17":      /*所属市町村*/
                                                // The code is first checked for width against C19.
                                                // It is then looked up in KSITYO1.C11, with single
                                                // quotes doubled for the Select filter. An unknown
                                                // code is only a warning, and SetTextDataToDataRow
                                                // later clears it.
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, true, _formMDI.GetCell("KSYAIN_D_1_C19"));
                                                if (outData != "")
                                                {
                                                    int mch = D.T.Tables["KSITYO1"].Select("C11='" + outData.Replace("'", "''") + "'").Length;
                                                    if (mch == 0)
                                                    {
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.提出市町村の未登録, ImportManager.FileName, new string[][] { new string[] { outData } }, false);
                                                    }
                                                }
                                                break;
                                            case "18":      /*報酬月支払基礎日数*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KSYAIN_D_1_C23")); break;
                                            case "19":      /*賞与支払義務1*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KSYAIN_D_1_C39")); break;
                                            case "20":      /*賞与支払義務2*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KSYAIN_D_1_C40")); break;
                                            case "21":      /*船員*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI2.GetCell("KOBETU_D_2_C401")); break;
                                            case "22":      /*事務認定*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI2.GetCell("KOBETU_D_2_C720")); break;
                                            case "23":      /*不動産1*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI2.GetCell("KOBETU_D_2_C407")); break;
                                            case "24":      /*不動産2*/
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI2.GetCell("KOBETU_D_2_C408")); break;
                                            case "25":      /*資格喪失年月日*/
                                                // Items 25 and 26 already passed the critical format
                                                // test above; here their era is limited. For 25
                                                // (false) Showa onward is allowed; for 26 (true)
                                                // Heisei onward.
                                                if (!this.CheckDateSub(outData, false))//雇用年月日
                                                {
                                                    errMsgAlert.AddErrorMessage((int)ErrID_Alert.対象外の日付の入力, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, false);
                                                }
                                                break;
                                            case "26":      /*退職年月日*/
                                                if (!this.CheckDateSub(outData, true))//資格喪失年月日
                                                {
                                                    errMsgAlert.AddErrorMessage((int)ErrID_Alert.対象外の日付の入力, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, false);
                                                }
                                                break;
                                            case "27":      /*取込用ID*/
                                                // An import ID is checked only when the setting is 0
                                                // and the cell is not empty. Each failing test
                                                // clears the cell in importTable, which is what Load
                                                // later reads, so a rejected ID is stored empty.
                                                if (_designRowCount == 0 && !string.IsNullOrEmpty(outData))
                                                {
                                                    //CSV内での重複
                                                    for (int k = 0; k < importTable.Rows.Count; k++)
                                                    {
                                                        // The value is compared with every other line,
                                                        // header and totals lines included. The first hit
                                                        // clears this line's ID, records the value in idList
                                                        // and ends the scan.
                                                        if (k == i) continue;
                                                        // Once a value is in idList, any later line holding
                                                        // it is cleared as well, even when the other copies
                                                        // were already cleared.
                                                        if (idList.Contains(outData) || outData == importTable.Rows[k][mapItem.ColumnIndex].ToString())
                                                        {
                                                            importTable.Rows[i][mapItem.ColumnIndex] = "";
                                                            errMsgAlert.AddErrorMessage((int)ErrID_Alert.取込用ID_CSV重複, ImportManager.FileName, new string[][] { new string[] { outData, i.ToString() } }, false);
                                                            if (!idList.Contains(outData)) idList.Add(outData);
                                                            break;
                                                        }
                                                    }

                                                    //登録済みの社員との重複
                                                    string filter = ImportManager.SamePersonJudge == TextImportManager.SamePersonJudgeType.氏名のみ
                                                        ? "C42='" + outData.Replace("'", "''") + "' AND C14<>'" + key2.Replace("'", "''") + "'"
                                                        : "C42='" + outData.Replace("'", "''") + "' AND (C11<>" + key.Substring(0, key.IndexOf('_')) + " OR C14<>'" + key2.Replace("'", "''") + "')";
                                                    // Looks for a registered employee with the same C42
                                                    // who is another person. In name-only mode that is
                                                    // one whose C14 differs from key2. Otherwise it is
                                                    // one whose number or name differs, taking the
                                                    // number from before the underscore in key.
                                                    if (D.T.Tables["KSYAIN1"].Select(filter).Length != 0)
                                                    {
                                                        importTable.Rows[i][mapItem.ColumnIndex] = "";
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.取込用ID_登録済重複, ImportManager.FileName, new string[][] { new string[] { outData, i.ToString() } }, false);
                                                    }

                                                    // A length over 20, or IsAlphameric returning true,
                                                    // clears the ID, the same test the password below
                                                    // applies.
                                                    if (outData.Length > 20 || Hand.Fendevio.Lambda.Utility.IsAlphameric(outData))
                                                    {
                                                        importTable.Rows[i][mapItem.ColumnIndex] = "";
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.取込用ID形式不正, ImportManager.FileName, new string[][] { new string[] { outData, i.ToString() } }, false);
                                                    }
                                                }
                                                break;
                                            case "28":      /*取込用パスワード*/
                                                if (_designRowCount == 0 && !string.IsNullOrEmpty(outData))
                                                {
                                                    // The password must be 6 to 20 characters long.
                                                    // Anything outside that range, or holding a
                                                    // character other than half-width letters and
                                                    // digits (IsAlphameric true), is cleared.
                                                    if (outData.Length < 6 || outData.Length > 20 || Hand.Fendevio.Lambda.Utility.IsAlphameric(outData))
                                                    {
                                                        importTable.Rows[i][mapItem.ColumnIndex] = "";
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.取込用パスワード形式不正, ImportManager.FileName, new string[][] { new string[] { outData, i.ToString() } }, false);
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // Reached only when every line was visited. Setting DialogResult to OK
                        // closes the modal dialog.
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        // Any exception ends the check. Its message and detail text are shown with
                        // detailed display switched on for that one message, and _isEnd is cleared
                        // so Execute refuses to load.
                        LambdaException dex = new LambdaException("", ex);

                        D.MessageManKobetu.IsDetailMessageDisp = true;
                        _dialog.MessageShow(D.MessageManKobetu, "HOTEI032", new string[] { ex.Message, dex.GetExceptionDetailString() });
                        D.MessageManKobetu.IsDetailMessageDisp = false;
                        _dialog.DialogResult = DialogResult.Cancel;
                        _isEnd = false;
                    }
                });
                _dialog.ShowDialog();
            }
        }

        /// <summary>
        /// 市町村情報の精査を行う
        /// </summary>
        private void CheckSityo()
        {
            // Municipality check. It uses the same dialog and line walk as CheckSyain, and reports
            // duplicates of the raw Key1 value as critical.
            using (DialogProgress1 _dialog = new DialogProgress1())
            {
                _dialog.Text = "テキストファイルの検査中";
                _dialog.SetFileName("");
                _dialog.SetCopySize("");
                _dialog.SetCancelButtonVisible(false);

                _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                {
                    try
                    {
                        // Cell metadata comes from the KSITYO table object, kept in _formMDI for
                        // Load.
                        _formMDI = new Table_KSITYO_0();
                        _formMDI.RowList.Clear();
                        _formMDI.RowSetting(_formMDI.Controls);

                        MappingItems mapItems = ImportManager.ImportPatern.MappingData;
                        MappingItem mapItem;

                        Cell cell = new Cell();
                        string outData = "";
                        string itemMei = "";
                        string key = "";

                        //重複しているKEYのリスト作成用
                        Dictionary<string, object> keys = new Dictionary<string, object>();
                        //重複エラーを重複して表示してしまわない為のリスト
                        Dictionary<string, object> keysAdded = new Dictionary<string, object>();

                        for (int i = 0; i < importTable.Rows.Count; i++)
                        {
                            //行位置を表示
                            if (i != 0) _dialog.SetPosition(i * 100 / importTable.Rows.Count);

                            //開始行に達していない場合
                            if (i < ImportManager.ImportPatern.StartRowIndex)
                            {
                                continue;
                            }

                            if (ImportManager.ImportPatern.IsGokeiRow && i == importTable.Rows.Count - 1)
                            {//ファイルの最終行に合計行が指定されている場合は合計行を除外する

                            }
                            else
                            {
                                //KEYを作る
                                key = importTable.Rows[i][ImportManager.Key1Index].ToString();

                                //重複チェック
                                if (keys.ContainsKey(key))
                                {
                                    // Unlike the employee key, this key is neither trimmed nor
                                    // stripped of commas, so "01" and "01 " count as different
                                    // codes.
                                    if (!keysAdded.ContainsKey(key))
                                    {
                                        errMsgCritical.AddErrorMessage((int)ErrID_Critical.市町村データの重複, ImportManager.FileName, new string[][] { new string[] { importTable.Rows[i][ImportManager.Key1Index].ToString() } }, true);
                                        keysAdded.Add(key, null);
                                    }
                                }
                                else
                                {//新規追加
                                    keys.Add(key, null);
                                }

                                for (int j = 0; j < mapItems.Items.Count; j++)
                                {
                                    mapItem = (MappingItem)mapItems.Items[j];

                                    outData = importTable.Rows[i][mapItem.ColumnIndex].ToString();
                                    itemMei = ImportManager.GetItemMei(mapItem.Index.ToString());

                                    //【CRITICAL エラー】還らなかった場合、取込の中止を行う
                                    switch (mapItem.Index.ToString())
                                    {
                                        case "0":                   /*行政庁コード*/
                                            // Key item 0 is the only critical value check for
                                            // municipalities.
                                            this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgCritical, true, _formMDI.GetCell("KSITYO_D_1_C11")); break;
                                    }

                                    //【ALERT エラー】の場合、警告の表示を行うが、取込の中止を行わない
                                    if (!errMsgCritical.ErrorExists())
                                    {
                                        switch (mapItem.Index.ToString())
                                        {
                                            case "1":                   /*企業名*/
                                                // Several warnings here pass isCritical_ true into
                                                // the warning builder. For width and type errors the
                                                // message ID is the same either way, because both
                                                // enums start with those two members.
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, true, _formMDI.GetCell("KSITYO_D_1_C74")); break;
                                            case "7":                   /*電話番号*/
                                            case "8":                   /*FAX番号*/
                                                // Phone and fax numbers share a temporary 40-wide
                                                // string cell.
                                                cell = new Cell();
                                                cell.ValueType = ValueType.String;
                                                cell.MaxInt = 40;
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, true, cell);
                                                break;
                                            case "9":                   /*住所*/
                                                // Address lines are joined with spaces, then
                                                // measured against 80.
                                                outData = outData.Replace("\r\n", "\n");
                                                string[] outData2 = outData.Split('\n');
                                                string outData3 = "";
                                                foreach (string outData4 in outData2)
                                                    outData3 += outData3 == "" ? outData4 : ' ' + outData4;

                                                cell = new Cell();
                                                cell.ValueType = ValueType.String;
                                                cell.MaxInt = 80;

                                                this.checkInputVal(outData3, itemMei, ImportManager.FileName, i, errMsgAlert, true, cell);
                                                break;
                                            case "2":                   /*郵便番号_前*/
                                                if (!this.CheckYubin(outData, ""))
                                                {
                                                    // Front half of a separated postal code, limit 3.
                                                    errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), "3" } }, false);//郵便番号（前）
                                                }
                                                break;
                                            case "3":                   /*郵便番号_後*/
                                                if (!this.CheckYubin("", outData))
                                                {
                                                    errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), "4" } }, false);//郵便番号（後）
                                                }
                                                break;
                                            case "4":                   /*郵便番号*/
                                                // Same whole-postal-code rule as for employees: a
                                                // format warning in format 1, otherwise a width
                                                // warning of 7 or 8.
                                                if (!this.CheckYubin(outData, ""))
                                                {
                                                    if (ImportManager.ImportPatern.Yubin.ToString() == "1")
                                                    {
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.不正な郵便番号の形式, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, false);//郵便番号
                                                    }
                                                    else
                                                    {
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), ImportManager.ImportPatern.Yubin.ToString() == "0" ? "7" : "8" } }, false);//郵便番号（前）・（後）
                                                    }
                                                }
                                                break;
                                            case "5":      /*代表者役職*/
                                            case "6":      /*代表者役職*/
                                                // Items 5 and 6 share a temporary 30-wide cell, the
                                                // same width SetTextDataToDataRow cuts them to.
                                                cell = new Cell();
                                                cell.ValueType = ValueType.String;
                                                cell.MaxInt = 30;

                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, cell);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        LambdaException dex = new LambdaException("", ex);

                        D.MessageManKobetu.IsDetailMessageDisp = true;
                        _dialog.MessageShow(D.MessageManKobetu, "HOTEI032", new string[] { ex.Message, dex.GetExceptionDetailString() });
                        D.MessageManKobetu.IsDetailMessageDisp = false;
                        _dialog.DialogResult = DialogResult.Cancel;
                        _isEnd = false;
                    }
                });
                _dialog.ShowDialog();
            }
        }

        /// <summary>
        /// 給与・賞与情報の精査を行う
        /// </summary>
        private void CheckKyuyo()
        {
            // Salary or bonus check over every file of the import. Duplicate people within a file
            // and people not registered in KSYAIN1 are critical; value problems are warnings.
            using (DialogProgress1 _dialog = new DialogProgress1())
            {
                _dialog.Text = "テキストファイルの検査中";
                _dialog.SetFileName("");
                _dialog.SetCopySize("");
                _dialog.SetCancelButtonVisible(false);

                _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                {
                    try
                    {
                        _formMDI = new Table_KSYAIN();
                        _formMDI.RowList.Clear();
                        _formMDI.RowSetting(_formMDI.Controls);

                        // The X_NENBUN setting picks which KMESAI table object supplies the cell
                        // metadata: Table_KMESAI up to 7, Table_KMESAI_1 above. Load then reads
                        // its cells from whichever object was chosen.
                        if (D["X_NENBUN"].I <= 7)
                        {//25年は年度の構成が違うので別のMapで設定するが、アプリケーションの全ブロックに
                         //影響を与えているので年度判定をさせてマップを設定する
                            _formMDI2 = new Table_KMESAI();
                        }
                        else
                        {
                            _formMDI2 = new Table_KMESAI_1();
                        }

                        _formMDI2.RowList.Clear();
                        _formMDI2.RowSetting(_formMDI2.Controls);

                        MappingItems mapItems = ImportManager.ImportPatern.MappingData;
                        MappingItem mapItem;

                        DataTable dt = new DataTable();
                        Cell cell = new Cell();
                        int recordNum = 0;
                        int y = 0;
                        string outData = "";
                        string itemMei = "";
                        string key = "";
                        string key2 = "";
                        string kenmeiCode = "";
                        string kenmeiGName = "";//社員名

                        //重複しているKEYのリスト作成用
                        Dictionary<string, object> keys = new Dictionary<string, object>();
                        //重複エラーを重複して表示してしまわない為のリスト
                        Dictionary<string, object> keysAdded = new Dictionary<string, object>();

                        // FilesIndex, ImportDataSet.Tables and FileNames are read in step by k,
                        // one entry per file.
                        for (int k = 0; k < ImportManager.FilesIndex.Count; k++)
                        {
                            recordNum = ImportManager.FilesIndex[k];
                            dt = ImportManager.ImportDataSet.Tables[k];

                            // Messages name the file without its folder.
                            string fileName = Path.GetFileName(ImportManager.FileNames[k]);

                            // Upper bound of the progress for this file. With 4 files, file index
                            // 1 gives 100*2/4 = 50, and each row advances a fraction of that
                            // bound.
                            y = 100 * (k + 1) / ImportManager.FilesIndex.Count;

                            // Fresh key sets for each file, so the same person in two different
                            // files is not reported as a duplicate.
                            keys = new Dictionary<string, object>();
                            keysAdded = new Dictionary<string, object>();

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                //行位置を表示
                                if (i != 0) _dialog.SetPosition((int)((decimal)i / dt.Rows.Count * y));

                                //開始行に達していない場合
                                if (i < ImportManager.ImportPatern.StartRowIndex)
                                {
                                    continue;
                                }

                                if (ImportManager.ImportPatern.IsGokeiRow && i == dt.Rows.Count - 1)
                                {//ファイルの最終行に合計行が指定されている場合は合計行を除外する

                                }
                                else
                                {
                                    //KEYを作る
                                    key = dt.Rows[i][ImportManager.Key1Index].ToString().Trim().Replace(",", "");
                                    // In number-and-name mode the key is "number_name", with the
                                    // name taken from Key2 only. In name-only mode the key is the
                                    // trimmed Key1 value with commas removed.
                                    if (ImportManager.SamePersonJudge == TextImportManager.SamePersonJudgeType.社員Noと氏名)
                                    {
                                        if (key == string.Empty) key = "0";
                                        key2 = dt.Rows[i][ImportManager.Key2Index].ToString();

                                        key += "_" + key2;//"従業員No_社員氏名"
                                    }

                                    //重複チェック
                                    if (keys.ContainsKey(key))
                                    {
                                        if (!keysAdded.ContainsKey(key))
                                        {
                                            if (ImportManager.SamePersonJudge == TextImportManager.SamePersonJudgeType.社員Noと氏名)
                                            {
                                                errMsgCritical.AddErrorMessage((int)ErrID_Critical.複数の給与データ, fileName, new string[][] { new string[] { dt.Rows[i][ImportManager.Key1Index].ToString().Trim(), dt.Rows[i][ImportManager.Key2Index].ToString() } }, true);
                                            }
                                            else
                                            {
                                                errMsgCritical.AddErrorMessage((int)ErrID_Critical.複数の給与データ_氏名のみ, fileName, new string[][] { new string[] { dt.Rows[i][ImportManager.Key1Index].ToString().Trim() } }, true);
                                            }
                                            keysAdded.Add(key, null);
                                        }
                                    }
                                    else
                                    {//新規追加
                                        keys.Add(key, null);
                                    }


                                    //管理コードの存在チェック
                                    if (ImportManager.SamePersonJudge == TextImportManager.SamePersonJudgeType.社員Noと氏名)
                                    {
                                        // The key is split back at the first underscore. "12_AB"
                                        // gives code "12" and name "AB"; an empty number was
                                        // already turned into "0" above.
                                        kenmeiCode = key.Substring(0, key.IndexOf('_'));
                                        kenmeiGName = key.Substring(key.IndexOf('_') + 1);

                                        //念の為全採用検索を行う
                                        int yz = 0;
                                        try
                                        {
                                            // The code goes into the filter unquoted, so C11 is
                                            // compared as a number. A code the filter cannot parse
                                            // throws, the catch sets yz to 0, and the person is
                                            // reported as not registered.
                                            foreach (DataRow zz in D.T.Tables["KSYAIN1"].Select("C11=" + kenmeiCode))
                                            {
                                                if (zz["C14"].ToString().Replace(" ", "").Replace("　", "") == kenmeiGName.Replace(" ", "").Replace("　", ""))
                                                {
                                                    yz++;
                                                    break;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            // A failed search counts as no match.
                                            yz = 0;
                                        }

                                        //KEYの検索
                                        if (yz == 0)
                                        {
                                            errMsgCritical.AddErrorMessage((int)ErrID_Critical.社員の未登録, fileName, new string[][] { new string[] { kenmeiCode, kenmeiGName } }, true);
                                        }
                                    }
                                    else
                                    {
                                        bool ifExists = false;
                                        try
                                        {
                                            // Name-only mode scans every employee in VIEWIDX order
                                            // and compares C14 with the whole key, ignoring spaces
                                            // in the same way.
                                            foreach (DB.KSYAIN1Row zz in D.T.Tables["KSYAIN1"].Select("", "VIEWIDX"))
                                            {
                                                if (zz.C14.ToString().Replace(" ", "").Replace("　", "") == key.Replace(" ", "").Replace("　", ""))
                                                {
                                                    ifExists = true;
                                                    break;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            //DBの取得で問題がある場合は未登録扱いにしてしまうので入力完了後に再計算で確認をしてもらう
                                        }

                                        //KEYの検索
                                        if (!ifExists)
                                        {
                                            errMsgCritical.AddErrorMessage((int)ErrID_Critical.社員の未登録2, fileName, new string[][] { new string[] { key } }, true);
                                        }
                                    }


                                    // Value checks for this line run only while no critical
                                    // message exists, and that includes a not-registered message
                                    // just added for this line.
                                    for (int j = 0; j < mapItems.Items.Count; j++)
                                    {
                                        mapItem = (MappingItem)mapItems.Items[j];

                                        outData = dt.Rows[i][mapItem.ColumnIndex].ToString();
                                        itemMei = ImportManager.GetItemMei(mapItem.Index.ToString());

                                        //【CRITICAL エラー】還らなかった場合、取込の中止を行う
                                        if (!errMsgCritical.ErrorExists())
                                        {
                                            // Items with no case here, the key items among them,
                                            // get no value check. Each warning uses the cell of
                                            // the column the value will be written to in Load.
                                            switch (mapItem.Index)
                                            {
                                                case 2:         /*支払基礎勤務月(文書６号)*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1301")); break;
                                                case 3:         /*支払基礎勤務月(文書５号)*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1302")); break;
                                                case 5:         /*支給月(人数)*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1304")); break;
                                                case 6:         /*健保支給年月日*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1319")); break;
                                                case 7:         /*厚年支給年月日*/
                                                    // 厚年支給年月日 is checked only when X_NENBUN is above 7,
                                                    // the same condition under which Load writes it.
                                                    if (D["X_NENBUN"].I > 7)//支給年月日
                                                    {
                                                        this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1320"));
                                                    }
                                                    break;
                                                case 8:         /*支給月(金額)*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1305")); break;
                                                case 9:         /*健保金額*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1306")); break;
                                                case 10:        /*厚年金額*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1307")); break;
                                                case 13:        /*端数調整額*/
                                                    // 端数調整額 is checked only for bonus data, against a
                                                    // temporary number cell of 2 integer and 3 decimal
                                                    // digits. For salary data the value is ignored, and
                                                    // Load writes 0.
                                                    if (ImportManager.ImportType == TextImportManager.InputType.賞与データ)
                                                    {
                                                        Cell cell13 = new Cell();
                                                        cell13.ValueType = ValueType.Num;
                                                        cell13.MaxInt = 2;
                                                        cell13.MaxDec = 3;

                                                        this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, cell13);
                                                    }
                                                    //給与で指定された場合は無視する
                                                    break;
                                                case 14:        /*被扶養者数*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1311")); break;
                                                case 15:        /*報酬月額1*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1312")); break;
                                                case 16:        /*報酬月額2*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1313")); break;
                                                case 19:        /*2次端数調整額*/
                                                    this.checkInputVal(outData, itemMei, fileName, i, errMsgAlert, false, _formMDI2.GetCell("KMESAI_D_1_C1316")); break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        LambdaException dex = new LambdaException("", ex);

                        D.MessageManKobetu.IsDetailMessageDisp = true;
                        _dialog.MessageShow(D.MessageManKobetu, "HOTEI032", new string[] { ex.Message, dex.GetExceptionDetailString() });
                        D.MessageManKobetu.IsDetailMessageDisp = false;
                        _dialog.DialogResult = DialogResult.Cancel;
                        _isEnd = false;
                    }
                });
                _dialog.ShowDialog();
            }
        }

        /// <summary>
        /// 受給者・不動産情報の精査を行う
        /// </summary>
        private void Checkjukyu()
        {
            // Recipient or real-estate check. The table object and cells follow InputType,
            // duplicates of the raw Key1 value are critical, and the name width is the only
            // critical value check.
            using (DialogProgress1 _dialog = new DialogProgress1())
            {
                _dialog.Text = "テキストファイルの検査中";
                _dialog.SetFileName("");
                _dialog.SetCopySize("");
                _dialog.SetCancelButtonVisible(false);

                _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                {
                    try
                    {
                        // KJUKYU cells are used for recipients and KFUDOU cells otherwise. Load
                        // reads its cells from the same object.
                        if (InputType == TextImportManager.InputType.受給者情報)
                            _formMDI = new Table_KJUKYU();
                        else
                            _formMDI = new Table_KFUDOU();

                        _formMDI.RowList.Clear();
                        _formMDI.RowSetting(_formMDI.Controls);

                        MappingItems mapItems = ImportManager.ImportPatern.MappingData;
                        MappingItem mapItem;

                        Cell cell = new Cell();
                        string outData = "";
                        string itemMei = "";
                        string key = "";
                        //重複しているKEYのリスト作成用
                        Dictionary<string, object> keys = new Dictionary<string, object>();
                        //重複エラーを重複して表示してしまわない為のリスト
                        Dictionary<string, object> keysAdded = new Dictionary<string, object>();

                        // Address line items 5 and 6 are kept here and checked together after the
                        // item loop, as one 80-wide value reported under the name 住所.
                        bool hasAdress = false;
                        bool hasAdress2 = false;
                        string data = string.Empty;
                        string data2 = string.Empty;

                        for (int i = 0; i < importTable.Rows.Count; i++)
                        {
                            //行位置を表示
                            if (i != 0) _dialog.SetPosition(i * 100 / importTable.Rows.Count);

                            //開始行に達していない場合
                            if (i < ImportManager.ImportPatern.StartRowIndex)
                            {
                                continue;
                            }

                            if (ImportManager.ImportPatern.IsGokeiRow && i == importTable.Rows.Count - 1)
                            {//ファイルの最終行に合計行が指定されている場合は合計行を除外する

                            }
                            else
                            {
                                //KEYを作る
                                key = importTable.Rows[i][ImportManager.Key1Index].ToString();

                                //重複チェック
                                if (keys.ContainsKey(key))
                                {
                                    if (!keysAdded.ContainsKey(key))
                                    {
                                        // Duplicate recipient keys are critical and reported once
                                        // per key.
                                        errMsgCritical.AddErrorMessage((int)ErrID_Critical.受給者データの重複, ImportManager.FileName, new string[][] { new string[] { importTable.Rows[i][ImportManager.Key1Index].ToString() } }, true);
                                        keysAdded.Add(key, null);
                                    }
                                }
                                else
                                {//新規追加
                                    keys.Add(key, null);
                                }

                                for (int j = 0; j < mapItems.Items.Count; j++)
                                {
                                    mapItem = (MappingItem)mapItems.Items[j];

                                    outData = importTable.Rows[i][mapItem.ColumnIndex].ToString();
                                    itemMei = ImportManager.GetItemMei(mapItem.Index.ToString());

                                    //【CRITICAL エラー】還らなかった場合、取込の中止を行う
                                    switch (mapItem.Index.ToString())
                                    {
                                        case "8":                   /*個人カナ名*/
                                            // The name item is critical: KJUKYU C15 for
                                            // recipients, KFUDOU C16 for real estate.
                                            if (this.InputType == TextImportManager.InputType.受給者情報)
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgCritical, true, _formMDI.GetCell("KJUKYU_D_1_C15"));
                                            else
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgCritical, true, _formMDI.GetCell("KFUDOU_D_1_C16"));
                                            break;
                                    }

                                    //【ALERT エラー】の場合、警告の表示を行うが、取込の中止を行わない
                                    if (!errMsgCritical.ErrorExists())
                                    {
                                        switch (mapItem.Index.ToString())
                                        {
                                            case "5":/*住所*/
                                                hasAdress = true;
                                                // Trailing spaces are cut, so the joined address is
                                                // measured without them.
                                                data = outData.TrimEnd();
                                                break;
                                            case "6":
                                                hasAdress2 = true;
                                                data2 = outData.TrimEnd();
                                                break;
                                            case "4":
                                                // Item 4 is the single-field address. Its lines are
                                                // joined with spaces and measured against 80.
                                                outData = outData.Replace("\r\n", "\n");
                                                string[] outData2 = outData.Split('\n');
                                                string outData3 = "";
                                                foreach (string outData4 in outData2)
                                                    outData3 += outData3 == "" ? outData4 : ' ' + outData4;

                                                cell = new Cell();
                                                cell.ValueType = ValueType.String;
                                                cell.MaxInt = 80;

                                                this.checkInputVal(outData3, itemMei, ImportManager.FileName, i, errMsgAlert, false, cell);
                                                break;
                                            case "0":                   /*受給資格者番号*/
                                                // The number is checked against C11 of the table for
                                                // the import type.
                                                if (this.InputType == TextImportManager.InputType.受給者情報)
                                                    this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KJUKYU_D_1_C11"));
                                                else
                                                    this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KFUDOU_D_1_C11"));
                                                break;
                                            case "1":                   /*郵便番号_前*/
                                                if (!this.CheckYubin(outData, ""))
                                                {
                                                    errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), "3" } }, false);//郵便番号（前）
                                                }
                                                break;
                                            case "2":                   /*郵便番号_後*/
                                                if (!this.CheckYubin("", outData))
                                                {
                                                    errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), "4" } }, false);//郵便番号（後）
                                                }
                                                break;
                                            case "3":                   /*郵便番号*/
                                                if (!this.CheckYubin(outData, ""))
                                                {
                                                    if (ImportManager.ImportPatern.Yubin.ToString() == "1")
                                                    {
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.不正な郵便番号の形式, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, false);//郵便番号
                                                    }
                                                    else
                                                    {
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.文字数_桁数_の超過, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString(), ImportManager.ImportPatern.Yubin.ToString() == "0" ? "7" : "8" } }, false);//郵便番号（前）・（後）
                                                    }
                                                }
                                                break;
                                            case "7":      /*給与区分（１：給与所得、２：賞与所得）*/
                                                // 給与区分 is checked against KJUKYU C20 or KFUDOU C15.
                                                if (this.InputType == TextImportManager.InputType.受給者情報)
                                                    this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KJUKYU_D_1_C20"));
                                                else
                                                    this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("KFUDOU_D_1_C15"));
                                                break;
                                        }
                                    }
                                }

                                // Runs after all items, so both address parts are known. The
                                // joined text is measured against 80 and the message names the
                                // item 住所.
                                if (hasAdress || hasAdress2)
                                {
                                    cell = new Cell();
                                    cell.ValueType = ValueType.String;
                                    cell.MaxInt = 80;

                                    this.checkInputVal(data != string.Empty ? data + data2 : data + data2, "住所", ImportManager.FileName, i, errMsgAlert, true, cell);
                                }
                            }
                        }
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        LambdaException dex = new LambdaException("", ex);

                        D.MessageManKobetu.IsDetailMessageDisp = true;
                        _dialog.MessageShow(D.MessageManKobetu, "HOTEI032", new string[] { ex.Message, dex.GetExceptionDetailString() });
                        D.MessageManKobetu.IsDetailMessageDisp = false;
                        _dialog.DialogResult = DialogResult.Cancel;
                        _isEnd = false;
                    }
                });
                _dialog.ShowDialog();
            }
        }
        
        /// <summary>
        /// 支払毎入力の精査を行う
        /// </summary>
        private void CheckGotran()
        {
            // Per-payment check. The payment date, recipient name and 未払区分 are critical. Codes are
            // checked against the lists ListManager.GetList returns, and the other values by
            // width.
            using (DialogProgress1 _dialog = new DialogProgress1())
            {
                _dialog.Text = "テキストファイルの検査中";
                _dialog.SetFileName("");
                _dialog.SetCopySize("");
                _dialog.SetCancelButtonVisible(false);

                _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                {
                    try
                    {
                        _formMDI = new Table_GOTRAN_0();
                        _formMDI.RowList.Clear();
                        _formMDI.RowSetting(_formMDI.Controls);

                        MappingItems mapItems = ImportManager.ImportPatern.MappingData;
                        MappingItem mapItem;

                        Cell cell = new Cell();
                        string outData = "";
                        string itemMei = "";

                        Dictionary<string, object> dt10s = new Dictionary<string, object>();

                        // hasShuMonth records whether item 2 (所轄コード) is mapped at all. Item 4 is
                        // only checked against a list when it is.
                        bool hasShuMonth = false;
                        foreach (MappingItem mi in ImportManager.ImportPatern.MappingData.Items)
                            if (mi.Index == 2) { hasShuMonth = true; break; }

                        for (int i = 0; i < importTable.Rows.Count; i++)
                        {
                            //行位置を表示
                            if (i != 0) _dialog.SetPosition(i * 100 / importTable.Rows.Count);

                            //開始行に達していない場合
                            if (i < ImportManager.ImportPatern.StartRowIndex)
                            {
                                continue;
                            }

                            if (ImportManager.ImportPatern.IsGokeiRow && i == importTable.Rows.Count - 1)
                            {//ファイルの最終行に合計行が指定されている場合は合計行を除外する

                            }
                            else
                            {
                                // Holds this line's 所轄コード once item 2 has passed. Item 4 reads it,
                                // so item 2 must come before item 4 in the mapping order for item
                                // 4 to be checked.
                                string shuHanCode_1 = "";
                                for (int j = 0; j < mapItems.Items.Count; j++)
                                {
                                    mapItem = (MappingItem)mapItems.Items[j];

                                    outData = importTable.Rows[i][mapItem.ColumnIndex].ToString();
                                    itemMei = ImportManager.GetItemMei(mapItem.Index.ToString());

                                    // Match flag for this item, reset for each item and used by
                                    // the name, 所轄 and 納付書 searches.
                                    bool flag = false;

                                    switch (mapItem.Index)
                                    {
                                        case 0://【CRITICAL エラー】均等割納付年月日
                                            // The payment date is month and day only, in the
                                            // format chosen by ImportPatern.Date2.
                                            if (!this.CheckDate2(outData))
                                            {
                                                errMsgCritical.AddErrorMessage(this.GetDate2ErrID(), ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, true);
                                            }
                                            break;
                                        case 1://【CRITICAL エラー】受給者名
                                            // Only recipients with a non-empty C15 are searched.
                                            // The name must equal one of them after removing
                                            // half-width and full-width spaces, or the line is
                                            // critical.
                                            foreach (DataRow zz in D.T.Tables["KJUKYU1"].Select("C15 <> ''", "VIEWIDX"))
                                            {
                                                if (((DB.KJUKYU1Row)zz).C15.Replace(" ", "").Replace("　", "") == outData.Replace(" ", "").Replace("　", ""))
                                                {
                                                    flag = true;
                                                    break;
                                                }
                                            }
                                            if (!flag) errMsgCritical.AddErrorMessage((int)ErrID_Critical.受給者の未登録, ImportManager.FileName, new string[][] { new string[] { itemMei, outData } }, true);
                                            break;
                                        case 9://【CRITICAL エラー】未払区分
                                            // Empty, 当年未払 and 前年未払 are the only values accepted
                                            // for item 9.
                                            if (!string.IsNullOrEmpty(outData) && outData != "当年未払" && outData != "前年未払")
                                            {
                                                errMsgCritical.AddErrorMessage((int)ErrID_Critical.未払区分の読込不可, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, true);
                                            }
                                            break;
                                    }

                                    //【ALERT エラー】の場合、警告の表示を行うが、取込の中止を行わない
                                    if (!errMsgCritical.ErrorExists())
                                    {
                                        switch (mapItem.Index)
                                        {
                                            case 2://【ALERT エラー】所轄コード
                                                // The list is searched only if the value passed its
                                                // width check. Entries from index 2 on are compared
                                                // by their first character with the full-width form
                                                // of the value, so "1" and "１" both match an entry
                                                // that starts with "１".
                                                if (this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("GOTRAN_D_1_C304")))
                                                {
                                                    string[,] s = ListManager.GetList(this.D, "GOTRAN_D_1_C304", "");
                                                    for (int k1 = 2, i1 = s.GetLength(0); k1 < i1; k1++)
                                                    {
                                                        if (!string.IsNullOrEmpty(s[k1, 0]) && s[k1, 0].Substring(0, 1) == GetFullNumber(outData))
                                                        {
                                                            flag = true;//所轄コードあっているかフラグ
                                                            break;
                                                        }
                                                    }
                                                    if (flag)
                                                    {
                                                        shuHanCode_1 = outData;
                                                    }
                                                    else
                                                    {
                                                        errMsgAlert.AddErrorMessage((int)ErrID_Alert.区分の読込不可, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, false);
                                                    }
                                                }
                                                break;
                                            case 3://【ALERT エラー】所轄コード名
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("GOTRAN_D_1_C305")); break;
                                            case 4://【ALERT エラー】納付書区分コード
                                                // Checked only when item 2 is mapped and a valid
                                                // 所轄コード was found earlier on this line.
                                                if (hasShuMonth && !string.IsNullOrEmpty(shuHanCode_1))
                                                {
                                                    if (this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("GOTRAN_D_1_C306")))
                                                    {
                                                        // A one-character code is padded to two, so "3"
                                                        // becomes "03", for comparison with the first two
                                                        // characters of each list entry.
                                                        if (outData.Length == 1)
                                                        {
                                                            outData = "0" + outData;
                                                        }
                                                        // The list name is built from the half-width 所轄コード:
                                                        // code "１" reads the list "CODE_1GO_LIST".
                                                        string[,] s = Hand.Fendevio.Lambda.ListManager.GetList(this.D, "CODE_" + GetHalfNumber(shuHanCode_1) + "GO_LIST", "");
                                                        for (int k2 = 2, i2 = s.GetLength(0); k2 < i2; k2++)
                                                        {
                                                            if (!string.IsNullOrEmpty(s[k2, 0]) && s[k2, 0].Substring(0, 2) == outData)
                                                            {
                                                                flag = true;//納付書コードあっているかフラグ
                                                                break;
                                                            }
                                                        }
                                                        // No message is raised for 所轄コード 2, even when no
                                                        // entry matches.
                                                        if (!flag && GetFullNumber(shuHanCode_1) != "２")
                                                        {
                                                            errMsgAlert.AddErrorMessage((int)ErrID_Alert.納付書区分コードの読込不可, ImportManager.FileName, new string[][] { new string[] { itemMei, i.ToString() } }, false);
                                                        }
                                                    }
                                                }
                                                break;
                                            case 5://【ALERT エラー】納付書コード名
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("GOTRAN_D_1_C307")); break;
                                            case 6://【ALERT エラー】健康保険料
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("GOTRAN_D_1_C308")); break;
                                            case 7://【ALERT エラー】厚生年金
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("GOTRAN_D_1_C309")); break;
                                            case 8://【ALERT エラー】摘要欄
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("GOTRAN_D_1_C310")); break;
                                            case 10://【ALERT エラー】未払区分
                                                this.checkInputVal(outData, itemMei, ImportManager.FileName, i, errMsgAlert, false, _formMDI.GetCell("GOTRAN_D_1_C313")); break;
                                        }
                                    }
                                }
                            }
                        }
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        LambdaException dex = new LambdaException("", ex);

                        D.MessageManKobetu.IsDetailMessageDisp = true;
                        _dialog.MessageShow(D.MessageManKobetu, "HOTEI032", new string[] { ex.Message, dex.GetExceptionDetailString() });
                        D.MessageManKobetu.IsDetailMessageDisp = false;
                        _dialog.DialogResult = DialogResult.Cancel;
                        _isEnd = false;
                    }
                });
                _dialog.ShowDialog();
            }
        }
        #endregion

        #region 画面へのデータロード
        /// <summary>
        /// 検査とLoadが無事に終わったか管理する
        /// </summary>
        bool _isEnd = true;

        /// <summary>
        /// テキストファイルのデータを画面へ展開する
        /// </summary>
        /// <returns>正常に終了したか true:ただしい false:正常に終わらない</returns>
        private bool Load()
        {
            // Reset before loading. Only a failure inside this method clears it, and it is
            // returned at the end.
            _isEnd = true;
            // Events on the DataManager stay off while rows are written. The finally block turns
            // them back on, even after a failure.
            D.InvokeEvent = false;

            try
            {
                // Writing also runs as a dialog worker. Progress stops at 90 until the
                // recalculation.
                using (DialogProgress1 _dialog = new DialogProgress1())
                {
                    _dialog.Text = "テキストファイルを読込中";
                    _dialog.SetFileName("");
                    _dialog.SetCopySize("");
                    _dialog.SetCancelButtonVisible(false);

                    _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                    {
                        try
                        {
                            //給与・賞与データの場合
                            if (ImportManager.ImportType == TextImportManager.InputType.給与データ || ImportManager.ImportType == TextImportManager.InputType.賞与データ)
                            {
                                DataTable dt = new DataTable();
                                int recordNum = 0;
                                int y = 0;
                                string fileName = string.Empty;

                                for (int k = 0; k < ImportManager.FilesIndex.Count; k++)
                                {
                                    // FilesIndex gives each file's number. SetTextDataToDataRow
                                    // adds it to the base column number, so each file lands in its
                                    // own column group of the KMESAI1 row.
                                    recordNum = ImportManager.FilesIndex[k];
                                    dt = ImportManager.ImportDataSet.Tables[k];
                                    fileName = Path.GetFileName(ImportManager.FileNames[k]);
                                    // Progress ceiling per file, out of 90. With 3 files, the
                                    // second file runs up to 90*2/3 = 60.
                                    y = 90 * (k + 1) / ImportManager.FilesIndex.Count;

                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        //行位置を表示
                                        if (i != 0) _dialog.SetPosition((int)((decimal)i / dt.Rows.Count * y));

                                        //開始行に達していない場合
                                        if (i < ImportManager.ImportPatern.StartRowIndex)
                                        {
                                            continue;
                                        }

                                        if (ImportManager.ImportPatern.IsGokeiRow && i == dt.Rows.Count - 1)
                                        {//ファイルの最終行に合計行が指定されている場合は合計行を除外する

                                        }
                                        else
                                        {
                                            // An exception from one line is caught and discarded,
                                            // so the remaining lines still load.
                                            try
                                            {
                                                SetTextDataToDataRow(dt.Rows[i], recordNum);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            //上記のうち以外
                            else
                            {
                                // Before the first line is written, a lone row still in its blank
                                // starting state is removed from the target table, so the imported
                                // entries do not follow an empty one.
                                DeleteInitialEmptyRow();

                                //ファイルの読込
                                for (int i = 0; i < importTable.Rows.Count; i++)
                                {
                                    //行位置を表示
                                    if (i != 0) _dialog.SetPosition(i * 90 / importTable.Rows.Count);

                                    //開始行に達していない場合
                                    if (i < ImportManager.ImportPatern.StartRowIndex)
                                    {
                                        continue;
                                    }

                                    if (ImportManager.ImportPatern.IsGokeiRow && i == importTable.Rows.Count - 1)
                                    {//ファイルの最終行に合計行が指定されている場合は合計行を除外する

                                    }
                                    else
                                    {
                                        try
                                        {
                                            // Non-salary lines use column group offset 0.
                                            SetTextDataToDataRow(importTable.Rows[i]);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }

                                // After a per-payment load, a new GOTRAN1 row is added only when
                                // the non-empty rows reach the design row count of the table
                                // object, so an empty row follows the imported ones.
                                if (ImportManager.ImportType == TextImportManager.InputType.支払毎入力)
                                {//読み込んだデータにたして行が少ない場合、空の行を作成する
                                    int notEmptyCount = 0;
                                    foreach (DataRow Row in D.T.Tables["GOTRAN1"].Select("", "VIEWIDX"))
                                        if (!Table_GOTRAN_0.IsGOTRANEmptyRow(Row, D, true))
                                            notEmptyCount++;

                                    // The Table_GOTRAN_0 built on D is used here only to read its
                                    // design row count.
                                    Table_GOTRAN_0 xx = new Table_GOTRAN_0(D);

                                    if (notEmptyCount >= xx.rowList1.DesignRowCount)
                                    {//無駄な処理になるので必要な時のみ通す
                                        CreateNewDataRow("GOTRAN1");
                                    }
                                }
                            }

                            // All lines are written; the last 10 percent of the bar covers the
                            // recalculation.
                            _dialog.SetPosition(90);

                            //読み込み後の再計算を行う
                            _dialog.SetFileName("再計算中");
                            // Full recalculation of D once the data is in, so derived values
                            // reflect the imported lines.
                            CalculateMain.AllExecute(D, new EventArgs());

                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (Exception ex)
                        {
                            LambdaException dex = new LambdaException("", ex);

                            D.MessageManKobetu.IsDetailMessageDisp = true;
                            _dialog.MessageShow(D.MessageManKobetu, "HOTEI032", new string[] { ex.Message, dex.GetExceptionDetailString() });
                            D.MessageManKobetu.IsDetailMessageDisp = false;
                            _dialog.DialogResult = DialogResult.Cancel;
                            _isEnd = false;
                        }
                    });
                    _dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Failures outside the worker, such as in creating or showing the dialog, are
                // reported without the dialog and also clear _isEnd.
                LambdaException dex = new LambdaException("", ex);

                D.MessageManKobetu.IsDetailMessageDisp = true;
                D.MessageManKobetu.MessageShow("HOTEI032", new string[] { ex.Message, dex.GetExceptionDetailString() });
                _isEnd = false;
            }
            finally
            {
                D.InvokeEvent = true;
            }
            return _isEnd;
        }

        /// <summary>
        /// DBデータのタイプに応じて取得するデータを変える
        /// </summary>
        /// <param name="row_">テキストファイルから読み込んだ１行</param>
        /// <returns>DBデータを作る</returns>
        private object GetDBRows(DataRow row_)
        {
            // Finds or creates the rows one text line will be written to, and returns them in the
            // holder class for the import type, or null for a type with no case. Name matching
            // ignores half-width and full-width spaces.
            string key_1 = string.Empty;
            string key_2 = string.Empty;
            string key_3 = string.Empty;
            string intStr = string.Empty;            
            DataRow[] dts = null;

            switch (ImportManager.ImportType)
            {
                case TextImportManager.InputType.市町村情報:
                    KSITYO_DataRows SityoResult = new KSITYO_DataRows();
                    key_1 = row_[ImportManager.Key1Index].ToString();
                    // The code is quoted with single quotes doubled, so a value containing a quote
                    // stays one string in the filter.
                    intStr = "C11='" + key_1.Replace("'", "''") + "'";
                    // The first match in VIEWIDX order is used. With no match, a new KSITYO1 row
                    // is created and numbered by Table_KSITYO_0.Saiban.
                    dts = D.T.Tables["KSITYO1"].Select(intStr, "VIEWIDX");
                    if (dts.Length != 0)
                    {
                        SityoResult.KSITYO1Row = (DB.KSITYO1Row)dts[0];
                    }
                    else
                    {
                        SityoResult.KSITYO1Row = (DB.KSITYO1Row)CreateNewDataRow("KSITYO1");
                    }
                    return SityoResult;

                case TextImportManager.InputType.社員情報:
                    KSYAIN_DataRows SyainResult = new KSYAIN_DataRows();
                    // Same key rules as CheckSyain: trimmed, commas removed, and an empty value
                    // becomes "0".
                    key_1 = row_[ImportManager.Key1Index].ToString().Trim().Replace(",", "");
                    key_2 = ImportManager.Key2Index != -1 ? row_[ImportManager.Key2Index].ToString() : "";
                    key_3 = ImportManager.Key3Index != -1 ? row_[ImportManager.Key3Index].ToString() : "";
                    if (key_1 == string.Empty) key_1 = "0";

                    if (ImportManager.SamePersonJudge == TextImportManager.SamePersonJudgeType.社員Noと氏名)
                    {
                        // The number goes into the filter unquoted, so C11 is matched as a number.
                        intStr = "C11=" + key_1;
                    }
                    else
                    {
                        // Under the name-only rule, the key 1 and key 2 columns hold the name
                        // (surname and given name when they are read apart), so they become the
                        // name to match against, as CheckSyain joins them.
                        key_2 = key_1 + key_2;
                    }
                    // In name-only mode intStr is still empty here, so Select returns every
                    // employee and only the name comparison below decides.
                    dts = D.T.Tables["KSYAIN1"].Select(intStr, "VIEWIDX");
                    if (dts != null && dts.Length != 0)
                    {
                        //検索してる社員が存在する場合
                        bool _ifExists = false;
                        // The first row in VIEWIDX order whose C14, without spaces, equals key_2
                        // plus key_3 is used. Parts "AB" and "CD" match a stored "AB CD".
                        foreach (DataRow dx in dts) if (dx["C14"].ToString().Replace(" ", "").Replace("　", "") == (key_2 + key_3).Replace(" ", "").Replace("　", "")) { SyainResult.KSYAIN1Row = (DB.KSYAIN1Row)dx; _ifExists = true; break; }
                        if (!_ifExists)
                        {
                            // An employee with the same number but another name counts as a new
                            // employee.
                            SyainResult.KSYAIN1Row = (DB.KSYAIN1Row)CreateNewDataRow("KSYAIN1");
                        }
                    }
                    else
                    {
                        //検索している社員が存在しない場合
                        SyainResult.KSYAIN1Row = (DB.KSYAIN1Row)CreateNewDataRow("KSYAIN1");
                    }

                    // KOBETU2 rows are tied to the employee by VIEWIDX equal to the employee's C1.
                    intStr = "VIEWIDX=" + SyainResult.KSYAIN1Row.C1.ToString();
                    dts = D.T.Tables["KOBETU2"].Select(intStr, "VIEWIDX");
                    if (dts.Length != 0)
                    {
                        SyainResult.KOBETU2Row = (DB.KOBETU2Row)dts[0];
                    }
                    return SyainResult;

                case TextImportManager.InputType.給与データ:
                case TextImportManager.InputType.賞与データ:

                    KMESAI_DataRows MesaiResult = new KMESAI_DataRows();
                    key_1 = row_[ImportManager.Key1Index].ToString().Trim().Replace(",", "");
                    key_2 = ImportManager.Key2Index != -1 ? row_[ImportManager.Key2Index].ToString() : "";
                    if (key_1 == string.Empty) key_1 = "0";

                    if (ImportManager.SamePersonJudge == TextImportManager.SamePersonJudgeType.社員Noと氏名)
                    {
                        intStr = "C11=" + key_1;
                    }
                    else
                    {
                        // Name-only mode: the name to match is the Key1 column itself, compared
                        // against all employees. Unlike the employee import, no employee is
                        // created for salary lines.
                        key_2 = key_1;
                    }
                    dts = D.T.Tables["KSYAIN1"].Select(intStr, "VIEWIDX");
                    if (dts.Length != 0)
                    {
                        foreach (DataRow dr in dts) if (dr["C14"].ToString().Replace(" ", "").Replace("　", "") == key_2.Replace(" ", "").Replace("　", "")) { MesaiResult.KSYAIN1Row = (DB.KSYAIN1Row)dr; break; }
                    }

                    // The KMESAI1 row is found the same way as KOBETU2, by VIEWIDX equal to the
                    // employee's C1.
                    intStr = "VIEWIDX=" + MesaiResult.KSYAIN1Row.C1.ToString();
                    dts = D.T.Tables["KMESAI1"].Select(intStr, "VIEWIDX");
                    if (dts.Length != 0)
                    {
                        MesaiResult.KMESAI1Row = (DB.KMESAI1Row)dts[0];
                    }
                    return MesaiResult;

                case TextImportManager.InputType.受給者情報:
                    KJUKYU_DataRows jukyuResult = new KJUKYU_DataRows();
                    key_1 = row_[ImportManager.Key1Index].ToString();
                    // Every recipient is scanned in VIEWIDX order and matched on C15 against the
                    // raw Key1 value, ignoring spaces. A new row is created when none matches.
                    dts = D.T.Tables["KJUKYU1"].Select("", "VIEWIDX");
                    if (dts.Length != 0)
                    {
                        //検索してる受給者者が存在する場合
                        bool _ifExists = false;
                        foreach (DataRow dr in dts) if (dr["C15"].ToString().Replace(" ", "").Replace("　", "") == key_1.Replace(" ", "").Replace("　", "")) { jukyuResult.KJUKYU1Row = (DB.KJUKYU1Row)dr; _ifExists = true; break; }
                        if (!_ifExists)
                        {
                            jukyuResult.KJUKYU1Row = (DB.KJUKYU1Row)CreateNewDataRow("KJUKYU1");
                        }
                    }
                    else
                    {
                        //検索している受給者者が存在しない場合
                        jukyuResult.KJUKYU1Row = (DB.KJUKYU1Row)CreateNewDataRow("KJUKYU1");
                    }
                    return jukyuResult;
                case TextImportManager.InputType.不動産情報:
                    KFUDOU_DataRows fudouResult = new KFUDOU_DataRows();
                    key_1 = row_[ImportManager.Key1Index].ToString();
                    // Real-estate rows are matched the same way, on C16.
                    dts = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX");
                    if (dts.Length != 0)
                    {
                        //検索してる受給者者が存在する場合
                        bool _ifExists = false;
                        foreach (DataRow dr in dts) if (dr["C16"].ToString().Replace(" ", "").Replace("　", "") == key_1.Replace(" ", "").Replace("　", "")) { fudouResult.KFUDOU1Row = (DB.KFUDOU1Row)dr; _ifExists = true; break; }
                        if (!_ifExists)
                        {
                            fudouResult.KFUDOU1Row = (DB.KFUDOU1Row)CreateNewDataRow("KFUDOU1");
                        }
                    }
                    else
                    {
                        //検索している受給者者が存在しない場合
                        fudouResult.KFUDOU1Row = (DB.KFUDOU1Row)CreateNewDataRow("KFUDOU1");
                    }
                    return fudouResult;
                case TextImportManager.InputType.支払毎入力:
                    GOTRAN_DataRows gotranResult = new GOTRAN_DataRows();
                    // With IsDeleteRecord set, GOTRAN1 is cleared before the first line and the
                    // flag is reset, so later lines of the same load append instead of clearing
                    // again.
                    if (ImportManager.IsDeleteRecord)
                    {
                        D.T.Tables["GOTRAN1"].Clear();
                        ImportManager.IsDeleteRecord = false;
                    }
                    dts = D.T.Tables["GOTRAN1"].Select("", "VIEWIDX");
                    if (dts.Length == 0)
                    {
                        // An empty GOTRAN1 is refilled by DBReDraw on a new Table_GOTRAN_0, and
                        // the row with VIEWIDX 1 is taken.
                        Table_GOTRAN_0 xx = new Table_GOTRAN_0(this.D);
                        xx.DBReDraw();
                        dts = D.T.Tables["GOTRAN1"].Select("VIEWIDX = 1");
                        gotranResult.GOTRAN1Row = (DB.GOTRAN1Row)dts[0];
                    }
                    else
                    {
                        bool _notExists = false;
                        // Otherwise the first row, in VIEWIDX order, that
                        // Table_GOTRAN_0.IsGOTRANEmptyRow reports as empty is reused. When no row
                        // is empty, a new row is added.
                        foreach (DataRow dr in dts)
                        {
                            if (Table_GOTRAN_0.IsGOTRANEmptyRow(dr, D, true))
                            {
                                gotranResult.GOTRAN1Row = (DB.GOTRAN1Row)dr;
                                _notExists = true;
                                break;
                            }
                        }
                        if (!_notExists)
                            gotranResult.GOTRAN1Row = (DB.GOTRAN1Row)CreateNewDataRow("GOTRAN1");
                    }
                    return gotranResult;
            }
            

            return null;
        }

        /// <summary>
        /// データ行1つ分のテキストデータをプロパティに設定する
        /// </summary>
        /// <param name="row_"></param>
        private void SetTextDataToDataRow(DataRow row_)
        {
            // Non-salary imports use column group offset 0.
            SetTextDataToDataRow(row_, 0);
        }

        /// <summary>
        /// データ行1つ分のテキストデータをプロパティに設定する
        /// </summary>
        /// <param name="row_"></param>
        private void SetTextDataToDataRow(DataRow row_, int index_)
        {
            try
            {
                // Target rows are found or created before any value is converted, so a line that
                // later throws can still have added a new row.
                object OutputClassArray = GetDBRows(row_);
                DataRow dataRow = null;
                Cell cell = null;

                MappingItems mapItems = ImportManager.ImportPatern.MappingData;
                MappingItem mapItem;
                string outData = "";
                string syakaiNENGO = string.Empty;
                int syakaiNEN = 0;
                int syakaiTUKI = 0;
                int syakaiHI = 0;

                // Each case wraps its writes in BeginEdit and EndEdit. Values pass through
                // InputCheck against the cell of the column written, using the table objects the
                // Check step left in _formMDI and _formMDI2.
                switch (ImportManager.ImportType)
                {
                    #region 市町村情報
                    case TextImportManager.InputType.市町村情報:
                        //上下段のデータを一部ずつ採用する場合に必要な演算処理
                        bool IsUpperRowTextExist1 = false;
                        // Upper and lower line texts are collected while items are read and merged
                        // into the two-line fields only after the loop, so an unmapped half keeps
                        // its stored line.
                        bool IsLowerRowTextExist1 = false;
                        bool IsUpperRowTextExist2 = false;
                        bool IsLowerRowTextExist2 = false;
                        string upperRowText1 = string.Empty;
                        string lowerRowText1 = string.Empty;
                        string upperRowText2 = string.Empty;
                        string lowerRowText2 = string.Empty;

                        KSITYO_DataRows xxx = (KSITYO_DataRows)OutputClassArray;
                        dataRow = xxx.KSITYO1Row;

                        dataRow.BeginEdit();

                        for (int i = 0, max = mapItems.Items.Count; i < max; i++)
                        {
                            mapItem = (MappingItem)mapItems.Items[i];
                            outData = row_[mapItem.ColumnIndex].ToString();

                            switch (mapItem.Index.ToString())
                            {
                                case "0":/*行政庁コード*/
                                    ((DB.KSITYO1Row)dataRow).C11 = this.InputCheck(outData, _formMDI.GetCell("KSITYO_D_1_C11"));
                                    break;
                                case "1":/*企業名*/
                                    ((DB.KSITYO1Row)dataRow).C74 = this.InputCheck(outData, _formMDI.GetCell("KSITYO_D_1_C74"));
                                    break;
                                case "2":/*郵便番号_前*/
                                    ((DB.KSITYO1Row)dataRow).C12 = this.InputCheck(outData, _formMDI.GetCell("KSITYO_D_1_C12"));
                                    break;
                                case "3":/*郵便番号_後*/
                                    ((DB.KSITYO1Row)dataRow).C13 = this.InputCheck(outData, _formMDI.GetCell("KSITYO_D_1_C13"));
                                    break;
                                case "4":/*郵便番号*/
                                    // Format 0 (plain digits) is split by width: the first 3 units
                                    // go to C12 and the next 4 to C13. Other formats are split at
                                    // the hyphen, and only when CheckYubin accepts the value;
                                    // otherwise both halves are cleared.
                                    if (ImportManager.ImportPatern.Yubin.ToString() == "0")
                                    {
                                        ((DB.KSITYO1Row)dataRow).C12 = this.InputCheck(GetYubinStr(outData, true), _formMDI.GetCell("KSITYO_D_1_C12"));
                                        ((DB.KSITYO1Row)dataRow).C13 = this.InputCheck(GetYubinStr(outData, false), _formMDI.GetCell("KSITYO_D_1_C13"));
                                    }
                                    else
                                    {
                                        if (CheckYubin(outData, ""))
                                        {
                                            // text[1] is read only when the hyphen produced a
                                            // second part.
                                            string[] text = outData.Split('-');
                                            ((DB.KSITYO1Row)dataRow).C12 = InputCheck(text[0], _formMDI.GetCell("KSITYO_D_1_C12"));
                                            ((DB.KSITYO1Row)dataRow).C13 = text.Length > 1 ? InputCheck(text[1], _formMDI.GetCell("KSITYO_D_1_C13")) : "";
                                        }
                                        else
                                        {
                                            ((DB.KSITYO1Row)dataRow).C12 = "";
                                            ((DB.KSITYO1Row)dataRow).C13 = "";
                                        }
                                    }
                                    break;
                                case "5":/*代表者住所１*/
                                    // Items 5 and 6 become the two lines of C14, each cut to width
                                    // 30 by InputCheck.
                                    IsUpperRowTextExist1 = true;
                                    cell = new Cell();
                                    cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                                    cell.MaxInt = 30;
                                    upperRowText1 = this.InputCheck(outData, cell);
                                    break;
                                case "6":/*代表者住所２*/
                                    IsLowerRowTextExist1 = true;
                                    cell = new Cell();
                                    cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                                    cell.MaxInt = 30;
                                    lowerRowText1 = this.InputCheck(outData, cell);
                                    break;
                                case "7":/*代表者役職*/
                                    // Items 7 and 8 become the two lines of C15, each cut to width
                                    // 40.
                                    IsUpperRowTextExist2 = true;
                                    cell = new Cell();
                                    cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                                    cell.MaxInt = 40;
                                    upperRowText2 = this.InputCheck(outData, cell);
                                    break;
                                case "8":/*代表者氏名*/
                                    IsLowerRowTextExist2 = true;
                                    cell = new Cell();
                                    cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                                    cell.MaxInt = 40;
                                    lowerRowText2 = this.InputCheck(outData, cell);
                                    break;
                                case "9":/*電話番号*/
                                    // Item 9 is folded to one line with spaces and written to C15
                                    // first. If item 7 or 8 is also mapped, the merge after the
                                    // loop treats this value as the old lines.
                                    outData = outData.Replace("\r\n", "\n");
                                    string[] outData2 = outData.Split('\n');
                                    string outData3 = "";
                                    foreach (string outData4 in outData2)
                                        outData3 += outData3 == "" ? outData4 : ' ' + outData4;

                                    ((DB.KSITYO1Row)dataRow).C15 = this.InputCheck(outData3, _formMDI.GetCell("KSITYO_D_1_C15"));
                                    break;
                            }
                        }
                        // The single | evaluates both flags. The merge keeps the stored line for
                        // whichever half was not mapped.
                        if (IsUpperRowTextExist1 | IsLowerRowTextExist1)
                        {//入力不可の場合は名簿からの読込みを行う
                            ((DB.KSITYO1Row)dataRow).C14 = GetMultilineStr_ForSetTextDataProc(IsUpperRowTextExist1, IsLowerRowTextExist1, upperRowText1, lowerRowText1, ((DB.KSITYO1Row)dataRow).C14);
                        }

                        if (IsUpperRowTextExist2 | IsLowerRowTextExist2)
                        {//入力不可の場合は名簿からの読込みを行う
                            ((DB.KSITYO1Row)dataRow).C15 = GetMultilineStr_ForSetTextDataProc(IsUpperRowTextExist2, IsLowerRowTextExist2, upperRowText2, lowerRowText2, ((DB.KSITYO1Row)dataRow).C15);
                        }
                        dataRow.EndEdit();
                        break;
                    #endregion

                    #region 社員情報
                    case TextImportManager.InputType.社員情報:
                        //上下段のデータを一部ずつ採用する場合に必要な演算処理
                        bool IsUpperRowTextExist3 = false;
                        bool IsLowerRowTextExist3 = false;
                        string upperRowText3 = string.Empty;
                        string lowerRowText3 = string.Empty;

                        KSYAIN_DataRows yyy = (KSYAIN_DataRows)OutputClassArray;
                        dataRow = yyy.KSYAIN1Row;
                        DataRow dataRow2 = yyy.KOBETU2Row;
                        // Map from municipality code to C1, built from all KSITYO1 rows on the
                        // first item 17 of the line and then reused.
                        System.Collections.Specialized.NameValueCollection hList = null;

                        dataRow.BeginEdit();
                        dataRow2.BeginEdit();

                        bool syainNameState = false;//社員名判定
                        bool syainKanaState = false;//社員カナ判定
                        // Set when either bonus item holds a value. After the loop it forces C23
                        // to 1, overriding item 18.
                        bool syouyoState = false;//賞与支払義務判定
                        for (int i = 0, max = mapItems.Items.Count; i < max; i++)
                        {
                            mapItem = (MappingItem)mapItems.Items[i];
                            outData = row_[mapItem.ColumnIndex].ToString();

                            switch (mapItem.Index.ToString())
                            {
                                #region Key1(従業員番号)
                                // Convert.ToDecimal reads the converted key. An empty value
                                // becomes "0" through InputCheck unless the cell is a
                                // string-number cell.
                                case "0":                   /*KEY1*/
                                    ((DB.KSYAIN1Row)dataRow).C11 = Convert.ToDecimal(this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C11")));
                                    break;
                                #endregion
                                #region Key2(卸店番号)
                                case "1":                   /*卸店番号*/
                                    // 卸店番号 fills C14 only while it is empty, so a matched employee
                                    // keeps the stored name. The name items below still overwrite
                                    // C14 when they are mapped.
                                    if (string.IsNullOrEmpty(((DB.KSYAIN1Row)dataRow).C14))
                                    {
                                        ((DB.KSYAIN1Row)dataRow).C14 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C14"));
                                    }
                                    break;
                                #endregion
                                #region 氏名
                                case "2":                   /*名_姓*/
                                case "3":                   /*名_名*/
                                    //どちらかが入力されていれば入力可
                                    if (!syainNameState)
                                    {
                                        string name1 = "";
                                        // Same once-per-line join as in CheckSyain, with column 0
                                        // treated as unmapped.
                                        if (ImportManager.GetColumnIndex(2) != 0) name1 = row_[ImportManager.GetColumnIndex(2)].ToString();
                                        if (ImportManager.GetColumnIndex(3) != 0) name1 += row_[ImportManager.GetColumnIndex(3)].ToString();

                                        ((DB.KSYAIN1Row)dataRow).C14 = InputCheck(name1, _formMDI.GetCell("KSYAIN_D_1_C14"));
                                        syainNameState = true;
                                    }
                                    break;
                                #endregion
                                #region 個人カナ姓
                                case "4":                   /*個人カナ姓*/
                                    ((DB.KSYAIN1Row)dataRow).C13 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C13"));
                                    break;
                                #endregion
                                #region 個人カナ名
                                case "5":                   /*個人カナ名*/
                                case "6":                   /*個人カナ名*/
                                    if (!syainKanaState)
                                    {
                                        string kana1 = "";//かなが入力されていれば入力可
                                        if (ImportManager.GetColumnIndex(5) != 0) kana1 = row_[ImportManager.GetColumnIndex(5)].ToString();
                                        if (ImportManager.GetColumnIndex(6) != 0) kana1 += row_[ImportManager.GetColumnIndex(6)].ToString();

                                        ((DB.KSYAIN1Row)dataRow).C13 = this.InputCheck(kana1, _formMDI.GetCell("KSYAIN_D_1_C13"));
                                        syainKanaState = true;
                                    }
                                    break;
                                #endregion
                                #region 性別
                                case "7":                   /*性別*/
                                    ((DB.KSYAIN1Row)dataRow).C12 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C12"));

                                    // The list value kept in D for this row's C12 cell gets its
                                    // first entry set to the new gender value and is stored back.
                                    string[,] seibetu = D["KSYAIN_D_1_C12"].L[dataRow];
                                    if (seibetu != null && seibetu.Length > 0) seibetu[0, 0] = ((DB.KSYAIN1Row)dataRow).C12;
                                    D["KSYAIN_D_1_C12"].L[dataRow] = seibetu;
                                    break;
                                #endregion
                                #region 勤務地
                                case "8":                   /*勤務地*/
                                    ((DB.KSYAIN1Row)dataRow).C15 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C15"));
                                    break;
                                #endregion
                                #region 管理職
                                case "9":                   /*管理職*/
                                    // Only "0" and "1" are stored as given; any other value
                                    // becomes 0.
                                    if (outData == "0" || outData == "1")
                                    {
                                        dataRow["C20"] = Convert.ToByte(outData);
                                    }
                                    else
                                    {
                                        dataRow["C20"] = 0;
                                    }
                                    break;
                                #endregion
                                #region 日付
                                case "10":                  /*雇用年月日*/
                                    syakaiNENGO = string.Empty;
                                    syakaiNEN = 0;
                                    syakaiTUKI = 0;
                                    syakaiHI = 0;

                                    string str10 = outData.Trim();
                                    // Empty or "0" leaves the era empty and the parts at 0, which
                                    // clears the stored date.
                                    if (!(str10 == string.Empty || str10 == "0"))
                                    {
                                        // Western dates are converted to an era only when
                                        // ConvertWareki is 1.
                                        GetDate(outData, out syakaiNENGO, out syakaiNEN, out syakaiTUKI, out syakaiHI, ImportManager.ImportPatern.ConvertWareki == 1);
                                    }
                                    ((DB.KSYAIN1Row)dataRow).C55 = syakaiNENGO;
                                    ((DB.KSYAIN1Row)dataRow).C56 = syakaiNEN;
                                    ((DB.KSYAIN1Row)dataRow).C53 = syakaiTUKI;
                                    ((DB.KSYAIN1Row)dataRow).C54 = syakaiHI;
                                    break;
                                #endregion
                                #region 住所１
                                case "11":                  /*住所１*/
                                    ((DB.KSYAIN1Row)dataRow).C16 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C16"));
                                    break;
                                #endregion
                                #region 住所２
                                case "12":                  /*住所２*/
                                    ((DB.KSYAIN1Row)dataRow).C17 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C17"));
                                    break;
                                #endregion
                                #region 郵便番号
                                case "13":                  /*郵便番号*/
                                    // The postal code is written to C16 and C17, the same columns
                                    // items 11 and 12 write, so whichever of them comes later in
                                    // the mapping wins.
                                    if (ImportManager.ImportPatern.Yubin.ToString() == "0")
                                    {
                                        ((DB.KSYAIN1Row)dataRow).C16 = this.InputCheck(GetYubinStr(outData, true), _formMDI.GetCell("KSYAIN_D_1_C16"));
                                        ((DB.KSYAIN1Row)dataRow).C17 = this.InputCheck(GetYubinStr(outData, false), _formMDI.GetCell("KSYAIN_D_1_C17"));
                                    }
                                    else
                                    {
                                        if (CheckYubin(outData, ""))
                                        {
                                            string[] text = outData.Split('-');
                                            ((DB.KSYAIN1Row)dataRow).C16 = InputCheck(text[0], _formMDI.GetCell("KSYAIN_D_1_C16"));
                                            ((DB.KSYAIN1Row)dataRow).C17 = text.Length > 1 ? InputCheck(text[1], _formMDI.GetCell("KSYAIN_D_1_C17")) : "";
                                        }
                                        else
                                        {
                                            ((DB.KSYAIN1Row)dataRow).C16 = "";
                                            ((DB.KSYAIN1Row)dataRow).C17 = "";
                                        }
                                    }
                                    break;
                                #endregion
                                #region 住所３
                                case "14":      /*住所１*/
                                    // Items 14 and 15 become the two lines of C18, each cut to
                                    // width 40. The merge runs after the loop.
                                    IsUpperRowTextExist3 = true;
                                    cell = new Cell();
                                    cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                                    cell.MaxInt = 40;
                                    upperRowText3 = this.InputCheck(outData, cell);
                                    break;
                                #endregion
                                #region 住所４
                                case "15":      /*住所４*/
                                    IsLowerRowTextExist3 = true;
                                    cell = new Cell();
                                    cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                                    cell.MaxInt = 40;
                                    lowerRowText3 = this.InputCheck(outData, cell);
                                    break;
                                #endregion
                                #region 郵便番号&住所３４
                                case "16":      /*住所３*/
                                    // Item 16 writes C18 as one space-joined line. A merge from
                                    // items 14 or 15 after the loop then treats it as the old
                                    // text.
                                    outData = outData.Replace("\r\n", "\n");
                                    string[] outData2 = outData.Split('\n');
                                    string outData3 = "";
                                    foreach (string outData4 in outData2)
                                        outData3 += outData3 == "" ? outData4 : ' ' + outData4;

                                    ((DB.KSYAIN1Row)dataRow).C18 = this.InputCheck(outData3, _formMDI.GetCell("KSYAIN_D_1_C18"));
                                    break;
                                #endregion
                                #region 所属市町村
                                case "17":      /*所属市町村*/
                                    ((DB.KSYAIN1Row)dataRow).C19 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C19"));
                                    if (((DB.KSYAIN1Row)dataRow).C19 != string.Empty)
                                    {
                                        if (hList == null)
                                        {
                                            hList = new System.Collections.Specialized.NameValueCollection();
                                            // Municipality codes are mapped to their C1. A code
                                            // present in two rows gives two values under one key.
                                            foreach (DB.KSITYO1Row row in D.T.Tables["KSITYO1"].Select("", "VIEWIDX"))
                                            {
                                                hList.Add(row.C11, row.C1.ToString());
                                            }
                                        }
                                        string[] obj = hList.GetValues(((DB.KSYAIN1Row)dataRow).C19);
                                        // An unknown or duplicated code clears C19 and sets C2 to
                                        // 0. A single match stores that municipality's C1 in C2.
                                        if (obj == null || obj.Length > 1)
                                        {
                                            ((DB.KSYAIN1Row)dataRow).C2 = 0;
                                            ((DB.KSYAIN1Row)dataRow).C19 = string.Empty;
                                        }
                                        else
                                        {
                                            ((DB.KSYAIN1Row)dataRow).C2 = Convert.ToInt32(obj[0]);
                                        }
                                    }
                                    else
                                    {
                                        ((DB.KSYAIN1Row)dataRow).C2 = 0;
                                    }
                                    break;
                                #endregion
                                #region 報酬月
                                case "18":      /*報酬月*/
                                    // Only "0" or "1" are kept for C23; other values give 0.
                                    if (outData == "0" || outData == "1")
                                    {
                                        dataRow["C23"] = Convert.ToByte(outData);
                                    }
                                    else
                                    {
                                        dataRow["C23"] = 0;
                                    }
                                    break;
                                #endregion
                                #region 賞与情報
                                // Bonus items are stored as read, without passing through
                                // InputCheck.
                                case "19":    /*賞与支払義務1*/
                                    ((DB.KSYAIN1Row)dataRow).C39 = outData;
                                    if (!syouyoState) syouyoState = !string.IsNullOrEmpty(outData);
                                    break;
                                case "20":    /*賞与支払義務2*/
                                    ((DB.KSYAIN1Row)dataRow).C40 = outData;
                                    if (!syouyoState) syouyoState = !string.IsNullOrEmpty(outData);
                                    break;
                                #endregion
                                #region 船員有無
                                case "21":                  /*船員有無*/
                                    // C401 accepts "0" to "3"; any other value gives 0.
                                    if (outData == "0" || outData == "1" || outData == "2" || outData == "3")
                                    {
                                        dataRow2["C401"] = Convert.ToByte(outData);
                                    }
                                    else
                                    {
                                        dataRow2["C401"] = 0;
                                    }
                                    break;
                                #endregion
                                #region 事務委託認定
                                case "22":      /*事務委託認定*/
                                    // Item 22 sets at most one of C720 and C721: "0" gives 1 and
                                    // 0, "1" gives 0 and 1, and anything else clears both.
                                    switch (outData)
                                    {
                                        case "0":
                                            dataRow2["C720"] = 1;
                                            dataRow2["C721"] = 0;
                                            break;
                                        case "1":
                                            dataRow2["C720"] = 0;
                                            dataRow2["C721"] = 1;
                                            break;
                                        default:
                                            dataRow2["C720"] = 0;
                                            dataRow2["C721"] = 0;
                                            break;
                                    }
                                    break;
                                #endregion
                                #region 不動産1
                                case "23":      /*不動産1*/
                                    ((DB.KOBETU2Row)dataRow2).C407 = this.InputCheck(outData, _formMDI2.GetCell("KOBETU_D_2_C407"));
                                    break;
                                #endregion
                                #region 不動産2
                                case "24":      /*不動産2*/
                                    ((DB.KOBETU2Row)dataRow2).C408 = this.InputCheck(outData, _formMDI2.GetCell("KOBETU_D_2_C408"));
                                    break;
                                #endregion
                                #region 資格喪失年月日
                                case "25":      /*資格喪失年月日*/
                                    // The loss date is stored only if CheckDateSub accepts its era
                                    // (Showa onward); otherwise the stored value stays as it was.
                                    // Western dates here are always converted to an era.
                                    if (CheckDateSub(outData, false))
                                    {
                                        syakaiNENGO = string.Empty;
                                        syakaiNEN = 0;
                                        syakaiTUKI = 0;
                                        syakaiHI = 0;

                                        string str25 = outData.Trim();
                                        if (!(str25 == string.Empty || str25 == "0"))
                                        {
                                            GetDate(outData, out syakaiNENGO, out syakaiNEN, out syakaiTUKI, out syakaiHI, true);
                                        }
                                        ((DB.KSYAIN1Row)dataRow).C32 = syakaiNENGO;
                                        ((DB.KSYAIN1Row)dataRow).C25 = syakaiNEN;
                                        ((DB.KSYAIN1Row)dataRow).C26 = syakaiTUKI;
                                        ((DB.KSYAIN1Row)dataRow).C27 = syakaiHI;
                                    }
                                    break;
                                #endregion
                                #region 退職年月日
                                case "26":      /*退職年月日*/
                                    // Retirement date: stored only from Heisei onward, in C33 and
                                    // C28 to C30.
                                    if (CheckDateSub(outData, true))
                                    {
                                        syakaiNENGO = string.Empty;
                                        syakaiNEN = 0;
                                        syakaiTUKI = 0;
                                        syakaiHI = 0;

                                        string str26 = outData.Trim();
                                        if (!(str26 == string.Empty || str26 == "0"))
                                        {
                                            GetDate(outData, out syakaiNENGO, out syakaiNEN, out syakaiTUKI, out syakaiHI, true);
                                        }

                                        ((DB.KSYAIN1Row)dataRow).C33 = syakaiNENGO;
                                        ((DB.KSYAIN1Row)dataRow).C28 = syakaiNEN;
                                        ((DB.KSYAIN1Row)dataRow).C29 = syakaiTUKI;
                                        ((DB.KSYAIN1Row)dataRow).C30 = syakaiHI;
                                    }
                                    break;
                                #endregion
                                #region 取込用ID
                                case "27":                  /*取込用ID*/
                                    // Same setting test as in CheckSyain. An ID the check rejected
                                    // was already cleared in the source table and is stored empty.
                                    if (D["KKIHON_T_1_1_21"].I == 0)
                                    {
                                        ((DB.KSYAIN1Row)dataRow).C42 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C42"));
                                    }
                                    break;
                                #endregion
                                #region パスワード
                                case "28":                  /*取込用パスワード*/
                                    if (D["KKIHON_T_1_1_21"].I == 0)
                                    {
                                        ((DB.KSYAIN1Row)dataRow).C43 = this.InputCheck(outData, _formMDI.GetCell("KSYAIN_D_1_C43"));
                                    }
                                    break;
                                #endregion
                            }
                        }

                        // Merge for C18 from items 14 and 15, keeping the stored line for the
                        // unmapped half.
                        if (IsUpperRowTextExist3 | IsLowerRowTextExist3)
                        {//入力不可の場合は名簿からの読込みを行う
                            ((DB.KSYAIN1Row)dataRow).C18 = GetMultilineStr_ForSetTextDataProc(IsUpperRowTextExist3, IsLowerRowTextExist3, upperRowText3, lowerRowText3, ((DB.KSYAIN1Row)dataRow).C18);
                        }

                        // Runs after item 18 may have written C23, so a bonus obligation always
                        // wins.
                        if (syouyoState)
                        {//賞与支払義務の入力がある場合
                            dataRow["C23"] = 1;
                        }

                        dataRow.EndEdit();
                        dataRow2.EndEdit();
                        break;
                    #endregion
                    #region 給与データ
                    case TextImportManager.InputType.給与データ:
                    case TextImportManager.InputType.賞与データ:
                        // Column group by type and file: salary starts at 13 and bonus at 26, plus
                        // the file index. Salary file 2 writes "C15" plus a suffix, such as
                        // "C1501".
                        string RowNoCellName = ImportManager.ImportType == TextImportManager.InputType.給与データ ? (13 + index_).ToString() : (26 + index_).ToString();
                        RowNoCellName = "C" + RowNoCellName;

                        KMESAI_DataRows zzz = (KMESAI_DataRows)OutputClassArray;
                        dataRow = zzz.KMESAI1Row;

                        dataRow.BeginEdit();

                        for (int i = 0, max = mapItems.Items.Count; i < max; i++)
                        {
                            mapItem = (MappingItem)mapItems.Items[i];
                            outData = row_[mapItem.ColumnIndex].ToString();
                            switch (mapItem.Index)
                            {
                                #region 支払基礎勤務月(文書６号)
                                case 2:     /*支払基礎勤務月(文書６号)*/
                                    // Suffix 01 pairs with the cell C1301 whose rules convert the
                                    // value. The same suffix-to-cell pairing holds for each item
                                    // below.
                                    dataRow[RowNoCellName + "01"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1301"));
                                    break;
                                #endregion
                                #region 支払基礎勤務月(文書５号)
                                case 3:     /*支払基礎勤務月(文書５号)*/
                                    dataRow[RowNoCellName + "02"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1302"));
                                    break;
                                #endregion
                                #region 支給月(人数)
                                case 5:     /*支給月(人数)*/
                                    dataRow[RowNoCellName + "04"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1304"));
                                    break;
                                #endregion
                                #region 健保支給年月日
                                case 6:     /*健保支給年月日*/
                                    dataRow[RowNoCellName + "19"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1319"));
                                    break;
                                #endregion
                                #region 厚年支給年月日
                                case 7:     /*厚年支給年月日*/
                                    // Written only when X_NENBUN is above 7, as in the check.
                                    if (D["X_NENBUN"].I > 7)//支給年月日
                                    {
                                        dataRow[RowNoCellName + "20"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1320"));
                                    }
                                    break;
                                #endregion
                                #region 支給月(金額)
                                case 8:     /*支給月(金額)*/
                                    dataRow[RowNoCellName + "05"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1305"));
                                    break;
                                #endregion
                                #region 健保金額
                                case 9:     /*健保金額*/
                                    dataRow[RowNoCellName + "06"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1306"));
                                    break;
                                #endregion
                                #region 厚年金額
                                case 10:    /*厚年金額*/
                                    dataRow[RowNoCellName + "07"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1307"));
                                    break;
                                #endregion
                                #region 端数調整額
                                case 13:    /*端数調整額*/
                                    if (ImportManager.ImportType == TextImportManager.InputType.賞与データ)
                                    {//賞与支払の場合は処理を行う
                                        Cell cell13 = new Cell();
                                        cell13.ValueType = ValueType.Num;
                                        cell13.MaxInt = 2;
                                        cell13.MaxDec = 3;

                                        // Bonus adjustment is converted with the same 2.3 number
                                        // cell the check used.
                                        dataRow[RowNoCellName + "10"] = this.InputCheck(outData, cell13);
                                    }
                                    else
                                    {//給与支払の場合は0を入力する
                                        // For salary data the adjustment is always 0, whatever the
                                        // file holds.
                                        dataRow[RowNoCellName + "10"] = 0;
                                    }
                                    break;
                                #endregion
                                #region 被扶養者数
                                case 14:    /*被扶養者数*/
                                    dataRow[RowNoCellName + "11"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1311"));
                                    break;
                                #endregion
                                #region 報酬月額1
                                case 15:    /*報酬月額1*/
                                    dataRow[RowNoCellName + "12"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1312"));
                                    break;
                                #endregion
                                #region 報酬月額2
                                case 16:    /*報酬月額2*/
                                    dataRow[RowNoCellName + "13"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1313"));
                                    break;
                                #endregion
                                #region 2次端数調整額
                                case 19:    /*2次端数調整額*/
                                    dataRow[RowNoCellName + "16"] = this.InputCheck(outData, _formMDI2.GetCell("KMESAI_D_1_C1316"));
                                    break;
                                #endregion
                            }
                        }

                        dataRow.EndEdit();
                        break;
                    #endregion
                    #region 受給者情報
                    case TextImportManager.InputType.受給者情報:
                        //上下段のデータを一部ずつ採用する場合に必要な演算処理
                        bool IsUpperRowTextExist5 = false;
                        bool IsLowerRowTextExist5 = false;
                        string upperRowText5 = string.Empty;
                        string lowerRowText5 = string.Empty;

                        KJUKYU_DataRows oo = (KJUKYU_DataRows)OutputClassArray;
                        dataRow = oo.KJUKYU1Row;

                        dataRow.BeginEdit();

                        for (int i = 0, max = mapItems.Items.Count; i < max; i++)
                        {
                            mapItem = (MappingItem)mapItems.Items[i];
                            outData = row_[mapItem.ColumnIndex].ToString();
                            switch (mapItem.Index.ToString())
                            {
                                #region 受給資格者番号
                                case "0":                   /*受給資格者番号*/
                                    ((DB.KJUKYU1Row)dataRow).C11 = Convert.ToDecimal(this.InputCheck(outData, _formMDI.GetCell("KJUKYU_D_1_C11")));
                                    break;
                                #endregion
                                #region 郵便番号_前
                                case "1":                  /*郵便番号_前*/
                                    ((DB.KJUKYU1Row)dataRow).C12 = this.InputCheck(outData, _formMDI.GetCell("KJUKYU_D_1_C12"));
                                    break;
                                #endregion
                                #region 郵便番号_後
                                case "2":                  /*郵便番号_後*/
                                    ((DB.KJUKYU1Row)dataRow).C13 = this.InputCheck(outData, _formMDI.GetCell("KJUKYU_D_1_C13"));
                                    break;
                                #endregion
                                #region 郵便番号
                                case "3":                   /*郵便番号*/
                                    // Same postal split as for municipalities: by width in format
                                    // 0, at the hyphen otherwise.
                                    if (ImportManager.ImportPatern.Yubin.ToString() == "0")
                                    {
                                        ((DB.KJUKYU1Row)dataRow).C12 = this.InputCheck(GetYubinStr(outData, true), _formMDI.GetCell("KJUKYU_D_1_C12"));
                                        ((DB.KJUKYU1Row)dataRow).C13 = this.InputCheck(GetYubinStr(outData, false), _formMDI.GetCell("KJUKYU_D_1_C13"));
                                    }
                                    else
                                    {
                                        if (CheckYubin(outData, ""))
                                        {
                                            string[] text = outData.Split('-');
                                            ((DB.KJUKYU1Row)dataRow).C12 = InputCheck(text[0], _formMDI.GetCell("KJUKYU_D_1_C12"));
                                            ((DB.KJUKYU1Row)dataRow).C13 = text.Length > 1 ? InputCheck(text[1], _formMDI.GetCell("KJUKYU_D_1_C13")) : "";
                                        }
                                        else
                                        {
                                            ((DB.KJUKYU1Row)dataRow).C12 = "";
                                            ((DB.KJUKYU1Row)dataRow).C13 = "";
                                        }
                                    }
                                    break;
                                #endregion
                                #region 住所
                                case "4":/*住所*/
                                    // Item 4 fills C14 as one space-joined line.
                                    outData = outData.Replace("\r\n", "\n");
                                    string[] outData2 = outData.Split('\n');
                                    string outData3 = "";
                                    foreach (string outData4 in outData2)
                                        outData3 += outData3 == "" ? outData4 : ' ' + outData4;

                                    ((DB.KJUKYU1Row)dataRow).C14 = this.InputCheck(outData3, _formMDI.GetCell("KJUKYU_D_1_C14"));
                                    break;
                                #endregion
                                #region 住所１
                                case "5":   /*住所１*/
                                    IsUpperRowTextExist5 = true;
                                    // Items 5 and 6 are only trimmed here. After the loop they are
                                    // joined with no separator into C14 and cut to width 80.
                                    upperRowText5 = outData.TrimEnd();
                                    break;
                                #endregion
                                #region 住所２
                                case "6":   /*住所２*/
                                    IsLowerRowTextExist5 = true;
                                    lowerRowText5 = outData.TrimEnd();
                                    break;
                                #endregion
                                #region 給与区分（１：給与所得、２：賞与所得）
                                case "7":      /*給与区分（１：給与所得、２：賞与所得）*/
                                    ((DB.KJUKYU1Row)dataRow).C20 = this.InputCheck(outData, _formMDI.GetCell("KJUKYU_D_1_C20"));
                                    break;
                                #endregion
                                #region 受給者名
                                case "8":                   /*受給者名*/
                                    // The name is written only while C15 is empty, so a matched
                                    // recipient keeps its stored spelling.
                                    if (string.IsNullOrEmpty(((DB.KJUKYU1Row)dataRow).C15))
                                    {
                                        ((DB.KJUKYU1Row)dataRow).C15 = this.InputCheck(outData, _formMDI.GetCell("KJUKYU_D_1_C15"));
                                    }
                                    break;
                                #endregion
                            }
                        }
                        // The joined address replaces whatever item 4 wrote.
                        if (IsUpperRowTextExist5 | IsLowerRowTextExist5)
                        {//入力不可の場合は名簿からの読込みを行う
                            cell = new Cell();
                            cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                            cell.MaxInt = 80;

                            ((DB.KJUKYU1Row)dataRow).C14 =
                                this.InputCheck(upperRowText5 != string.Empty ? upperRowText5 + lowerRowText5 : upperRowText5 + lowerRowText5, cell);
                        }
                        dataRow.EndEdit();
                        break;
                    #endregion
                    #region 不動産情報
                    case TextImportManager.InputType.不動産情報:
                        //上下段のデータを一部ずつ採用する場合に必要な演算処理
                        bool IsUpperRowTextExist6 = false;
                        bool IsLowerRowTextExist6 = false;
                        string upperRowText6 = string.Empty;
                        string lowerRowText6 = string.Empty;

                        KFUDOU_DataRows pp = (KFUDOU_DataRows)OutputClassArray;
                        dataRow = pp.KFUDOU1Row;

                        dataRow.BeginEdit();

                        for (int i = 0, max = mapItems.Items.Count; i < max; i++)
                        {
                            mapItem = (MappingItem)mapItems.Items[i];
                            outData = row_[mapItem.ColumnIndex].ToString();
                            switch (mapItem.Index.ToString())
                            {
                                #region 受給資格者番号
                                case "0":                   /*受給資格者番号*/
                                    ((DB.KFUDOU1Row)dataRow).C11 = Convert.ToDecimal(this.InputCheck(outData, _formMDI.GetCell("KFUDOU_D_1_C11")));
                                    break;
                                #endregion
                                #region 郵便番号前
                                case "1":                  /*郵便番号_前*/
                                    ((DB.KFUDOU1Row)dataRow).C12 = this.InputCheck(outData, _formMDI.GetCell("KFUDOU_D_1_C12"));
                                    break;
                                #endregion
                                #region 郵便番号後
                                case "2":                  /*郵便番号_後*/
                                    ((DB.KFUDOU1Row)dataRow).C13 = this.InputCheck(outData, _formMDI.GetCell("KFUDOU_D_1_C13"));
                                    break;
                                #endregion
                                #region 郵便番号
                                case "3":                   /*郵便番号*/
                                    if (ImportManager.ImportPatern.Yubin.ToString() == "0")
                                    {
                                        ((DB.KFUDOU1Row)dataRow).C12 = this.InputCheck(GetYubinStr(outData, true), _formMDI.GetCell("KFUDOU_D_1_C12"));
                                        ((DB.KFUDOU1Row)dataRow).C13 = this.InputCheck(GetYubinStr(outData, false), _formMDI.GetCell("KFUDOU_D_1_C13"));
                                    }
                                    else
                                    {
                                        if (CheckYubin(outData, ""))
                                        {
                                            string[] text = outData.Split('-');
                                            ((DB.KFUDOU1Row)dataRow).C12 = InputCheck(text[0], _formMDI.GetCell("KFUDOU_D_1_C12"));
                                            ((DB.KFUDOU1Row)dataRow).C13 = text.Length > 1 ? InputCheck(text[1], _formMDI.GetCell("KFUDOU_D_1_C13")) : "";
                                        }
                                        else
                                        {
                                            ((DB.KFUDOU1Row)dataRow).C12 = "";
                                            ((DB.KFUDOU1Row)dataRow).C13 = "";
                                        }
                                    }
                                    break;
                                #endregion
                                #region 住所
                                case "4":/*住所*/
                                    // Item 4 fills C14 as one space-joined line.
                                    outData = outData.Replace("\r\n", "\n");
                                    string[] oo2 = outData.Split('\n');
                                    string oo3 = "";
                                    foreach (string oo4 in oo2)
                                        oo3 += oo3 == "" ? oo4 : ' ' + oo4;

                                    ((DB.KFUDOU1Row)dataRow).C14 = this.InputCheck(oo3, _formMDI.GetCell("KFUDOU_D_1_C14"));
                                    break;
                                #endregion
                                #region 住所１ from下
                                case "5":   /*住所１*/
                                    IsUpperRowTextExist6 = true;
                                    // As in the recipient case, items 5 and 6 are joined into C14
                                    // after the loop.
                                    upperRowText6 = outData.TrimEnd();
                                    break;
                                #endregion
                                #region 住所２ from下
                                case "6":   /*住所２*/
                                    IsLowerRowTextExist6 = true;
                                    lowerRowText6 = outData.TrimEnd();
                                    break;
                                #endregion
                                #region 給与区分（１：給与所得、２：賞与所得）
                                case "7":      /*給与区分（１：給与所得、２：賞与所得）*/
                                    ((DB.KFUDOU1Row)dataRow).C15 = this.InputCheck(outData, _formMDI.GetCell("KFUDOU_D_1_C15"));
                                    break;
                                #endregion
                                #region 受給者名
                                case "8":                   /*受給者名*/
                                    // C16 is filled only when it is empty, keeping the stored name
                                    // of a matched row.
                                    if (string.IsNullOrEmpty(((DB.KFUDOU1Row)dataRow).C16))
                                    {
                                        ((DB.KFUDOU1Row)dataRow).C16 = this.InputCheck(outData, _formMDI.GetCell("KFUDOU_D_1_C16"));
                                    }
                                    break;
                                #endregion
                            }
                        }
                        if (IsUpperRowTextExist6 | IsLowerRowTextExist6)
                        {//入力不可の場合は名簿からの読込みを行う
                            cell = new Cell();
                            cell.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.String;
                            cell.MaxInt = 80;

                            ((DB.KFUDOU1Row)dataRow).C14 =
                                this.InputCheck(upperRowText6 != string.Empty ? upperRowText6 + lowerRowText6 : upperRowText6 + lowerRowText6, cell);
                        }
                        dataRow.EndEdit();
                        break;
                    #endregion
                    #region 支払毎入力
                    case TextImportManager.InputType.支払毎入力:
                        GOTRAN_DataRows qq = (GOTRAN_DataRows)OutputClassArray;
                        dataRow = qq.GOTRAN1Row;

                        dataRow.BeginEdit();
                        for (int i = 0, max = mapItems.Items.Count; i < max; i++)
                        {
                            mapItem = (MappingItem)mapItems.Items[i];
                            outData = row_[mapItem.ColumnIndex].ToString();
                            switch (mapItem.Index)
                            {
                                case 0://【CRITICAL エラー】均等割納付年月日
                                    // Month and day go to C301 and C302. Empty or "0" gives 0 for
                                    // both.
                                    syakaiTUKI = 0;
                                    syakaiHI = 0;
                                    string str0 = outData.Trim();
                                    if (!(str0 == string.Empty || str0 == "0"))
                                    {
                                        this.GetDate2(outData, out syakaiTUKI, out syakaiHI);
                                    }
                                    ((DB.GOTRAN1Row)dataRow).C301 = syakaiTUKI;
                                    ((DB.GOTRAN1Row)dataRow).C302 = syakaiHI;
                                    break;
                                case 1://【CRITICAL エラー】受給者名
                                    // Links the payment to the first recipient whose C15 matches
                                    // once spaces are removed: that recipient's C1 and stored name
                                    // are copied. With no match both stay unchanged.
                                    foreach (DataRow zz in D.T.Tables["KJUKYU1"].Select("C15 <> ''", "VIEWIDX"))
                                    {
                                        DB.KJUKYU1Row yy = (DB.KJUKYU1Row)zz;
                                        if (yy.C15.Replace(" ", "").Replace("　", "") == outData.Replace(" ", "").Replace("　", ""))
                                        {
                                            ((DB.GOTRAN1Row)dataRow).C1 = yy.C1;
                                            ((DB.GOTRAN1Row)dataRow).C303 = yy.C15;
                                            break;
                                        }
                                    }
                                    break;
                                case 2://【ALERT エラー】所轄コード
                                    // C304 receives the whole list entry whose first character
                                    // equals the full-width code, not the code alone.
                                    string[,] result = ListManager.GetList(this.D, "GOTRAN_D_1_C304", "");
                                    for (int m = 2; m < result.GetLength(0); m++)
                                    {
                                        if (!string.IsNullOrEmpty(result[m, 0]) && result[m, 0].Substring(0, 1) == GetFullNumber(outData))
                                        {
                                            ((DB.GOTRAN1Row)dataRow).C304 = result[m, 0];
                                            break;
                                        }
                                    }
                                    break;
                                case 3://【ALERT エラー】所轄コード名
                                    ((DB.GOTRAN1Row)dataRow).C305 = this.InputCheck(outData, _formMDI.GetCell("GOTRAN_D_1_C305")); break;
                                case 4://【ALERT エラー】納付書区分コード
                                    // Depends on C304 from item 2, so item 2 must be mapped before
                                    // item 4. The list is chosen from the half-width form of
                                    // C304's first character.
                                    if (!string.IsNullOrEmpty(((DB.GOTRAN1Row)dataRow).C304))//所轄コード
                                    {
                                        if (outData.Length == 1)
                                        {
                                            // Padded to two characters: "5" becomes "05".
                                            outData = "0" + outData;
                                        }
                                        string[,] result2 = ListManager.GetList(this.D, "CODE_" + GetHalfNumber(((DB.GOTRAN1Row)dataRow).C304.Substring(0, 1)) + "GO_LIST", "");
                                        for (int m = 2; m < result2.GetLength(0); m++)
                                        {
                                            if (!string.IsNullOrEmpty(result2[m, 0]) && result2[m, 0].Substring(0, 2) == outData)
                                            {
                                                ((DB.GOTRAN1Row)dataRow).C306 = result2[m, 0];
                                                break;
                                            }
                                        }
                                    }
                                    break;
                                case 5://【ALERT エラー】納付書区分コード
                                    ((DB.GOTRAN1Row)dataRow).C307 = this.InputCheck(outData, _formMDI.GetCell("GOTRAN_D_1_C307")); break;
                                case 6://【ALERT エラー】健康保険料
                                    ((DB.GOTRAN1Row)dataRow).C308 = this.InputCheck(outData, _formMDI.GetCell("GOTRAN_D_1_C308")); break;
                                case 7://【ALERT エラー】厚生年金額
                                    ((DB.GOTRAN1Row)dataRow).C309 = decimal.Parse(this.InputCheck(outData, _formMDI.GetCell("GOTRAN_D_1_C309"))); break;
                                case 8://【ALERT エラー】摘要欄
                                    ((DB.GOTRAN1Row)dataRow).C310 = decimal.Parse(this.InputCheck(outData, _formMDI.GetCell("GOTRAN_D_1_C310"))); break;
                                case 9://【CRITICAL エラー】未払区分
                                    ((DB.GOTRAN1Row)dataRow).C311 = this.InputCheck(outData, _formMDI.GetCell("GOTRAN_D_1_C311"));
                                    break;
                                case 10://【ALERT エラー】未払い区分
                                    //未払いに入るものを列挙
                                    //それ以外空白入力で進めるように
                                    switch(outData)
                                    {
                                        // "0" and "1" pass and full-width "１" becomes "1".
                                        // Anything else, empty included, becomes "0", so the value
                                        // given to Byte.Parse is 0 or 1.
                                        case "0":
                                        case "1":
                                            break;
                                        case "１":
                                            outData = "1";
                                            break;
                                        default:
                                            outData = "0";
                                            break;
                                    }
                                    ((DB.GOTRAN1Row)dataRow).C313 = Byte.Parse(this.InputCheck(outData, _formMDI.GetCell("GOTRAN_D_1_C313")));
                                    break;
                            }
                        }
                        dataRow.EndEdit();
                        break;
                    #endregion
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 指定されたRowが指定されたカラムで初期値ならTrueを返し、それ以外はfalseを返す
        /// </summary>
        /// <param name="Row_">チェック対象行</param>
        /// <param name="InitialRow_">比較対象行</param>
        /// <param name="ExcludeColumn_">比較から除外するカラム</param>
        /// <returns>初期値ならTrueを返し、それ以外はfalseを返す</returns>
        private bool IsEmptyRow_CompareData(DataRow Row_, DataRow InitialRow_, string[] ExcludeColumn_)
        {
            // Row_ counts as empty when every column whose name starts with C, except the excluded
            // ones, has the same text as in InitialRow_. VIEWIDX is never compared because it does
            // not start with C. DBNull and an empty string compare equal, because both give ""
            // from ToString.
            string columnName = string.Empty;

            for (int i = 0; i < Row_.Table.Columns.Count; i++)
            {
                columnName = Row_.Table.Columns[i].ColumnName;

                if (columnName[0] != 'C') { continue; }   //データID以外ならスルー
                if (Array.IndexOf(ExcludeColumn_, columnName) >= 0) { continue; }  //除外対象カラムならスルー
                // Returns at the first difference, so the order of columns does not change the
                // result.
                if (InitialRow_[columnName].ToString() != Row_[columnName].ToString())
                {
                    //初期値と異なる値が入っている場合
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// テキストファイルのインポートのチェックを行う(画面表示仕様に敢えて影響を与えない仕様にしている）
        /// </summary>
        /// <param name="text_">ファイルから取得した文字列をセットする</param>
        /// <param name="cell_">再計算クラスから取得したセルの大きさなどが分かる属性を利用します</param>
        /// <returns>入力可能な文字列に直した文字列を送る</returns>
        private string InputCheck(string text_, Cell cell_)
        {
            try
            {
                // Line breaks are normalized in two steps. CR LF first becomes LF, then every LF
                // becomes Environment.NewLine, so bare LF breaks are converted too and existing CR
                // LF pairs are not doubled.
                text_ = text_.Replace(Environment.NewLine, "\n");
                text_ = text_.Replace("\n", Environment.NewLine);

                // Trailing half-width and full-width spaces are removed for every cell type.
                text_ = text_.TrimEnd(' ', '　');
                if (cell_.ValueType == ValueType.String)
                {
                    Row row = new Row();
                    // String cells are fitted by the Row helpers, the multi-line helper for
                    // MultiLine cells.
                    if (cell_.MultiLine)
                        text_ = row.MultiInputCheckStr(cell_, text_);
                    else
                        text_ = row.LimitInputCheckStr(cell_, text_);
                }
                else
                {
                    // Commas are removed before and after GetDisplayValue, so the text returned
                    // for a number cell never holds commas.
                    text_ = text_.Replace(",", string.Empty);
                    text_ = Hand.Fendevio.Lambda.Controls.Row.GetDisplayValue(cell_, text_);
                    text_ = text_.Replace(",", string.Empty);

                    if (cell_.StringNum)
                    {
                        // String-number cells keep an empty value empty and only lose a trailing
                        // point: "12." becomes "12".
                        if (text_.IndexOf(".") != -1 && text_.IndexOf(".") == text_.Length - 1)
                        {//最後尾に.がある状態であるならば、.を削除する
                            text_ = text_.Substring(0, text_.Length - 1);
                        }
                    }
                    else if (text_ == string.Empty)
                    {//値が空であれば0を入力する
                        // Other number cells turn an empty value into "0", which the
                        // Convert.ToDecimal and decimal.Parse calls in SetTextDataToDataRow
                        // receive.
                        text_ = "0";
                    }
                }
                return text_;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 複数行編集可能なテキストボックスのプロパティへ新しい値を入力する
        /// </summary>
        /// <param name="upperRowTextExists_">上段のテキスト入力があったか</param>
        /// <param name="lowerRowTextExists_">下段のテキスト入力があったか</param>
        /// <param name="upperRowNewText_">上段に入力する文字列</param>
        /// <param name="lowerRowNewText_">下段に入力する文字列</param>
        /// <param name="oldData_">変更前のデータで入力されている文字列</param>
        /// <returns>入力されている文字を返す</returns>
        private string GetMultilineStr_ForSetTextDataProc(bool upperRowTextExists_, bool lowerRowTextExists_, string upperRowNewText_, string lowerRowNewText_, string oldData_)
        {
            // Builds a two-line value. Each mapped half takes its new text; each unmapped half
            // keeps the matching line of oldData_. With old lines "A" and "B" and only the upper
            // half mapped to "X", the result is "X", a newline, then "B". Lines after the second
            // are dropped, and the newline is added only when the second line is not empty.
            if (upperRowTextExists_ | lowerRowTextExists_)
            {//入力不可の場合は名簿からの読込みを行う
                string[] dat17 = oldData_.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                string text1 = string.Empty;//住所１
                string text2 = string.Empty;//住所２

                //13行　or　15行
                if (upperRowTextExists_)
                    text1 = upperRowNewText_;
                else
                    text1 = dat17.Length != 0 ? dat17[0] : string.Empty;

                //14行　or　16行
                if (lowerRowTextExists_)
                    text2 = lowerRowNewText_;
                else
                    text2 = dat17.Length > 1 ? dat17[1] : string.Empty;

                return text1 + (text2 != string.Empty ? Environment.NewLine + text2 : string.Empty);
            }
            else
            {
                return oldData_;
            }
        }

        #region デーブルに編集する為の行作成処理
        /// <summary>
        /// DataTableに初期化された行を作成する
        /// </summary>
        /// <param name="tableIndex_">テーブルのindex値</param>
        /// <returns>初期化された新しい行</returns>
        private DataRow CreateInitDBRow(int tableIndex_)
        {
            try
            {
                DataTable table = D.T.Tables[tableIndex_];
                if (table == null)
                    return null;

                // The new row's VIEWIDX is the row count plus one: a table with 3 rows gets
                // VIEWIDX 4.
                int _rowViewIdx = table.Rows.Count;

                DataRow newRow = table.NewRow();
                newRow["VIEWIDX"] = _rowViewIdx + 1;

                // The row is added to the table before it is returned, so a caller that only
                // compares it must remove it again, as DeleteInitialEmptyRow does.
                table.Rows.Add(newRow);

                return newRow;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 指定されたテーブルにDataRowを作成して返す
        /// </summary>
        /// <param name="tableName_"></param>
        /// <returns></returns>
        private DataRow CreateNewDataRow(string tableName_)
        {
            try
            {
                // Adds one initialized row to the named table and returns it. A name without a
                // case returns null.
                int tableIndex = D.T.Tables.IndexOf(tableName_);

                DataRow DBRowResult = null;

                switch (tableName_)
                {
                    case "KSITYO1":
                        DBRowResult = CreateInitDBRow(tableIndex);
                        //市町村の管理番号を指定
                        Table_KSITYO_0.Saiban(D);
                        break;
                    case "KSYAIN1":
                        //管理番号
                        int KSYAIN1Maxs = D.T.Tables[tableIndex].Rows.Count + 1;
                        HoteiUtility.CreateNewData(this.D, KSYAIN1Maxs, tableName_);
                        // Load turned InvokeEvent off. It is set off again here after the creation
                        // call, and Load's finally block restores it.
                        this.D.InvokeEvent = false;

                        DBRowResult = D.T.Tables[tableIndex].Select("", "VIEWIDX")[KSYAIN1Maxs - 1];
                        break;
                    case "KJUKYU1":
                        //管理番号
                        int KJUKYU1Maxs = D.T.Tables[tableIndex].Rows.Count + 1;
                        // For an empty table, constructing Table_KJUKYU on D is the only step;
                        // otherwise CreateNewData adds the row. Either way, the row at the new
                        // count's position in VIEWIDX order is returned.
                        if (KJUKYU1Maxs == 1)
                        {
                            Table_KJUKYU xx = new Table_KJUKYU(this.D);
                        }
                        else
                        {
                            Table_KJUKYU xx = new Table_KJUKYU(this.D);
                            xx.CreateNewData();
                        }

                        this.D.InvokeEvent = false;
                        DBRowResult = D.T.Tables[tableIndex].Select("", "VIEWIDX")[KJUKYU1Maxs - 1];
                        break;
                    case "KFUDOU1":
                        //管理番号
                        int KFUDOU1Maxs = D.T.Tables[tableIndex].Rows.Count + 1;
                        // Real estate follows the same steps with Table_KFUDOU.
                        if (KFUDOU1Maxs == 1)
                        {
                            Table_KFUDOU xx = new Table_KFUDOU(this.D);
                        }
                        else
                        {
                            Table_KFUDOU xx = new Table_KFUDOU(this.D);
                            xx.CreateNewData();
                        }
                        this.D.InvokeEvent = false;
                        DBRowResult = D.T.Tables[tableIndex].Select("", "VIEWIDX")[KFUDOU1Maxs - 1];
                        break;
                    case "GOTRAN1":
                        // GOTRAN1 rows are created directly with the next VIEWIDX.
                        DBRowResult = CreateInitDBRow(tableIndex);
                        break;
                }

                return DBRowResult;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Removes a lone row still in its blank starting state before a non-salary load. When the
        /// table holds exactly one row, a fresh reference row is created, the data set is
        /// recalculated, and the two rows are compared with C1 ignored. For employees and
        /// recipients, the rows tied by VIEWIDX in related tables must also match their reference
        /// rows. Reference rows are always removed; the existing rows are removed only when
        /// everything matched.
        /// </summary>
        private void DeleteInitialEmptyRow()
        {
            try
            {
                DataTable dt = null;
                string[] tableNames = null;
                switch (ImportManager.ImportType)
                {
                    case TextImportManager.InputType.受給者情報:
                        dt = D.T.Tables["KJUKYU1"];
                        // Only a table with exactly one row is examined. With more rows, or none,
                        // nothing is removed.
                        if (dt.Rows.Count == 1)
                        {
                            DB.KJUKYU1Row dr_KJUKYU1 = (DB.KJUKYU1Row)dt.Rows[0];
                            // The reference row is added to the same table, so the table briefly
                            // holds two rows.
                            DB.KJUKYU1Row dr_initial_KJUKYU1 = (DB.KJUKYU1Row)CreateNewDataRow("KJUKYU1");

                            //計算処理 再計算
                            CalculateMain.AllExecute(D, new EventArgs());

                            //「初期値」と一致したら削除できるテーブル内容
                            string[] initalEmptyRow_TableNameList = new string[] { "HOUSYU1" };
                            // Related rows that matched their references; they are removed
                            // together with the recipient.
                            List<DataRow> removeList = new List<DataRow>();// 削除候補のデータ行
                            
                            var initialEmptyRowFlg = true;//受給者物理削除対象判定
                            tableNames = new string[]{ "C1" };//主キー判定
                            if (IsEmptyRow_CompareData(dr_KJUKYU1, dr_initial_KJUKYU1, tableNames)) initialEmptyRowFlg = true;

                            if (initialEmptyRowFlg)
                            {
                                // Related rows are found by VIEWIDX equal to the C1 of the
                                // existing row and of the reference row.
                                string judgeExpression = "VIEWIDX = " + dr_KJUKYU1.C1.ToString();
                                string judgeExpression2 = "VIEWIDX = " + dr_initial_KJUKYU1.C1.ToString();
                                foreach (string tableName in initalEmptyRow_TableNameList)
                                {
                                    DataTable checkTable = D.T.Tables[tableName];//空データを確認するテーブル
                                    DataRow[] checkRows = checkTable.Select(judgeExpression), CompareRows = checkTable.Select(judgeExpression2);

                                    if (initialEmptyRowFlg)
                                    {
                                        if (tableName == "HOUSYU1")
                                        {
                                            tableNames = new string[] { "C1" };//主キー判定追加
                                        }
                                        else
                                        {
                                            tableNames = new string[0];
                                        }

                                        if (checkRows.Length != 0)
                                        {
                                            // A related row that differs from its reference marks
                                            // the recipient as holding data, and nothing is
                                            // removed.
                                            if (IsEmptyRow_CompareData(checkRows[0], CompareRows[0], tableNames))
                                            {
                                                removeList.Add(checkRows[0]);
                                            }
                                            else
                                            {
                                                //初期値と異なっている場合は元にデータが含まれていると判断する
                                                initialEmptyRowFlg = false;
                                            }
                                        }
                                    }

                                    // The reference's related row is removed in every case.
                                    CompareRows[0].Table.Rows.Remove(CompareRows[0]);
                                }
                                if (!IsEmptyRow_CompareData(dr_KJUKYU1, dr_initial_KJUKYU1, tableNames)) initialEmptyRowFlg = false;
                            }

                            // The reference recipient is removed whatever the outcome.
                            dt.Rows.Remove(dr_initial_KJUKYU1);

                            if (initialEmptyRowFlg)
                            {//初期値なので削除する
                                foreach (DataRow dr in removeList)
                                    dr.Table.Rows.Remove(dr);

                                dt.Rows.Remove(dr_KJUKYU1);
                            }
                        }
                        break;
                    case TextImportManager.InputType.不動産情報:
                        dt = D.T.Tables["KFUDOU1"];
                        if (dt.Rows.Count == 1)
                        {
                            DB.KFUDOU1Row dr_KFUDOU1 = (DB.KFUDOU1Row)dt.Rows[0];
                            DB.KFUDOU1Row dr_initial_KFUDOU1 = (DB.KFUDOU1Row)CreateNewDataRow("KFUDOU1");

                            //計算処理 再計算
                            CalculateMain.AllExecute(D, new EventArgs());
                            tableNames = new string[] { "C1" };
                            // For real estate, only the main row is compared, with C1 ignored.
                            if (IsEmptyRow_CompareData(dr_KFUDOU1, dr_initial_KFUDOU1, tableNames)) dt.Rows.Remove(dr_KFUDOU1);

                            dt.Rows.Remove(dr_initial_KFUDOU1);
                        }
                        break;
                    case TextImportManager.InputType.市町村情報:
                        dt = D.T.Tables["KSITYO1"];
                        if (dt.Rows.Count == 1)
                        {
                            DB.KSITYO1Row dr_KSITYO1 = (DB.KSITYO1Row)dt.Rows[0];
                            DB.KSITYO1Row dr_initial_KSITYO1 = (DB.KSITYO1Row)CreateNewDataRow("KSITYO1");

                            //計算処理 再計算
                            CalculateMain.AllExecute(D, new EventArgs());
                            tableNames = new string[] { "C1" };
                            // Municipalities are compared the same way: the main row only, with C1
                            // ignored.
                            if (IsEmptyRow_CompareData(dr_KSITYO1, dr_initial_KSITYO1, tableNames)) dt.Rows.Remove(dr_KSITYO1);

                            dt.Rows.Remove(dr_initial_KSITYO1);
                        }
                        break;
                    case TextImportManager.InputType.社員情報:
                        dt = D.T.Tables["KSYAIN1"];
                        if (dt.Rows.Count == 1)
                        {
                            DB.KSYAIN1Row dr_KSYAIN = (DB.KSYAIN1Row)dt.Rows[0];
                            DB.KSYAIN1Row dr_initial_KSYAIN = (DB.KSYAIN1Row)CreateNewDataRow("KSYAIN1");

                            //計算処理 再計算
                            CalculateMain.AllExecute(D, new EventArgs());

                            //「初期値」と一致したら削除できるテーブル内容
                            //空判定対象とするKSYAIN1を除くテーブル
                            string[] initalEmptyRow_TableNameList = new string[] { "KOBETU1", "KOBETU2", "KOBETU3", "KOBETU4", "KOBETU5", "KOBETU6", "KOBETU7", "KOBETU8", "KMESAI1" };
                            // The employee row is removed only if its rows in KOBETU1 to KOBETU8
                            // and KMESAI1 also hold their initial values.
                            List<DataRow> removeList = new List<DataRow>();// 削除候補のデータ行

                            var initialEmptyRowFlg = true;//社員物理削除対象判定
                            tableNames = new string[] { "C1" };//主キー判定
                            if (IsEmptyRow_CompareData(dr_KSYAIN, dr_initial_KSYAIN, tableNames)) initialEmptyRowFlg = true;

                            if (initialEmptyRowFlg)
                            {
                                string judgeExpression = "VIEWIDX = " + dr_KSYAIN.C1.ToString();
                                string judgeExpression2 = "VIEWIDX = " + dr_initial_KSYAIN.C1.ToString();
                                foreach (string tableName in initalEmptyRow_TableNameList)
                                {
                                    DataTable checkTable = D.T.Tables[tableName];//空データを確認するテーブル
                                    DataRow[] checkRows = checkTable.Select(judgeExpression), CompareRows = checkTable.Select(judgeExpression2);

                                    if (initialEmptyRowFlg)
                                    {
                                        // KMESAI1 and KOBETU1 rows also ignore C1 when compared;
                                        // rows of the other tables compare every C column.
                                        if (tableName == "KMESAI1" || tableName == "KOBETU1")
                                        {//支給者データ　と　給与データのつど主キー判定もいれる
                                            tableNames = new string[] { "C1" };//主キー判定追加
                                        }
                                        else
                                        {
                                            tableNames = new string[0];
                                        }

                                        if (checkRows.Length != 0)
                                        {
                                            if (IsEmptyRow_CompareData(checkRows[0], CompareRows[0], tableNames))
                                            {
                                                removeList.Add(checkRows[0]);
                                            }
                                            else
                                            {
                                                //初期値と異なっている場合は元にデータが含まれていると判断する
                                                initialEmptyRowFlg = false;
                                            }
                                        }
                                    }

                                    // The reference employee's related row in this table is
                                    // removed in every case.
                                    CompareRows[0].Table.Rows.Remove(CompareRows[0]);
                                }
                                if (!IsEmptyRow_CompareData(dr_KSYAIN, dr_initial_KSYAIN, tableNames)) initialEmptyRowFlg = false;
                            }

                            dt.Rows.Remove(dr_initial_KSYAIN);

                            if (initialEmptyRowFlg)
                            {//初期値なので削除する
                                foreach (DataRow dr in removeList)
                                    dr.Table.Rows.Remove(dr);

                                // The lone employee and its related rows are removed only when all
                                // of them matched.
                                dt.Rows.Remove(dr_KSYAIN);
                            }
                        }
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 指定したセルの属性(_rowContents)に基づいて、データをチェックして
        /// 不正なデータだった場合、void addErrMsgに対して指定した引数で関数を呼びだし、false(エラー)を返す
        /// 
        /// 最大桁数の超過が発生したとき、 ２＝エラーID ３＝エラー位置(Index) ４＝最大桁数を  引数に追加する事でﾒｯｾｰｼﾞ表示を変えて表示が可能です
        /// 
        /// </summary>
        /// <param name="text_">チェック対象の文字列</param>
        /// <param name="columnName_">項目名</param>
        /// <param name="fileName_">検証中のファイルの名前</param>
        /// <param name="rowNo_">検証中のファイルの行No</param>
        /// <param name="em_">エラーメッセージ蓄積用</param>
        /// <param name="isCritical_">重大エラーかどうか true＝重大エラー false＝警告エラー</param>
        /// <param name="cell_">軽量計算時に取得するセルの属性(クラスから取得可能</param>
        /// <returns></returns>
        private bool checkInputVal(
            string text_,
            string columnName_,
            string fileName_,
            int rowNo_,
            ReadErrorMessageBuilder em_,
            bool isCritical_,
            Cell cell_)
        {
            // Returns false and adds one message when the value does not fit the cell: too wide
            // for a string cell, not a number, or with too many digits. Cell types other than
            // String and Num always pass.
            bool ret = true;

            Cell rc = cell_;

            // Name and kana parts are reported under the combined item name, because the check
            // measures the joined value.
            switch (columnName_)
            {
                case "氏名・姓":
                case "氏名・名":
                    columnName_ = "氏名";
                    break;
                case "氏名(カナ)・姓":
                case "氏名(カナ)・名":
                    columnName_ = "氏名(カナ)";
                    break;
            }
            if (rc.ValueType == Hand.Fendevio.Lambda.Controls.ValueType.String)
            {
                //文字列入力判定
                int maxlength = rc.MaxInt;

                // Width counts half-width characters as 1 and others as 2, after line breaks are
                // removed: "ab" is 2, and two full-width characters are 4.
                if (!this.isStrLengthOK(text_, maxlength))
                {
                    //文字最大数超過
                    em_.AddErrorMessage(
                        isCritical_ ? (int)ErrID_Critical.文字数_桁数_の超過 : (int)ErrID_Alert.文字数_桁数_の超過,
                        fileName_,
                        new string[][] { new string[] { columnName_, rowNo_.ToString(), maxlength.ToString() } },
                        isCritical_);
                    ret = false;
                }
            }
            else if (rc.ValueType == Hand.Fendevio.Lambda.Controls.ValueType.Num)
            {
                //数字入力判定
                //空だった場合はOK
                if (text_ == string.Empty)
                {
                    // An empty number passes; InputCheck later turns it into "0".
                    return true;
                }

                if (rc.MaxDec == 0)
                { //整数入力
                    long intval;
                    // Commas are removed before parsing, so "1,234" passes as 1234 with 4 digits.
                    // The minus sign is not counted.
                    if (this.isSeisu(text_, out intval))
                    {
                        if (!this.isSeisuLengthOK(intval, rc.MaxInt))
                        {
                            //最大桁数超過
                            em_.AddErrorMessage(
                                isCritical_ ? (int)ErrID_Critical.文字数_桁数_の超過 : (int)ErrID_Alert.文字数_桁数_の超過,
                                fileName_,
                                new string[][] { new string[] { columnName_, rowNo_.ToString(), rc.MaxInt.ToString() } },
                                isCritical_);
                            ret = false;
                        }
                    }
                    else
                    {
                        //型変換エラー
                        em_.AddErrorMessage(
                            isCritical_ ? (int)ErrID_Critical.データ型変換エラー : (int)ErrID_Alert.データ型変換エラー,
                            fileName_,
                            new string[][] { new string[] { columnName_, rowNo_.ToString() } },
                            isCritical_);
                        ret = false;
                    }
                }
                else
                {//小数入力
                    // Any form NumberStyles.Any allows is accepted, read in the current culture.
                    if (this.isSyosu(text_))
                    {
                        // Integer and decimal digits are checked separately. The message gives the
                        // limit as "integer.decimals", for example "2.3".
                        if (!this.isSyosuLengthOK(text_, rc.MaxInt, rc.MaxDec))
                        {
                            //最大桁数超過
                            em_.AddErrorMessage(
                                isCritical_ ? (int)ErrID_Critical.文字数_桁数_の超過 : (int)ErrID_Alert.文字数_桁数_の超過,
                                fileName_,
                                new string[][] { new string[] { columnName_, rowNo_.ToString(), rc.MaxInt.ToString() + "." + rc.MaxDec.ToString() } },
                                isCritical_);
                            ret = false;
                        }
                    }
                    else
                    {
                        //型変換エラー
                        em_.AddErrorMessage(
                            isCritical_ ? (int)ErrID_Critical.データ型変換エラー : (int)ErrID_Alert.データ型変換エラー,
                            fileName_,
                            new string[][] { new string[] { columnName_, rowNo_.ToString() } },
                            isCritical_);
                        ret = false;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 指定されたデータが郵便番号の形式に合致するか判定する
        /// </summary>
        /// <param name="front_"></param>
        /// <param name="end_"></param>
        private bool CheckYubin(string front_, string end_)
        {
            // Returns true when the value fits the postal format chosen by ImportPatern.Yubin, and
            // false on any exception. Formats 0 and 1 look only at front_; format 2 measures
            // front_ against 3 and end_ against 4.
            bool flag = true;
            try
            {

                switch (ImportManager.ImportPatern.Yubin.ToString())
                {
                    case "0":
                        {
                            // Format 0, plain digits: characters fill 3 width units for the front,
                            // and the rest go to the back, which may hold at most 4. "1234567"
                            // splits as "123" and "4567"; an eighth digit makes the back 5 wide
                            // and fails.
                            string text_ = front_.Replace("\r", "").Replace("\n", "");
                            string text1 = "";
                            string text2 = "";
                            int num = 0;
                            int num2 = 0;
                            for (int i = 0; i < text_.Length; i++)
                            {
                                if (Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(text_[i].ToString()))
                                {
                                    num2 = 1;
                                }
                                else
                                {
                                    num2 = 2;
                                }
                                if (num + num2 <= 3)
                                {
                                    text1 += text_[i].ToString();
                                    num += num2;
                                }
                                else
                                {
                                    text2 += text_[i].ToString();
                                    num += num2;
                                }
                                if (!this.isStrLengthOK(text1, 3) || !this.isStrLengthOK(text2, 4))
                                {
                                    flag = false;
                                    break;
                                }
                            }
                            break;
                        }
                    case "1":
                        {
                            // Format 1, hyphenated: at most 8 wide, with one hyphen between a part
                            // of at most 3 and a part of at most 4, like "123-4567". With no
                            // hyphen, yubin[1] throws and the catch turns that into false too.
                            if (front_ != "")
                            {
                                if (!this.isStrLengthOK(front_, 8))
                                {
                                    flag = false;
                                }
                                if (front_.IndexOf("-") == -1)
                                {
                                    flag = false;
                                }

                                string[] yubin = front_.Split('-');
                                if (yubin.Length != 2)
                                {
                                    flag = false;
                                }
                                if (!this.isStrLengthOK(yubin[0], 3) || !this.isStrLengthOK(yubin[1], 4))
                                {
                                    flag = false;
                                }
                            }
                            break;
                        }
                    case "2":
                        {
                            // Format 2, two fields: front at most 3 wide and back at most 4.
                            if (this.isStrLengthOK(front_, 3))
                            {
                                bool flag2 = !this.isStrLengthOK(end_, 4);
                                if (flag2)
                                {
                                    flag = false;
                                }
                            }
                            else
                            {
                                flag = false;
                            }
                            break;
                        }
                }
            }
            catch
            {
                //取得に失敗したらとりあえず不正な郵便番号の判定にする
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 日付の形式に応じたエラーIDを返す
        /// </summary>
        /// <returns></returns>
        private int GetDateErrID()
        {
            // Formats 0 to 3 select 不正な日付1 to 4; any other format returns 0.
            switch (ImportManager.ImportPatern.Date.ToString())
            {
                case "0":
                    return (int)ErrID_Critical.不正な日付1;//日本語
                case "1":
                    return (int)ErrID_Critical.不正な日付2;//和暦
                case "2":
                    return (int)ErrID_Critical.不正な日付3;//スラッシュ区切り
                case "3":
                    return (int)ErrID_Critical.不正な日付4;//西暦
                default:
                    return 0;
            }
        }

        private int GetDate2ErrID()
        {
            // Payment-date formats 0 and 1 select 不正な日付5 and 6; other formats return 0.
            switch (ImportManager.ImportPatern.Date2)
            {
                case 0:
                    return (int)ErrID_Critical.不正な日付5;//日本語
                case 1:
                    return (int)ErrID_Critical.不正な日付6;//スラッシュ区切り
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 指定されたデータが年月日の形式に合致するか判定する
        /// </summary>
        /// <param name="date_"></param>
        private bool CheckDate(string date_, bool _isHeiseiOnly)
        {
            // Returns true for an empty value or "0", and for a value that fits the format in
            // ImportPatern.Date. A Substring or parse exception gives false. _isHeiseiOnly true
            // skips the era test in formats 0 to 2 and the range test in format 3, but the parts
            // are still checked.
            string str = "";
            string[] array;
            long num = 0;
            string str2 = date_.Trim();
            if (str2 == string.Empty || str2 == "0")
            {
                return true;
            }
            try
            {
                switch (ImportManager.ImportPatern.Date.ToString())
                {
                    case "0": // 日本語（昭和2年1月3日）
                        // Format 0, for example "令和2年5月1日": at most 16 wide, a two-character era,
                        // a year of 元 or up to 2 digits, a month of up to 2 digits, and an
                        // optional day. Without 年 or 月, Substring gets a negative length, which
                        // throws, and false is returned.
                        if (!this.isStrLengthOK(str2, 16))
                        {
                            return false;
                        }
                        if (!_isHeiseiOnly)
                        {
                            switch (str2.Substring(0, 2))
                            {
                                case "明治":
                                case "大正":
                                case "昭和":
                                case "平成":
                                case "令和":
                                    break;
                                default:
                                    return false;
                            }
                        }

                        str = str2.Substring(2, str2.IndexOf("年") - 2);
                        // 元 stands for year 1 and skips the number test. Commas and hyphens are
                        // removed for this comparison only.
                        if (str.Replace(",", "").Replace("-", "") != "元")
                        {
                            if (!this.isSeisu(str, out num))
                            {
                                return false;
                            }
                            if (!this.isSeisuLengthOK(num, 2))
                            {
                                return false;
                            }
                        }
                        str = str2.Substring(str2.IndexOf("年") + 1, str2.IndexOf("月") - (str2.IndexOf("年") + 1));
                        if (!this.isSeisu(str, out num))
                        {
                            return false;
                        }
                        if (!this.isSeisuLengthOK(num, 2))
                        {
                            return false;
                        }
                        if (str2.IndexOf("日") > 0)
                        {
                            str = str2.Substring(str2.IndexOf("月") + 1, str2.IndexOf("日") - (str2.IndexOf("月") + 1));
                            if (!this.isSeisu(str, out num))
                            {
                                return false;
                            }
                            if (!this.isSeisuLengthOK(num, 2))
                            {
                                return false;
                            }
                        }
                        break;
                    case "1": // 和暦（年号1文字＋数字6桁）
                        // Format 1, for example "令020501": one full-width era character and six
                        // half-width digits, which makes exactly 8 width units and 7 characters.
                        if (!this.isStrLengthOK2(str2, 8))
                        {
                            return false;
                        }
                        if (str2.Length != 7)
                        {
                            return false;
                        }
                        if (!_isHeiseiOnly)
                        {
                            switch (str2.Substring(0, 1))
                            {
                                case "明":
                                case "大":
                                case "昭":
                                case "平":
                                case "令":
                                    break;
                                default:
                                    return false;
                            }
                        }

                        if (!this.isStrLengthOK2(str2.Substring(1), 6))
                        {
                            return false;
                        }
                        if (!this.isSeisu(str2.Substring(1), out num))
                        {
                            return false;
                        }
                        break;
                    case "2": // スラッシュ区切り（M_,T_,S_,H_,R_）
                        // Format 2, for example "R02/05/01": at most 9 wide and three parts split
                        // at '/'. The first part is an era letter followed by digits, and month
                        // and day are up to 2 wide each.
                        if (!this.isStrLengthOK(str2, 9))
                        {
                            return false;
                        }
                        array = str2.Split('/');
                        if (array.Length != 3)
                        {
                            return false;
                        }
                        if (!_isHeiseiOnly)
                        {
                            switch (str2.Substring(0, 1))
                            {
                                case "M":
                                case "T":
                                case "S":
                                case "H":
                                case "R":
                                    break;
                                default:
                                    return false;
                            }
                        }

                        if (!this.isStrLengthOK(array[0], 3))
                        {
                            return false;
                        }
                        // The era letter is skipped when the year is parsed.
                        if (!this.isSeisu(array[0].Substring(1), out num))
                        {
                            return false;
                        }
                        if (!this.isStrLengthOK(array[1], 2))
                        {
                            return false;
                        }
                        if (!this.isSeisu(array[1], out num))
                        {
                            return false;
                        }
                        if (!this.isStrLengthOK(array[2], 2))
                        {
                            return false;
                        }
                        if (!this.isSeisu(array[2], out num))
                        {
                            return false;
                        }
                        break;
                    case "3": // 西暦（yyyy/mm/dd）
                        // Format 3, for example "2020/05/01": at most 10 wide, a year of exactly 4
                        // width units, and month and day up to 2 wide each.
                        if (!this.isStrLengthOK(str2, 10))
                        {
                            return false;
                        }
                        array = str2.Split('/');
                        if (array.Length != 3)
                        {
                            return false;
                        }
                        if (!_isHeiseiOnly)
                        {
                            // Builds yyyymmdd as a number: "2020/5/1" gives 20200501, which must
                            // lie between M_START and R_END. This runs before the part checks, so
                            // a part that does not parse throws and the catch returns false.
                            int l = int.Parse(array[0] + int.Parse(array[1]).ToString("D2") + int.Parse(array[2]).ToString("D2"));
                            if (l < M_START) { return false; }
                            if (l > R_END) { return false; }
                        }
                        if (!this.isStrLengthOK2(array[0], 4))
                        {
                            return false;
                        }
                        if (!this.isSeisu(array[0], out num))
                        {
                            return false;
                        }
                        if (!this.isStrLengthOK(array[1], 2))
                        {
                            return false;
                        }
                        if (!this.isSeisu(array[1], out num))
                        {
                            return false;
                        }
                        if (!this.isStrLengthOK(array[2], 2))
                        {
                            return false;
                        }
                        if (!this.isSeisu(array[2], out num))
                        {
                            return false;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        private bool CheckDateSub(string date_, bool _IsTaisyoku)
        {
            // Limits a date, once CheckDate has accepted its form, to recent eras. _IsTaisyoku
            // true allows Heisei and Reiwa; false allows Showa, Heisei and Reiwa. Empty or "0"
            // passes.
            string str = date_.Trim();
            if (str == string.Empty || str == "0")
            {//空白は正常判定
                return true;
            }
            try
            {
                if (_IsTaisyoku)
                {//退職年月日
                    switch (ImportManager.ImportPatern.Date.ToString())
                    {
                        case "0": //日本語
                            if ((str.Substring(0, 2) != "平成") && (str.Substring(0, 2) != "令和")) { return false; }
                            break;
                        case "1": //和暦
                            if ((str.Substring(0, 1) != "平") && (str.Substring(0, 1) != "令")) { return false; }
                            break;
                        case "2": //スラッシュ区切り
                            if ((str.Substring(0, 1) != "H") && (str.Substring(0, 1) != "R")) { return false; }
                            break;
                        case "3": //西暦
                            string[] ja = str.Split('/');
                            // Western dates are compared as yyyymmdd. "1989/1/7" gives 19890107,
                            // which is below H_START, so it fails for retirement.
                            int l = int.Parse(ja[0] + int.Parse(ja[1]).ToString("D2") + int.Parse(ja[2]).ToString("D2"));//変換用として追加
                            if (l < H_START) { return false; }
                            if (l > R_END) return false;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    //雇用年月日
                    switch (ImportManager.ImportPatern.Date.ToString())
                    {
                        case "0": //日本語
                            if ((str.Substring(0, 2) != "昭和") && (str.Substring(0, 2) != "平成") && (str.Substring(0, 2) != "令和")) { return false; }
                            break;
                        case "1": //和暦
                            if ((str.Substring(0, 1) != "昭") && (str.Substring(0, 1) != "平") && (str.Substring(0, 1) != "令")) { return false; }
                            break;
                        case "2": //スラッシュ区切り
                            if ((str.Substring(0, 1) != "S") && (str.Substring(0, 1) != "H") && (str.Substring(0, 1) != "R")) { return false; }
                            break;
                        case "3": //西暦
                            string[] ja = str.Split('/');
                            // From S_START on: "1926/12/25" passes and "1926/12/24" does not.
                            int l = int.Parse(ja[0] + int.Parse(ja[1]).ToString("D2") + int.Parse(ja[2]).ToString("D2"));//変換用として追加
                            if (l < S_START) { return false; }
                            if (l > R_END) return false;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        private bool CheckDate2(string date_)
        {
            // Checks a month-and-day date; empty or "0" passes. Format 0, for example "5月1日": at
            // most 8 wide, a month before 月 and an optional day after it, up to 2 digits each.
            // Format 1, for example "05/01": at most 5 wide, with two parts up to 2 wide each.
            string num = "";
            string[] array;
            long value = 0;
            string text = date_.Trim();
            if (text == string.Empty || text == "0")
            {
                return true;
            }
            try
            {
                if (ImportManager.ImportPatern.Date2 == 0)
                {
                    if (!this.isStrLengthOK(text, 8))
                    {
                        return false;
                    }
                    // Without 月, IndexOf gives -1 and Substring throws, which the catch turns into
                    // false.
                    num = text.Substring(0, text.IndexOf("月"));
                    if (!this.isSeisu(num, out value))
                    {
                        return false;
                    }
                    if (!this.isSeisuLengthOK(value, 2))
                    {
                        return false;
                    }
                    if (text.IndexOf("日") > 0)
                    {
                        // The day is whatever follows 月, with 日 removed.
                        num = text.Substring(text.IndexOf("月") + 1).Replace("日", "");
                        if (!this.isSeisu(num, out value))
                        {
                            return false;
                        }
                        if (!this.isSeisuLengthOK(value, 2))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    if (!this.isStrLengthOK(text, 5))
                    {
                        return false;
                    }
                    array = text.Split('/');
                    if (array.Length != 2)
                    {
                        return false;
                    }
                    if (!this.isStrLengthOK(array[0], 2))
                    {
                        return false;
                    }
                    if (!this.isSeisu(array[0], out value))
                    {
                        return false;
                    }
                    if (!this.isStrLengthOK(array[1], 2))
                    {
                        return false;
                    }
                    if (!this.isSeisu(array[1], out value))
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 入力された日付をＤＢに登録する際に登録可能なフォーマットに変換する
        /// </summary>
        /// <param name="date_"></param>
        /// <returns></returns>
        private void GetDate(string date_, out string nengo_, out int nen_, out int tuki_, out int hi_, bool convertWareki_)
        {
            // Splits a date already accepted by CheckDate into an era character and year, month
            // and day numbers. An exception leaves the parts set so far, with the rest at empty or
            // 0.
            nengo_ = "";

            hi_ = tuki_ = nen_ = 0;

            try
            {
                switch (ImportManager.ImportPatern.Date.ToString())
                {
                    case "0": //日本語
                        // Format 0 maps the two-character era name to its first character, for
                        // example 令和 to 令, and reads 元 as year 1.
                        switch (date_.Substring(0, 2))
                        {
                            case "明治":
                                nengo_ = "明"; break;
                            case "大正":
                                nengo_ = "大"; break;
                            case "昭和":
                                nengo_ = "昭"; break;
                            case "平成":
                                nengo_ = "平"; break;
                            case "令和":
                                nengo_ = "令"; break;
                        }
                        if (date_.Substring(2, date_.IndexOf("年") - 2) == "元")
                        {
                            nen_ = 1;
                        }
                        else
                        {
                            nen_ = Convert.ToInt32(date_.Substring(2, date_.IndexOf("年") - 2));
                        }
                        tuki_ = Convert.ToInt32(date_.Substring(date_.IndexOf("年") + 1, date_.IndexOf("月") - (date_.IndexOf("年") + 1)));
                        if (date_.IndexOf("日") > 0)
                            hi_ = Convert.ToInt32(date_.Substring(date_.IndexOf("月") + 1, date_.IndexOf("日") - (date_.IndexOf("月") + 1)));
                        break;
                    case "1": //和暦
                        switch (date_.Substring(0, 1))
                        {
                            case "明":
                                nengo_ = "明"; break;
                            case "大":
                                nengo_ = "大"; break;
                            case "昭":
                                nengo_ = "昭"; break;
                            case "平":
                                nengo_ = "平"; break;
                            case "令":
                                nengo_ = "令"; break;
                        }
                        // Format 1 reads fixed positions: "令020501" gives year 2, month 5 and day
                        // 1.
                        nen_ = Convert.ToInt32(date_.Substring(1, 2));
                        tuki_ = Convert.ToInt32(date_.Substring(3, 2));
                        hi_ = Convert.ToInt32(date_.Substring(5, 2));
                        break;
                    case "2": //スラッシュ区切り（M_,T_,S_,H_,R_）
                        switch (date_.Split('/')[0].Substring(0, 1))
                        {
                            case "M":
                                nengo_ = "明"; break;
                            case "T":
                                nengo_ = "大"; break;
                            case "S":
                                nengo_ = "昭"; break;
                            case "H":
                                nengo_ = "平"; break;
                            case "R":
                                nengo_ = "令"; break;
                        }
                        // Format 2: "R02/05/01" gives 令, year 2, month 5 and day 1.
                        nen_ = Convert.ToInt32(date_.Split('/')[0].Substring(1));
                        tuki_ = Convert.ToInt32(date_.Split('/')[1]);
                        hi_ = Convert.ToInt32(date_.Split('/')[2]);
                        break;
                    case "3"://西暦
                        #region 年号開始日内（その他はエラーが出るように）
                        string[] df = date_.Split('/');
                        // Format 3: i is the date as yyyymmdd and z is its year. When
                        // convertWareki_ is false, the western year is stored and the era is left
                        // empty.
                        int i = int.Parse(df[0] + int.Parse(df[1]).ToString("D2") + int.Parse(df[2]).ToString("D2"));
                        // The era year counts from the era's first western year. 2020/05/01 is at
                        // or after R_START and becomes 令 year 2020 - 2019 + 1 = 2; 1989/01/07 is
                        // before H_START and becomes 昭 year 64. Meiji years are the western year
                        // minus 1900 plus 33, and a date before M_START keeps the era empty and
                        // the year 0.
                        int z = Convert.ToInt32(date_.Substring(0, 4));

                        if (!convertWareki_)
                        { nen_ = Convert.ToInt32(df[0]); }
                        else if (M_START > i)
                        {//エラー
                        }
                        else if (i < T_START)
                        { nengo_ = "明"; nen_ = z - int.Parse(M_START.ToString().Substring(0, 4)) + 33; }
                        else if (T_START <= i && i < S_START)
                        { nengo_ = "大"; nen_ = z - int.Parse(T_START.ToString().Substring(0, 4)) + 1; }
                        else if (S_START <= i && i < H_START)
                        { nengo_ = "昭"; nen_ = z - int.Parse(S_START.ToString().Substring(0, 4)) + 1; }
                        else if (H_START <= i && i < R_START)
                        { nengo_ = "平"; nen_ = z - int.Parse(H_START.ToString().Substring(0, 4)) + 1; }
                        else if (R_START <= i && i < R_END)
                        { nengo_ = "令"; nen_ = z - int.Parse(R_START.ToString().Substring(0, 4)) + 1; }

                        // Month and day are stored as written, whatever the era conversion did.
                        tuki_ = Convert.ToInt32(df[1]);
                        hi_ = Convert.ToInt32(df[2]);
                        #endregion
                        break;
                    default:
                        break;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// 入力された日付をＤＢに登録する際に登録可能なフォーマットに変換する
        /// </summary>
        /// <param name="date_"></param>
        /// <returns></returns>
        private void GetDate2(string date_, out int tuki_, out int hi_)
        {
            // Format 0: "5月1日" gives 5 and 1, with the day read only when 日 is present. Format 1:
            // "05/01" gives 5 and 1. A parse error leaves the parts not yet read at 0.
            tuki_ = hi_ = 0;

            try
            {
                switch (ImportManager.ImportPatern.Date2)
                {
                    case 0: //日本語
                        tuki_ = Convert.ToInt32(date_.Substring(0, date_.IndexOf("月")));

                        if (date_.IndexOf("日") > 0)
                            hi_ = Convert.ToInt32(date_.Substring(date_.IndexOf("月") + 1).Replace("日", ""));
                        break;
                    case 1: //スラッシュ区切り
                        tuki_ = Convert.ToInt32(date_.Split('/')[0]);
                        hi_ = Convert.ToInt32(date_.Split('/')[1]);
                        break;
                    default:
                        break;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// 半角数字を返す
        /// </summary>
        /// <param name="number_"></param>
        /// <returns></returns>
        private string GetHalfNumber(string number_)
        {
            // Maps a single digit in half or full width to half width. Any other value, longer
            // strings included, gives an empty string, so "12" gives "".
            if (string.IsNullOrEmpty(number_)) return string.Empty;

            switch (number_)
            {
                case "0":
                case "０":
                    return "0";
                case "1":
                case "１":
                    return "1";
                case "2":
                case "２":
                    return "2";
                case "3":
                case "３":
                    return "3";
                case "4":
                case "４":
                    return "4";
                case "5":
                case "５":
                    return "5";
                case "6":
                case "６":
                    return "6";
                case "7":
                case "７":
                    return "7";
                case "8":
                case "８":
                    return "8";
                case "9":
                case "９":
                    return "9";
                default:
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// 全角数字を返す
        /// </summary>
        /// <param name="number_"></param>
        /// <returns></returns>
        private string GetFullNumber(string number_)
        {
            // Maps a single digit to full width: "1" and "１" both give "１", and anything else
            // gives an empty string. It is used to compare codes with list entries that start with
            // a full-width digit.
            if (string.IsNullOrEmpty(number_)) return string.Empty;

            switch (number_)
            {
                case "0":
                case "０":
                    return "０";
                case "1":
                case "１":
                    return "１";
                case "2":
                case "２":
                    return "２";
                case "3":
                case "３":
                    return "３";
                case "4":
                case "４":
                    return "４";
                case "5":
                case "５":
                    return "５";
                case "6":
                case "６":
                    return "６";
                case "7":
                case "７":
                    return "７";
                case "8":
                case "８":
                    return "８";
                case "9":
                case "９":
                    return "９";
                default:
                    break;
            }
            return string.Empty;
        }
        /// <summary>
        /// Unlike isStrLengthOK, requires the width to equal maxlength_ exactly, counting
        /// half-width characters as 1 and others as 2, and keeps line breaks in the count. An
        /// exception gives false.
        /// </summary>
        private bool isStrLengthOK2(string val_, int maxlength_)
        {
            bool retVal = true;
            try
            {
                int num = 0;
                for (int i = 0; i < val_.Length; i++)
                {
                    if (Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(val_[i].ToString()))
                    {
                        num += 1;
                    }
                    else
                    {
                        num += 2;
                    }
                }
                if (num != maxlength_)
                {
                    retVal = false;
                }
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Splits a plain postal code by width: the first 3 units form the front, units 4 to 7 the
        /// back, and anything beyond is dropped. "1234567" gives "123" and "4567"; a full-width
        /// digit counts 2, so it moves the boundary.
        /// </summary>
        private string GetYubinStr(string val_, bool _isFront)
        {
            string text = string.Empty;
            string text2 = string.Empty;
            int num = 0;
            try
            {
                for (int i = 0; i < val_.Length; i++)
                {
                    if (Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(val_[i].ToString()))
                    {
                        num += 1;
                    }
                    else
                    {
                        num += 2;
                    }
                    if (num <= 3)
                    {
                        text += val_[i].ToString();
                    }
                    else if (num <= 7)
                    {
                        text2 += val_[i].ToString();
                    }
                }
            }
            catch
            {
                //何もしない
            }
            return _isFront ? text : text2;
        }

        /// <summary>
        /// True when the width, with half-width characters counted as 1 and others as 2 and CR and
        /// LF removed, is at most maxlength_. A limit of 0 skips the count and lets every value
        /// pass, while a negative limit fails every value.
        /// </summary>
        private bool isStrLengthOK(string val_, int maxlength_)
        {
            string text = val_.Replace("\r", "").Replace("\n", "");
            try
            {
                int num = 0;
                if (maxlength_ > 0)
                {
                    for (int i = 0; i < text.Length; i++)
                    {
                        if (Hand.Fendevio.Lambda.Controls.Row.IsHalfWidth(text[i].ToString()))
                        {
                            num += 1;
                        }
                        else
                        {
                            num += 2;
                        }
                    }
                }
                if (num > maxlength_)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Parses a whole number after removing commas: "1,234" gives 1234, and "1.5" fails.
        /// </summary>
        private bool isSeisu(string val_, out long intval_)
        {
            string s = val_.Replace(",", "");
            return long.TryParse(s, out intval_);
        }

        /// <summary>
        /// Counts digits without the minus sign: -123 counts as 3 digits.
        /// </summary>
        private bool isSeisuLengthOK(long val_, int maxlength_)
        {
            string text = val_.ToString().Replace("-", "");
            text = text.ToString().Replace(",", "");
            return text.ToString().Length <= maxlength_;
        }

        /// <summary>
        /// Accepts any form NumberStyles.Any allows in the current culture, including signs,
        /// grouping and currency symbols.
        /// </summary>
        private bool isSyosu(string val_)
        {
            decimal d;
            return decimal.TryParse(val_, System.Globalization.NumberStyles.Any, null, out d);
        }

        /// <summary>
        /// Measures the integer part before the point, without minus signs and commas, against
        /// maxInt_, and the text after the point against maxDec_, so "12.345" passes limits 2 and
        /// 3. Without a point, IndexOf gives -1 and the whole text is also measured against
        /// maxDec_.
        /// </summary>
        private bool isSyosuLengthOK(string val_, int maxInt_, int maxDec_)
        {
            string text = string.Empty;
            if (val_.IndexOf(".") >= 0)
            {
                text = val_.Substring(0, val_.IndexOf("."));
            }
            else
            {
                text = val_;
            }
            text = text.Replace("-", "").Replace(",", "");
            if (text.Length > maxInt_)
            {
                return false;
            }
            else if (val_.Substring(val_.IndexOf(".") + 1).Length > maxDec_)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region インポート設定の読込み
        /// <summary>
        /// Reads a CSV file (comma) or a text file (tab) into table_, adding a 行番号 column and one
        /// string column 列1 to 列N for each field of the widest line, at most 300. Folder errors, a
        /// missing or empty file, or the wrong extension show a message and return false before
        /// reading. The parse runs on a progress dialog, and the method returns true only when that
        /// worker reaches its end.
        /// </summary>
        public static bool ImportData(string fileName_, DataTable table_,   bool isCSV_, MessageManager M_)
        {
            int j;
            int lineNo = 0;
            string[] inputFileStrings;
            // Fields after the 300th on a line are dropped.
            int maxReadColumn = 300;
            FileStream _inputFileStream;
            // Local flag set by the worker delegate; in this static method it is separate from the
            // instance field of the same name.
            bool _isEnd = false;

            FileSystemError fsErr = FSManager.FolderCheck(Path.GetDirectoryName(fileName_)); //0の時エラー無しどの位置でもエラー有り

            // FolderCheck returns flags, and any bit of AllError stops the import with the folder
            // message. Detailed display is switched on for that message and restored afterward.
            if ((fsErr & FileSystemError.AllError) != 0)
            {
                bool tmp = M_.IsDetailMessageDisp;

                M_.IsDetailMessageDisp = true;
                M_.MessageShow("HOTEI039", new string[] { fileName_, FSManager.GetFileSystemErrorString(fsErr) });
                M_.IsDetailMessageDisp = tmp;

                return false;
            }
            //ファイル存在チェック
            else if (!File.Exists(fileName_))
            {
                bool tmp = M_.IsDetailMessageDisp;

                M_.IsDetailMessageDisp = true;
                M_.MessageShow("HOTEI039", new string[] { fileName_, "ファイルが存在しません" });
                M_.IsDetailMessageDisp = tmp;

                return false;
            }

            FileInfo inputFileInfo = new FileInfo(fileName_);
            // A zero-length file is refused before any parsing.
            if (inputFileInfo.Length <= 0)
            {
                M_.MessageShow("HOTEI040", new string[] { fileName_, "ファイルが空（から）です。ファイルの内容を確認してください。" });
                return false;
            }
            else
            {//拡張子チェック
                // CSV mode accepts only .csv, and text mode only .txt, both case-insensitively.
                // Anything else is refused with a message that names the extension.
                if ((!isCSV_ || (0 == string.Compare(inputFileInfo.Extension, ".csv", true))) &&
                    (isCSV_ || (0 == string.Compare(inputFileInfo.Extension, ".txt", true))))
                {//正常ファイルの場合
                }
                else
                {//エクセルファイルの場合
                    M_.MessageShow("HOTEI040", new string[] { fileName_, "指定されたエクセル（" + inputFileInfo.Extension + "）形式のファイルをインポートすることはできません。" });
                    return false;
                }
            }

            try
            {
                // The encoding follows the configuration: UTF-8 when TextEncoding is 1, code page
                // 932 otherwise. The lines read here only size the progress steps; the fields are
                // parsed again from the stream below.
                inputFileStrings = File.ReadAllLines(fileName_, ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding(932));

                _isEnd = false;
                // The stream is opened here and closed in the finally below, after the dialog has
                // closed.
                _inputFileStream = new FileStream(fileName_, FileMode.Open, FileAccess.Read);

                try
                {
                    using (DialogProgress1 _dialog = new DialogProgress1())
                    {
                        _dialog.Text = "読込中";
                        _dialog.SetFileName(Environment.NewLine + "インポートファイル処理中(" + Path.GetFileName(fileName_) + ").....");
                        _dialog.SetCopySize("");
                        _dialog.SetCancelButtonVisible(true);

                        _dialog.Worker = new ParameterizedThreadStart(delegate(object e)
                        {
                            try
                            {
                                Microsoft.VisualBasic.FileIO.TextFieldParser tfp 
                                    = new Microsoft.VisualBasic.FileIO.TextFieldParser(_inputFileStream, ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding(932));

                                //CSVは"で囲んでもよいことになっている
                                tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                                // Spaces around fields are kept by the parser. Only trailing
                                // whitespace of each field is cut, later.
                                tfp.TrimWhiteSpace = false;
                                //","区切り
                                tfp.SetDelimiters(new string[] { isCSV_ ? "," : "\t" });

                                // Each physical line is worth 100 divided by the line count, in
                                // percent. A record with a quoted line break uses one step for
                                // several lines, so the bar can end short of 100 until the final
                                // SetPosition.
                                decimal perShowPosition = new decimal(100) / inputFileStrings.LongLength;
                                decimal currentPosition = 0;

                                int currentShowPosition = 0;
                                int maxReadArrayByteSite = 0;

                                DataTable tmpTable = new DataTable();

                                // Scratch table with a number column and 300 string columns, wide
                                // enough for any line before the real width is known.
                                tmpTable.Columns.Add("行番号", typeof(int));

                                for (int i = 1; i <= maxReadColumn; i++)
                                {
                                    tmpTable.Columns.Add("列" + i.ToString(), typeof(string));
                                }

                                lineNo = 0;

                                while (!tfp.EndOfData)
                                {
                                    string[] fields = tfp.ReadFields();

                                    DataRow inputRow = tmpTable.NewRow();
                                    inputRow.BeginEdit();
                                    // Records are numbered from 1, in reading order.
                                    inputRow[0] = lineNo + 1;

                                    // An empty record adds a row holding only its number.
                                    // maxReadArrayByteSite grows to the widest record seen, capped
                                    // at 300.
                                    if (0 < (j = fields.Length))
                                    {
                                        if (maxReadArrayByteSite < j) maxReadArrayByteSite = j;
                                        if (!(j <= maxReadColumn)) maxReadArrayByteSite = maxReadColumn;
                                        for (j = 0; j < fields.Length; j++)
                                        {
                                            if (j >= maxReadColumn)
                                            {
                                                break;
                                            }
                                            // Each field loses its trailing whitespace and every
                                            // tab, so tabs inside quoted fields disappear as well.
                                            inputRow[j + 1] = fields[j].TrimEnd();
                                            inputRow[j + 1] = inputRow[j + 1].ToString().Replace("\t", "");
                                        }
                                    }
                                    inputRow.EndEdit();

                                    tmpTable.Rows.Add(inputRow);

                                    lineNo++;

                                    currentPosition += perShowPosition;
                                    // The dialog is updated only when the rounded percent changes.
                                    if (currentShowPosition < decimal.Round(currentPosition))
                                    {//整数値が切り替わった瞬間に行数を表示
                                        currentShowPosition = (int)decimal.Round(currentPosition);
                                        _dialog.SetPosition(currentShowPosition);
                                    }
                                }

                                // The caller's table gets 行番号 and 列1 up to the widest record. A
                                // file whose longest line has 5 fields yields 列1 to 列5, and
                                // shorter lines leave their remaining columns as DBNull.
                                DataTable outputTable = table_;

                                outputTable.Columns.Add("行番号", typeof(int));

                                for (j = 1; j <= maxReadArrayByteSite; j++)
                                {
                                    outputTable.Columns.Add("列" + j.ToString(), typeof(string));
                                }

                                // Empty rows are added first, then filled in a second pass from
                                // the scratch rows sorted by line number.
                                for (int i = 0; i < tmpTable.Rows.Count; i++)
                                {
                                    DataRow newRow = outputTable.NewRow();
                                    outputTable.Rows.Add(newRow);
                                }

                                DataRow[] sortedRows = tmpTable.Select("", "行番号");

                                for (int i = 0; i < outputTable.Rows.Count; i++)
                                {
                                    for (j = 0; j < outputTable.Columns.Count; j++)
                                    {
                                        // Column 0 is the line number; column j holds 列j.
                                        if (j == 0)
                                        {
                                            outputTable.Rows[i]["行番号"] = sortedRows[i]["行番号"];
                                        }
                                        else
                                        {
                                            outputTable.Rows[i]["列" + j.ToString()] = sortedRows[i]["列" + j.ToString()];
                                        }
                                    }
                                }

                                _dialog.SetPosition(100);
                                _dialog.DialogResult = DialogResult.OK;
                                // Only this point marks the read as complete.
                                _isEnd = true;
                            }
                            catch (Exception ex)
                            {
                                // Setting DialogResult closes the dialog. If showing the message
                                // through the dialog fails, the message is shown directly and the
                                // dialog is closed.
                                try
                                {
                                    _dialog.DialogResult = DialogResult.Cancel;
                                    _dialog.MessageShow(M_, "HOTEI041", new string[] { "Err1: ", ex.Message });
                                }
                                catch
                                {
                                    M_.MessageShow("HOTEI041", new string[] { "Err1: ", ex.Message });
                                    _dialog.Close();
                                }
                            }
                        });
                        // The result stays false unless the worker reached its end before the
                        // dialog closed.
                        _dialog.ShowDialog();
                    }

                }
                catch (Exception ex)
                {
                    // Errors around the dialog itself are shown as Err2 and leave the result
                    // false.
                    M_.MessageShow("HOTEI041", new string[] { "Err2: ", ex.Message });
                }
                finally
                {
                    _inputFileStream.Close();
                }

            }
            catch (Exception ex)
            {
                // Errors before the dialog, such as reading the file or opening the stream, return
                // false at once.
                M_.MessageShow("HOTEI041", new string[] { "Err3: ", ex.Message });
                return false;
            }

            return _isEnd;
        }
        #endregion
    }
}
