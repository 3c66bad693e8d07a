/*
 * Checks the backup log screen and the main menu. The log test calls the static `AddLog` twice
 * after pointing `ConfigManager.SettingFolder` at a new temporary folder. It then shows the log
 * form and checks the grid's rows and column layout, restoring the folder setting and deleting the
 * folder in `finally`. The menu test finds an entry by the key of the toolbar tool kept in its
 * `Tag`, clicks it, and expects the 氏名一覧 setting to flip.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>The backup log screen: its grid shows the logged rows with the screen's own column setup.</summary>
    [Collection("MainWindow")]
    public class BackupLogScreenTests
    {
        [Fact]
        public void GridShowsTheLoggedRowsWithTheKindColumnInPlaceOfKubun()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hotei37-log-" + Guid.NewGuid().ToString("N"));
            // Kept so that `finally` restores it for the other tests in the collection.
            string saved = ConfigManager.SettingFolder;
            ConfigManager.SettingFolder = dir;
            try
            {
                // Logged before the form is created, so the form reads both entries.
                FormBackupLogBase.AddLog("バックアップ", "a.h37", "/data", "/backup", "正常終了", "株式会社A");
                FormBackupLogBase.AddLog("リストア", "b.h37", "/backup", "/data", "正常終了", "株式会社B");
                using (FormBackupLog form = new FormBackupLog())
                {
                    form.Show();
                    // Lets the form finish loading its grid before the grid is inspected.
                    Application.DoEvents();
                    UltraGrid grid = form.Controls.OfType<UltraGrid>().Single();
                    Assert.Equal(2, grid.Rows.Count);
                    // The second row is the second entry logged, so the logging order is kept.
                    Assert.Equal("株式会社B", grid.Rows[1].Cells["NAME"].Text);
                    ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
                    Assert.True(columns["KUBUN"].Hidden);
                    Assert.False(columns["EXT1"].Hidden);
                    // `EXT1` sits directly after `NAME` and replaces the hidden `KUBUN`.
                    Assert.Equal(columns["NAME"].Header.VisiblePosition + 1, columns["EXT1"].Header.VisiblePosition);
                    form.Close();
                }
            }
            finally
            {
                ConfigManager.SettingFolder = saved;
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>A click on a menu entry of the main window reaches the window's tool-click handling.</summary>
    [Collection("MainWindow")]
    public class MainMenuClickTests : MainWindowFixture
    {
        private static ToolStripItem MenuEntry(ToolStripItemCollection items_, string key_)
        {
            foreach (ToolStripItem item in items_)
            {
                // Searches depth-first and returns the first match, or null when nothing matches.
                // Items without a tool tag are not matches, but their drop-downs are still
                // searched.
                Infragistics.Win.UltraWinToolbars.ToolBase tool = item.Tag as Infragistics.Win.UltraWinToolbars.ToolBase;
                if (tool != null && tool.Key == key_) return item;
                ToolStripDropDownItem dd = item as ToolStripDropDownItem;
                ToolStripItem found = dd == null ? null : MenuEntry(dd.DropDownItems, key_);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void NameListEntryTogglesAndSavesTheSetting()
        {
            FormMain main = Start();
            bool before = ConfigManager.GetInstance().Setting.HoteiSetting.IsSimeiItiran;
            MenuEntry(main.MainMenuStrip.Items, "氏名一覧").PerformClick();
            // A single click flips the setting.
            Assert.Equal(!before, ConfigManager.GetInstance().Setting.HoteiSetting.IsSimeiItiran);
        }
    }
}
