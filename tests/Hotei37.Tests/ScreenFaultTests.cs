/*
 * More screen tests in the same fixture, each typing or clicking on an open screen and then
 * checking both the stored rows and what the screen shows. They cover the 社員情報 list and its sort
 * dialog, the 提出区分設定 dialog on 個別入力, the データチェック jump between open screens, and a change of 年分 on
 * 基本情報. Modal dialogs are answered by WhenShown callbacks registered before the click that opens
 * them.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.SchemaCheck;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>Faults seen by typing on the screens: the name list, 提出区分設定, the check's jump.</summary>
    public partial class ScreenTests
    {
        private static string[] Names(FormMDIBaseHotei screen_)
        {
            // Reads the name column (cell 2) of the screen's list in display order; adding an
            // empty string turns a null cell into "".
            return screen_.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value + "").ToArray();
        }

        [Fact]
        public void NameListFollowsTypedEmployeeAndSort()
        {
            var screen = Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            foreach (var cell in new[] { new[] { "KSYAIN_D_1_C11", "7" }, new[] { "KSYAIN_D_1_C14", "山田　太郎" } })
            {
                Assert.True(screen.MoveFieldNo(cell[0], 0));
                var box = (laTextBox)screen.Row.Editor;
                box.Text = cell[1];
                box.LeaveCell();
            }
            // The typed number and name reach the list's first row without any redraw call.
            DataGridViewRow first = screen.dataGridView1.Rows[0];
            Assert.Equal(new object[] { "7", "山田　太郎" }, new[] { first.Cells[1].Value, first.Cells[2].Value });

            // Two more employees (フリガナ ウ, ア after ヤ), then 並べ替え フリガナ 昇順 and 最初.
            HoteiUtility.CreateNewData(D, 3, "KSYAIN1");
            D.InvokeEvent = false;
            DataRow[] emp = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            emp[0]["C13"] = "ヤマダ";
            emp[1]["C13"] = "ウエノ"; emp[1]["C14"] = "上野　次郎";
            emp[2]["C13"] = "アベ"; emp[2]["C14"] = "阿部　花子";
            D.InvokeEvent = true;
            // Events were off for these writes, so the list is redrawn by hand before sorting.
            screen.DBReDraw();
            WhenShown<FormSort1>(d =>
            {
                ((ComboBox)d.Controls.Find("comboBox1", true)[0]).SelectedItem = "フリガナ";
                ((Button)d.Controls.Find("buttonOK", true)[0]).PerformClick();
            });
            ((Button)screen.Controls.Find("buttonSort", true)[0]).PerformClick();
            // Ascending by reading (アベ, ウエノ, ヤマダ) gives this order.
            Assert.Equal(new[] { "阿部　花子", "上野　次郎", "山田　太郎" }, Names(screen));
            // After the sort, moving to the first record shows 阿部 in the row list, not the
            // employee typed first.
            screen.ToolBarDataSelect.buttonFirst_Click(null, EventArgs.Empty);
            Assert.Equal("阿部　花子", ((RowList)screen.Controls.Find("rowList1", true)[0]).meisai.GetShownText("KSYAIN_D_1_C14"));
        }

        [Fact]
        public void SortByMunicipalityRenumbersWhenAnEmployeeNamesNoMunicipality()
        {
            var screen = Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            HoteiUtility.CreateNewData(D, 2, "KSYAIN1");
            D.InvokeEvent = false;
            DataRow[] emp = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            emp[0]["C14"] = "山田　太郎"; emp[0]["C2"] = 9;   // a municipality number with no municipality row
            emp[1]["C14"] = "上野　次郎";
            D.InvokeEvent = true;
            screen.DBReDraw();
            WhenShown<FormSort1>(d =>
            {
                ((ComboBox)d.Controls.Find("comboBox1", true)[0]).SelectedItem = "提出市町村";
                ((RadioButton)d.Controls.Find("radioButton2", true)[0]).Checked = true;   // 降順
                ((Button)d.Controls.Find("buttonOK", true)[0]).PerformClick();
            });
            ((Button)screen.Controls.Find("buttonSort", true)[0]).PerformClick();
            // The sort completes, and the employee whose municipality number has no row comes
            // last.
            Assert.Equal(new[] { "上野　次郎", "山田　太郎" }, Names(screen));
        }

        [Fact]
        public void SubmissionDialogTicksZeroShowsTheEmployeeAndCountsOnTheTotals()
        {
            Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            DataRow employee = D.T.Tables["KSYAIN1"].Rows[0];
            // An employee's slip is the KOBETU6 row whose VIEWIDX equals the employee's C1.
            DataRow slip = D.T.Tables["KOBETU6"].Select("VIEWIDX = " + employee["C1"])[0];
            D.InvokeEvent = false;
            employee["C11"] = 5m; employee["C14"] = "山田　太郎";
            slip["C1061"] = 1; slip["C1066"] = 3000000m;
            D.InvokeEvent = true;
            var screen = Open<Table_KOBETU>("KOBETU", "NENTYO", "個別入力");
            object[] shown = null;
            WhenShown<FormPresentationDivisionSettei>(d =>
            {
                // The values are captured before the tick, so shown holds what the dialog opened
                // with.
                DataGridViewRow r = All(d).OfType<DataGridView>().First().Rows[0];
                shown = new[] { r.Cells["Teisyutu"].Value, r.Cells["No"].Value, r.Cells["Simei"].Value, r.Cells["Kingaku"].Value };
                r.Cells["Teisyutu"].Value = true;
                ((Button)d.Controls.Find("buttonOK", true)[0]).PerformClick();
            });
            // Calling the toolbar handler directly opens the dialog, which the callback answers
            // with OK.
            screen.ToolBarExecuteTeisyutuKubun(null, EventArgs.Empty);

            // A new employee's slip (C1062 = 1) is not filed: 提出 unticked; ticked, it is (0) and counted.
            Assert.Equal(new object[] { false, "5", "山田　太郎", "3000000" }, shown);
            Assert.Equal(0, Convert.ToInt32(slip["C1062"]));
            Assert.Equal(1m, D["GHOTEI_T_2_1_7"].C);
        }

        [Fact]
        public void CheckJumpBringsAnOpenScreenForward()
        {
            Form payer = _main.ActiveMdiChild;
            Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            // Opening 社員情報 makes it active, so a later return to payer can come only from the
            // jump.
            Assert.NotSame(payer, _main.ActiveMdiChild);
            // Replacing the main window's private message manager records the check's messages as
            // well.
            typeof(FormMainBase).GetField("messageManagerLambda", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_main, messages);
            WhenShown<FormSchemaCheck>(d => d.Controls.OfType<Button>().Single(b => b.Text == "チェック実行").PerformClick());
            _main.TyouhyouShow("DCHECK_DENSHI", "データチェック");
            var errors = ((Control)typeof(FormMain).GetField("ucSchemaError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_main)).Controls.OfType<ListView>().Single();
            errors.Items.Cast<ListViewItem>().First(x => ((SchemaErrorClass)x.Tag).ID == "KKIHON").Selected = true;
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(errors, new object[] { EventArgs.Empty });
            // Same instance: the jump activates the screen already open instead of opening a
            // second one.
            Assert.Same(payer, _main.ActiveMdiChild);
        }

        [Fact]
        public void YearChangeBetweenLaterYearsKeepsRetirementEntriesElevenToTwentyTwo()
        {
            _main.MDIFormShow("KKIHON", "KIHON", "基本情報");
            var screen = _main.MdiChildren.OfType<Table_KKIHON>().First();
            // One row each in TSYKEI1 and TNONYU1, so the entry checked below exists before the
            // year changes.
            D.CreateInitDBRows("TSYKEI1", 1);
            D.CreateInitDBRows("TNONYU1", 1);
            D.InvokeEvent = false;
            D["X_NENBUN"].I = 8;
            D.T.Tables["TSYKEI1"].Rows[0]["C11"] = 1;
            D.T.Tables["TNONYU1"].Rows[0]["C1105"] = 300000;
            D.InvokeEvent = true;
            screen.DBReDraw();

            Assert.True(screen.MoveFieldNo("X_NENBUN", 0));
            // Typing 9 and leaving the cell runs the same change handling a user triggers.
            Type(screen, "9");

            // Year 9 still allows entries 11-22: no clearing prompt, the entry stays.
            Assert.Equal(9, D["X_NENBUN"].I);
            Assert.DoesNotContain(messages.Shown, m => m.ID == "HOTEI191");
            Assert.Equal(300000, Convert.ToInt32(D.T.Tables["TNONYU1"].Rows[0]["C1105"]));
        }
    }
}
