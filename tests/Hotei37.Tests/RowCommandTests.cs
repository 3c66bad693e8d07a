/*
 * Tests the row tools on the 給料・手当等 tab of 年末調整(個人別). The constructor starts the main window with
 * recorded answers and makes three employees. PayTab opens the screen and places the cursor on one
 * month's pay cell, and Click runs the window's own toolbar handler. Stored values are written
 * with events off and read back after the command, so each assertion checks what the recalculation
 * made of them.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// The row commands of the main window on 年末調整(個人別), with three employees, run through
    /// FormMain's own tool handler.
    /// </summary>
    [Collection("MainWindow")]
    public class RowCommandTests : MainWindowFixture
    {
        private readonly DataManager D;
        private readonly NewDataWindow.AnsweringMessages messages = new NewDataWindow.AnsweringMessages();

        public RowCommandTests()
        {
            // Every message the main window shows is answered and recorded by messages, which the
            // tests inspect through Shown.
            _main = NewDataWindow.Start(messages);
            D = _main.DataManager;
            HoteiUtility.CreateNewData(D, 3, "KSYAIN1");
        }

        public override void Dispose()
        {
            // Clearing the alive flag before the base disposal lets the main window close without
            // stopping on a save question.
            D.IsDataAlive = false;
            base.Dispose();
        }

        /// <summary>年末調整(個人別) on its 給料・手当等 tab, the cell of the month's pay entered.</summary>
        private Table_KOBETU PayTab(int month_)
        {
            _main.MDIFormShow("KOBETU", "NENTYO", "個別入力");
            var screen = _main.MdiChildren.OfType<Table_KOBETU>().First();
            screen.MessageMan = messages;
            Assert.Equal(Table_KOBETU.KobetuTabKey.給料_手当等.ToString(), screen.ultraTabControl1.SelectedTab.Key);
            Assert.True(screen.MoveFieldNo("KOBETU_D_1_C" + (140 + month_), 0));
            return screen;
        }

        private bool Enabled(string key_) { return _main.Toolbars.Tools[key_].SharedProps.Enabled; }

        [Fact]
        public void RowCopyOnMarchCopiesFebruaryAndRecalculates()
        {
            DataRow pay = D.T.Tables["KOBETU1"].Select("", "VIEWIDX")[0];
            // With events off these writes skip recalculation, so only the copy command changes
            // C143, C163 and C154.
            D.InvokeEvent = false;
            pay["C141"] = 300000m; pay["C142"] = 310000m; pay["C162"] = 6000m;
            D.InvokeEvent = true;
            PayTab(3);

            Click(_main, "行のコピー");

            Assert.Equal(310000m, Convert.ToDecimal(pay["C143"]));
            Assert.Equal(6000m, Convert.ToDecimal(pay["C163"]));
            // C154 is the sum after the copy: 300000 + 310000 + 310000 = 920000.
            Assert.Equal(920000m, Convert.ToDecimal(pay["C154"]));
        }

        /// <summary>Answers Cancel to the overwrite question (HOTEI013), OK to the rest.</summary>
        private class DecliningOverwrite : NewDataWindow.AnsweringMessages
        {
            protected override void Show(Hand.Fendevio.MahoujinCommon2.MessageInfo m) { base.Show(m); if (m.ID == "HOTEI013") m.Result = m.CancelButton; }
        }

        [Fact]
        public void DeclinedRowCopyKeepsMarchAndLaterEditsRecalculate()
        {
            DataRow pay = D.T.Tables["KOBETU1"].Select("", "VIEWIDX")[0];
            D.InvokeEvent = false;
            pay["C141"] = 300000m; pay["C142"] = 310000m; pay["C143"] = 320000m;
            D.InvokeEvent = true;
            var declining = new DecliningOverwrite();
            // Copying the settings keeps the answer to every other message the same as the shared
            // recorder's.
            declining.MessageSettings.AddRange(messages.MessageSettings);
            // The overwrite question goes through the data's own message manager rather than the
            // screen's, so the declining recorder is set here.
            D.MessageManKobetu = declining;
            PayTab(3);

            Click(_main, "行のコピー");
            Assert.Equal("HOTEI013", declining.Shown.Single().ID);
            Assert.Equal(320000m, Convert.ToDecimal(pay["C143"]));

            pay["C144"] = 330000m;
            // Events are on again, so this edit alone recalculates: 300000 + 310000 + 320000 +
            // 330000 = 1260000, with March still 320000.
            Assert.Equal(1260000m, Convert.ToDecimal(pay["C154"]));
        }

        [Fact]
        public void RowToolsFollowThePayTab()
        {
            PayTab(1);

            Assert.False(Enabled("行のコピー"));
            Assert.False(Enabled("行の削除"));

            _main.MdiChildren.OfType<Table_KOBETU>().First().MoveFieldNo("KOBETU_D_1_C143", 0);
            Assert.True(Enabled("行のコピー"));
            Assert.False(Enabled("行の削除"));
        }
    }
}
