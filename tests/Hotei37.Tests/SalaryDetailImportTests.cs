/*
 * Imports a pay file for two employees through the 給与データ wizard, then checks where the imported
 * deductions land on 給与・賞与の明細. The wizard's private next handler is called page by page inside a
 * WhenShown callback. That callback is registered before the toolbar click opens the wizard. The
 * test then finds each value's cell by its content and reads the label drawn immediately to its
 * left.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>給与・賞与の明細 after a 給与データ import: the imported deductions under their own labels.</summary>
    [Collection("MainWindow")]
    public class SalaryDetailImportTests : MainWindowFixture
    {
        [Fact]
        public void ImportedResidentTaxIsCheckedAndShownUnderItsOwnLabel()
        {
            var messages = new NewDataWindow.AnsweringMessages();
            _main = NewDataWindow.Start(messages);
            DataManager D = _main.DataManager;
            HoteiUtility.CreateNewData(D, 2, "KSYAIN1");
            DataRow[] emps = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            emps[0]["C11"] = 1m; emps[0]["C14"] = "山田太郎"; emps[1]["C11"] = 2m; emps[1]["C14"] = "田中花子";
            // January: 住民税 and その他控除額; the second line has a letter in 住民税.
            string path = Path.Combine(_dir, "pay.csv");
            // The file is written in code page 932 (Shift_JIS) so the Japanese names read back. 1万
            // is not a number, and the later assertion expects a conversion error naming 住民税.
            File.WriteAllText(path, "1,山田太郎,12000,3000\r\n2,田中花子,1万,0\r\n", System.Text.Encoding.GetEncoding(932));
            Action<Form> next = w => w.GetType().GetMethod("buttonNext_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { null, EventArgs.Empty });
            WhenShown<FormTextIO3>(w =>
            {
                // The try/finally closes the wizard even when a step throws, so a failed step
                // cannot leave the modal window open.
                try
                {
                    next(w);
                    Field<TextBox[]>(Field<object>(w, "userControl8"), "textBoxes")[0].Text = path;
                    // Pages 2 to 5 take four more clicks with their defaults before the item grid
                    // is reached.
                    for (int page = 2; page <= 5; page++) next(w);
                    var grid = Field<DataGridView>(Field<object>(w, "userControl5"), "grid");
                    string[] items = { "社員No.", "氏名", "住民税", "その他控除額" };
                    for (int i = 0; i < items.Length; i++)
                        grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value).TrimStart('※') == items[i]).Cells[1].Value = "列" + (i + 1);
                    next(w);
                }
                finally { w.Close(); }
            });
            Click(_main, "給与データ");
            Assert.Contains(messages.Shown, m => m.MessageDetail.Contains("データ型変換エラー") && m.MessageDetail.Contains("住民税"));

            _main.MDIFormShow("KMESAI", "NENTYO", "給与・賞与の明細");
            Row row = Field<RowList>(_main.ActiveMdiChild, "rowList1").meisai;
            DataRow pay = D.T.Tables["KMESAI1"].Select("VIEWIDX = " + emps[0]["C1"])[0];
            // The cells holding 12000, 3000 and their sum 15000 (C1314 = C1308 + C1311 + C1312 + C1313), by their labels.
            Func<decimal, string> labelOf = v =>
            {
                // Single needs exactly one KMESAI1 cell holding the value, so the amounts sought
                // must be distinct among the row's decimal cells.
                Cell cell = row.Cells.Single(c => c.TableName == "KMESAI1" && pay.Table.Columns.Contains(c.ColumnName) && pay[c.ColumnName] is decimal && (decimal)pay[c.ColumnName] == v);
                return row.FixedCells.Single(l => l.Location.Y == cell.Location.Y && l.Location.X + l.Size.Width == cell.Location.X).Text;
            };
            Assert.Equal(new[] { "住民税", "その他控除額", "控除額計" }, new[] { 12000m, 3000m, 15000m }.Select(labelOf));
        }
    }
}
