/*
 * Copies the rows of a MyNumber entry grid to comma- or tab-separated text files, one form at a
 * time or as a batch into a folder, and loads such a file back into a grid. Each operation creates
 * a DialogProgress1, shows it modelessly and pumps messages, starts the work on a
 * Task.Factory.StartNew worker, then shows the same dialog modally. The worker ends that modal
 * loop by setting DialogResult, and results come back through local variables captured by the
 * lambda. Text is UTF-8 when the configured TextEncoding is 1 and Shift_JIS otherwise. Export
 * writes a header chosen per CSVTyohyo and then lets GetGrid(...).OutPutExecute append the rows.
 * Import parses the file into a DataTable first, then hands that table to InPutExecute in a second
 * worker pass.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioShared37.ComboBoxItem;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hotei37
{
    public partial class MyNumberInputDialogHotei2 : FormMyNumberBase
    {
        /// <summary>
        /// 統一帳票(社員用/報酬料金等支払調書(対面登録)用/給与／公的年金等支払調書(対面登録)用)における
        /// 「11. 入力補助情報」欄の「利用目的番号」「テーブル索引番号」「キー情報」「サブキー情報」を
        /// 指定するためのタグ
        /// </summary>
        private class UnityMynumberInfo
        {
            public string TableName { get; set; }
            public string SrcViewIdx { get; set; }
            public string Key { get; set; }
            public string SubKey { get; set; }
            public string FieldNo { get; set; }
        }

        #region CSV帳票可フラグ

        /// <summary>
        /// CSV帳票一覧
        /// </summary>
        public enum CSVTyohyo
        {
            /// <summary>
            /// Member names are also display text: csvTyohyo_.ToString() is passed into the
            /// HOTEI036 and HOTEI040 progress messages, so renaming a member changes what the user
            /// sees.
            /// </summary>
            社員情報,
            退職所得,
            報酬料金等,
            不動産,
            非居住者_給与等,
            非居住者_使用料,
            配当等,
        }

        #endregion

        #region private メソッド

        #region 共有メソッド

        #region 情報CSV出力

        /// <summary>
        /// 情報CSV出力
        /// </summary>
        private bool SaveFileKobetu(string fileName_, CSVTyohyo csvTyohyo_, bool isCSV_)
        {
            // Captured by the worker lambda and read only after ShowDialog returns. It stays false
            // unless the buffer was actually written to disk.
            bool _isOutPut = false;
            // 処理中のダイアログ表示
            DialogProgress1 _dialog = new DialogProgress1();
            // The dialog is shown modelessly and DoEvents is called so it can paint before the
            // worker starts calling into it.
            _dialog.Text = MessageShow("I03.HOTEI0035.DIALOGHEADER").Message;
            _dialog.SetMessageText(messageManagerKobetu.GetMessage("HOTEI036", this.Text, csvTyohyo_.ToString(), fileName_));

            _dialog.Show(this);
            System.Windows.Forms.Application.DoEvents();

            Action<object> action = (e) =>
            {
                try
                {
                    bool ret = true;
                    // Defaults to "Yes" so a new file is written without a prompt. When the file
                    // exists, the prompt's answer replaces it, and any answer other than "Yes"
                    // skips the write. If the prompt throws, the empty catch keeps "Yes" and the
                    // file is overwritten.
                    string AnswerResult = "Yes";

                    _dialog.SetFileName(Path.GetFileName(fileName_));

                    //出力ファイルの存在チェック
                    if (File.Exists(fileName_))
                    {
                        try
                        {
                            //存在してたら警告メッセージ
                            AnswerResult = _dialog.MessageShow(messageManagerKobetu, "HOTEI049", "\"" + Path.GetFileName(fileName_) + "\"", Path.GetDirectoryName(fileName_));
                        }
                        catch { }
                    }

                    if (AnswerResult == "Yes")
                    {
						//出力用にバッファを用意
						StringBuilder sb = new StringBuilder();

						//出力パターン毎の見出し、カラムインデックスをセット
						string[] keys = null;
                        // Every one of the seven enum members sets the same keys, shimei and
                        // Number. Only the header text differs: the employee and retirement forms
                        // use 個人番号, and the five payment forms use 法人(個人)番号.
                        switch (csvTyohyo_)
                        {
                            case CSVTyohyo.社員情報:
                                sb.Append("氏名,個人番号");
                                keys = new string[] { "shimei", "Number" };
                                break;

                            case CSVTyohyo.退職所得:
                                sb.Append("氏名,個人番号");
                                keys = new string[] { "shimei", "Number" };
                                break;

                            case CSVTyohyo.報酬料金等:
                            case CSVTyohyo.不動産:
                            case CSVTyohyo.非居住者_給与等:
                            case CSVTyohyo.非居住者_使用料:
                            case CSVTyohyo.配当等:
                                sb.Append("氏名,法人(個人)番号");
                                keys = new string[] { "shimei", "Number" };
                                break;
                        }
                        // Because the header line is already in sb, the emptiness check below
                        // passes unless OutPutExecute replaces or clears sb through its ref
                        // parameter.
                        sb.Append(Environment.NewLine);

                        MynumberGrid grid = GetGrid(csvTyohyo_);
                        grid.IsCSV = isCSV_;
                        // OutPutExecute receives the dialog for progress reporting. When it
                        // returns false, nothing is written and _isOutPut stays false.
                        ret = grid.OutPutExecute(keys, ref sb, _dialog);

						if (ret == true)
						{
							//IO出力
							if (string.IsNullOrEmpty(sb.ToString()) == false)
							{
								// With append set to false, an existing file is truncated and
								// fully replaced by the buffer.
								using (StreamWriter sw = new StreamWriter(fileName_, false, ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS")))
								{
									sw.Write(sb);
									_isOutPut = true;
								}
							}
						}

                        // Reached on every path through the "Yes" branch, whether or not a file
                        // was written.
                        _dialog.SetPosition(100);
					}

                    // Setting DialogResult on the modally shown dialog closes it, and that lets
                    // ShowDialog in the caller return.
                    _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch (Exception exception)
                {
                    // HOTEI022 is the fallback for exceptions that JudgmentException does not
                    // classify as M17 to M20.
                    string messageId = "HOTEI022";
                    LambdaException lambdaException = new LambdaException("", exception);
                    switch (lambdaException.JudgmentException())
                    {
                        case "M17": messageId = "HOTEI018"; break; // 帳票出力で例外発生: ユーザに帳票出力を中止します。
                        case "M18": messageId = "HOTEI019"; break; // 引数値例外発生: システム管理者に連絡して下さい。
                        case "M19": messageId = "HOTEI020"; break; // 入出力例外発生: ユーザに帳票出力を中止します。
                        case "M20": messageId = "HOTEI021"; break; // 削除処理で例外発生: ユーザに帳票出力を中止します。
                    }

                    // カスタムメッセージボックスの詳細メッセージの表示
                    messageManagerKobetu.IsDetailMessageDisp = true;

                    _dialog.MessageShow(messageManagerKobetu, messageId, exception.Message, lambdaException.GetExceptionDetailString());

                    // カスタムメッセージボックスの詳細メッセージの非表示
                    messageManagerKobetu.IsDetailMessageDisp = false;

                    _dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            };

            // The worker starts before ShowDialog. ShowDialog then blocks this method until the
            // worker sets DialogResult, so the return value below reflects the finished work.
            Task task = Task.Factory.StartNew(action, this);
            _dialog.ShowDialog(this);

            return _isOutPut;
        }
		#endregion

		#region 全体CSV出力

		/// <summary>
		/// 全体CSV出力
		/// </summary>
		private bool SaveFileAll(string dir_, bool isCSV_, bool IsEmptyNumber_,Dictionary<string,CSVTyohyo> dic_)
        {
            //処理中のダイアログ表示
            DialogProgress1 _dialog = new DialogProgress1();
            _dialog.Text = MessageShow("I03.HOTEI0035.DIALOGHEADER").Message;
            // In batch mode the message carries only the form title, and each file name is shown
            // through SetFileName as the loop runs.
            _dialog.SetMessageText(messageManagerKobetu.GetMessage("HOTEI036", this.Text));

            _dialog.Show(this);
            System.Windows.Forms.Application.DoEvents();

            //出力済みリスト
            List<string> list = new List<string>();

            // Starts at "Yes024", so the first existing file prompts; only a prompt answer of
            // "AllYes024" stops further prompts and overwrites every later existing file.
            string _result = "Yes024";

            Action<object> action = (e) =>
            {
                try
                {
                    int i = 0;
                    // Each key is a file name joined onto dir_, and each value selects the grid
                    // and header for that file.
                    foreach (KeyValuePair<string, CSVTyohyo> kvp in dic_)
                    {
                        // Resets the answer before every file unless "AllYes024" was given, so a
                        // "No024" for one file does not carry over to the next.
                        if (_result != "AllYes024") _result = "Yes024";

                        bool ret = true;
                        string fileName_ = Path.Combine(dir_, kvp.Key);

                        // Records the path in progress so the M20 exception handler knows which
                        // file may have been left partly written.
                        _errFileName = fileName_;

                        _dialog.SetFileName(kvp.Key);

                        //出力ファイルの存在チェック
                        if (File.Exists(fileName_))
                        {
                            try
                            {
                                // After "AllYes024" no more prompts appear, and existing files are
                                // overwritten silently.
                                if (_result != "AllYes024")
                                {
                                    //存在してたら警告メッセージ
                                    _result = _dialog.MessageShow(messageManagerKobetu, "HOTEI049", "\"" + kvp.Key + "\"", dir_);
                                }
                            }
                            catch { }
                        }

                        if (_result == "Yes024" || _result == "AllYes024")
                        {
                            //出力用にバッファを用意
                            StringBuilder sb = new StringBuilder();

                            //出力パターン毎の見出し、カラムインデックスをセット
                            string[] keys = null;
                            switch (kvp.Value)
                            {
                                case CSVTyohyo.社員情報:
                                    sb.Append("氏名,個人番号");
                                    keys = new string[] { "shimei", "Number" };
                                    break;

                                case CSVTyohyo.退職所得:
                                    sb.Append("氏名,個人番号");
                                    keys = new string[] { "shimei", "Number" };
                                    break;

                                case CSVTyohyo.報酬料金等:
                                case CSVTyohyo.不動産:
                                case CSVTyohyo.非居住者_給与等:
                                case CSVTyohyo.非居住者_使用料:
                                case CSVTyohyo.配当等:
                                    sb.Append("氏名,法人(個人)番号");
                                    keys = new string[] { "shimei", "Number" };
                                    break;
                            }
                            sb.Append(Environment.NewLine);

                            MynumberGrid grid = GetGrid(kvp.Value);
                            grid.IsCSV = isCSV_;
                            // The batch overload passes IsEmptyNumber_ instead of the dialog,
                            // unlike the single-file export.
                            ret = grid.OutPutExecute(keys, ref sb, IsEmptyNumber_);

                            if (ret == true)
                            {
                                //IO出力
                                if (string.IsNullOrEmpty(sb.ToString()) == false)
                                {
                                    using (StreamWriter sw = new StreamWriter(fileName_, false, ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS")))
                                    {
                                        sw.Write(sb);
                                        list.Add(kvp.Key);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // "No024" skips only this file. Any other answer is treated as a
                            // cancel: it is recorded as "Cancel024" and stops the loop, so later
                            // files are not written.
                            if (_result != "No024")
                            {
                                _result = "Cancel024";
                                break;
                            }
                        }

                        i++;
						// Progress is integer percent of files done; with three files it goes 33,
						// 66. The step for the last file is skipped here and 100 is set after the
						// loop unless the run was cancelled.
						if (i != dic_.Count) _dialog.SetPosition((i * 100) / (dic_.Count));
                    }

                    if (_result != "Cancel024") _dialog.SetPosition(100);

                    _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch (Exception exception)
                {
                    string messageId = "HOTEI022";
                    LambdaException lambdaException = new LambdaException("", exception);
                    switch (lambdaException.JudgmentException())
                    {
                        case "M17": messageId = "HOTEI018"; break; // 帳票出力で例外発生: ユーザに帳票出力を中止します。
                        case "M18": messageId = "HOTEI019"; break; // 引数値例外発生: システム管理者に連絡して下さい。
                        case "M19": messageId = "HOTEI020"; break; // 入出力例外発生: ユーザに帳票出力を中止します。
                        // When deletion-related exception M20 occurs, the current file is deleted
                        // only if it exists and is empty. Its name is also dropped from the
                        // written list; fInfo.Name matches the key when the key holds no folder
                        // part.
                        case "M20":
                            {
                                //中途ファイルの削除
                                messageId = "HOTEI021";
                                try
                                {
                                    FileInfo fInfo = new FileInfo(_errFileName);
                                    if (fInfo.Exists && fInfo.Length == 0) fInfo.Delete();
                                    if (list.Contains(fInfo.Name)) list.Remove(fInfo.Name);
                                }
                                catch { }
                            }
                            break; // 削除処理で例外発生: ユーザに帳票出力を中止します。
                    }

                    // カスタムメッセージボックスの詳細メッセージの表示
                    messageManagerKobetu.IsDetailMessageDisp = true;

                    _dialog.MessageShow(messageManagerKobetu, messageId, exception.Message, lambdaException.GetExceptionDetailString());

                    // カスタムメッセージボックスの詳細メッセージの非表示
                    messageManagerKobetu.IsDetailMessageDisp = false;

                    _dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            };

            Task task = Task.Factory.StartNew(action, this);
            _dialog.ShowDialog(this);

            // Returns true whatever happened, including cancellation or an error shown to the
            // user.
            return true;
        }

		#endregion

		#region CSV読み込み

		/// <summary>
		/// CSV読み込み
		/// </summary>
		private bool SetCSVFile(string fileName_, CSVTyohyo csvTyohyo_, bool isCSV_)
        {
            bool _isInPut = false;

            // Also serves as the success flag of the parsing pass. Only a non-null grid lets the
            // second pass run.
            MynumberGrid _grid = null;

            FileStream _inputFileStream = null;
            DataTable _csvTable = new DataTable();

            try
            {
                //CSVファイルの情報を取得
                _inputFileStream = new FileStream(fileName_, FileMode.Open, FileAccess.Read);

                //処理中のダイアログ表示
                DialogProgress1 _dialog = new DialogProgress1();
                _dialog.Text = MessageShow("I03.HOTEI0035.DIALOGHEADER").Message;
                _dialog.SetMessageText(messageManagerKobetu.GetMessage("HOTEI040", this.Text, csvTyohyo_.ToString(), fileName_));

                _dialog.Show(this);
                System.Windows.Forms.Application.DoEvents();

                Action<object> action = (ed) =>
                {
                    try
                    {
                        // The parser reads the stream opened above, using the same encoding rule
                        // as export.
                        using (TextFieldParser reader = new TextFieldParser(_inputFileStream, ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS")))
                        {
                            reader.TextFieldType = FieldType.Delimited;
                            // Spaces around values are kept as they are in the file. The delimiter
                            // is a comma for CSV and a tab otherwise.
                            reader.TrimWhiteSpace = false;
                            reader.SetDelimiters(isCSV_ == true ? "," : "\t");

                            //社員・退職のみ法人版で法人番号項目の位置を分けているので、アプリ側で分岐をする。
                            _grid = GetGrid(csvTyohyo_);
                            _grid.IsCSV = isCSV_;

                            // True only for 社員情報 and 退職所得. SetCSVTable uses it to pick the column
                            // layout for those two forms.
                            bool isShuntaiPatern = (csvTyohyo_ == CSVTyohyo.社員情報 || csvTyohyo_ == CSVTyohyo.退職所得);
                            // Fills _csvTable, which was created on the calling thread and is read
                            // again by the second pass after this dialog closes.
                            SetCSVTable(_csvTable, reader, _grid, isShuntaiPatern, _dialog);
                        }

                        _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    catch (Exception exception)
                    {
                        _grid = null;
                        try
                        {
                            // DialogResult is set before the message box so the modal loop ends.
                            // If showing the message through the dialog fails, the fallback shows
                            // it through messageManagerKobetu and closes the dialog directly.
                            _dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            _dialog.MessageShow(messageManagerKobetu, "HOTEI041", "Err1: ", exception.Message);
                        }
                        catch
                        {
                            messageManagerKobetu.MessageShow("HOTEI041", "Err1: ", exception.Message);
                            _dialog.Close();
                        }
                    }
                };
                Task task = Task.Factory.StartNew(action, this);
                _dialog.ShowDialog(this);
            }
            catch (Exception e)
            {
                messageManagerKobetu.MessageShow("HOTEI041", "Err1: ", e.Message);
            }
            finally
            {
                // The stream is closed only after ShowDialog has returned, which means the worker
                // that read it has finished.
                if (_inputFileStream != null)
                {
                    _inputFileStream.Close();
                }
            }

            try
            {
                // _grid is set only once the read worker gets as far as GetGrid and is cleared when
                // reading fails, so when opening, creating the parser or parsing failed, the second
                // pass is skipped.
                if (_grid != null)
                {
                    //処理中のダイアログ表示
                    DialogProgress1 _dialog = new DialogProgress1();
                    _dialog.Text = MessageShow("I03.HOTEI0035.DIALOGHEADER").Message;
                    _dialog.SetMessageText(messageManagerKobetu.GetMessage("HOTEI040", this.Text, csvTyohyo_.ToString(), fileName_));

                    _dialog.Show(this);
                    System.Windows.Forms.Application.DoEvents();

                    Action<object> action2 = (ed) =>
                    {
                        try
                        {
                            // The grid is fetched again inside the second worker, and _grid is
                            // reassigned from here.
                            _grid = GetGrid(csvTyohyo_);
                            _grid.IsCSV = isCSV_;

                            // The row count, form name and file name go to InPutExecute for
                            // progress and messages. The bar jumps to 100 only on a true return,
                            // but _isInPut becomes true whenever the call does not throw.
                            if (_grid.InPutExecute(_csvTable, _dialog, _csvTable.Rows.Count, csvTyohyo_.ToString(), fileName_) == true)
                            {
                                _dialog.SetPosition(100);
                            }

                            _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                            _isInPut = true;
                        }
                        catch (Exception exception)
                        {
                            try
                            {
                                _dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                _dialog.MessageShow(messageManagerKobetu, "HOTEI041", "Err1: ", exception.Message);
                            }
                            catch
                            {
                                messageManagerKobetu.MessageShow("HOTEI041", "Err1: ", exception.Message);
                                _dialog.Close();
                            }
                        }
                    };
                    Task task2 = Task.Factory.StartNew(action2, this);
                    _dialog.ShowDialog(this);
                }
            }
            catch(Exception e)
            {
                // Catches failures while the second dialog is being set up, and passes the stack
                // trace as the detail text.
                messageManagerKobetu.MessageShow(new MessageState() { Type = 0, Message = e.Message, DetailMessage = e.StackTrace });
            }

            return _isInPut;
        }

        #endregion

        #endregion

        #endregion
    }
}
