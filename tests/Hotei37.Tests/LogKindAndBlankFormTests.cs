/*
 * Checks two results of the main window's commands: the 種類 column of the backup log, and the
 * titles listed in 白紙印刷's grid. Each test starts the window, registers its answers to the dialogs
 * before the click that opens them, and reads the dialog's state while it is still open.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>The backup log's 種類 and the titles of 白紙印刷's list.</summary>
    [Collection("MainWindow")]
    public class LogKindAndBlankFormTests : MainWindowFixture
    {
        /// <summary>Two files backed up, one 新規分 and one 訂正分 (KKIHON_T_1_1_7): the log's 種類 (EXT1) names each.</summary>
        [Fact]
        public void TheBackupLogNamesEachFilesKind()
        {
            // Both files are saved into the test's own folder, where the backup dialog then lists
            // them.
            ConfigManager.GetInstance().Setting.DataFolder = _dir;
            Start();
            // Kind 0 is expected back as 新規分 and kind 1 as 訂正分.
            foreach (int kind in new[] { 0, 1 })
            {
                Click(_main, "新規作成");
                _main.DataManager["KKIHON_T_1_1_7"].I = kind;
                // The kind is put into the file name (data0, data1) so the assertion can pair each
                // log row with the value it was saved with.
                _main.DataManager.FilePath = Path.Combine(_dir, "data" + kind + ConfigManager.DataFileExtension);
                Click(_main, "上書き");
            }
            DataTable log = null;
            // Registered before the click on バックアップ, which does not return until the dialog
            // closes.
            WhenShown<FormBackup>(b =>
            {
                b.TargetFolder = Path.Combine(_dir, "Backup");
                // Registered before the button is pressed, so the message that follows the backup
                // is closed.
                WhenShown(x => x != b, m => m.Close());
                All(b).OfType<Button>().First(x => x.Text == "バックアップ実行").PerformClick();
                // A copy of LOGLST is taken, so its rows are read apart from the log form, which
                // is closed right after.
                WhenShown<FormBackupLog>(l => { log = Field<DataSet>(l, "backupDB").Tables["LOGLST"].Copy(); l.Close(); });
                All(b).OfType<Button>().First(x => x.Text == "ログ").PerformClick();
                b.Close();
            });

            Click(_main, "バックアップ");

            // Each row's FILENAME loses its folder and extension and is joined with EXT1; the rows
            // must come in this order.
            Assert.Equal(new[] { "data0 新規分", "data1 訂正分" }, log.Rows.Cast<DataRow>().Select(r => Path.GetFileNameWithoutExtension((string)r["FILENAME"]) + " " + r["EXT1"]));
        }

        /// <summary>白紙印刷's 源泉徴収票 list titles the forms it shows by name, not by print ID.</summary>
        [Fact]
        public void BlankPaperListsTheWithholdingFormsByName()
        {
            Start();
            Click(_main, "新規作成");
            string[] titles = null;
            // Only the visible rows are read, taking the title column that
            // HakushiFormList.CellTitle names.
            ClickAndAnswer<PrintHakushiDialog>("白紙印刷", d => titles = All(d).OfType<DataGridView>().Single(g => g.Name == "handDataGridViewGENHYO").Rows.Cast<DataGridViewRow>()
                .Where(r => r.Visible).Select(r => (string)r.Cells[HakushiFormList.CellTitle].Value).ToArray());

            // The same title appears twice, so the count of visible rows is checked as well as the
            // names.
            Assert.Equal(new[] { "別紙合計表", "総括表 障害", "個人別明細書 障害", "個人別明細書 障害", "総括集計表" }, titles);
        }
    }
}
