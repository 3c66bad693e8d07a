using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// データチェック (tree item DCHECK_DENSHI) with the definition the program ships beside itself: run
    /// through FormMain on new data, its errors listed in the main window's error pane.
    /// </summary>
    [Collection("MainWindow")]
    public class SchemaCheckTests : MainWindowFixture
    {
        private readonly NewDataWindow.AnsweringMessages messages = new NewDataWindow.AnsweringMessages();

        /// <summary>Runs データチェック from the tree and returns the error list.</summary>
        private ListView RunCheck()
        {
            messages.Shown.Clear();
            WhenShown<FormSchemaCheck>(d => d.Controls.OfType<Button>().Single(b => b.Text == "チェック実行").PerformClick());
            _main.TyouhyouShow("DCHECK_DENSHI", "データチェック");
            return Field<UCSchemaError>(_main, "ucSchemaError").Controls.OfType<ListView>().Single();
        }

        [Fact]
        public void DataCheckListsAnEmptyPayerNameAndAnEmptyEmployeeNameAndJumpsToTheField()
        {
            _main = NewDataWindow.Start(messages);
            typeof(FormMainBase).GetField("messageManagerLambda", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_main, messages);
            DataManager D = _main.DataManager;
            // Two employees made as the program makes them; both slips are filed with the tax office
            // (KOBETU6 C1062 = 0: the product checks only the employees whose slips are filed).
            HoteiUtility.CreateNewData(D, 2, "KSYAIN1");
            D.InvokeEvent = false;
            D["X_TYOSYUGIMUSYAADR"].S = "東京都千代田区1-1";
            D["X_Number"].S = "1234567890123";
            DataRow[] emp = D.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            for (int i = 0; i < 2; i++)
            {
                emp[i]["C14"] = i == 0 ? "山田　太郎" : "";
                emp[i]["C55"] = "S"; emp[i]["C56"] = 50; emp[i]["C53"] = 4; emp[i]["C54"] = 1;
                // The slip's 支払金額 typed on it (C1061 = 1: the amounts are entered, not worked out).
                DataRow k6 = D.T.Tables["KOBETU6"].Select("VIEWIDX = " + emp[i]["C1"])[0];
                k6["C1062"] = 0;
                k6["C1061"] = 1;
                k6["C1066"] = 3000000m;
            }
            D.InvokeEvent = true;

            ListView list = RunCheck();
            var errors = list.Items.Cast<ListViewItem>().Select(x => (SchemaErrorClass)x.Tag).ToList();
            Assert.Equal(new[] { "支払者 氏名又は名称 KKIHON X_TYOSYUGIMUSYANM -1", "受給者 氏名 KSYAIN KSYAIN_D_1_C14 1" },
                errors.Select(e => e.Mei + " " + e.ID + " " + e.Field + " " + e.RowIndex).ToArray());
            Assert.Equal("M131", messages.Shown.Single().ID);

            // Double-clicking the employee's error opens 社員情報 on that employee's name.
            list.Items[1].Selected = true;
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
            Table_KSYAIN screen = (Table_KSYAIN)_main.ActiveMdiChild;
            Assert.Equal(emp[1]["VIEWIDX"].ToString(), screen.Index);
            Assert.Equal("KSYAIN_D_1_C14", screen.GetActiveFldNo());

            // Complete data: no errors.
            D["X_TYOSYUGIMUSYANM"].S = "株式会社テスト";
            D.T.Tables["KSYAIN1"].Select("", "VIEWIDX")[1]["C14"] = "佐藤　花子";
            list = RunCheck();
            Assert.Empty(list.Items);
            Assert.Equal("M129", messages.Shown.Single().ID);
        }
    }
}
