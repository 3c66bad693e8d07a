/*
 * These tests cover personal-number input, first on a standalone grid and then through the main
 * window's マイナンバー入力 dialog. The window tests start FormMain with saved new data holding two
 * employees, all in a temporary data folder. Each arranges handlers with WhenShown before
 * TyouhyouShow, because the dialog blocks; those handlers fill grid rows and close the dialog in
 * finally. Application.Idle handlers answer or close the modal messages and progress dialogs that
 * appear meanwhile, and each is attached only for the steps that need it. The checks cover the
 * cipher store, check-digit marks, per-employee rows, a declined change, CSV reading and writing,
 * the data check, and the batch export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.MyNumberInput;
using Hand.Fendevio.MahoujinCipher;
using Infragistics.Win.UltraWinGrid;
using System.Xml.Serialization;
using Hand.Fendevio.SchemaCheck;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// Each test instance gets its own temporary folder, created in the constructor and deleted
    /// with its contents in Dispose.
    /// </summary>
    public class MyNumberTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" form keeps the folder name unique per instance.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mynumber-" + Guid.NewGuid().ToString("N"));

        public MyNumberTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        // The data manager as FormMain.InitializeComponent.cs sets it up, with its personal-number store, and two
        // employees who have been given number IDs as FormMain's SetMyNumberKey gives them.
        private static DataManager NewDataWithTwoEmployees(out string id1, out string id2)
        {
            DataManager d = new DataManager { CipherD = new CipherDataManager(), Version = "2.0", Edition = 2025, Ban = "37", InvokeEvent = false };
            d.NewData();
            d.CreateInitDBRows("KSYAIN1", 2);
            d.CreateInitDBRows("KOBETU2", 2);
            DataRow[] emp = d.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            id1 = CipherUtility.UuidCreate();
            id2 = CipherUtility.UuidCreate();
            string[] names = { "山田　太郎", "佐藤　花子" }, ids = { id1, id2 };
            for (int i = 0; i < 2; i++)
            {
                emp[i]["C1"] = i + 1;
                emp[i]["C11"] = (i + 1).ToString();
                emp[i]["C14"] = names[i];
                emp[i]["C34"] = ids[i];
            }
            return d;
        }

        [Fact]
        public void GridCheckDigitRuleRefusesAWrongPersonalOrCorporateNumber()
        {
            // The grid is put on a form whose control is created before rows are added, as it
            // would be inside a dialog.
            using (MynumberGridHotei grid = new MynumberGridHotei())
            using (Form host = new Form())
            {
                host.Controls.Add(grid);
                host.CreateControl();
                // Five numbers: two 12-digit ones differing only in the last digit, two 13-digit
                // ones likewise, and a 5-digit one.
                foreach (string n in new[] { "123456789018", "123456789012", "7000012050002", "7000012050003", "12345" })
                    grid.Uds.Rows.Add()["Number"] = n;

                // IsNumberErrKobetu writes each row's mark into Bikou; the first of each pair
                // passes, and the other and the short number are marked 番号誤り.
                foreach (UltraGridRow row in grid.Rows) grid.IsNumberErrKobetu(row);

                Assert.Equal(new[] { "", "番号誤り", "", "番号誤り", "番号誤り" },
                    new[] { 0, 1, 2, 3, 4 }.Select(i => grid.Rows[i].Cells["Bikou"].Text).ToArray());
            }
        }
    }

    /// <summary>
    /// The personal-number dialog as FormMain opens it (its tree entry マイナンバー入力), behind the
    /// refused licence: the test calls FormMain's own handlers and answers each dialog as it shows.
    /// </summary>
    [Collection("MainWindow")]
    public partial class MyNumberMainWindowTests : MainWindowFixture
    {
        /// <summary>
        /// The definition file path is kept here and restored in Dispose, because the schema test
        /// points it at a file of its own.
        /// </summary>
        private readonly string _definition = SchemaUtility.DefinitionFile;

        public MyNumberMainWindowTests()
        {
            // The data folder points at the fixture's temporary folder, so saved and opened files
            // stay there.
            ConfigManager.GetInstance().Setting.DataFolder = _dir;
        }

        public override void Dispose()
        {
            SchemaUtility.DefinitionFile = _definition;
            base.Dispose();
        }

        /// <summary>New data of a payer with two employees, saved; FormMain started.</summary>
        private FormMain StartWithTwoEmployees()
        {
            Start();
            Click(_main, "新規作成");
            DataManager d = _main.DataManager;
            d.InvokeEvent = false;
            d["X_TYOSYUGIMUSYANM"].S = "株式会社テスト";
            // Each of the four tables gets two rows, but only the KSYAIN1 rows are given an
            // employee number C1 and a name.
            foreach (string t in new[] { "KSYAIN1", "KOBETU1", "KOBETU2", "KOBETU6" }) d.CreateInitDBRows(t, 2);
            DataRow[] emp = d.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            for (int i = 0; i < 2; i++)
            {
                emp[i]["C1"] = i + 1;
                emp[i]["C14"] = i == 0 ? "山田　太郎" : "佐藤　花子";
            }
            d.InvokeEvent = true;
            // Modified and FilePath are set so that 上書き saves to the file in the temporary folder,
            // which the reopening test later opens.
            d.Modified = true;
            d.FilePath = Path.Combine(_dir, "data" + ConfigManager.DataFileExtension);
            Click(_main, "上書き");
            return _main;
        }

        /// <summary>Opens マイナンバー入力 and types a number for each employee on the 社員情報 page.</summary>
        private static void TypeNumbers(FormMain f_, string[] numbers_, Action<MyNumberInputDialogHotei2, MynumberGridKSYAIN> then_)
        {
            WhenShown<MyNumberInputDialogHotei2>(dlg =>
            {
                try
                {
                    MynumberGridKSYAIN grid = Field<MynumberGridKSYAIN>(dlg, "mynumberGrid1");
                    DataGridView employees = Field<DataGridView>(dlg, "dataGridView1");
                    // Index 1 is the 社員情報 page, whose grid is mynumberGrid1.
                    Field<TabControl>(dlg, "tabControl1").SelectedIndex = 1;
                    for (int i = 0; i < numbers_.Length; i++)
                    {
                        // The list's key is the employee number C1; the grid row's key is the employee's number ID C34.
                        employees.CurrentCell = employees.Rows[i].Cells[0];
                        // DoEvents lets the dialog react to the newly chosen employee before the
                        // grid is searched.
                        Application.DoEvents();
                        // The list row gives C1; C1 finds the employee; the employee's C34 is the
                        // Key of the grid row to type in.
                        string id = Convert.ToString(f_.DataManager.T.Tables["KSYAIN1"].Select("C1 = " + employees.Rows[i].Cells["key"].Value)[0]["C34"]);
                        UltraGridRow row = grid.Rows.Single(r => r.Cells["Key"].Text == id);
                        row.Cells["Number"].Value = numbers_[i];
                    }
                    then_(dlg, grid);
                }
                finally { dlg.Close(); }
            });
            f_.TyouhyouShow("MNUMIN_MYNUM", "マイナンバー入力");
        }

        [Fact]
        public void NumbersTypedForTwoEmployeesAreKeptInTheCipherStoreAndComeBackAfterSaveAndOpen()
        {
            FormMain f = StartWithTwoEmployees();

            TypeNumbers(f, new[] { "123456789018", "987654321000" }, (dlg, grid) => Field<Button>(dlg, "buttonSave").PerformClick());

            DataManager d = f.DataManager;
            // After saving, no cell of any table in the main data holds the plain number.
            foreach (DataTable t in d.T.Tables)
                foreach (DataRow r in t.Rows)
                    Assert.DoesNotContain("123456789018", r.ItemArray.Select(Convert.ToString));
            // The data is saved, closed, and opened again through FormOpen, which the handler
            // answers with the saved file, so the numbers below come back from disk.
            Click(f, "上書き");
            Click(f, "閉じる");
            WhenShown<FormOpen>(o => { o.FileName = Path.Combine(_dir, "data" + ConfigManager.DataFileExtension); o.DialogResult = DialogResult.OK; });
            Click(f, "開く");

            DataRow[] emp = f.DataManager.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            DataTable store = f.DataManager.CipherD.T.Tables["NUMBER1"];
            // The store's rows are keyed by mynumber_id, the employee's C34, and record in
            // tablename the form the number belongs to.
            Assert.Equal("123456789018", store.Select("mynumber_id = '" + emp[0]["C34"] + "'")[0]["mynumber"]);
            Assert.Equal("987654321000", store.Select("mynumber_id = '" + emp[1]["C34"] + "'")[0]["mynumber"]);
            Assert.Equal("社員情報", store.Select("mynumber_id = '" + emp[0]["C34"] + "'")[0]["tablename"]);
        }

        [Fact]
        public void ANumberWithABadCheckDigitIsMarkedInTheDialog()
        {
            FormMain f = StartWithTwoEmployees();
            string[] marks = null;

            // Marks are read in grid order from the rows that have a number: the first number
            // passes and the second is marked.
            TypeNumbers(f, new[] { "123456789018", "123456789012" }, (dlg, grid) =>
                marks = grid.Rows.Where(r => r.Cells["Number"].Text != "").Select(r => r.Cells["Bikou"].Text).ToArray());

            Assert.Equal(new[] { "", "番号誤り" }, marks);
        }
        [Fact]
        public void EachEmployeeChosenShowsTheirOwnRowToTypeTheNumberIn()
        {
            FormMain f = StartWithTwoEmployees();
            string numbers = null;
            WhenShown<MyNumberInputDialogHotei2>(dlg =>
            {
                try
                {
                    MynumberGridKSYAIN grid = Field<MynumberGridKSYAIN>(dlg, "mynumberGrid1");
                    DataGridView employees = Field<DataGridView>(dlg, "dataGridView1"), view = grid.Controls.OfType<DataGridView>().Single();
                    Field<TabControl>(dlg, "tabControl1").SelectedIndex = 1;
                    // The second employee is chosen, then the first; each number is typed in the one row shown.
                    foreach (int i in new[] { 1, 0 })
                    {
                        employees.CurrentCell = employees.Rows[i].Cells[0];
                        Application.DoEvents();
                        // The index of the single visible row in the inner DataGridView is the
                        // index of the grid row to edit.
                        grid.ActiveCell = grid.Rows[view.Rows.Cast<DataGridViewRow>().Single(r => r.Visible).Index].Cells["Number"];
                        grid.PerformAction(UltraGridAction.EnterEditMode);
                        view.EditingControl.Text = i == 0 ? "123456789018" : "987654321000";
                        // The text is set in the editing control and committed with UpdateData, as
                        // typing does.
                        grid.UpdateData();
                    }
                    // The filter cell carries the employee key, so "1:… 2:…" shows each number on
                    // its own employee's row whatever the order of typing.
                    numbers = string.Join(" ", grid.Rows.Select(r => r.Cells["filter"].Text + ":" + r.Cells["Number"].Text));
                }
                finally { dlg.Close(); }
            });
            f.TyouhyouShow("MNUMIN_MYNUM", "マイナンバー入力");

            Assert.Equal("1:123456789018 2:987654321000", numbers);
        }
        [Fact]
        public void DecliningToChangeASavedNumberKeepsTheEarlierNumberAndAsksOnce()
        {
            FormMain f = StartWithTwoEmployees();
            int asked = 0;
            string afterCancel = null, afterOk = null;
            bool onScreen = false;
            // HOTEI086 is declined the first time and accepted after (a repeat of the question too, so that a loop ends).
            EventHandler answer = (s, e) =>
            {
                // The handler returns when no message is up; each message it finds raises `asked`,
                // and only the first is cancelled.
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && x.GetType().Name == "MessageDialog");
                if (m == null) return;
                string button = ++asked == 1 ? "キャンセル" : "&OK";
                All(m).OfType<Button>().Single(b => b.Text == button).PerformClick();
            };
            TypeNumbers(f, new[] { "123456789018", "987654321000" }, (dlg, grid) =>
            {
                // The check is that the dialog's top-left corner lies inside the working area of
                // its screen.
                onScreen = Screen.FromControl(dlg).WorkingArea.Contains(dlg.Location);
                Field<Button>(dlg, "buttonSave").PerformClick();
                // The second employee's saved number is changed to the first's, typed in its cell as a user types it.
                UltraGridCell cell = grid.Rows.Single(r => r.Cells["Number"].Text == "987654321000").Cells["Number"];
                // Each call types the first employee's number into the second employee's saved
                // cell, which raises the question, then returns the question count and the cell's
                // text.
                Func<string> type = () =>
                {
                    grid.ActiveCell = cell;
                    grid.PerformAction(UltraGridAction.EnterEditMode);
                    grid.Controls.OfType<DataGridView>().Single().EditingControl.Text = "123456789018";
                    grid.UpdateData();
                    return asked + " " + cell.Text;
                };
                // The answering handler is attached only for the two typings and removed in
                // finally, so later dialogs are not answered by it.
                Application.Idle += answer;
                try
                {
                    // First typing: asked becomes 1 and is cancelled, so the cell keeps
                    // 987654321000. Second typing: asked becomes 2 and is accepted, so the cell
                    // shows 123456789018.
                    afterCancel = type();
                    afterOk = type();
                }
                finally { Application.Idle -= answer; }
            });

            Assert.True(onScreen, "the dialog's top-left corner is off the screen");
            Assert.Equal("1 987654321000", afterCancel);
            Assert.Equal("2 123456789018", afterOk);
        }
            [Fact]
        public void TheCsvPageWritesTheNumbersOutAndReportsAFileGivingOneEmployeeTwoNumbersBeforeItIsRead()
        {
            FormMain f = StartWithTwoEmployees();
            string csv = Path.Combine(_dir, "numbers.csv");
            List<string> messages = new List<string>();
            string kept = null;
            // The progress dialog is closed once its work is done; each message is noted (title and
            // detail) and closed, which answers HOTEI050 (go on reading?) with No.
            EventHandler closer = (s, e) =>
            {
                // The open forms are copied with ToList because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                {
                    if (d is DialogProgress1)
                    {
                        // 閉じる is clicked only while it is visible, which is once the progress
                        // dialog's work is done.
                        Button b = d.Controls.OfType<Button>().FirstOrDefault(x => x.Visible && x.Text == "閉じる");
                        if (b != null) b.PerformClick();
                    }
                    else if (d.GetType().Name == "MessageDialog")
                    {
                        messages.Add(d.Text + ":" + string.Concat(All(d).OfType<TextBox>().Select(t => t.Text)));
                        d.Close();
                    }
                }
            };
            Application.Idle += closer;
            try
            {
                TypeNumbers(f, new[] { "123456789018", "987654321000" }, (dlg, grid) =>
                {
                    // The numbers are written out through the CSV page, and 佐藤's line is added again with another number.
                    WhenShown<FormMyNumberIO>(io =>
                    {
                        try { io.Execute(true, csv, MyNumberInputDialogHotei2.CSVTyohyo.社員情報); }
                        finally { io.Close(); }
                    });
                    Field<Button>(dlg, "buttonCSV").PerformClick();
                    // The file is read and appended in the encoding the setting picks (1 gives
                    // UTF-8, anything else Shift_JIS), so the appended line matches the written
                    // ones.
                    System.Text.Encoding enc = ConfigManager.GetInstance().Setting.TextEncoding == 1 ? System.Text.Encoding.UTF8 : System.Text.Encoding.GetEncoding("Shift_JIS");
                    string line = File.ReadAllLines(csv, enc).Single(l => l.Contains("987654321000"));
                    // The copy keeps 佐藤's line but carries another number, so the file gives one
                    // employee two numbers.
                    File.AppendAllText(csv, line.Replace("987654321000", "111111111118") + Environment.NewLine, enc);
                    // The messages are cleared here, so only those of the reading are checked
                    // afterwards.
                    messages.Clear();

                    WhenShown<FormMyNumberIO>(io =>
                    {
                        try { io.Execute(false, csv, MyNumberInputDialogHotei2.CSVTyohyo.社員情報); }
                        finally { io.Close(); }
                    });
                    Field<Button>(dlg, "buttonCSV").PerformClick();
                    // The numbers left in the grid are read after the reading; the assertion
                    // expects the two numbers typed first, unchanged.
                    kept = string.Join(" ", grid.Rows.Where(r => r.Cells["Number"].Text != "").Select(r => r.Cells["Number"].Text));
                });
            }
            finally { Application.Idle -= closer; }

            string written = File.ReadAllText(csv);
            Assert.Contains("123456789018", written);
            Assert.Contains("987654321000", written);
            // A reading-error message names the duplicate-record error and the employee whose line
            // appears twice.
            Assert.Contains(messages, m => m.StartsWith("ファイルの読込エラー:") && m.Contains("【CSVファイル内のレコード重複】") && m.Contains("佐藤　花子"));
            Assert.Equal("123456789018 987654321000", kept);
        }
            [Fact]
        public void TheSchemaCheckListsAnEmployeeWhoseRequiredNameIsEmpty()
        {
            // A definition of one item: the employee's name (KSYAIN C14), required for deductions.
            SchemaCheckClass schema = new SchemaCheckClass();
            schema.ErrorTabPages.Add("エラー");
            schema.Details.Add(new Detail { Fields = "KSYAIN_D_1_C14", Mei = "氏名", Required = STargets.Deduction, Target = STargets.Deduction });
            SchemaUtility.DefinitionFile = Path.Combine(_dir, "SchemaCheck.xml");
            // The one-item definition is serialised to the temporary folder before FormMain
            // starts.
            using (FileStream fs = File.Create(SchemaUtility.DefinitionFile)) new XmlSerializer(typeof(SchemaCheckClass)).Serialize(fs, schema);
            FormMain f = StartWithTwoEmployees();
            f.DataManager.InvokeEvent = false;
            // Only the second employee (C1 = 2) has an empty name, so the one error expected has
            // RowIndex 1.
            f.DataManager.T.Tables["KSYAIN1"].Select("C1 = 2")[0]["C14"] = "";
            f.DataManager.InvokeEvent = true;

            // データチェック: the check dialog is run; the message after it (errors found) is answered.
            EventHandler closer = (s, e) =>
            {
                // Every visible modal form except the check dialog itself is closed, which answers
                // the message shown after the check.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !(x is FormSchemaCheck)).ToList()) d.Close();
            };
            WhenShown<FormSchemaCheck>(d =>
            {
                Application.Idle += closer;
                try { d.Controls.OfType<Button>().Single(b => b.Text == "チェック実行").PerformClick(); }
                finally { Application.Idle -= closer; d.Close(); }
            });
            f.TyouhyouShow("DCHECK_DENSHI", "データチェック");

            // The error list is read from the main window's ucSchemaError after the check dialog
            // has closed.
            ListView list = Field<UCSchemaError>(f, "ucSchemaError").Controls.OfType<ListView>().Single();
            SchemaErrorClass error = (SchemaErrorClass)list.Items.Cast<ListViewItem>().Single().Tag;
            Assert.Equal("氏名", error.Mei);
            Assert.Equal(1, error.RowIndex);
            Assert.Equal("入力が必要です。", error.Message);
        }

        [Fact]
        public void TheBatchExportWithEmptyNumbersKeepsARetireesNumberUnderItsOwnForm()
        {
            // A retiree (TAISYK1 name C19, number ID C102) beside the two employees.
            FormMain f = StartWithTwoEmployees();
            // A fresh UUID serves as the retiree's number ID in C102 and as the store key checked
            // at the end.
            string id = CipherUtility.UuidCreate();
            f.DataManager.InvokeEvent = false;
            f.DataManager.CreateInitDBRows("TAISYK1", 1);
            DataRow retiree = f.DataManager.T.Tables["TAISYK1"].Select("", "VIEWIDX")[0];
            retiree["C19"] = "鈴木　一郎";
            retiree["C102"] = id;
            f.DataManager.InvokeEvent = true;
            string csv = Path.Combine(_dir, "taisyoku.csv");
            // The progress dialog is closed once its work is done.
            EventHandler closer = (s, e) =>
            {
                foreach (DialogProgress1 d in Application.OpenForms.OfType<DialogProgress1>().Where(x => x.Visible && x.Modal).ToList())
                {
                    Button b = d.Controls.OfType<Button>().FirstOrDefault(x => x.Visible && x.Text == "閉じる");
                    if (b != null) b.PerformClick();
                }
                // Besides the progress dialog, every other visible modal form is closed, except
                // the number dialog being driven.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !(x is DialogProgress1) && !(x is MyNumberInputDialogHotei2)).ToList()) d.Close();
            };
            WhenShown<MyNumberInputDialogHotei2>(dlg =>
            {
                Application.Idle += closer;
                try
                {
                    // mynumberGrid4 lists the retiree; the row is found by its Key, the retiree's
                    // number ID.
                    Field<MynumberGrid>(dlg, "mynumberGrid4").Rows.Single(r => r.Cells["Key"].Text == id).Cells["Number"].Value = "123456789018";
                    // 印刷管理's export of the retirement form, with persons without a number written too.
                    dlg.OutPutExecute(true, new Dictionary<string, MyNumberInputDialogHotei2.CSVTyohyo> { { csv, MyNumberInputDialogHotei2.CSVTyohyo.退職所得 } }, _dir, true);
                }
                finally { Application.Idle -= closer; dlg.Close(); }
            });
            f.TyouhyouShow("MNUMIN_MYNUM", "マイナンバー入力");

            // After the export, the store row for the retiree's ID is filed under 退職所得, not under
            // the employees' form.
            Assert.Equal("退職所得", f.DataManager.CipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + id + "'")[0]["tablename"]);
        }

        [Fact]
        public void EnterEndsTheEditOfAPersonalNumber()
        {
            // The dialog on 社員情報, the first employee's number typed.
            StartWithTwoEmployees();
            string after = null;
            WhenShown<MyNumberInputDialogHotei2>(dlg =>
            {
                try
                {
                    MynumberGridKSYAIN grid = Field<MynumberGridKSYAIN>(dlg, "mynumberGrid1");
                    DataGridView view = grid.Controls.OfType<DataGridView>().Single();
                    Field<TabControl>(dlg, "tabControl1").SelectedIndex = 1;
                    Application.DoEvents();
                    UltraGridCell cell = grid.Rows[view.Rows.Cast<DataGridViewRow>().First(r => r.Visible).Index].Cells["Number"];
                    grid.ActiveCell = cell;
                    grid.PerformAction(UltraGridAction.EnterEditMode);
                    view.EditingControl.Text = "123456789018";
                    // Enter as Mono hands it on: a key-down message to the editor's window.
                    Message enter = Message.Create(view.EditingControl.Handle, 0x100, (IntPtr)(int)Keys.Enter, IntPtr.Zero);
                    // WndProc is protected, so the message is delivered by reflection, straight to
                    // the editing control.
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view.EditingControl, new object[] { enter });
                    // False with the number means the edit ended and the typed value was committed
                    // to the cell.
                    after = view.IsCurrentCellInEditMode + " " + cell.Text;
                }
                finally { dlg.Close(); }
            });
            _main.TyouhyouShow("MNUMIN_MYNUM", "マイナンバー入力");

            Assert.Equal("False 123456789018", after);
        }
    }
}
