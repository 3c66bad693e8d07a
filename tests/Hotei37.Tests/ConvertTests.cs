using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// Carry-over, last year's data, amended data and backup, through FormMain's own tool-click
    /// handler (the toolbars stay hidden behind the refused licence), each dialog answered as it shows.
    /// </summary>
    [Collection("MainWindow")]
    public class ConvertTests : MainWindowFixture
    {
        public ConvertTests()
        {
            ConfigManager.GetInstance().Setting.DataFolder = _dir;
        }

        /// <summary>New data with two employees, saved by 上書き; returns its path.</summary>
        private string SavedDataWithTwoEmployees(FormMain f_, Action<DataManager> fill_)
        {
            Click(f_, "新規作成");
            DataManager d = f_.DataManager;
            d.InvokeEvent = false;
            foreach (string t in new[] { "KSYAIN1", "KOBETU1", "KOBETU2", "KOBETU4", "KOBETU5", "KOBETU6", "KOBETU7", "KOBETU8" })
                d.CreateInitDBRows(t, 2);
            DataRow[] emp = d.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            for (int i = 0; i < 2; i++)
            {
                emp[i]["C1"] = i + 1;
                emp[i]["C14"] = i == 0 ? "山田　太郎" : "佐藤　花子";
            }
            fill_(d);
            d.InvokeEvent = true;
            d.Modified = true;
            d.FilePath = Path.Combine(_dir, "data" + ConfigManager.DataFileExtension);
            Click(f_, "上書き");
            Assert.False(d.Modified);
            return d.FilePath;
        }

        private static void ConvertFile(FormMain f_, string key_, string path_)
        {
            WhenShown(x => x is FormConvert, d => { ((FormConvert)d).FileName = path_; d.DialogResult = DialogResult.OK; });
            Click(f_, key_);
        }

        [Fact]
        public void CarryOverOfASavedFileKeepsTwoEmployeesAndClearsTheirYearFields()
        {
            FormMain f = Start();
            string path = SavedDataWithTwoEmployees(f, d =>
            {
                d["X_NENBUN"].I = 7;
                d["KKIHON_T_1_1_7"].SS = "1";
                d["KKIHON_T_3_1_4"].SS = "old";
                // The second employee lives in a listed municipality (C2 -> KSITYO1.C1), the first does not.
                d.CreateInitDBRows("KSITYO1", 1);
                d.T.Tables["KSITYO1"].Rows[0]["C1"] = 5;
                d.T.Tables["KSITYO1"].Rows[0]["C11"] = "千代田区";
                DataRow[] emp = d.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
                for (int i = 0; i < 2; i++)
                {
                    emp[i]["C2"] = i == 0 ? 9 : 5;
                    emp[i]["C36"] = "teisei-" + i;
                    emp[i]["C41"] = (byte)2;
                }
                foreach (DataRow r in d.T.Tables["KOBETU4"].Rows) r["C807"] = 1000m;
            });

            ConvertFile(f, "データ繰越B", path);

            DataManager e = f.DataManager;
            Assert.Equal("", e.FilePath);
            Assert.Equal(8, e["X_NENBUN"].I);
            Assert.Equal("0", e["KKIHON_T_1_1_7"].S);
            Assert.Equal("", e["KKIHON_T_3_1_4"].S);
            DataRow[] kept = e.T.Tables["KSYAIN1"].Select("", "VIEWIDX");
            Assert.Equal(new[] { "山田　太郎", "佐藤　花子" }, new[] { kept[0]["C14"], kept[1]["C14"] });
            Assert.Equal(new object[] { "", "" }, new[] { kept[0]["C36"], kept[1]["C36"] });
            Assert.Equal(new object[] { (byte)0, (byte)0 }, new[] { kept[0]["C41"], kept[1]["C41"] });
            // The municipality C2 is cleared only for the employee without one (C19 empty).
            Assert.Equal(0, Convert.ToInt32(kept[0]["C2"]));
            Assert.Equal(5, Convert.ToInt32(kept[1]["C2"]));
            foreach (DataRow r in e.T.Tables["KOBETU4"].Rows) Assert.Equal(0m, Convert.ToDecimal(r["C807"]));
            Assert.True(e.Modified);
        }

        /// <summary>
        /// The dialog lists, as FormConvert's filters say, only last edition's (X_Ban 36) files: this year's file
        /// beside it is not offered. The listed file is picked and read through the dialog's own button.
        /// </summary>
        [Fact]
        public void LastYearsDataReadFromASavedFileGoesThroughTheConversion()
        {
            FormMain f = Start();
            string path = SavedDataWithTwoEmployees(f, d =>
            {
                foreach (DataRow r in d.T.Tables["KOBETU2"].Rows) { r["A_C448"] = (byte)1; r["C448"] = "旧姓"; }
                d["X_STATUS"].SS = DataStatusType.Standby.ToString();
            });
            string last = Path.Combine(_dir, "last" + ConfigManager.DataFileExtension);
            DataManager old = new DataManager { Ban = "36" };
            old.Load(path);
            old["X_SOSINKUBUN"].SS = "1";
            old.Save(last);
            string[] listed = null;
            WhenShown<FormConvert>(d =>
            {
                ListView l = All(d).OfType<ListView>().First(x => x.Visible);
                listed = l.Items.Cast<ListViewItem>().Select(i => ((MahoujinData)i.Tag).FilePath).ToArray();
                l.Items[0].Selected = true;
                All(d).OfType<Button>().First(b => b.Text == "データ読込開始(&O)").PerformClick();
            });

            Click(f, "データ変換");

            Assert.Equal(new[] { last }, listed);
            DataManager e = f.DataManager;
            Assert.Equal("37", e["X_Ban"].S);
            Assert.Equal(DataStatusType.edited.ToString(), e["X_STATUS"].S);
            foreach (DataRow r in e.T.Tables["KOBETU2"].Rows)
            {
                Assert.Equal(2, Convert.ToInt32(r["A_C448"]));
                Assert.Equal("", r["C448"]);
            }
            Assert.Equal(1, e[HoteiUtility.PRINT35].I);
            Assert.Equal(1, e["GHFUDO_T_1_1_6"].I);
        }

        [Fact]
        public void AmendedDataOfAFiledFileIsACorrectionBackInInput()
        {
            FormMain f = Start();
            string path = SavedDataWithTwoEmployees(f, d => d["X_STATUS"].SS = DataStatusType.Standby.ToString());

            ConvertFile(f, "修正申告データ作成", path);

            DataManager e = f.DataManager;
            Assert.Equal(DataStatusType.Input.ToString(), e["X_STATUS"].S);
            Assert.Equal(1, e["KKIHON_T_1_1_7"].I);
            Assert.Equal(1, e["X_SOSINKUBUN"].I);
            Assert.Equal(2, e.T.Tables["KSYAIN1"].Rows.Count);
        }

        /// <summary>
        /// Amended data printed on blank paper (白紙印刷 opens the correction dialog for 訂正分 data): the first
        /// employee's slip is corrected (KOBETU6 C1051 = 1), the slip filed before keeps its name in KOBETU7.
        /// The range of GENHYO_14_H lists the employee twice (訂正 from C1050, 無効 from KOBETU7 C1200), and
        /// TeiseiControlClass puts both on one sheet: the corrected slip, then the void one built from KOBETU7
        /// (SET_KSYAIN1, SET_KOBETU6). Every window is answered or closed on Idle; any other window fails the test.
        /// </summary>
        [Fact]
        public void TheAmendedSlipPrintsTheCorrectionAndTheVoidedSlipOnOneSheet()
        {
            FormMain f = Start();
            string path = SavedDataWithTwoEmployees(f, d => d["X_STATUS"].SS = DataStatusType.Standby.ToString());
            ConvertFile(f, "修正申告データ作成", path);
            DataManager e = f.DataManager;
            e.InvokeEvent = false;
            e.T.Tables["KOBETU6"].Select("VIEWIDX = 1")[0]["C1051"] = (byte)1;
            e.T.Tables["KOBETU7"].Select("VIEWIDX = 1")[0]["C1297"] = "山田　太朗";
            e.InvokeEvent = true;
            e.ForcedInvokeCalculate();
            PrinterManager.FileFolder = Path.Combine(_dir, "printed");
            ClickAndAnswer<PrintHakushiDialogTeisei>("白紙印刷", d =>
            {
                All(d).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                    .Single(r => HakushiFormList.IdOf(r) == "GENHYO_14_H").Cells[HakushiFormList.CellTeishutsu].Value = true;
                // No printer here: the print library's file printer is chosen in the printer list.
                var printers = (ComboBox)typeof(HoteiPrintDialogBase).GetField("comboBoxPrinters", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                printers.SelectedIndex = printers.Items.Add(PrinterManager.FilePrinterName);
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(printers, new object[] { EventArgs.Empty });
                ((Button)typeof(HoteiPrintDialogBase).GetField("buttonPrintOut", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d)).PerformClick();
            });

            string page = File.ReadAllText(Directory.GetFiles(PrinterManager.FileFolder, "*.txt").Single());
            Assert.Contains("KSYAIN_D_1_C14\t山田　太郎", page);
            Assert.Contains("KOBETU_D_2_C1050\t訂正分", page);
            Assert.Contains("KSYAIN_D_3_C14\t山田　太朗", page);
            Assert.Contains("KOBETU_D_4_C1050\t無効分", page);
            // The second employee's slip is not amended and is not printed.
            Assert.DoesNotContain("佐藤", page);
        }

            /// <summary>The text a message box shows (a string field of the dialog, or a label on it).</summary>
        internal static string MessageText(Form d_)
        {
            string text = string.Join("\n", d_.Controls.Cast<Control>().Select(c => c.Text));
            for (Type t = d_.GetType(); t != typeof(Form); t = t.BaseType)
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    if (fi.FieldType == typeof(string)) text += "\n" + fi.GetValue(d_);
            return text;
        }

        [Fact]
        public void AFileThatIsNotTheProgramsDataIsRefused()
        {
            FormMain f = Start();
            string path = SavedDataWithTwoEmployees(f, d => d["X_TYOSYUGIMUSYANM"].SS = "株式会社テスト");
            string text = Path.Combine(_dir, "memo" + ConfigManager.DataFileExtension);
            File.WriteAllText(text, "これはデータではありません");
            string shown = null;
            WhenShown(x => x is FormConvert, d =>
            {
                WhenShown(x => !(x is FormConvert), m => { shown = MessageText(m); m.Close(); });
                ((FormConvert)d).FileName = text;
                d.DialogResult = DialogResult.OK;
            });

            Click(f, "データ繰越B");

            Assert.Contains("データ繰越できませんでした。", shown);
            Assert.Equal(path, f.DataManager.FilePath);
            Assert.Equal("株式会社テスト", f.DataManager["X_TYOSYUGIMUSYANM"].S);
        }

        [Fact]
        public void TheBackupLogListsTheBackupJustMade()
        {
            FormMain f = Start();
            string path = SavedDataWithTwoEmployees(f, d => { });
            string backup = Path.Combine(_dir, "Backup");
            DataTable listed = null;
            WhenShown(x => x is FormBackup, b =>
            {
                FormBackup fb = (FormBackup)b;
                fb.TargetFolder = backup;
                WhenShown(x => !(x is FormBackup), m => m.Close());
                fb.Execute();
                WhenShown(x => x is FormBackupLog, l =>
                {
                    listed = ((DataSet)typeof(FormBackupLogBase).GetField("backupDB", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(l)).Tables["LOGLST"].Copy();
                    l.Close();
                });
                fb.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).Single(x => x.Text == "ログ").PerformClick();
                fb.Close();
            });

            Click(f, "バックアップ");

            Assert.True(File.Exists(Path.Combine(backup, Path.GetFileName(path))));
            DataRow row = listed.Rows.Cast<DataRow>().Single();
            Assert.Equal(Path.GetFileName(path), row["FILENAME"]);
            Assert.Equal("正常終了", row["RESULT"]);
            Assert.Equal(backup, row["DESTINATION"]);
        }
    }
}
