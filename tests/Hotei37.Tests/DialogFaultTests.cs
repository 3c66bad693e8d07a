/*
 * Opens the framework's search, log and conversion dialogs from the main window and checks what
 * they show. The checks cover whether each dialog lies on the screen, which files the amended-data
 * list offers, and which payer name the backup log records. Every dialog is answered through a
 * `WhenShown` handler registered before the click that opens it. The constructor points the data
 * folder at the fixture's folder, and `SavedData` puts a named data file there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>The framework's file dialogs reached from the main window's commands.</summary>
    [Collection("MainWindow")]
    public class DialogFaultTests : MainWindowFixture
    {
        public DialogFaultTests()
        {
            // Runs before each test's `Start`, so every save and listing in this class uses the
            // per-test folder.
            ConfigManager.GetInstance().Setting.DataFolder = _dir;
        }

        private static void Press(Form d_, string text_)
        {
            All(d_).OfType<Button>().First(b => b.Text == text_).PerformClick();
        }

        /// <summary>New data of that payer saved by 上書き into the data folder; returns its path.</summary>
        private string SavedData(string name_, string file_)
        {
            Click(_main, "新規作成");
            _main.DataManager["X_TYOSYUGIMUSYANM"].S = name_;
            _main.DataManager.FilePath = Path.Combine(_dir, file_ + ConfigManager.DataFileExtension);
            Click(_main, "上書き");
            return _main.DataManager.FilePath;
        }

        [Fact]
        public void TheSearchLogAndConversionDialogsOpenOnTheScreen()
        {
            Start();
            var off = new List<string>();
            // Records the name and bounds of any dialog that is not wholly inside its screen's
            // working area, then closes it so the command can return.
            Action<Form> note = d => { if (!Screen.FromControl(d).WorkingArea.Contains(d.Bounds)) off.Add(d.Name + " " + d.Bounds); d.Close(); };
            // Both modes of `FormBackup` are checked, each with its search and log dialogs.
            foreach (string key in new[] { "バックアップ", "リストア" })
            {
                WhenShown<FormBackup>(b =>
                {
                    WhenShown<FormSearch>(note);
                    Press(b, "検索");
                    WhenShown<FormBackupLog>(note);
                    Press(b, "ログ");
                    b.Close();
                });
                Click(_main, key);
            }
            WhenShown<FormZeirishiIkkatu>(d =>
            {
                WhenShown<FormSearch>(note);
                // In this dialog 検索 is a tool-strip item rather than a button, so it is looked up
                // among the tool strips' items.
                All(d).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "検索").PerformClick();
                d.Close();
            });
            Click(_main, "税理士基本情報一括変更");
            WhenShown<FormConvert>(note);
            Click(_main, "データ変換");

            Assert.Empty(off);
        }

        [Fact]
        public void AmendedDataListsOnlyThisEditionsFiles()
        {
            Start();
            string path = SavedData("株式会社テスト", "data");
            // Copies the saved file through a manager with `Ban` "36"; the listing must leave this
            // copy out.
            DataManager old = new DataManager { Ban = "36" };
            old.Load(path);
            old.Save(Path.Combine(_dir, "last" + ConfigManager.DataFileExtension));
            // A text file with the data extension, which must also be left out.
            File.WriteAllText(Path.Combine(_dir, "memo" + ConfigManager.DataFileExtension), "これはデータではありません");
            string[] listed = null;
            WhenShown<FormConvert>(d =>
            {
                listed = All(d).OfType<ListView>().First(x => x.Visible).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                d.Close();
            });

            Click(_main, "修正申告データ作成");

            // Exactly one entry, shown without its extension.
            Assert.Equal(new[] { "data" }, listed);
        }

        [Fact]
        public void TheBackupLogNamesThePayer()
        {
            Start();
            SavedData("株式会社テスト", "data");
            object named = null;
            WhenShown<FormBackup>(b =>
            {
                ((FormBackup)b).TargetFolder = Path.Combine(_dir, "Backup");
                // Closes the message that follows the backup.
                WhenShown(x => x != b, m => m.Close());
                Press(b, "バックアップ実行");
                WhenShown<FormBackupLog>(l =>
                {
                    // Reads the private `backupDB` field declared on `FormBackupLogBase` through
                    // reflection. The first row of `LOGLST` is taken as this backup's entry.
                    named = ((DataSet)typeof(FormBackupLogBase).GetField("backupDB", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(l)).Tables["LOGLST"].Rows[0]["NAME"];
                    l.Close();
                });
                Press(b, "ログ");
                b.Close();
            });

            Click(_main, "バックアップ");

            Assert.Equal("株式会社テスト", named);
        }
    }
}
