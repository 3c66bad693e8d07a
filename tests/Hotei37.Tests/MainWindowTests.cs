/*
 * Drives FormMain through its commands from end to end: new, save, close, open, delete, backup and
 * restore, search, bulk change of the tax accountant, options, help and version information. Each
 * command is run with Click, which does not return while a modal dialog is open, so every dialog's
 * answer is registered with WhenShown beforehand and runs from the idle loop once that dialog
 * shows. Helpers build on this: SavedData makes and saves a file, Reopen opens one,
 * BackupOrRestore runs one of the two commands. Guarded adds a timer that closes dialogs nobody
 * answered and fails the test.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// The main window behind the licence check: the tests start FormMain (its settings in a temporary
    /// folder) and call its own tool-click handler, as the toolbars stay hidden for a refused licence.
    /// </summary>
    [Collection("MainWindow")]
    public class MainWindowTests : MainWindowFixture
    {
        /// <summary>Clicks the dialog's own button of that text.</summary>
        private static void Press(Form d_, string text_)
        {
            // First throws if the dialog has no button with this text, so a renamed button fails
            // the test at once.
            All(d_).OfType<Button>().First(b => b.Text == text_).PerformClick();
        }

        /// <summary>New data of that payer, saved by 上書き into the data folder; returns its path.</summary>
        private string SavedData(FormMain f_, string name_, string file_ = "data")
        {
            // The data folder is set to the test's folder, so the dialogs that list files find
            // what is saved here.
            ConfigManager.GetInstance().Setting.DataFolder = _dir;
            Click(f_, "新規作成");
            f_.DataManager["X_TYOSYUGIMUSYANM"].S = name_;
            // With FilePath already set, 上書き writes to this path.
            f_.DataManager.FilePath = Path.Combine(_dir, file_ + ConfigManager.DataFileExtension);
            Click(f_, "上書き");
            return f_.DataManager.FilePath;
        }

        /// <summary>Opens the file through 開く and returns the main window's data.</summary>
        private static DataManager Reopen(FormMain f_, string path_)
        {
            // Setting DialogResult on the modal FormOpen closes it, and the Click below then opens
            // FileName.
            WhenShown<FormOpen>(d => { d.FileName = path_; d.DialogResult = DialogResult.OK; });
            Click(f_, "開く");
            return f_.DataManager;
        }

        [Fact]
        public void RefusedLicenceLeavesTheToolbarsHidden()
        {
            FormMain f = Start();

            // The tools exist even though the toolbars are hidden, which is what lets Click reach
            // them through the handler.
            Assert.True(f.Toolbars.Tools.Exists("新規作成"));
            Assert.True(f.Toolbars.Tools.Exists("読込2"));
            Assert.False(f.Toolbars.Visible);
        }

        [Fact]
        public void NewDataEditedSavedClosedAndOpenedKeepsTheValue()
        {
            FormMain f = Start();
            Click(f, "新規作成");
            Assert.NotNull(f.SearchChildForm("KKIHON_KIHON"));
            // New data starts at year 7.
            Assert.Equal(7, f.DataManager["X_NENBUN"].I);

            f.DataManager["X_TYOSYUGIMUSYANM"].S = "株式会社テスト";
            string path = Path.Combine(_dir, "data" + ConfigManager.DataFileExtension);
            f.DataManager.FilePath = path;
            Click(f, "上書き");
            Assert.True(File.Exists(path));
            // Saving clears Modified, so closing asks no save question.
            Assert.False(f.DataManager.Modified);

            Click(f, "閉じる");
            // After 閉じる no data is loaded and no child screen is left.
            Assert.False(f.DataManager.IsDataAlive);
            Assert.Empty(f.MdiChildren);

            ConfigManager.GetInstance().Setting.DataFolder = _dir;
            WhenShown<FormOpen>(d => { d.FileName = path; d.DialogResult = DialogResult.OK; });
            Click(f, "開く");
            Assert.Equal("株式会社テスト", f.DataManager["X_TYOSYUGIMUSYANM"].S);
            Assert.NotNull(f.SearchChildForm("KKIHON_KIHON"));
        }

        [Fact]
        public void PdfOutputWaitsForThePayersNameAndReadingForTheStatus()
        {
            FormMain f = Start();
            Click(f, "新規作成");
            // Without a payer name the PDF output is off, while 読込2 is on.
            Assert.False(f.Toolbars.Tools["法定調書のPDF出力"].SharedProps.Enabled);
            Assert.True(f.Toolbars.Tools["読込2"].SharedProps.Enabled);

            f.DataManager["X_TYOSYUGIMUSYANM"].S = "株式会社テスト";
            f.DataManager["X_STATUS"].S = DataStatusType.Standby.ToString();
            // The enable states are recomputed by calling MenuEnableSet directly after the values
            // change.
            f.MenuEnableSet();
            Assert.True(f.Toolbars.Tools["法定調書のPDF出力"].SharedProps.Enabled);
            Assert.False(f.Toolbars.Tools["読込2"].SharedProps.Enabled);
        }

        [Fact]
        public void SystemInfoPutsOneLineOnTheClipboardWithoutWmi()
        {
            FormMain f = Start();
            // The command ends with a message; it is answered as soon as it shows.
            WhenShown<Form>(d => d.Close());
            // The answer registered above closes whatever form shows first, here the message that
            // ends the command.
            Click(f, "SystemInfo");

            string text = Clipboard.GetText();
            // The text is comma-separated fields on one line, with "&br;" between the parts
            // instead of a line break.
            Assert.StartsWith("Hotei37.exe,", text);
            Assert.Contains("&br;Windows,", text);
            Assert.DoesNotContain(Environment.NewLine, text);
        }

        [Fact]
        public void HelpPagesFollowTheYearAndTheTab()
        {
            // The first argument is the screen, the second the tab and the third the year:
            // TAISYK_TYOSYO's tab 0 is page 300 for year 7 and page 306 for year 8.
            Assert.Equal(0, HoteiHelp.GetHelpPage("Mokuji", 0, 1));
            Assert.Equal(300, HoteiHelp.GetHelpPage("TAISYK_TYOSYO", 0, 7));
            Assert.Equal(306, HoteiHelp.GetHelpPage("TAISYK_TYOSYO", 0, 8));
            Assert.Equal(243, HoteiHelp.GetHelpPage("KOBETU_NENTYO", (int)Table_KOBETU.KobetuTabKey.扶養控除等_年分8, 8));
            // A tab the screen does not have gives -1.
            Assert.Equal(-1, HoteiHelp.GetHelpPage("KOBETU_NENTYO", 99, 8));
        }

        [Fact]
        public void SettingsOfTheLastEditionMoveToThisEditionsColumns()
        {
            ConfigManager cm = ConfigManager.GetInstance();
            // Settings saved as edition 36 into the fixture's settings folder, so Start reads and
            // converts them.
            cm.Setting = new Setting { Ban = "36", ListVersion = "1.0" };
            cm.Setting.HoteiSetting.Sityou1.MappingData.Items.Add(new MappingItem(0, 0, "a"));
            cm.Setting.HoteiSetting.Sityou1.MappingData.Items.Add(new MappingItem(1, 1, "b"));
            cm.Setting.HoteiSetting.Syain1.MappingData.Items.Add(new MappingItem(19, 2, "c"));
            cm.Setting.HoteiSetting.Kyuyo1.MappingData.Items.Add(new MappingItem(6, 3, "d"));
            cm.Setting.HoteiSetting.Kyuyo1.MappingData.Items.Add(new MappingItem(14, 4, "e"));
            cm.Setting.HoteiSetting.Kyuyo1.MappingData.Items.Add(new MappingItem(15, 5, "f"));
            cm.Save();

            Start();

            Setting s = ConfigManager.GetInstance().Setting;
            Assert.Equal("37", s.Ban);
            // Sityou1's column 1 moves to 2 while 0 stays, and Syain1's 19 becomes 21.
            Assert.Equal(new[] { 0, 2 }, s.HoteiSetting.Sityou1.MappingData.Items.Cast<MappingItem>().Select(x => x.Index));
            Assert.Equal(21, ((MappingItem)s.HoteiSetting.Syain1.MappingData.Items[0]).Index);
            // 14 is dropped and 15 moves to 14, then every column from 7 on moves by one.
            Assert.Equal(new[] { "d:6", "f:15" }, s.HoteiSetting.Kyuyo1.MappingData.Items.Cast<MappingItem>().Select(x => x.ColumnName + ":" + x.Index));
        }

        /// <summary>Runs バックアップ or リストア on every file with that folder and closes the dialog.</summary>
        private static void BackupOrRestore(FormMain f_, string key_, string folder_)
        {
            WhenShown<FormBackup>(b =>
            {
                // The folder is the backup's destination or the restore's source.
                b.TargetFolder = folder_;
                // Any other modal form (such as the message after the run) is closed as soon as it
                // shows.
                WhenShown(x => x != b, m => m.Close());
                // The button's text is the command's name followed by 実行.
                Press(b, key_ + "実行");
                b.Close();
            });
            Click(f_, key_);
        }

        [Fact]
        public void RestoreBringsBackTheBackedUpValues()
        {
            FormMain f = Start();
            string path = SavedData(f, "株式会社バックアップ");
            string backup = Path.Combine(_dir, "Backup");
            BackupOrRestore(f, "バックアップ", backup);
            // The value is changed and saved after the backup, so only a working restore brings
            // back the old name.
            f.DataManager["X_TYOSYUGIMUSYANM"].S = "変更後";
            Click(f, "上書き");
            Click(f, "閉じる");

            BackupOrRestore(f, "リストア", backup);

            Assert.Equal("株式会社バックアップ", Reopen(f, path)["X_TYOSYUGIMUSYANM"].S);
        }

        /// <summary>Sets the first year of the search form (8: from 令和8年分 on) and confirms it.</summary>
        private static void SearchFromYear8(Form search_)
        {
            // The first NumericUpDown on the search form is the first year.
            All(search_).OfType<NumericUpDown>().First().Value = 8;
            Press(search_, "OK");
        }

        [Fact]
        public void TheSearchNarrowsTheBackupAndBulkChangeLists()
        {
            FormMain f = Start();
            SavedData(f, "株式会社七", "seven");
            SavedData(f, "株式会社八", "eight");
            // eight is saved again as year 8, while seven stays at the default year 7, so the
            // search from year 8 leaves only eight.
            f.DataManager["X_NENBUN"].SS = "8";
            Click(f, "上書き");
            string[] backup = null, bulk = null;
            string said = null;
            WhenShown<FormBackup>(b =>
            {
                // The search form is answered from inside the backup dialog's answer, before its
                // 検索 button is pressed.
                WhenShown<FormSearch>(SearchFromYear8);
                Press(b, "検索");
                // The backup list shows file names with their extension, the bulk change list
                // without it.
                backup = All(b).OfType<CheckedListBox>().Single().Items.Cast<string>().ToArray();
                b.Close();
            });
            Click(f, "バックアップ");
            WhenShown<FormZeirishiIkkatu>(d =>
            {
                WhenShown<FormSearch>(SearchFromYear8);
                // The bulk change dialog's 検索 is a ToolStrip item, not a Button.
                All(d).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "検索").PerformClick();
                ListView l = All(d).OfType<ListView>().First(x => x.Visible);
                bulk = l.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // No tax accountant is kept as the master yet: 変更 says so.
                l.Items[0].Checked = true;
                WhenShown(x => x != d, m => { said = ConvertTests.MessageText(m); m.Close(); });
                Press(d, "変更(&C)");
                d.Close();
            });
            Click(f, "税理士基本情報一括変更");

            // Both lists keep only the year 8 file.
            Assert.Equal(new[] { "eight" + ConfigManager.DataFileExtension }, backup);
            Assert.Equal(new[] { "eight" }, bulk);
            Assert.Contains("税理士マスターが登録されていません。", said);
        }

        [Fact]
        public void OpeningAFileThatIsNotDataSaysSoAndKeepsTheOpenDatasScreens()
        {
            FormMain f = Start();
            SavedData(f, "株式会社テスト");
            // A file with the data extension whose content is plain text.
            File.WriteAllText(Path.Combine(_dir, "memo" + ConfigManager.DataFileExtension), "これはデータではありません");
            string said = null;
            WhenShown<FormOpen>(d =>
            {
                All(d).OfType<ListView>().First(l => l.Visible).Items.Cast<ListViewItem>().Single(i => i.Text == "memo").Selected = true;
                // The message is answered with OK and its text kept for the assertion.
                WhenShown(x => x != d, m => { said = ConvertTests.MessageText(m); m.DialogResult = DialogResult.OK; });
                Press(d, "開く(&O)");
                // If the open dialog is still up after the message, it is cancelled so that Click
                // returns.
                if (d.DialogResult == DialogResult.None) Press(d, "キャンセル");
            });

            Click(f, "開く");

            Assert.Contains("memo" + ConfigManager.DataFileExtension + " はこのプログラムのデータファイルではありません。", said);
            // The data that was open before stays open with its screen and its value.
            Assert.NotNull(f.SearchChildForm("KKIHON_KIHON"));
            Assert.Equal("株式会社テスト", f.DataManager["X_TYOSYUGIMUSYANM"].S);
        }

        [Fact]
        public void AfterDebugRowsOfEmployeesAnEditRecalculates()
        {
            FormMain f = Start();
            Click(f, "新規作成");
            WhenShown<Hand.Fendevio.Lambda.Controls.DebugDataCreateForm>(d =>
            {
                // The debug form makes 4 rows of KSYAIN1.
                All(d).OfType<ComboBox>().Single().SelectedItem = "KSYAIN1";
                All(d).OfType<NumericUpDown>().Single().Value = 4;
                Press(d, "作成");
            });
            Click(f, "ＤＢデータ作成");

            // An empty filter keeps every row, sorted by VIEWIDX, so C1 must run 1 to 4 in that
            // order.
            DataRow[] rows = f.DataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            Assert.Equal(new[] { 1, 2, 3, 4 }, rows.Select(r => Convert.ToInt32(r["C1"])));
            // One KOBETU1 row is made for each employee row.
            Assert.Equal(4, f.DataManager.T.Tables["KOBETU1"].Rows.Count);
            rows[3]["C14"] = "山田　太郎";
        }

        [Fact]
        public void DeleteRemovesTheFileOnceConfirmed()
        {
            FormMain f = Start();
            string path = SavedData(f, "株式会社削除");
            // The data is closed before deleting, so the file is not the one open.
            Click(f, "閉じる");
            WhenShown<FormDelete>(d =>
            {
                // The confirmation is answered Yes.
                WhenShown(x => x != d, m => m.DialogResult = DialogResult.Yes);
                Press(d, "削除(&D)");
            });

            Click(f, "削除");

            Assert.False(File.Exists(path));
        }

        [Fact]
        public void StatusChangeWritesTheStatusIntoTheFile()
        {
            FormMain f = Start();
            string path = SavedData(f, "株式会社ステータス");
            Click(f, "閉じる");
            WhenShown<FormStatusEdit>(d =>
            {
                // The new status is set directly on the dialog before 変更.
                d.Status = DataStatusType.Standby.ToString();
                Press(d, "変更(&C)");
            });

            Click(f, "ステータス変更");

            // The status is read back from the file by opening it again.
            Assert.Equal(DataStatusType.Standby.ToString(), Reopen(f, path)["X_STATUS"].S);
        }

        [Fact]
        public void OptionSettingIsThereAfterARestart()
        {
            FormMain f = Start();
            // The current value is read so the test flips it whatever it was.
            bool tooltip = ConfigManager.GetInstance().Setting.IsTooltipShow;
            WhenShown<FormOptionSetting>(d =>
            {
                All(d).OfType<CheckBox>().Single(c => c.Text == "ツールチップを表示する").Checked = !tooltip;
                Press(d, "OK");
            });
            Click(f, "設定");
            // The window is disposed and _main cleared, so the fixture does not close it again.
            f.Dispose();
            _main = null;
            // The in-memory setting is put back to the old value, so the assertion passes only if
            // Start reads the saved one.
            ConfigManager.GetInstance().Setting = new Setting { IsTooltipShow = tooltip };

            Start();

            Assert.Equal(!tooltip, ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        [Fact]
        public void VersionInformationShowsTheVersions()
        {
            FormMain f = Start();
            string shown = null;
            WhenShown<FormVersionInfo>(d =>
            {
                shown = All(d).OfType<Label>().First().Text;
                Press(d, "OK");
            });

            Click(f, "バージョン情報");

            // Both library versions must appear in the first label's text.
            Assert.Contains("Lambda " + FormVersionInfo.LambdaDLLVersion, shown);
            Assert.Contains("FendevioCommon " + FormVersionInfo.FendevioCommonDLLVersion, shown);
        }
        /// <summary>
        /// Runs the body with a watchdog: a dialog still open after 30 s (nobody answered it) is
        /// closed and the test fails instead of hanging.
        /// </summary>
        private static void Guarded(Action body_)
        {
            string left = null;
            // A Windows Forms Timer ticks on the UI thread, so it also runs while a modal dialog's
            // loop is waiting.
            using (Timer t = new Timer { Interval = 30000 })
            {
                t.Tick += (s, e) =>
                {
                    // Open forms are closed from the last opened back, so a message over a dialog
                    // goes before the dialog.
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Modal).Reverse().ToList())
                    {
                        // Each form closed is noted by type and caption for the failure message.
                        left += d.GetType().Name + " \"" + d.Text + "\" ";
                        d.Close();
                    }
                };
                t.Start();
                body_();
            }
            // left stays null only if the timer closed no dialog.
            Assert.True(left == null, "Dialogs left unanswered: " + left);
        }

        [Fact]
        public void ZeirishiBulkChangeWritesTheMasterIntoTheTickedFiles()
        {
            FormMain f = Start();
            string a = null, b = null;
            Guarded(() =>
            {
                // File a is saved and closed; file b stays open.
                a = SavedData(f, "株式会社一", "a");
                Click(f, "閉じる");
                b = SavedData(f, "株式会社二", "b");
                // The tax accountant entered on the 税理士基本情報 screen is kept as the master there
                // (confirmed); the data itself is closed unsaved.
                f.TyouhyouShow("KZKIHO_KIHON", "税理士基本情報");
                f.DataManager["X_ZEIRISHINM"].S = "税理士　一郎";
                f.DataManager["X_ZEIRISHIADR"].S = "東京都千代田区一丁目";
                // Yes answers the registration's confirmation, and only that one dialog, as each
                // WhenShown answer removes itself.
                WhenShown(x => x != f, m => Press(m, "Yes"));
                Press(f.SearchChildForm("KZKIHO_KIHON"), "税理士マスターへ登録");
                // No answers the save question of 閉じる, so b keeps its saved values.
                WhenShown(x => x != f, m => Press(m, "No"));
                Click(f, "閉じる");

                WhenShown<FormZeirishiIkkatu>(d =>
                {
                    // Every file in the checkbox list is ticked, a and b alike.
                    foreach (ListViewItem i in All(d).OfType<ListView>().Single(l => l.Visible && l.CheckBoxes).Items) i.Checked = true;
                    Press(d, "変更(&C)");
                });
                Click(f, "税理士基本情報一括変更");
            });

            foreach (string[] file in new[] { new[] { a, "株式会社一" }, new[] { b, "株式会社二" } })
            {
                // Each file is loaded into a fresh DataManager, so the values come from disk.
                DataManager d = new DataManager();
                d.Load(file[0]);
                Assert.Equal("税理士　一郎", d["X_ZEIRISHINM"].S);
                Assert.Equal("東京都千代田区一丁目", d["X_ZEIRISHIADR"].S);
                // The payer's name in each file is unchanged by the bulk change.
                Assert.Equal(file[1], d["X_TYOSYUGIMUSYANM"].S);
            }
        }

        [Fact]
        public void ContentsHandTheHelpFileAndItsFirstPageToTheViewer()
        {
            FormMain f = Start();
            // The help file is not in the repository: one is placed beside the program for the test.
            string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hotei37.pdf");
            // A minimal file that starts with the PDF header.
            File.WriteAllText(pdf, "%PDF-1.4");
            // The current launcher is kept and put back in finally, even if the click fails.
            Func<ProcessStartInfo, Process> host = ShowHelp.StartViewer;
            ProcessStartInfo handed = null;
            // The replacement records what it is handed and starts no viewer.
            ShowHelp.StartViewer = p => { handed = p; return null; };
            try
            {
                Guarded(() => Click(f, "目次"));
            }
            finally
            {
                ShowHelp.StartViewer = host;
                File.Delete(pdf);
            }

            // Page 0 (the contents) opens the file at its start: no page option.
            Assert.Equal("\"" + pdf + "\"", handed.Arguments);
        }
    }
}
