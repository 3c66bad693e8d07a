/*
 * Two tests drive the main window through its own handlers and check the data that the input
 * screens keep. The first test runs the data check and expects a single birth-date error. It
 * double-clicks that error to reach 社員情報, types the date and the join date there, then reruns the
 * check until the list is empty. The second test types into a number cell, then imports a
 * Shift_JIS CSV through the text import wizard. `messages` collects every message shown and
 * answers it, and each check clears it first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.SchemaCheck;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>What the input screens take: 社員情報's birth date, a number cell, a text import's amount.</summary>
    [Collection("MainWindow")]
    public class InputFaultTests : MainWindowFixture
    {
        private readonly NewDataWindow.AnsweringMessages messages = new NewDataWindow.AnsweringMessages();

        /// <summary>Enters the screen's cell of the field and types the text into it, as a user does.</summary>
        private static void Type(FormMDIBase screen_, string field_, string text_)
        {
            // The editor is cast to laTextBox right after, so the move must land on a text cell of
            // that field.
            Assert.True(screen_.MoveFieldNo(field_));
            var box = (laTextBox)screen_.Row.Editor;
            box.Text = text_;
            // The assertions read the data row only after LeaveCell, so a value counts as kept
            // only once the cell is left.
            box.LeaveCell();
        }

        [Fact]
        public void BirthDateIsTypedOnTheEmployeeScreenWhereTheCheckSendsItAndCompleteDataHasNoError()
        {
            _main = NewDataWindow.Start(messages);
            // Start hands `messages` to the data window; the private messageManagerLambda is also
            // set to it, so messages the main window shows itself are recorded and answered too.
            typeof(FormMainBase).GetField("messageManagerLambda", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_main, messages);
            DataManager D = _main.DataManager;
            // A payer and an employee whose slip is filed with the tax office, complete but for the birth date.
            HoteiUtility.CreateNewData(D, 1, "KSYAIN1");
            D.InvokeEvent = false;
            D["X_TYOSYUGIMUSYANM"].S = "株式会社テスト";
            D["X_TYOSYUGIMUSYAADR"].S = "東京都千代田区1-1";
            D["X_Number"].S = "1234567890123";
            DataRow emp = D.T.Tables["KSYAIN1"].Rows[0];
            emp["C14"] = "山田　太郎";
            // The employee's KOBETU6 row is the one whose VIEWIDX equals the employee's C1.
            DataRow k6 = D.T.Tables["KOBETU6"].Select("VIEWIDX = " + emp["C1"])[0];
            k6["C1062"] = 0; k6["C1061"] = 1; k6["C1066"] = 3000000m;
            D.InvokeEvent = true;
            // Each call reruns the whole check: it clears the recorded messages, arranges for
            // チェック実行 to be clicked when the check dialog shows, opens データチェック, and returns the
            // main window's error list.
            Func<ListView> check = () =>
            {
                messages.Shown.Clear();
                WhenShown<FormSchemaCheck>(d => d.Controls.OfType<Button>().Single(b => b.Text == "チェック実行").PerformClick());
                _main.TyouhyouShow("DCHECK_DENSHI", "データチェック");
                return Field<UCSchemaError>(_main, "ucSchemaError").Controls.OfType<ListView>().Single();
            };

            ListView list = check();
            Assert.Equal(new[] { "受給者 生年月日 KSYAIN_D_1_C55" }, list.Items.Cast<ListViewItem>().Select(x => ((SchemaErrorClass)x.Tag).Mei + " " + ((SchemaErrorClass)x.Tag).Field));
            list.Items[0].Selected = true;
            // OnDoubleClick is protected, so it is reached by reflection; with the item selected
            // it opens the screen on the erroneous field.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
            var screen = (Table_KSYAIN)_main.ActiveMdiChild;
            Assert.Equal("KSYAIN_D_1_C55", screen.GetActiveFldNo());
            // The 特別徴収/普通徴収 radio panel shows only while its own cell is entered: it covered the date's cells.
            Assert.False(Field<Control>(screen, "laRadioGroup1").Visible);
            // The date is typed as era, year, month, day, which are cells C55, C56, C53 and C54;
            // the era stays text and the rest become numbers.
            foreach (string[] typed in new[] { new[] { "C55", "昭" }, new[] { "C56", "50" }, new[] { "C53", "4" }, new[] { "C54", "1" } })
                Type(screen, "KSYAIN_D_1_" + typed[0], typed[1]);

            Assert.Equal(new object[] { "昭", 50, 4, 1 }, new[] { emp["C55"], emp["C56"], emp["C53"], emp["C54"] });
            // 入社年月日 too: its cells are not among those the screen takes away for new data (取込用ID, パスワード).
            Assert.NotEqual(0, D["KKIHON_T_1_1_21"].I);
            foreach (string[] typed in new[] { new[] { "C32", "令" }, new[] { "C25", "3" }, new[] { "C26", "4" }, new[] { "C27", "1" } })
                Type(screen, "KSYAIN_D_1_" + typed[0], typed[1]);
            Assert.Equal(new object[] { "令", 3, 4, 1 }, new[] { emp["C32"], emp["C25"], emp["C26"], emp["C27"] });
            // With the dates filled in, the list is empty and exactly one message, M129, was shown
            // during that check.
            Assert.Empty(check().Items);
            Assert.Equal("M129", messages.Shown.Single().ID);
        }

        [Fact]
        public void NumberCellKeepsWhatItsSettingsAllowAndAnImportedLetterIsReadAsZero()
        {
            _main = NewDataWindow.Start(messages);
            DataManager D = _main.DataManager;
            // 社員情報's 入社年月日_日 (whole digits: MaxInt 9): a number typed, then text and too many digits.
            HoteiUtility.CreateNewData(D, 1, "KSYAIN1");
            _main.MDIFormShow("KSYAIN", "KIHON", "社員情報");
            var screen = (Table_KSYAIN)_main.ActiveMdiChild;
            DataRow emp = D.T.Tables["KSYAIN1"].Rows[0];
            // Select is lazy: the ToArray below types each text in order and reads C27 after each
            // one. "50" gives 50; "abc" and "３０万" leave 50; "12345678901234" keeps its first nine
            // digits, 123456789.
            var kept = new[] { "50", "abc", "３０万", "12345678901234" }.Select(t => { Type(screen, "KSYAIN_D_1_C27", t); return emp["C27"]; });
            Assert.Equal(new object[] { 50, 50, 50, 123456789 }, kept.ToArray());

            // 給与データ: the employee's line with a letter in 総支給金額 is read (はい to the question) with it as 0.
            emp["C11"] = 1m; emp["C14"] = "山田太郎";
            string path = Path.Combine(_dir, "pay.csv");
            // One line in code page 932 with four comma-separated values: number, name, total pay
            // with a letter, health insurance.
            File.WriteAllText(path, "1,山田太郎,30万,5000\r\n", System.Text.Encoding.GetEncoding(932));
            // The wizard is driven as it shows. Next is pressed, the file is chosen on
            // userControl8, Next is pressed for pages 2 to 5, the four items are mapped to 列1..列4
            // on userControl5 (a leading ※ is trimmed from item names), and Next runs the import.
            WhenShown<FormTextIO3>(w =>
            {
                try
                {
                    w.GetType().GetMethod("buttonNext_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { null, EventArgs.Empty });
                    Field<TextBox[]>(Field<object>(w, "userControl8"), "textBoxes")[0].Text = path;
                    for (int page = 2; page <= 5; page++) w.GetType().GetMethod("buttonNext_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { null, EventArgs.Empty });
                    var grid = Field<DataGridView>(Field<object>(w, "userControl5"), "grid");
                    string[] items = { "社員No.", "氏名", "総支給金額", "健康保険" };
                    for (int i = 0; i < items.Length; i++)
                        grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value).TrimStart('※') == items[i]).Cells[1].Value = "列" + (i + 1);
                    w.GetType().GetMethod("buttonNext_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { null, EventArgs.Empty });
                }
                finally { w.Close(); }
            });
            Click(_main, "給与データ");

            // The conversion error is reported, yet the employee's line is still read: C1301
            // becomes 0 and C1304 keeps 5000.
            Assert.Contains(messages.Shown, m => m.MessageDetail.Contains("データ型変換エラー"));
            DataRow pay = D.T.Tables["KMESAI1"].Select("VIEWIDX = " + emp["C1"])[0];
            Assert.Equal(new[] { "0", "5000" }, new[] { pay["C1301"], pay["C1304"] }.Select(Convert.ToString));
        }
    }
}
