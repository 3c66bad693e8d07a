/*
 * Collects the errors found while reading CSV files, groups them by error number and builds one
 * text block for a message dialog. AddErrorMessage picks a template row from the critical or the
 * alert table, fills its detail format with each row the caller passes, and either starts a new
 * ErrorMessage or adds to the one already registered for that number. GetErrorMessageString walks
 * the groups in the order they were first added. It pads employee details so their columns line
 * up, and writes numbered, indented sections per file name. MessageShow hands that text to the
 * MessageManager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hand.Fendevio.FendevioCommon2;
using System.Collections.Specialized;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Both template tables are indexed by the error number passed in: column 0 is the title,
    /// column 1 the description (empty in the first critical row), and column 2 the detail format
    /// filled from each caller row.
    /// </summary>
    public class ReadErrorMessageBuilder
    {

        #region プロパティ定義                                   
        /// <summary>メッセージマネージャ </summary>
        public MessageManager MessageMan { get; set; }
        /// <summary>エラーメッセージリスト</summary>
        public List<ErrorMessage> ErrorMessageList
        {
            get { return this._errorMessageList; }
            set { this._errorMessageList = value; }
        }

        #endregion

        #region メンバー変数定義                                 

        /// <summary>致命的なエラー種別一覧</summary>
        /// <remarks>[0,0]…エラー名、[0,1]…meessage_xxxテーブルのエラーメッセージ名、[0,2]…文言</remarks>
        private string[,] ERROR_MESSAGE_CRITICAL = new string[,] {
            {"文字数(桁数)の超過",
             "",
             "{0}({1}行目)が「{2}文字(半角サイズ)」を超えています。"},
            {"データ型変換エラー",
             "数値項目に、文字が入力されています。",
             "{0}({1}行目)"},
            {"不正な日付",
             "日付は「平成8年4月1日」という形式で入力してください。",
             "{0}({1}行目)"},
            {"不正な日付",
             "日付は「平080401」という形式で入力してください。",
             "{0}({1}行目)"},
            {"不正な日付",
             "日付は「H08/04/01」という形式で入力してください。",
             "{0}({1}行目)"},
            {"不正な日付",
             "日付は「1996/04/01」という形式で入力してください。",
             "{0}({1}行目)"},
            {"社員の未登録",
             "社員情報に登録されていない社員の給与データ（賞与データ）が入力されています。",
             "社員No.：{0}\t氏名：{1}"},
            {"社員の未登録",
             "社員情報に登録されていない社員の給与データ（賞与データ）が入力されています。",
             "氏名：{0}"},
            {"複数の給与データ（賞与データ）",
             "一社員につき、複数の給与データ（賞与データ）が入力されています。",
             "社員No.：{0}\t氏名：{1}"},
            {"複数の給与データ（賞与データ）",
             "一社員につき、複数の給与データ（賞与データ）が入力されています。",
             "氏名：{0}"},
            {"市町村データの重複",
             "市町村が重複しています。",
             "市町村名：{0}"},
            {"社員データの重複",
             "「社員No.」及び「氏名」の同じ社員が複数存在しています。",
             "社員No.：{0}\t氏名：{1}"},
            {"受給者データの重複",
             "受給者が重複しています。",
             "氏名：{0}"},
            {"社員データの重複",
             "「氏名」の同じ社員が複数存在しています。",
             "氏名：{0}"},
            {"受給者の未登録",
             "受給者情報に登録されていない受給者のデータ（明細）が入力されています。",
             "{0}：{1}"},
            {"不正な日付",
             "日付は「4月1日」という形式で入力してください。",
             "{0}({1}行目)"},
            {"不正な日付",
             "日付は「04/01」という形式で入力してください。",
             "{0}({1}行目)"},
            {"未払区分の読込不可",
             "「未払区分」に、「当年未払」「前年未払」以外の文言が入力されています。",
             "{0}({1}行目)"}
        };

        /// <summary>アラートなエラー種別一覧</summary>
        /// <remarks>[0,0]…エラー名、[0,1]…说明内容、[0,2]…文言</remarks>
        private string[,] ERROR_MESSAGE_ALART = new string[,] {
            {"文字数(桁数)の超過",
             "※読込処理を続行した場合には、超過している部分を後ろから削除します。",
             "{0}({1}行目)が「{2}文字(半角サイズ)」を超えています。"},
            {"データ型変換エラー",
             "数値項目に、文字が入力されています。" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、ゼロで読込を行います。",
             "{0}({1}行目)"},
            {"提出市町村の未登録",
             "市町村情報に登録されていない市町村が、社員データの「提出市町村」に入力されています。" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、該当する社員の「提出市町村」は空欄で読込を行います。",
             "提出市町村：{0}"},
            {"対象外の年号の入力",
             "入社年月日、退職年月日に読込対象外の年号が入力されています。" + Environment.NewLine + 
             "\u3000（対象となる年号：入社年月日…昭和／平成／令和、退職年月日…平成／令和）" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、該当する社員の「入社年月日」又は「退職年月日」は空欄で読込を行います。",
             "{0}({1}行目)"},
            {"郵便番号の形式不正",
             "郵便番号は「123-0001」という形式で入力してください。" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、不正な形式で入力されている「郵便番号」は空欄で読込を行います。",
             "{0}({1}行目)"},
            {"取込用IDの重複",
             "読み込もうとしているデータ内に、「取込用ID」の同じ社員が複数登録されています。" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、該当する社員の「取込用ID」は空欄で読込を行います。",
             "{0}({1}行目)"},
            {"登録済の取込用ID",
             "この「取込用ID」は、他の社員のIDとして社員情報に既に登録されています。" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、該当する社員の「取込用ID」は空欄で読込を行います。",
             "{0}({1}行目)"},
            {"取込用IDの形式不正",
             "「取込用ID」の形式が不正です。" + Environment.NewLine + 
             "\u3000\u3000「取込用ID」は半角英数字かつ20文字以内で入力してください。" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、該当する社員の「取込用ID」は空欄で読込を行います。",
             "{0}({1}行目)"},
            {"パスワードの形式不正",
             "「パスワード」の形式が不正です。" + Environment.NewLine + 
             "\u3000\u3000「パスワード」は半角英数字かつ6桁以上20桁以内で入力してください。" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、該当する社員の「パスワード」は空欄で読込を行います。",
             "{0}({1}行目)"},
            {"区分の読込不可",
             "「区分・上段（該当号）」が未入力か、入力されている数値が正しくありません。" + Environment.NewLine + 
             "\u3000\u3000（読込可能な数値…1～8）" + Environment.NewLine + 
             "\u3000\u3000※読込処理を続行した場合には、当該明細行の「区分・上段（該当号）」は空欄で読込を行います。",
             "{0}({1}行目)"},
            {"納付書区分コードの読込不可",
             "「納付書区分コード」が未入力か、入力されているコードが正しくありません。" + Environment.NewLine +
             "\u3000\u3000「納付書区分コード」には、報酬区分に応じたコードを入力してください。" + Environment.NewLine +
             "\u3000\u3000※読込処理を続行した場合には、当該明細行の「納付書区分コード」は空欄で読込を行います。",
             "{0}({1}行目)"}
        };
        /// <summary>エラーメッセージリスト</summary>
        private List<ErrorMessage> _errorMessageList = new List<ErrorMessage>();
        /// <summary>表示済エラーメッセージDictionary</summary>
        private Dictionary<int, ErrorMessage> AddedMessageDictionary = new Dictionary<int, ErrorMessage>();
        #endregion

        #region ファクトリ                                       

        /// <summary>コンストラクタ</summary>
        public ReadErrorMessageBuilder(MessageManager mm_)
        {
            // The manager is only used by MessageShow, so a null value fails only when a dialog is
            // shown.
            MessageMan = mm_;
        }

        #endregion

        #region メソッド定義                                     

        /// <summary>
        /// 処理継続する場合のエラーメッセージを定義します。
        /// </summary>
        /// <param name="errNo_">エラー番号</param>
        /// <param name="fileName_">CSVファイル名</param>
        /// <param name="errInfoParam_">置き換え情報（２次元配列または文字列配列）</param>
        /// <param name="isCritical_">処理致命的エラーフラグ</param>
        public void AddErrorMessage(int errNo_, string fileName_, string[][] errInfoParam_, bool isCritical_)
        {
            ErrorMessage em = null;
            // If the table lookup throws, the title stays empty and the detail list keeps only
            // what was built before the failure.
            string errTitle = "";
            List<string> errStrList = new List<string>();

            // 致命的エラーフラグで、ERROR_MESSAGEを切り替える
            string[,] errMessageArray = isCritical_ ? this.ERROR_MESSAGE_CRITICAL : this.ERROR_MESSAGE_ALART;

            try
            {
                // The title is stored with its brackets, and AdjustErrInfoTabLength matches titles
                // in this bracketed form.
                errTitle = "【" + errMessageArray[errNo_, 0] + "】";

                // パラムの設定がなければ、エラーメッセージだけで登録します
                if (errInfoParam_ == null) errStrList.Add(errMessageArray[errNo_, 2]);
                else
                {
                    // パラム設定し、登録します
                    foreach (string[] dic in errInfoParam_)
                    {
                        // 「行数」は列１だけ「０」スタートのため、一行足します。
                        string[] row = (string[])dic.Clone();
                        // Each caller row becomes one detail line; with a null parameter, the raw
                        // format is added with its placeholders unfilled.
                        try
                        {
                            // Column 1 of each row holds a 0-based row number, so "4" is shown
                            // as "5". Only this row's copy is changed, not the caller's array. If
                            // the value is not numeric, it is left as it is.
                            int tmpNo = int.Parse(row[1]) + 1;

                            row[1] = tmpNo.ToString();
                        }
                        catch
                        {
                            // 数値項目に、文字が入力されています。
                            // 行数は数字で渡されるため、そのままシートに表示する処理
                        }
                        // The row is passed as the format arguments, e.g. {"氏名","4","20"} with the
                        // first critical template gives "氏名(5行目)が「20文字(半角サイズ)」を超えています。"; extra
                        // values are ignored, while too few throw a FormatException that the outer
                        // catch swallows.
                        errStrList.Add(string.Format(errMessageArray[errNo_, 2], row));
                    }
                }
            }
            catch  { }

            // 表示済メッセージ確認
            if (AddedMessageDictionary.TryGetValue(errNo_, out em))
            {
                // 表示されている場合は、エラー内容のみ追加
                foreach (string str in errStrList) { em.ErrInfoCollection.Add(fileName_, str); }
            }
            else 
            { 
                // 表示されていない場合は、新規登録
                em = new ErrorMessage(errTitle, errMessageArray[errNo_, 1], fileName_, errStrList);
                // The list keeps the display order, and the dictionary finds an existing group by
                // error number alone, whichever table the number came from.
                this._errorMessageList.Add(em);
                // Later calls with this number only append details, so the title and description
                // of the first call are kept.
                this.AddedMessageDictionary.Add(errNo_, em);
            }
        }

        /// <summary>
        /// エラーメッセージの内容をエラーメッセージ表示用の文字列にして返します。
        /// </summary>
        public string GetErrorMessageString()
        {
            // Groups are written in the order they were first added; within a group, details are
            // grouped by file name.
            StringBuilder errMsg = new StringBuilder();

            foreach (ErrorMessage em in this._errorMessageList)
            {
                // Replaces the group's detail collection with padded copies before it is written;
                // this is done on every call.
                AdjustErrInfoTabLength(em);
                // Base indent of two full-width spaces for the description and file-name lines.
                string tabStr = "\u3000\u3000";

                errMsg.AppendLine(em.ErrTitle);
                if (em.ErrDescription != string.Empty)
                {
                    errMsg.Append(tabStr);
                    errMsg.AppendLine(em.ErrDescription);

                    // With a description present, the file lines move one step deeper so that they
                    // sit under it.
                    tabStr += "\u3000";
                }

                // Each distinct file name is one key, numbered from 1 in the order it was first
                // added.
                for (int i = 0; i < em.ErrInfoCollection.AllKeys.Length; i++)
                {
                    string key = em.ErrInfoCollection.AllKeys[i];

                    errMsg.Append(tabStr);
                    errMsg.Append((i + 1).ToString());
                    errMsg.Append(". ");
                    errMsg.AppendLine(key);

                    // GetValues returns all detail lines stored under this file name, in the order
                    // they were added.
                    string[] errInfoArr = em.ErrInfoCollection.GetValues(i);
                    foreach (string val in errInfoArr)
                    {
                        // Either branch puts detail lines at four full-width spaces: 2+2 without a
                        // description, 3+1 with one; AdjustErrInfoTabLength measures with the same
                        // four-space prefix.
                        errMsg.Append(tabStr + (em.ErrDescription == string.Empty ? "\u3000\u3000" : "\u3000"));
                        errMsg.AppendLine(val);
                    }
                }

                // A blank line separates groups.
                errMsg.AppendLine();
            }

            return errMsg.ToString();
        }

        /// <summary>
        /// エラーメッセージの一覧のタブ幅（半角換算）を調整します
        /// </summary>
        /// <param name="em_">エラーメッセージ</param>
        /// <remarks>
        /// 登録したエラーの幅に応じて、表示する時の幅を調整させました。
        /// 半角どころは「Length」計算し、
        /// 他のタブで、MeasureString」利用しました。
        /// </remarks>
        private void AdjustErrInfoTabLength(ErrorMessage em_)
        {
            // Only these three employee-related titles get column alignment; all others are
            // written as stored.
            switch (em_.ErrTitle)
            {
                // 【社員の未登録】、【複数の給与データ（賞与データ）】、【社員データの重複】
                case "【社員の未登録】":
                case "【複数の給与データ（賞与データ）】":
                case "【社員データの重複】":
                    string maxLenStr = string.Empty;
                    // Finds the longest text before the first tab by character count; for the
                    // "氏名：{0}" formats there is no tab, so the whole line counts.
                    for (int i = 0; i < em_.ErrInfoCollection.AllKeys.Length; i++)
                    {
                        string[] errInfoArr = em_.ErrInfoCollection.GetValues(i);
                        foreach (string val in errInfoArr)
                        {
                            string[] valArr = val.Split('\t');

                            maxLenStr = valArr[0].Length > maxLenStr.Length ? valArr[0] : maxLenStr;
                        }
                    }

                    System.Drawing.Font font = null;
                    System.Drawing.Bitmap image = null;
                    System.Drawing.Graphics g = null;
                    float f = 0;

                    // The font (Meiryo, 9.75pt, GDI charset 128) is only used for measuring, so
                    // the padding matches how the text renders in this font.
                    font = new System.Drawing.Font("メイリオ",
                                                    9.75F,
                                                    System.Drawing.FontStyle.Regular,
                                                    System.Drawing.GraphicsUnit.Point,
                                                    ((byte)(128)));
                    // The bitmap only provides a Graphics surface for MeasureString.
                    image = new System.Drawing.Bitmap(400, 400);
                    g = System.Drawing.Graphics.FromImage(image);
                    // The target width is that of the longest prefix plus a tab and one character,
                    // after the same four-space indent that the detail lines get.
                    f = g.MeasureString("\u3000\u3000\u3000\u3000" + maxLenStr + "\tあ", font).Width;

                    NameValueCollection newInfoCollection = new NameValueCollection();
                    for (int i = 0; i < em_.ErrInfoCollection.AllKeys.Length; i++)
                    {
                        List<string> temp = new List<string>();
                        string[] errInfoArr = em_.ErrInfoCollection.GetValues(i);
                        foreach (string val in errInfoArr)
                        {
                            string[] valArr = val.Split('\t');
                            string valCopy = valArr[0];

                            // 社員No.　氏名　がずれないように、システム文字列のLengthを調整する。
                            while (g.MeasureString("\u3000\u3000\u3000\u3000" + valCopy + "\tあ", font).Width < f
                                && valCopy.Length < 100)
                            {
                                // Tabs are added until the measured width reaches the target, and
                                // the 100-character cap ends the loop even if it never does.
                                valCopy += "\t";
                            }

                            string resultStr = string.Empty;
                            for(int j = 0; j < valArr.Length ; j++)
                            {
                                // Rebuilds the line as the padded prefix, one more tab, then the
                                // remaining segments joined without tabs, e.g. "社員No.：1\t氏名：山田"
                                // becomes "社員No.：1\t…\t氏名：山田".
                                if (j == 0) resultStr = valCopy + "\t";
                                else resultStr += valArr[j];
                            }
                            temp.Add(resultStr);
                           
                        }

                        string key = em_.ErrInfoCollection.AllKeys[i];
                        foreach (string tempStr in temp)
                        {
                            // Padded lines are re-added under their original file name, so key
                            // order and numbering stay the same.
                            newInfoCollection.Add(key, tempStr);
                        }
                    }
                    // Replaces the group's collection, which ErrorMessage allows through its
                    // setter.
                    em_.ErrInfoCollection = newInfoCollection;

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 読込時にエラーが見つかったかどうか判定します
        /// </summary>
        /// <returns>チェック結果、エラーがあればTrueを、エラーがなければFalseを返します</returns>
        public bool ErrorExists()
        {
            // True after any AddErrorMessage call, critical or alert alike, since each call either
            // adds a group or extends one.
            return (this.ErrorMessageList.Count > 0);
        }

        /// <summary>
        /// エラーメッセージ表示ダイアログを表示します
        /// </summary>
        /// <param name="isCritical_">メッセージの種類がエラー確定の場合はTrueを指定</param>
        /// <returns></returns>
        private string MessageShow(bool isCritical_)
        {
            // The message code tells the critical dialog from the alert dialog; the built error
            // text is its only replacement value.
            string msgCd = isCritical_ ? "HOTEI032" : "HOTEI033";

            // Detail display is switched on just for this call and set back to false afterwards.
            MessageMan.IsDetailMessageDisp = true;
            string result = MessageMan.MessageShow(msgCd, new string[] { this.GetErrorMessageString() });
            MessageMan.IsDetailMessageDisp = false;

            // The manager's result is returned unchanged for the caller to act on.
            return result;
        }

        /// <summary>
        /// 読込処理中止エラーメッセージを表示します
        /// </summary>
        /// <returns></returns>
        public string MessageShowCritical()
        {
            // Shows the dialog for errors that stop reading, using the same grouped text.
            return this.MessageShow(true);
        }

        /// <summary>
        /// 読込処理継続エラーメッセージを表示します
        /// </summary>
        /// <returns></returns>
        public string MessageShowAlert()
        {
            // Shows the dialog for errors after which reading may go on, using the same grouped
            // text.
            return this.MessageShow(false);
        }
        #endregion

        /// <summary>
        /// エラーメッセージクラス
        /// </summary>
        public class ErrorMessage
        {

            /// <summary>
            /// The bracketed title, which is also the key AdjustErrInfoTabLength switches on.
            /// </summary>
            public string ErrTitle { get; set; }
            /// <summary>
            /// Empty for some critical errors, which changes the indentation in
            /// GetErrorMessageString.
            /// </summary>
            public string ErrDescription { get; set; }
            public NameValueCollection ErrInfoCollection
            {
                get { return _errInfoCollection; }
                set { _errInfoCollection = value; }
            }
            NameValueCollection _errInfoCollection = new NameValueCollection();

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="errTitle_"></param>
            /// <param name="errDescription_"></param>
            /// <param name="fileName_"></param>
            /// <param name="errStrList_"></param>
            public ErrorMessage(string errTitle_, string errDescription_, string fileName_, List<string> errStrList_)
            {
                ErrTitle = errTitle_;
                ErrDescription = errDescription_;
                // Every detail line is stored under the file name, so lines from one file share a
                // key.
                foreach (string str in errStrList_) { _errInfoCollection.Add(fileName_, str); }
            }
        }
    }
}
