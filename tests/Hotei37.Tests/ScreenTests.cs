/*
 * Drives the input screens as a user would and checks that each typed value is stored in the data
 * tables and redrawn on the screen. The constructor starts the main window with recorded answers,
 * and Open shows a screen from the tree and routes its messages to the same recorder. EnsureCell
 * adds a missing cell so a field can be reached, and Type writes into the active editor. Setup
 * values are written with InvokeEvent off and shown with DBReDraw, so only the typed edit triggers
 * recalculation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.MahoujinCommon2;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// The input screens as the program opens them: the main window (its settings in a temporary
    /// folder) makes new data through its own 新規作成 command and opens a screen from its tree
    /// (MDIFormShow). A cell the test drives that the screen's layout (.resx) lacks is put on the
    /// screen's row list in code.
    /// </summary>
    [Collection("MainWindow")]
    public partial class ScreenTests : MainWindowFixture
    {
        private readonly DataManager D;
        private readonly NewDataWindow.AnsweringMessages messages = new NewDataWindow.AnsweringMessages();

        public ScreenTests()
        {
            _main = NewDataWindow.Start(messages);
            D = _main.DataManager;
        }

        public override void Dispose()
        {
            // Nothing is to be saved: the main window closes without asking.
            D.IsDataAlive = false;
            base.Dispose();
        }

        private T Open<T>(string id_, string kubun_, string text_) where T : FormMDIBaseHotei
        {
            _main.MDIFormShow(id_, kubun_, text_);
            T screen = _main.MdiChildren.OfType<T>().First();
            // Routes the screen's own messages to the shared recorder so tests can assert their
            // IDs.
            screen.MessageMan = messages;
            return screen;
        }

        private static RowList RowListOf(Form screen_, string name_)
        {
            // Find searches child controls recursively and the first match is taken; a name that
            // is not found throws.
            return (RowList)screen_.Controls.Find(name_, true)[0];
        }

        /// <summary>Puts a text cell for the field on the list unless the screen's layout has one.</summary>
        private static void EnsureCell(RowList list_, string field_, int y_, Hand.Fendevio.Lambda.Controls.ValueType type_, string editor_)
        {
            // A cell the layout already has is left alone. Otherwise a text cell 12 wide and 3
            // high goes at x 200, so callers step y by 3 (0, 3, 6) to keep the added cells apart.
            if (list_.meisai.FindCell(field_) != null) return;
            list_.MeisaiCells.Add(new Cell { FieldName = field_, Location = new Point(200, y_), Size = new Size(12, 3), ControlType = CellControl.TextBox, ValueType = type_, Control = editor_ });
        }

        /// <summary>Types into the active cell's editor and leaves the cell, as a user does.</summary>
        private static void Type(FormMDIBase screen_, string text_)
        {
            var box = (laTextBox)screen_.Row.Editor;
            box.Text = text_;
            // The tests read stored and recalculated values right after Type, so the edit is
            // committed here through LeaveCell.
            box.LeaveCell();
        }

        [Fact]
        public void EmployeeScreenStoresTypedYearAndRedrawsRecalculatedField()
        {
            var screen = Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            RowList list = RowListOf(screen, "rowList1");
            EnsureCell(list, "KSYAIN_D_1_C28", 0, Hand.Fendevio.Lambda.Controls.ValueType.Num, "laTextBox1");
            EnsureCell(list, "KSYAIN_D_1_C41", 3, Hand.Fendevio.Lambda.Controls.ValueType.Num, "laTextBox1");
            DataRow employee = D.T.Tables["KSYAIN1"].Rows[0];
            // Events are off so these stored values do not recalculate before the typed year;
            // DBReDraw then shows the 5 being checked.
            D.InvokeEvent = false;
            employee["C33"] = "令"; employee["C29"] = 4; employee["C30"] = 1; employee["C41"] = 5;
            D.InvokeEvent = true;
            screen.DBReDraw();
            Assert.Equal("5", list.meisai.GetShownText("KSYAIN_D_1_C41"));

            Assert.True(screen.MoveFieldNo("KSYAIN_D_1_C28", 0));
            // Typing and leaving C28 is the only event-driven change; both the row and the shown
            // text are checked after it.
            Type(screen, "90");

            // A birth year (令和) after the year of the data closes C41 and clears it (CalculateKSYAIN).
            Assert.Equal(90, Convert.ToInt32(employee["C28"]));
            Assert.Equal(0, Convert.ToInt32(employee["C41"]));
            Assert.Equal("0", list.meisai.GetShownText("KSYAIN_D_1_C41"));
        }

        [Fact]
        public void PerEmployeeScreenStoresTypedFlagAndRedrawsMonthlyDeduction()
        {
            Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            D.InvokeEvent = false;
            D["KKIHON_T_2_1_1"].I = 25;
            D.InvokeEvent = true;
            var screen = Open<Table_KOBETU>("KOBETU", "NENTYO", "個別入力");
            RowList list = RowListOf(screen, "rowList1");
            EnsureCell(list, "KOBETU_D_1_C141", 0, Hand.Fendevio.Lambda.Controls.ValueType.Num, "laTextBox1");
            EnsureCell(list, "KOBETU_D_1_C101", 3, Hand.Fendevio.Lambda.Controls.ValueType.Num, "laTextBox1");
            screen.DBReDraw();

            Assert.True(screen.MoveFieldNo("KOBETU_D_1_C141", 0));
            // Typing 1 into January's C141 makes C101 take the 25 set in KKIHON_T_2_1_1 before the
            // screen opened.
            Type(screen, "1");

            DataRow salary = D.T.Tables["KOBETU1"].Rows[0];
            Assert.Equal(1, Convert.ToInt32(salary["C141"]));
            Assert.Equal(25, Convert.ToInt32(salary["C101"]));
            Assert.Equal("25", list.meisai.GetShownText("KOBETU_D_1_C101"));
        }

        [Fact]
        public void SlipTabCopyButtonPutsEmployeeNumberIntoRecipientNumber()
        {
            Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            DataRow employee = D.T.Tables["KSYAIN1"].Rows[0];
            D.InvokeEvent = false;
            employee["C11"] = 1234m;
            D.InvokeEvent = true;
            var screen = Open<Table_KOBETU>("KOBETU", "NENTYO", "個別入力");
            // The one 源泉徴収票 tab the data's settings keep (InitTab), with its 「転記」 button and row list.
            var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)screen.Controls.Find("ultraTabControl1", true)[0];
            // Single asserts that exactly one 源泉徴収票 tab is left on the screen.
            var tab = tabs.Tabs.Single(t => t.Key.StartsWith("源泉徴収票"));
            tabs.SelectedTab = tab;
            RowList list = tab.TabPage.Controls.OfType<RowList>().Single();

            tab.TabPage.Controls.OfType<Button>().Single(b => b.Text == "転記").PerformClick();

            // The decimal 1234 in C11 arrives in C1063 as the string "1234", both in the slip row
            // and in the shown cell.
            Assert.Equal("1234", D.T.Tables["KOBETU6"].Select("VIEWIDX = " + employee["C1"])[0]["C1063"]);
            Assert.Equal("1234", list.meisai.GetShownText("KOBETU_D_6_C1063"));
        }

        [Fact]
        public void EmployeeSearchFindsEmployeeByName()
        {
            var screen = Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            HoteiUtility.CreateNewData(D, 3, "KSYAIN1");
            DataRow[] rows = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            D.InvokeEvent = false;
            rows[0]["C14"] = "青木 一郎"; rows[1]["C14"] = "山田 花子"; rows[2]["C14"] = "佐藤 次郎";
            D.InvokeEvent = true;
            // Redraws every open child so the list holds the names that were written with events
            // off.
            _main.RedrawMDIChildren();

            // The dialog is built on the screen and shown non-modally, so the test fills it and
            // clicks OK directly; using disposes it afterwards.
            using (var search = new FormEmployeeSerch(screen))
            {
                search.Show();
                var combo = (ComboBox)search.Controls.Find("comboBox1", true)[0];
                combo.SelectedItem = "氏名";
                search.Controls.Find("dialogTextBox1", true)[0].Text = "山田";
                ((Button)search.Controls.Find("buttonOK", true)[0]).PerformClick();
            }

            // Index is the VIEWIDX of the employee the screen shows, and the match moves it to 山田.
            Assert.Equal(rows[1]["VIEWIDX"].ToString(), screen.Index);
        }

        [Fact]
        public void EmployeeSearchFromLastEmployeeAsksAndFindsFromTop()
        {
            var screen = Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            HoteiUtility.CreateNewData(D, 3, "KSYAIN1");
            DataRow[] rows = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            D.InvokeEvent = false;
            rows[0]["C14"] = "青木 一郎"; rows[1]["C14"] = "山田 花子"; rows[2]["C14"] = "佐藤 次郎";
            D.InvokeEvent = true;
            _main.RedrawMDIChildren();

            // The user picks the last employee in the list and clicks the screen's 検索 button.
            screen.dataGridView1.CurrentCell = screen.dataGridView1[1, 2];
            Assert.Equal(rows[2]["VIEWIDX"].ToString(), screen.Index);
            ((Button)screen.Controls.Find("buttonSearch", true)[0]).PerformClick();
            // The screen's button shows the dialog non-modally, so it is found among the open
            // forms; the finally closes it even if an assertion fails.
            var search = Application.OpenForms.OfType<FormEmployeeSerch>().Single();
            try
            {
                ((ComboBox)search.Controls.Find("comboBox1", true)[0]).SelectedItem = "氏名";
                search.Controls.Find("dialogTextBox1", true)[0].Text = "山田";
                // 次へ検索 shows its label whole (the dialog keeps the sizes its designer gives).
                var next = (Button)search.Controls.Find("buttonOK", true)[0];
                // The button must be at least as wide as its measured label, otherwise the label
                // is cut.
                Assert.True(next.Width >= TextRenderer.MeasureText(next.Text, next.Font).Width, "次へ検索 is " + next.Size);
                next.PerformClick();
            }
            finally { search.Close(); }

            // Starting from the last employee, the search asks HOTEI003, the recorder answers it,
            // and the match found from the top is 山田.
            Assert.Equal("HOTEI003", messages.Shown.Single().ID);
            Assert.Equal(rows[1]["VIEWIDX"].ToString(), screen.Index);
        }

        [Fact]
        public void RetirementScreenRejectsDayOutOfMonthWithItsMessage()
        {
            var screen = Open<Table_TAISYK_0>("TAISYK", "TYOSYO", "退職所得の源泉徴収票");
            RowList list = RowListOf(screen, "rowList_new");
            EnsureCell(list, "TAISYK_D_1_C66", 0, Hand.Fendevio.Lambda.Controls.ValueType.Num, "laTextBox_n");
            EnsureCell(list, "TAISYK_D_1_C11", 3, Hand.Fendevio.Lambda.Controls.ValueType.String, "laTextBox_n");
            EnsureCell(list, "TAISYK_D_1_C63", 6, Hand.Fendevio.Lambda.Controls.ValueType.String, "laTextBox_n");
            DataRow retiree = D.T.Tables["TAISYK1"].Select("", "VIEWIDX")[0];
            D.InvokeEvent = false;
            // These are the date parts in C63 to C65 that the typed day 30 is checked against.
            retiree["C63"] = "令"; retiree["C64"] = 5; retiree["C65"] = 2;
            D.InvokeEvent = true;
            screen.DBReDraw();

            Assert.True(screen.MoveFieldNo("TAISYK_D_1_C66", 0));
            Type(screen, "30");
            // Leaving the day cell runs the check; the return value of this move is not asserted.
            screen.MoveFieldNo("TAISYK_D_1_C11", 0);

            MessageInfo shown = messages.Shown.Single(m => m.ID == "HOTEI112");
            Assert.Contains("日付", shown.MessageMain);
            // After the message the cursor is on C63, not on C11.
            Assert.Equal("TAISYK_D_1_C63", screen.GetActiveFldNo());
        }
    }
}
