using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// The row commands of the main window on 年末調整(個人別) and the employee search, with three
    /// employees, run through FormMain's own tool handler.
    /// </summary>
    [Collection("MainWindow")]
    public class RowCommandTests : MainWindowFixture
    {
        private readonly DataManager D;
        private readonly NewDataWindow.AnsweringMessages messages = new NewDataWindow.AnsweringMessages();

        public RowCommandTests()
        {
            _main = NewDataWindow.Start(messages);
            D = _main.DataManager;
            HoteiUtility.CreateNewData(D, 3, "KSYAIN1");
        }

        public override void Dispose()
        {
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
            D.InvokeEvent = false;
            pay["C141"] = 300000m; pay["C142"] = 310000m; pay["C162"] = 6000m;
            D.InvokeEvent = true;
            PayTab(3);

            Click(_main, "行のコピー");

            Assert.Equal(310000m, Convert.ToDecimal(pay["C143"]));
            Assert.Equal(6000m, Convert.ToDecimal(pay["C163"]));
            Assert.Equal(920000m, Convert.ToDecimal(pay["C154"]));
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

        [Fact]
        public void SearchFromTheLastEmployeeAsksAndFindsFromTheTop()
        {
            DataRow[] rows = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            D.InvokeEvent = false;
            rows[0]["C14"] = "青木 一郎"; rows[1]["C14"] = "山田 花子"; rows[2]["C14"] = "佐藤 次郎";
            D.InvokeEvent = true;
            var screen = PayTab(1);
            screen.toolBarDataSelect31.buttonLast.PerformClick();
            screen.toolBarDataSelect31.buttonSerach.PerformClick();
            var search = Application.OpenForms.OfType<FormEmployeeSerch>().Single();
            ((ComboBox)search.Controls.Find("comboBox1", true)[0]).SelectedItem = "氏名";
            search.Controls.Find("dialogTextBox1", true)[0].Text = "青木";

            ((Button)search.Controls.Find("buttonOK", true)[0]).PerformClick();

            Assert.Equal("HOTEI003", messages.Shown.Last().ID);
            Assert.Equal(rows[0]["VIEWIDX"].ToString(), screen.Index);
        }
    }
}
