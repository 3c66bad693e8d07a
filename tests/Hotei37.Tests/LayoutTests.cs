using System;
using System.Collections.Generic;
using System.Data;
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
    /// The screens' layouts (.resx): each input screen opened from the main window's tree, as the program
    /// opens it, shows cells that name fields of its own tables.
    /// </summary>
    [Collection("MainWindow")]
    public class LayoutTests : MainWindowFixture
    {
        private DataManager D;

        /// <summary>A main window with new data (made through its own 新規作成 command) and the settings that pick a
        /// screen's variant; then the screen opened from the tree.</summary>
        private Form[] Open(string id_, string kubun_, int nenbun_, int kind_)
        {
            CloseMain();
            _main = NewDataWindow.Start(new NewDataWindow.AnsweringMessages());
            D = _main.DataManager;
            if (nenbun_ > 0)
            {
                D.InvokeEvent = false;
                D["X_NENBUN"].I = nenbun_; D["KKIHON_T_1_1_7"].I = kind_; D["KKIHON_T_1_1_8"].I = kind_;
                D.InvokeEvent = true;
                // screens that need a person to show (otherwise they ask to open its master first): an employee as the
                // employee screen adds one, a recipient and a property owner as their screens make their first rows
                HoteiUtility.CreateNewData(D, 1, "KSYAIN1");
                new Table_KJUKYU(D).Dispose();
                new Table_KFUDOU(D).Dispose();
                if (id_ == "TNONYU") RetireeInJanuary();
            }
            D.Modified = false;
            _main.MDIFormShow(id_, kubun_, id_);
            Application.DoEvents();
            return _main.MdiChildren;
        }

        /// <summary>The retirement payment slips (TNONYU) list the months with retirees and close without any: a named
        /// municipality (its rows as the municipality screen makes them) and a retirement payment there in January of the
        /// year (its row as the TAISYK screen adds it), which the program's recalculation counts into TSYKEI1 / TNONYU1.</summary>
        private void RetireeInJanuary()
        {
            new Table_KSITYO_0(D).Dispose();
            D.CreateInitDBRows("TAISYK1", 1);
            Table_TAISYK_0.DefaultValueSetProc(D);
            D.InvokeEvent = false;
            D.T.Tables["KSITYO1"].Rows[0]["C11"] = "千代田区";
            DataRow retiree = D.T.Tables["TAISYK1"].Rows[0];
            retiree["C2"] = 1; retiree["C301"] = "千代田区"; retiree["C310"] = D["X_NENBUN"].I; retiree["C12"] = 1; retiree["C31"] = 1000000;
            D.InvokeEvent = true;
            D.ForcedInvokeCalculate();
        }

        private static IEnumerable<Row> RowsOf(Control c_)
        {
            foreach (Control child in c_.Controls)
            {
                if (child is Row) yield return (Row)child;
                foreach (Row r in RowsOf(child)) yield return r;
            }
        }

        private bool FieldExists(Cell c_)
        {
            if (c_.IsDetail) return D.T.Tables.Contains(c_.TableName) && D.T.Tables[c_.TableName].Columns.Contains(c_.ColumnName);
            try { return D[c_.FieldName] != null; } catch { return false; }
        }

        [Fact]
        public void EveryScreenOpensFromTheTreeWithCellsOnItsOwnFields()
        {
            string[][] menu = {
                new[] { "KKIHON", "KIHON" }, new[] { "KZKIHO", "KIHON" }, new[] { "KZDAIA", "KIHON" }, new[] { "KSITYO", "KIHON" },
                new[] { "KSYAIN", "KIHON" }, new[] { "KJUKYU", "KIHON" }, new[] { "KFUDOU", "KIHON" }, new[] { "KMESAI", "NENTYO" },
                new[] { "TMESAI", "NENTYO" }, new[] { "KOBETU", "NENTYO" }, new[] { "TAISYK", "TYOSYO" }, new[] { "TNONYU", "TYOSYO" },
                new[] { "GOTRAN", "TYOSYO" }, new[] { "HOUSYU", "TYOSYO" }, new[] { "SIYORY", "TYOSYO" }, new[] { "YZRIUK", "TYOSYO" },
                new[] { "ASSENN", "TYOSYO" }, new[] { "GHOTEI", "GOKEI" }, new[] { "NIPPAN", "NOFU" }, new[] { "NNOTOK", "NOFU" },
                new[] { "NHOSYU", "NOFU" }, new[] { "HIFUDO", "HIKYO" }, new[] { "HAITOU", "HAITO" }, new[] { "NHAITO", "HAITO" },
                new[] { "DKIHON", "DENSHI" } };
            var variants = new HashSet<string> { "KSITYO", "KMESAI", "TAISYK", "HOUSYU", "SIYORY", "YZRIUK", "ASSENN", "GHOTEI", "HIFUDO", "HAITOU" };
            var opened = new HashSet<Type>();
            var faults = new List<string>();
            // The settings that pick a screen's variant (_0/_1 by KKIHON_T_1_1_7/8, TAISYK_2/_3 and KSITYO by the year): both ways.
            foreach (int nenbun in new[] { 7, 8 })
                foreach (int kind in new[] { 0, 1 })
                    foreach (string[] m in menu)
                    {
                        if ((kind != 0 && !variants.Contains(m[0])) || (nenbun != 7 && m[0] != "TAISYK" && m[0] != "KSITYO")) continue;
                        Form[] children;
                        try { children = Open(m[0], m[1], nenbun, kind); }
                        catch (Exception e) { faults.Add(m[0] + ": " + e.GetType().Name + " " + e.Message); continue; }
                        foreach (Form child in children)
                        {
                            string name = child.GetType().Name;
                            string table = child is FormMDIBaseHotei ? ((FormMDIBaseHotei)child).TableName : null;
                            // the screens of the first commit, whose layouts come from their .resx
                            if (child.IsDisposed || child.GetType().Assembly.GetManifestResourceInfo(child.GetType().FullName + ".resources") == null || !opened.Add(child.GetType())) continue;
                            List<Cell> cells = RowsOf(child).SelectMany(r => r.Cells).ToList();
                            string own = name.Substring("Table_".Length).Split('_')[0];
                            if (own == "KZDAIA") own = "KZDAIR";  // its fields are KZDAIR_T_*
                            if (own == "KZKIHO") own = "X";       // the common X_ZEIRISHI* fields
                            if (!cells.Any(c => c.TableId == own || (table != null && c.TableName == table))) faults.Add(name + ": no cell of its own table");
                            faults.AddRange(cells.Where(c => !FieldExists(c)).Select(c => name + ": no field " + c.FieldName));
                        }
                    }
            Assert.Empty(faults);
            Assert.True(opened.Count >= 34, string.Join(" ", opened.Select(t => t.Name)));
        }

        [Fact]
        public void ScreensOpenAndCloseOneAfterAnotherInOneMainWindow()
        {
            // A closed screen must leave the window's MDI area and tree as they were: closing a screen with a record list
            // (KFUDOU) used to end the program under Mono, and KSYAIN, rebuilding the year-end group of the tree while the
            // closed KMESAI's node was still selected there, opened that node's neighbours and lost itself.
            Open("KKIHON", "KIHON", 7, 0);
            RetireeInJanuary();
            D.Modified = false;
            foreach (string key in new[] { "KFUDOU_KIHON", "KMESAI_NENTYO", "KSYAIN_KIHON", "TNONYU_TYOSYO" })
            {
                // KSYAIN opens as the related screens open it (by name, the tree's selection left where it was)
                if (key == "KSYAIN_KIHON") _main.MDIFormShow("KSYAIN", "KIHON", "社員情報");
                else _main.TreeTyohyo.GetNodeByKey(key).Selected = true;
                Application.DoEvents();
                Assert.Equal(key, _main.ActiveMdiChild?.Name);
                foreach (Form f in _main.MdiChildren) f.Close();
                Application.DoEvents();
                Assert.Empty(_main.MdiChildren);
            }
            _main.TreeTyohyo.GetNodeByKey("NIPPAN_NOFU").Selected = true;
            Application.DoEvents();
            Assert.Equal(new[] { "NIPPAN_NOFU" }, _main.MdiChildren.Select(f => f.Name));
            Assert.Same(_main, _main.MdiChildren[0].Parent.Parent);
        }

        /// <summary>Types into the screen's active cell and leaves it, as a user does.</summary>
        private static void Type(FormMDIBase screen_, string text_)
        {
            var box = (laTextBox)screen_.Row.Editor;
            box.Text = text_;
            box.LeaveCell();
        }

        private Table_KOBETU OpenKobetu(out Infragistics.Win.UltraWinTabControl.UltraTabControl tabs_)
        {
            Open("KOBETU", "NENTYO", 7, 0);
            var screen = _main.MdiChildren.OfType<Table_KOBETU>().Single();
            tabs_ = (Infragistics.Win.UltraWinTabControl.UltraTabControl)screen.Controls.Find("ultraTabControl1", true)[0];
            return screen;
        }

        [Fact]
        public void YearEndTabShowsTheRecalculatedTaxAndFollowsADecemberPay()
        {
            // An employee with eleven months' pay, social insurance and tax withheld (CalculationTests' employee)
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs;
            var screen = OpenKobetu(out tabs);
            DataRow pay = D.T.Tables["KOBETU1"].Rows[0], result = D.T.Tables["KOBETU5"].Rows[0];
            D.InvokeEvent = false;
            for (int month = 0; month < 12; month++)
            {
                pay["C" + (161 + month)] = 45000m; pay["C" + (231 + month)] = 6000m;
                if (month < 11) pay["C" + (141 + month)] = 300000m;
            }
            D.InvokeEvent = true;
            D.ForcedInvokeCalculate();
            screen.DBReDraw();
            RowList yearEnd = (RowList)screen.Controls.Find("rowList5_0", true)[0];
            // employment income after deduction, the year's tax, the excess / shortage
            string[] figures = { "C1007", "C1023", "C1024" };
            Func<string[]> shown = () => figures.Select(c => yearEnd.meisai.GetShownText("KOBETU_D_5_" + c)).ToArray();
            Func<string[]> values = () => figures.Select(c => Convert.ToDecimal(result[c]).ToString("#,0")).ToArray();
            tabs.SelectedTab = tabs.Tabs[Table_KOBETU.KobetuTabKey.年末調整.ToString()];
            Assert.Equal(values(), shown());
            string[] before = shown();

            tabs.SelectedTab = tabs.Tabs.Single(t => t.TabPage.Controls.Contains(screen.Controls.Find("rowList1", true)[0]));
            Assert.True(screen.MoveFieldNo("KOBETU_D_1_C152", 0));
            Type(screen, "300000");
            tabs.SelectedTab = tabs.Tabs[Table_KOBETU.KobetuTabKey.年末調整.ToString()];

            Assert.Equal("2,440,000", shown()[0]);
            Assert.Equal(values(), shown());
            Assert.NotEqual(before, shown());
        }

        [Fact]
        public void DependantsNameTypedOnTheDependantsTabIsKept()
        {
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs;
            var screen = OpenKobetu(out tabs);
            tabs.SelectedTab = tabs.Tabs[Table_KOBETU.KobetuTabKey.扶養控除等.ToString()];
            Assert.True(screen.MoveFieldNo("KOBETU_D_2_C441", 0));
            Row list = RowsOf(tabs.SelectedTab.TabPage).Single(r => r.FindCell("KOBETU_D_2_C441") != null);
            Type(screen, "山田　花子");

            tabs.SelectedTab = tabs.Tabs[Table_KOBETU.KobetuTabKey.年末調整.ToString()];
            tabs.SelectedTab = tabs.Tabs[Table_KOBETU.KobetuTabKey.扶養控除等.ToString()];
            Assert.Equal("山田　花子", D.T.Tables["KOBETU2"].Rows[0]["C441"]);
            Assert.Equal("山田　花子", list.GetShownText("KOBETU_D_2_C441"));
        }

        [Fact]
        public void EmployeeScreenLabelsItsCellsWithTheImportsItemNames()
        {
            // The text import names the values it checks against these cells 氏名, 氏名(カナ), 役職名 (TextImportManager, ImportClass).
            Open("KSYAIN", "KIHON", 7, 0);
            Row row = RowsOf(_main.MdiChildren.OfType<Table_KSYAIN>().Single()).First(r => r.Cells.Any(c => c.FieldName == "KSYAIN_D_1_C14"));
            Func<string, string> labelOf = f =>
            {
                Cell cell = row.Cells.Single(c => c.FieldName == f);
                return row.FixedCells.Single(l => l.Location.Y == cell.Location.Y && l.Location.X + l.Size.Width == cell.Location.X).Text;
            };
            Assert.Equal(new[] { "氏名", "氏名(カナ)", "役職名" }, new[] { "KSYAIN_D_1_C14", "KSYAIN_D_1_C13", "KSYAIN_D_1_C15" }.Select(labelOf));
        }

        [Fact]
        public void ValueTypedIntoACellLandsInTheFieldItNames()
        {
            Open("KFUDOU", "KIHON", 0, 0);
            var screen = _main.MdiChildren.OfType<Table_KFUDOU>().First();
            Row row = RowsOf(screen).First(r => r.Cells.Any(c => c.FieldName == "KFUDOU_D_1_C14"));
            Assert.True(row.MoveFieldNo("KFUDOU_D_1_C14", 0));
            var box = (laTextBox)row.Editor;
            box.Text = "東京都千代田区";
            box.LeaveCell();
            DataRow owner = D.T.Tables["KFUDOU1"].Select("", "VIEWIDX")[0];
            Assert.Equal("東京都千代田区", owner["C14"].ToString());
        }
    }
}
