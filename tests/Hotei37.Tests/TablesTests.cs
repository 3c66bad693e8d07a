/*
 * Builds a main window with new data, seeds fee payments, then opens each listed input screen from
 * the tree. It checks that each screen has cells and that one cell stores a typed value, and that
 * the totals screen shows the sums of the payments. The memo screen is checked instead by writing
 * into its text box.
 */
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
    /// The input screens FormMain opens that the first commit lacks (src/Tables): each opens from the tree,
    /// takes a typed value into its data, and shows what its Calculate class computed.
    /// </summary>
    [Collection("MainWindow")]
    public class TablesTests : MainWindowFixture
    {
        /// <summary>
        /// DataManager of the window NewMain last built; every seeded row and every check reads or
        /// writes through it.
        /// </summary>
        private DataManager D;

        /// <summary>A main window with new data made by its own 新規作成 command; kind_ picks the correction variants.</summary>
        private void NewMain(int kind_)
        {
            CloseMain();
            _main = NewDataWindow.Start(new NewDataWindow.AnsweringMessages());
            D = _main.DataManager;
            D.InvokeEvent = false;
            D["X_NENBUN"].I = 7; D["KKIHON_T_1_1_7"].I = kind_; D["KKIHON_T_1_1_8"].I = kind_;
            D.InvokeEvent = true;
        }

        /// <summary>
        /// columnValues_ alternates column name and value, so "VIEWIDX", 1, "C1", 1 sets two
        /// columns; an odd count leaves the last name without a value and the index throws.
        /// </summary>
        private static DataRow Add(DataManager D_, string table_, params object[] columnValues_)
        {
            DataRow row = D_.T.Tables[table_].NewRow();
            for (int i = 0; i < columnValues_.Length; i += 2) row[(string)columnValues_[i]] = columnValues_[i + 1];
            D_.T.Tables[table_].Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Walks the control tree depth first and yields every Row at any depth, including Rows
        /// nested inside other Rows.
        /// </summary>
        private static IEnumerable<Row> RowsOf(Control c_)
        {
            foreach (Control child in c_.Controls)
            {
                if (child is Row) yield return (Row)child;
                foreach (Row r in RowsOf(child)) yield return r;
            }
        }

        private FormMDIBase Open(string id_, string kubun_, Type type_)
        {
            D.Modified = false;
            _main.MDIFormShow(id_, kubun_, id_);
            // Lets the message loop finish showing the child so that MdiChildren holds it; the
            // search returns null when no child has the expected type.
            Application.DoEvents();
            return (FormMDIBase)_main.MdiChildren.FirstOrDefault(f => f.GetType() == type_);
        }

        /// <summary>Types 123 into the screen's cells in turn until one takes it; the field it names holds it then.</summary>
        private string TypeIntoACell(FormMDIBase screen_)
        {
            // Tries only the first twelve non-null cells of each row, and only those whose field
            // the row can move to with a laTextBox editor.
            foreach (Row row in RowsOf(screen_))
                foreach (Cell cell in row.Cells.Where(c => c != null).Take(12))
                {
                    if (!row.MoveFieldNo(cell.FieldName, 0) || !(row.Editor is laTextBox)) continue;
                    var box = (laTextBox)row.Editor;
                    box.Text = "123";
                    // Leaving the cell hands the typed text to the screen; the value is then read
                    // back from the row's first record.
                    box.LeaveCell();
                    object value = screen_.GetFieldValue(cell.FieldName, row.RecordAt(0));
                    if (value != null && value.ToString() == "123") return cell.FieldName;
                }
            return null;
        }

        [Fact]
        public void EachMissingScreenOpensFromTheTreeTakesInputAndShowsItsTotals()
        {
            var faults = new List<string>();
            var screens = new[] {
                new object[] { 0, "MEMO00", "KIHON", typeof(Table_MEMO) }, new object[] { 0, "SOKATU", "NENTYO", typeof(Table_SOKATU_0) },
                new object[] { 0, "GHOTEI", "GOKEI", typeof(Table_GHOTEI) }, new object[] { 0, "HIKYJU", "HIKYO", typeof(Table_HIKYJU) },
                new object[] { 0, "GHKYJU", "HIKYO", typeof(Table_GHKYJU) }, new object[] { 0, "GHFUDO", "HIKYO", typeof(Table_GHFUDO) },
                new object[] { 0, "HAITOU", "HAITO", typeof(Table_HAITOU) }, new object[] { 0, "GHAITO", "HAITO", typeof(Table_GHAITO) },
                new object[] { 1, "SOKATU", "NENTYO", typeof(Table_SOKATU_1) }, new object[] { 1, "HOUSYU", "TYOSYO", typeof(Table_HOUSYU_1) },
                new object[] { 1, "HIKYJU", "HIKYO", typeof(Table_HIKYJU_1) }, new object[] { 1, "GHKYJU", "HIKYO", typeof(Table_GHKYJU_1) },
                new object[] { 1, "GHFUDO", "HIKYO", typeof(Table_GHFUDO_1) }, new object[] { 1, "GHAITO", "HAITO", typeof(Table_GHAITO_1) } };
            // Starts at -1 so the first entry, of kind 0, builds a window; entries are ordered by
            // kind, so NewMain runs once per kind, twice in all.
            int kind = -1;
            foreach (object[] s in screens)
            {
                if ((int)s[0] != kind)
                {
                    kind = (int)s[0];
                    NewMain(kind);
                    // a payee and three fee payments: CalculateGHOTEI1 sums them into the totals table
                    Add(D, "KJUKYU1", "VIEWIDX", 1, "C1", 1);
                    // The first two payments are added with InvokeEvent false and the third with
                    // it true; the totals checked below count all three.
                    D.InvokeEvent = false;
                    D.T.Tables["HOUSYU1"].Rows[0]["C105"] = 0;   // its fee slots summed from the payments
                    Add(D, "GOTRAN1", "VIEWIDX", 1, "C1", 1, "C304", "２ 弁護士・税理士等", "C305", "顧問料", "C309", 300000m, "C310", 30630m);
                    Add(D, "GOTRAN1", "VIEWIDX", 2, "C1", 1, "C304", "２ 弁護士・税理士等", "C305", "顧問料", "C309", 300000m, "C310", 30630m);
                    D.InvokeEvent = true;
                    Add(D, "GOTRAN1", "VIEWIDX", 3, "C1", 1, "C304", "１ 原稿料・作曲料等", "C305", "原稿料", "C309", 100000m, "C310", 10210m);
                }
                FormMDIBase screen = Open((string)s[1], (string)s[2], (Type)s[3]);
                string name = ((Type)s[3]).Name;
                // Faults are gathered rather than asserted, so one run lists every screen that
                // failed; only the totals checks below stop the test at once.
                if (screen == null) { faults.Add(name + ": not opened"); continue; }
                if (screen is Table_MEMO)
                {
                    Control memo = screen.Controls.Find("textMemo", true)[0];
                    memo.Text = "来年も同じ";
                    // Control.OnLeave is protected, so reflection raises Leave on the box as if
                    // focus had moved away.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(memo, new object[] { EventArgs.Empty });
                    if (D["X_MEMO"].S != "来年も同じ") faults.Add(name + ": memo not in the data");
                    continue;
                }
                // Typing is tried only when the screen has cells, so each screen adds at most one
                // of these two faults.
                if (!RowsOf(screen).SelectMany(r => r.Cells).Any()) faults.Add(name + ": no cells");
                else if (TypeIntoACell(screen) == null) faults.Add(name + ": no cell took input");
                if (screen is Table_GHOTEI)
                {
                    Row row = RowsOf(screen).First(r => r.Cells.Any(c => c.FieldName == "GHOTEI_T_4_3_9"));
                    // 300,000 + 300,000 + 100,000 = 700,000 from C309 and 30,630 + 30,630 + 10,210
                    // = 71,470 from C310, shown with thousands separators.
                    Assert.Equal("700,000", row.GetShownText("GHOTEI_T_4_3_9"));
                    Assert.Equal("71,470", row.GetShownText("GHOTEI_T_4_4_9"));
                }
            }
            Assert.Empty(faults);
        }
    }
}
