/*
 * Exercises text import and export at three levels: the TextImportManager's format (save and load,
 * the rows shown for split names, the items dropped for a name-only judge),
 * ReadErrorMessageBuilder's grouped report, and whole imports. ImportClassTests and
 * FormTextIOTests drive ImportClass and FormTextIO directly on a fresh DataManager.
 * TextIOFromTheMainWindowTests clicks the main window's tools and drives the modal dialog they
 * open from an Application.Idle handler, pressing the wizard's private button handlers page by
 * page. Files are written in code page 932 to temporary paths that are deleted afterwards, and the
 * shared HoteiSetting.Syain2 is restored after the format test.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// Text import: the import manager's formats (saved slots, shown items, keys) and the read
    /// error report of ReadErrorMessageBuilder.
    /// </summary>
    public class TextIOTests
    {
        [Fact]
        public void SavedFormatIsLoadedBackIntoANewImport()
        {
            // HoteiSetting is reached through the ConfigManager singleton, which other tests
            // share. SaveConfig writes into Syain2, so the value is kept here and put back in the
            // finally block.
            var setting = ConfigManager.GetInstance().Setting.HoteiSetting;
            var before = setting.Syain2;
            try
            {
                // Both managers use the same ImportType and InputPatern 2. That pair is what lets
                // LoadConfig on the second manager find the format that the first one saved.
                var first = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報, InputPatern = 2 };
                first.ImportPatern.PaternName = "給与ソフト";
                first.ImportPatern.TitleRowIndex = 1;
                first.ImportPatern.StartRowIndex = 1;
                // MappingItem takes the item index first and the file column second. The
                // assertions below read item 0 back as column 1 and item 1 as column 3.
                first.ImportPatern.MappingData.Items.Add(new MappingItem(0, 1, "社員番号"));
                first.ImportPatern.MappingData.Items.Add(new MappingItem(1, 3, "氏名"));
                first.SaveConfig(null);
                // The first manager's mapping is emptied after saving. If the saved format shared
                // this list, GetColumnIndex on the second manager would find nothing and the
                // assertions would fail.
                first.ImportPatern.MappingData.Items.Clear();

                var next = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報, InputPatern = 2 };
                next.LoadConfig();

                Assert.False(setting.Syain2.IsEmpty);
                Assert.Equal("給与ソフト", next.ImportPatern.PaternName);
                Assert.Equal(1, next.ImportPatern.StartRowIndex);
                Assert.Equal(3, next.GetColumnIndex(1));
                Assert.Equal(1, next.GetColumnIndex(0));
                // Item 4 was never mapped, and GetColumnIndex reports it as 0.
                Assert.Equal(0, next.GetColumnIndex(4));
            }
            finally
            {
                setting.Syain2 = before;
            }
        }

        [Fact]
        public void SplitNameFormatShowsSurnameAndGivenNameAsKeys()
        {
            var manager = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報 };
            // With Shimei = 1 (split names), row 1 is hidden and rows 2 and 3 are shown. Column 2
            // of ImportItems moves with the switch: row 2 holds "true" and row 1 holds "".
            manager.ImportPatern.Shimei = 1;

            Assert.True(manager.IsHiddenRow(1));
            Assert.False(manager.IsHiddenRow(2));
            Assert.False(manager.IsHiddenRow(3));
            Assert.Equal("", manager.ImportItems[1, 2]);
            Assert.Equal("true", manager.ImportItems[2, 2]);

            // Setting Shimei back to 0 reverses both: row 1 is shown again, row 2 is hidden, and
            // the "true" moves back to row 1.
            manager.ImportPatern.Shimei = 0;
            Assert.False(manager.IsHiddenRow(1));
            Assert.True(manager.IsHiddenRow(2));
            Assert.Equal("true", manager.ImportItems[1, 2]);
            Assert.Equal("", manager.ImportItems[2, 2]);
        }

        [Fact]
        public void NameOnlyJudgeDropsTheEmployeeNumberItem()
        {
            // Under the 氏名のみ judge, item "0" has an empty name, so the 社員番号 item drops out; item
            // "1" is still 氏名.
            var manager = new TextImportManager(0, TextImportManager.SamePersonJudgeType.氏名のみ) { ImportType = TextImportManager.InputType.給与データ };

            Assert.Equal("", manager.GetItemMei("0"));
            Assert.Equal("氏名", manager.GetItemMei("1"));
        }

        [Fact]
        public void ReadErrorsAreGroupedByKindAndFileWithLinesCountedFromOne()
        {
            // A new builder reports no errors until AddErrorMessage is called.
            var builder = new ReadErrorMessageBuilder(new Hand.Fendevio.FendevioCommon2.MessageManager());
            Assert.False(builder.ErrorExists());

            // Data type error (1) of the critical table, rows given from 0 as ImportClass does.
            builder.AddErrorMessage(1, "syain.csv", new[] { new[] { "支給額", "4" } }, true);
            // This is the same kind (1) and the same file as the call before it. The two are
            // merged, which is why ErrorMessageList holds a single entry.
            builder.AddErrorMessage(1, "syain.csv", new[] { new[] { "社会保険料", "6" } }, true);

            Assert.True(builder.ErrorExists());
            Assert.Single(builder.ErrorMessageList);
            string text = builder.GetErrorMessageString();
            Assert.Contains("【データ型変換エラー】", text);
            // The file is numbered within its kind's group, and each row index is raised by one:
            // row "4" becomes 5行目 and row "6" becomes 7行目.
            Assert.Contains("1. syain.csv", text);
            Assert.Contains("支給額(5行目)", text);
            Assert.Contains("社会保険料(7行目)", text);
        }

        [Fact]
        public void EachRowOfOneReadErrorCountsItsOwnLineFromOne()
        {
            var builder = new ReadErrorMessageBuilder(new Hand.Fendevio.FendevioCommon2.MessageManager());
            string[][] rows = { new[] { "支給額", "4" }, new[] { "社会保険料", "6" } };

            // Both rows are passed in one call, so each must get its own line number.
            builder.AddErrorMessage(1, "syain.csv", rows, true);

            string text = builder.GetErrorMessageString();
            Assert.Contains("支給額(5行目)", text);
            Assert.Contains("社会保険料(7行目)", text);
            // Adding one for the report must not write back into the caller's arrays, so the row
            // indexes are still "4" and "6" afterwards.
            Assert.Equal(new[] { "4", "6" }, rows.Select(r => r[1]));
        }
    }

    /// <summary>
    /// Reading a CSV file into the data as the import wizard does: ImportClass.ImportData reads the
    /// file, the manager holds the format, ImportClass.Execute checks the lines and loads them.
    /// </summary>
    public class ImportClassTests
    {
        /// <summary>
        /// Records each message's ID and detail in Shown, then answers with the accept button so
        /// that no dialog appears.
        /// </summary>
        private class Answering : Hand.Fendevio.FendevioCommon2.MessageManager
        {
            public string Shown = "";
            protected override void Show(MessageInfo m) { Shown += m.ID + ":" + m.MessageDetail + ";"; m.Result = m.AcceptButton; }
        }

        /// <summary>Imports an employee CSV (heading line, then 社員番号 and 氏名) into D_.</summary>
        private static bool ImportEmployees(DataManager D_, string csv_)
        {
            // A GUID in the name keeps this file apart from any other file in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "ImportClassTests" + Guid.NewGuid().ToString("N") + ".csv");
            // Code page 932 is Shift_JIS, so the Japanese heading and names are written as single-
            // and double-byte text.
            File.WriteAllText(path, csv_, System.Text.Encoding.GetEncoding(932));
            try
            {
                var manager = new TextImportManager(0, TextImportManager.SamePersonJudgeType.社員Noと氏名) { ImportType = TextImportManager.InputType.社員情報, FileName = path };
                // ImportData reads the file into manager.ImportTable. The format below is set
                // afterwards, before Execute checks and loads the lines.
                Assert.True(ImportClass.ImportData(path, manager.ImportTable, true, D_.MessageManKobetu));
                // Index 1 for both rows matches CSV text with one heading line followed by data
                // lines.
                manager.ImportPatern.TitleRowIndex = 1;
                manager.ImportPatern.StartRowIndex = 1;
                manager.ImportPatern.MappingData.Items.Add(new MappingItem(0, 1, "社員番号"));
                manager.ImportPatern.MappingData.Items.Add(new MappingItem(1, 2, "氏名"));
                // Key1Index and Key2Index name columns 1 and 2, the same columns mapped to 社員番号
                // and 氏名.
                manager.Key1Index = 1;
                manager.Key2Index = 2;
                manager.Key3Index = -1;
                // Execute returns false when a line fails its check, as
                // BadLineIsReportedAndNothingIsImported shows.
                return new ImportClass(manager, D_).Execute();
            }
            finally
            {
                // The temp file is deleted even when an assertion above throws.
                File.Delete(path);
            }
        }

        private static DataManager NewData()
        {
            var D = new DataManager();
            D.NewData();
            // The import's messages go to the recording manager rather than to a dialog.
            D.MessageManKobetu = new Answering();
            return D;
        }

        [Fact]
        public void CsvLinesAreImportedIntoTheEmployeeTable()
        {
            DataManager D = NewData();

            Assert.True(ImportEmployees(D, "社員番号,氏名\r\n12,山田 太郎\r\n"));

            DataRow employee = D.T.Tables["KSYAIN1"].Rows.Cast<DataRow>().Single();
            // 社員番号 "12" is stored as the decimal 12m in C11, and the name is stored as text in
            // C14.
            Assert.Equal(12m, employee["C11"]);
            Assert.Equal("山田 太郎", employee["C14"]);
        }

        [Fact]
        public void BadLineIsReportedAndNothingIsImported()
        {
            DataManager D = NewData();

            Assert.False(ImportEmployees(D, "社員番号,氏名\r\nabc,鈴木 花子\r\n"));

            string shown = ((Answering)D.MessageManKobetu).Shown;
            Assert.StartsWith("HOTEI032:", shown);
            Assert.Contains("【データ型変換エラー】", shown);
            Assert.Contains("社員No.(2行目)", shown);
            Assert.Equal(0, D.T.Tables["KSYAIN1"].Rows.Count);
        }
    }

    /// <summary>
    /// 出力 and 読込 of the entered tables (FormTextIO, as FormMain opens it): what is written reads back
    /// unchanged. Messages are answered without a dialog.
    /// </summary>
    public class FormTextIOTests
    {
        private class Answering : Hand.Fendevio.FendevioCommon2.MessageManager
        {
            /// <summary>
            /// Answers every message with its accept button and records nothing.
            /// </summary>
            protected override void Show(MessageInfo m) { m.Result = m.AcceptButton; }
        }

        [Fact]
        public void ExportedEmployeesReadBackUnchanged()
        {
            var D = new DataManager();
            D.NewData();
            DataTable employees = D.T.Tables["KSYAIN1"];
            DataRow row = employees.NewRow();
            row["VIEWIDX"] = 1;
            // A comma and double quotes inside the name make the exported CSV quote and escape the
            // field, and the import must undo that.
            row["C14"] = "山田, \"太郎\"";
            employees.Rows.Add(row);
            // Each row is joined with "|" over all its columns, so any changed column shows up as
            // a changed string.
            string[] before = employees.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            string dir = Path.Combine(Path.GetTempPath(), "FormTextIOTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var export = new FormTextIO(null, FormTextIO.TextIO.出力, D, new Answering(), null) { Folder = dir };
                export.Check("KSYAIN1", true);
                Assert.True(export.Execute());
                // The rows are cleared so that only the import can make them again.
                employees.Rows.Clear();

                var import = new FormTextIO(null, FormTextIO.TextIO.読込, D, new Answering(), null) { Folder = dir };
                import.Check("KSYAIN1", true);
                Assert.True(import.Execute());

                Assert.Equal(before, employees.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            }
            finally
            {
                // Recursive delete also removes the exported files inside the folder.
                Directory.Delete(dir, true);
            }
        }
    }

    /// <summary>
    /// Text files from the main window behind the licence check: FormMain's own tool handler is
    /// called (the toolbars stay hidden for the refused licence); the dialog it opens modally is
    /// driven on the UI thread and closed, and any other modal window is closed and fails the
    /// test. Messages are answered by a message manager without a dialog.
    /// </summary>
    [Collection("MainWindow")]
    public class TextIOFromTheMainWindowTests : MainWindowFixture
    {
        private class Answering : Hand.Fendevio.FendevioCommon2.MessageManager
        {
            public string Shown = "";
            /// <summary>
            /// Records each message's ID and detail, as in ImportClassTests, and accepts without a
            /// dialog.
            /// </summary>
            protected override void Show(MessageInfo m) { Shown += m.ID + ":" + m.MessageDetail + ";"; m.Result = m.AcceptButton; }
        }

        private readonly Answering _messages = new Answering();
        /// <summary>
        /// Windows that the Idle handler or the watchdog had to close are collected here;
        /// ClickAndAnswer fails if any are listed.
        /// </summary>
        private readonly List<string> _unexpected = new List<string>();
        /// <summary>Import reads the name as surname and given name in two items (入力形式).</summary>
        private bool _splitNames;

        public TextIOFromTheMainWindowTests()
        {
            Start();
            Click(_main, "新規作成");
            // The data's message manager (the import wizard's) and the window's own (出力's).
            _main.DataManager.MessageManKobetu = _messages;
            // The field is on FormMain and may be public or not, hence both binding flags. Setting
            // it sends messages from the 出力 dialog to _messages as well.
            typeof(FormMain).GetField("messageManagerKobetu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(_main, _messages);
        }

        /// <summary>
        /// Clicks the tool; the dialog of type T that it opens is handed to answer_ and closed; any
        /// other modal window but the progress dialogs (which close themselves) is closed and noted
        /// (the fixture's ClickAndAnswer would close those too).
        /// </summary>
        private new void ClickAndAnswer<T>(string key_, Action<T> answer_) where T : Form
        {
            // answered means the T dialog has already been handed to answer_. busy marks a run of
            // the handler that is in progress.
            bool answered = false, busy = false;
            EventHandler h = (s, e) =>
            {
                // answer_ can pump messages, for example by pressing a button that opens a modal
                // loop, so Idle can fire again inside it. A nested run still closes stray windows
                // but does not hand over a T dialog a second time.
                bool nested = busy;
                busy = true;
                try
                {
                    // The list is copied first because closing a form changes
                    // Application.OpenForms, and changing a collection while enumerating it
                    // throws.
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !x.GetType().Name.StartsWith("DialogProgress")).ToList())
                    {
                        if (d is T && (answered || nested)) continue;
                        if (d is T)
                        {
                            answered = true;
                            // The dialog is closed even when answer_ throws, so its modal loop
                            // ends and Click can return.
                            try { answer_((T)d); } finally { d.Close(); }
                        }
                        else
                        {
                            _unexpected.Add(d.GetType().Name + ": " + d.Text);
                            d.Close();
                        }
                    }
                }
                finally { busy = nested; }
            };
            // Should a window stay open all the same, it is closed after a minute and the test fails.
            var watchdog = new System.Threading.Timer(_ => _main.BeginInvoke((Action)(() =>
            {
                // This runs on the UI thread through BeginInvoke, because the timer's callback
                // arrives on a thread-pool thread.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                {
                    _unexpected.Add("still open: " + d.GetType().Name);
                    d.Close();
                }
            })), null, 60000, 60000);
            // The handler is attached only while Click runs the tool's modal loop, and Idle fires
            // whenever that loop is idle.
            Application.Idle += h;
            try { Click(_main, key_); }
            finally { Application.Idle -= h; watchdog.Dispose(); }
            Assert.Empty(_unexpected);
            Assert.True(answered, typeof(T).Name + " did not open");
        }

        /// <summary>
        /// Walks from the object's type up through its base types and returns the first field with
        /// that name. The name must exist somewhere in the chain, otherwise the walk runs past
        /// object.
        /// </summary>
        private static object Field(object o_, string name_)
        {
            for (Type t = o_.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name_, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o_);
            }
        }

        private static void Press(Form w_, string button_)
        {
            // Invokes the private handler named button_ + "_Click" directly, with a null sender.
            w_.GetType().GetMethod(button_ + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w_, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the import tool and, in the wizard it opens, names a file made of lines_ (no
        /// heading line), keeps the pages' defaults (a new format), gives the file's columns in
        /// order to the items named, starts the import and closes on the end page.
        /// </summary>
        private void Import(string tool_, string lines_, params string[] items_)
        {
            // The file goes in the fixture's folder _dir under a unique name.
            string path = Path.Combine(_dir, Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(path, lines_, System.Text.Encoding.GetEncoding(932));
            ClickAndAnswer<FormTextIO3>(tool_, w =>
            {
                TextImportManager.InputType type = w.textImportManager.ImportType;
                // For the monthly kinds (給与データ, 賞与データ), the file boxes appear only after one Next,
                // in userControl8 or userControl9, and the first box is filled. The other kinds
                // name the file on the first page.
                bool monthly = type == TextImportManager.InputType.給与データ || type == TextImportManager.InputType.賞与データ;
                if (monthly)
                {
                    Press(w, "buttonNext");
                    object files = Field(w, type == TextImportManager.InputType.給与データ ? "userControl8" : "userControl9");
                    ((TextBox[])Field(files, "textBoxes"))[0].Text = path;
                }
                else
                {
                    ((TextBox)Field(Field(w, type == TextImportManager.InputType.支払毎入力 ? "userControl11" : "userControl1"), "textBoxFile")).Text = path;
                }
                // The file(s), the format (new), the heading line (none), the input style, the range.
                for (int page = monthly ? 2 : 1; page <= 5; page++)
                {
                    // When names are split, the second 氏名 radio button is chosen on whichever page
                    // shows userControl3.
                    if (_splitNames && ((Control)Field(w, "userControl3")).Visible) ((RadioButton[])Field(Field(w, "userControl3"), "shimei"))[1].Checked = true;
                    // Monthly imports start counting at page 2 because one Next was already
                    // pressed. Either way, the wizard has had five Nexts in total by the time it
                    // reaches the grid.
                    Press(w, "buttonNext");
                }
                var grid = (DataGridView)Field(Field(w, "userControl5"), "grid");
                for (int i = 0; i < items_.Length; i++)
                {
                    // The row whose first cell, after any leading ※, equals the item name gets
                    // "列1", "列2" and so on in the order of items_. Single throws if the name is
                    // missing or appears twice.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value).TrimStart('※') == items_[i]).Cells[1].Value = "列" + (i + 1);
                }
                Press(w, "buttonNext");
                // The Next before this one starts the import; cancel then closes the wizard from
                // its end page.
                Press(w, "buttonCancel");
            });
        }

        private DataRow Row(string table_, int viewIdx_)
        {
            // Takes the first row with that VIEWIDX; the call throws if the table has none.
            return _main.DataManager.T.Tables[table_].Select("VIEWIDX = " + viewIdx_)[0];
        }

        [Fact]
        public void FileOfEachKindFillsItsTable()
        {
            // Each tool gets a file of two lines, mapped column by column to the listed items.
            Import("市町村情報", "千代田区,131016\r\n港区,131032\r\n", "市町村名", "指定番号");
            Import("社員情報", "1,山田太郎\r\n2,田中花子\r\n", "社員No.", "氏名");
            Import("受給者(報酬料金等)情報", "1,鈴木一郎\r\n2,佐藤次郎\r\n", "受給者No.", "氏名");
            Import("受給者(不動産)情報", "1,高橋三郎,1000001\r\n2,伊藤四郎,1000002\r\n", "受給者No.", "氏名", "郵便番号");
            Import("給与データ", "1,山田太郎,300000\r\n2,田中花子,250000\r\n", "社員No.", "氏名", "総支給金額");
            Import("賞与データ", "1,山田太郎,600000\r\n2,田中花子,500000\r\n", "社員No.", "氏名", "総支給金額");
            Import("支払毎入力(報酬料金等)", "1月10日,鈴木一郎,原稿料,100000,10210\r\n2月10日,鈴木一郎,講演料,200000,20420\r\n", "支払月日", "支払を受ける者(氏名)", "摘要", "支払金額", "源泉税額");

            Assert.Equal("千代田区", Row("KSITYO1", 1)["C11"]);
            Assert.Equal(new object[] { "港区", "131032" }, new[] { Row("KSITYO1", 2)["C11"], Row("KSITYO1", 2)["C74"] });
            Assert.Equal(new object[] { 2m, "田中花子" }, new[] { Row("KSYAIN1", 2)["C11"], Row("KSYAIN1", 2)["C14"] });
            Assert.Equal(new object[] { 2m, "佐藤次郎" }, new[] { Row("KJUKYU1", 2)["C11"], Row("KJUKYU1", 2)["C15"] });
            Assert.Equal(new object[] { 2m, "伊藤四郎", "0002" }, new[] { Row("KFUDOU1", 2)["C11"], Row("KFUDOU1", 2)["C16"], Row("KFUDOU1", 2)["C13"] });
            // January's salary and the first bonus of the second employee.
            Assert.Equal(new object[] { 250000m, 500000m }, new[] { Row("KMESAI1", 2)["C1301"], Row("KMESAI1", 2)["C2601"] });
            // The second payment: recipient No. 1, 2/10, the description, the amount paid, the tax withheld.
            DataRow payment = Row("GOTRAN1", 2);
            Assert.Equal(new[] { "1", "2", "10", "鈴木一郎", "講演料", "200000", "20420" }, new[] { payment["C1"], payment["C301"], payment["C302"], payment["C303"], payment["C308"], payment["C309"], payment["C310"] }.Select(Convert.ToString));
        }

        [Fact]
        public void BadLineInTheFileIsReportedAndNothingIsRead()
        {
            // The second of the three lines is bad. The file has no heading, and the line is
            // reported as 社員No.(2行目).
            Import("社員情報", "1,山田太郎\r\nabc,田中花子\r\n3,鈴木一郎\r\n", "社員No.", "氏名");

            Assert.StartsWith("HOTEI032:", _messages.Shown);
            Assert.Contains("【データ型変換エラー】", _messages.Shown);
            Assert.Contains("社員No.(2行目)", _messages.Shown);
            Assert.Empty(_main.DataManager.T.Tables["KSYAIN1"].Select("C14 IS NOT NULL AND C14 <> ''"));
        }

        [Fact]
        public void NameOnlyImportWithSurnameAndGivenNameFindsTheEmployee()
        {
            // The first import makes employee 1 by number. The judge is then switched to
            // name-only, so the second import must match 山田 + 太郎 to 山田太郎 and add the kana in C13
            // instead of making a new row.
            Import("社員情報", "1,山田太郎\r\n", "社員No.", "氏名");
            _main.DataManager[TextImportManager.TSAMEPERSONJUDGE].I = (int)TextImportManager.SamePersonJudgeType.氏名のみ;
            _splitNames = true;
            Import("社員情報", "山田,太郎,ヤマダタロウ\r\n", "氏名・姓", "氏名・名", "氏名(カナ)");

            DataRow employee = _main.DataManager.T.Tables["KSYAIN1"].Select("C14 = '山田太郎'").Single();
            Assert.Equal(new object[] { 1m, "ヤマダタロウ" }, new[] { employee["C11"], employee["C13"] });
        }

        [Fact]
        public void NameOnlyImportWithSurnameAndGivenNameReadsTwoOfOneSurname()
        {
            _main.DataManager[TextImportManager.TSAMEPERSONJUDGE].I = (int)TextImportManager.SamePersonJudgeType.氏名のみ;
            _splitNames = true;
            // Under name-only, two people with the same surname but different given names stay two
            // employees, and no message is shown.
            Import("社員情報", "山田,太郎\r\n山田,花子\r\n", "氏名・姓", "氏名・名");

            Assert.Equal("", _messages.Shown);
            Assert.Equal(2, _main.DataManager.T.Tables["KSYAIN1"].Select("C14 IN ('山田太郎', '山田花子')").Length);
        }

        [Fact]
        public void ExportedTablesReadBack()
        {
            Import("社員情報", "1,山田太郎\r\n2,田中花子\r\n", "社員No.", "氏名");
            DataTable employees = _main.DataManager.T.Tables["KSYAIN1"];
            string[] before = employees.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            string folder = Path.Combine(_dir, "out");
            Directory.CreateDirectory(folder);

            // Export goes through the main window's tool and its FormTextIO; the import below
            // builds FormTextIO directly on the same folder.
            ClickAndAnswer<FormTextIO>("出力", f =>
            {
                f.Folder = folder;
                f.Check("KSYAIN1", true);
                Assert.True(f.Execute());
            });
            employees.Rows.Clear();
            var import = new FormTextIO(null, FormTextIO.TextIO.読込, _main.DataManager, _messages, null) { Folder = folder };
            import.Check("KSYAIN1", true);
            Assert.True(import.Execute());

            Assert.Equal(before, employees.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
        }

        [Fact]
        public void DeductionDeclarationsLandInTheEmployeesAdjustmentData()
        {
            Import("社員情報", "1,山田太郎\r\n2,田中花子\r\n", "社員No.", "氏名");
            string path = Path.Combine(_dir, "declarations.csv");
            // The first data line's amount is quoted because it contains a comma. Employee 1 has
            // no dependant and employee 2 has no insurance premium.
            File.WriteAllText(path, "社員No.,一般生命保険料1,一般生命保険料1区分,扶養親族1氏名,扶養親族1生年月日,扶養親族1同居,社会保険料1\r\n"
                + "1,\"80,000\",新,,,,\r\n2,,,田中一郎,2005/06/10,同居,120000\r\n", System.Text.Encoding.GetEncoding(932));
            // Modified data would be saved first (SaveBeforeNenchoDataImport); here it counts as saved.
            _main.DataManager.Modified = false;

            // The import library's window: the file is named and 取込 pressed.
            ClickAndAnswer<Form>("控除申告書データの取込", w =>
            {
                // Controls.Find with true also searches nested controls, so the boxes are found
                // inside any panel.
                w.Controls.Find("textBoxFile", true)[0].Text = path;
                ((Button)w.Controls.Find("buttonImport", true)[0]).PerformClick();
            });

            // Looks up the employee by 社員No. in KSYAIN1's C11, then finds the row whose VIEWIDX
            // equals that employee's C1 in the given table.
            Func<string, int, DataRow> adjustment = (table_, no_) =>
                _main.DataManager.T.Tables[table_].Select("VIEWIDX = " + _main.DataManager.T.Tables["KSYAIN1"].Select("C11 = " + no_)[0]["C1"])[0];
            Assert.Equal(new object[] { 80000m, "新" }, new[] { adjustment("KOBETU4", 1)["C807"], adjustment("KOBETU4", 1)["C808"] });
            // The birth date 2005/06/10 becomes era 平, year 17, month 6 and day 10, since 2005 is
            // the seventeenth year of Heisei.
            Assert.Equal(new object[] { "田中一郎", "平", 17, 6, 10, "同居" }, new[] { "C441", "C1980", "C1981", "C445", "C446", "C448" }.Select(c => adjustment("KOBETU2", 2)[c]));
            Assert.Equal(120000m, adjustment("KOBETU4", 2)["C905"]);
            // Employee 1's blank dependant columns leave C441 empty.
            Assert.Equal("", adjustment("KOBETU2", 1)["C441"]);
            // FormMain's recalculation: the birth date entered gives the dependant's era and year, the new-style
            // premium of 80,000 a life-insurance deduction of 40,000, the social insurance premium its deduction.
            Assert.Equal(new object[] { "平", 17 }, new[] { adjustment("KOBETU2", 2)["C443"], adjustment("KOBETU2", 2)["C444"] });
            Assert.Equal(40000m, adjustment("KOBETU5", 1)["C1012"]);
            Assert.Equal(120000m, adjustment("KOBETU5", 2)["C1010"]);
            // Modified was cleared before the import, so true here comes from the import and the
            // recalculation.
            Assert.True(_main.DataManager.Modified);
        }
    }
}
