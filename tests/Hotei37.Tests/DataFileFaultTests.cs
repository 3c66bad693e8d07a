/*
 * Drives data files through the main window's own commands: printing settings stored in the file,
 * a bulk change of the tax accountant, a truncated file and a restore onto the open file. The
 * commands open modal windows, so each test registers a `WhenShown` answer before the `Click` that
 * opens the window. Without that answer the click would not return. `Saved` leaves new data open
 * at a known path, and `Reopen` loads a path back through the open dialog. The "MainWindow"
 * collection keeps these tests from running alongside the other main-window classes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>Data files through the main window's commands: print settings kept in the file, bulk change and restore on the open file, a file cut short.</summary>
    [Collection("MainWindow")]
    public class DataFileFaultTests : MainWindowFixture
    {
        /// <summary>
        /// Matches the caption exactly, including any "(&amp;O)"-style mnemonic, and throws if no
        /// button has it.
        /// </summary>
        private static void Press(Form d_, string text_) { All(d_).OfType<Button>().First(b => b.Text == text_).PerformClick(); }

        /// <summary>New data of that payer saved by 上書き into the data folder (left open); its path.</summary>
        private string Saved(string name_)
        {
            // Points the data folder at the per-test folder so that saves and backups stay inside
            // it.
            ConfigManager.GetInstance().Setting.DataFolder = _dir;
            Click(_main, "新規作成");
            _main.DataManager["X_TYOSYUGIMUSYANM"].S = name_;
            // `FilePath` is set before 上書き so the save lands at a known path; the data stays open
            // afterwards.
            _main.DataManager.FilePath = Path.Combine(_dir, "data" + ConfigManager.DataFileExtension);
            Click(_main, "上書き");
            return _main.DataManager.FilePath;
        }

        private DataManager Reopen(string path_)
        {
            // The open dialog is answered with the path and OK. The window's `DataManager` after
            // 開く holds the data just loaded.
            WhenShown<FormOpen>(d => { d.FileName = path_; d.DialogResult = DialogResult.OK; });
            Click(_main, "開く");
            return _main.DataManager;
        }

        [Fact]
        public void PrintSettingOfTheDataSurvivesSaveAndReopen()
        {
            Start();
            string path = Saved("株式会社印字");
            // The 合計表 screen is shown and activated so that 印字設定 acts on it.
            _main.TyouhyouShow("GHOTEI_GOKEI", "GHOTEI_GOKEI");
            Application.DoEvents();
            _main.SearchChildForm("GHOTEI_GOKEI").Activate();
            // 合計表 税理士氏名 印字しない.
            ClickAndAnswer<FormPrintSetting>("印字設定", d =>
            {
                All(d).OfType<RadioButton>().Single(r => r.Name == "radioButtonZEIRISHI_2").Checked = true;
                All(d).OfType<Button>().Single(b => b.Name == "buttonOK").PerformClick();
            });
            Click(_main, "上書き");
            // Closing first makes `Reopen` read the setting from disk; the second radio button is
            // expected to store 1 in `PRINT7`.
            Click(_main, "閉じる");

            Assert.Equal(1, Reopen(path)[HoteiUtility.PRINT7].I);
        }

        [Fact]
        public void BulkChangeOfTheOpenFileGoesIntoTheOpenDataAndStaysAfterSaving()
        {
            FormMain f = Start();
            string path = Saved("株式会社一");
            // The tax accountant is kept as the master from the 税理士基本情報 screen; the data is reopened as saved.
            f.TyouhyouShow("KZKIHO_KIHON", "税理士基本情報");
            f.DataManager["X_ZEIRISHINM"].S = "税理士　一郎";
            // Answers Yes to the window that the registration button brings up.
            WhenShown(x => x != f, m => Press(m, "Yes"));
            Press(f.SearchChildForm("KZKIHO_KIHON"), "税理士マスターへ登録");
            // Answers No to the next window other than the open dialog that appears while 開く runs,
            // so the typed name is not saved and the reopened file has an empty name.
            WhenShown(x => x != f && !(x is FormOpen), m => Press(m, "No"));
            Assert.Equal("", Reopen(path)["X_ZEIRISHINM"].S);

            WhenShown<FormZeirishiIkkatu>(d =>
            {
                // Checks every item of the visible checkbox list, so the open data is among those
                // changed.
                foreach (ListViewItem i in All(d).OfType<ListView>().Single(l => l.Visible && l.CheckBoxes).Items) i.Checked = true;
                Press(d, "変更(&C)");
            });
            Click(f, "税理士基本情報一括変更");

            // The change must reach the data in memory, not only the file on disk.
            Assert.Equal("税理士　一郎", f.DataManager["X_ZEIRISHINM"].S);
            Click(f, "上書き");
            Click(f, "閉じる");
            Assert.Equal("税理士　一郎", Reopen(path)["X_ZEIRISHINM"].S);
        }

        [Fact]
        public void OpeningAFileCutShortSaysSoInJapanese()
        {
            Start();
            string path = Saved("株式会社テスト");
            byte[] all = File.ReadAllBytes(path);
            // Keeps the first half of the bytes, rounded down for an odd length.
            File.WriteAllBytes(path, all.Take(all.Length / 2).ToArray());
            string said = null;
            WhenShown<FormOpen>(d =>
            {
                // Records the text of the first other window shown while the open dialog is up,
                // then closes that window with OK.
                WhenShown(x => x != d, m => { said = ConvertTests.MessageText(m); m.DialogResult = DialogResult.OK; });
                Press(d, "開く(&O)");
                // If the dialog is still open after the failed open, cancel it so that `Click` can
                // return.
                if (d.DialogResult == DialogResult.None) Press(d, "キャンセル");
            });
            Click(_main, "開く");

            Assert.Contains("data" + ConfigManager.DataFileExtension + " は途中で切れているため読めません。", said);
        }

        [Fact]
        public void RestoreOntoTheOpenFileSaysWhyNothingWasRestored()
        {
            FormMain f = Start();
            Saved("株式会社一");
            string said = null;
            // Backs up and then restores into the same folder while the saved data is still open.
            foreach (string key in new[] { "バックアップ", "リストア" })
            {
                WhenShown<FormBackup>(b =>
                {
                    b.TargetFolder = Path.Combine(_dir, "Backup");
                    WhenShown(x => x != b, m => { said = ConvertTests.MessageText(m); m.Close(); });
                    Press(b, key + "実行");
                    b.Close();
                });
                Click(f, key);
            }

            Assert.Contains("0件のリストアが終わりました。", said);
            Assert.Contains("開いているデータにはリストアできません", said);
        }
    }
}
