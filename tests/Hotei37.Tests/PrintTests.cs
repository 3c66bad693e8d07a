using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.MahoujinCommon2;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.MahoujinCipher;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// Reports built as the preview builds them (PrintHotei.Load, SetSelectedItems of the row shown,
    /// a HandDocument of the report's forms), drawn page by page; the values are read off the drawn
    /// items. Data: two employees with their year-end rows, one municipality, two recipients and
    /// two payment records of the first one.
    /// </summary>
    public class PrintTests
    {
        private static DataManager NewData()
        {
            // The data manager as FormMain sets it up, with its personal-number store.
            DataManager d = new DataManager();
            d.CipherD = new CipherDataManager();
            d.LinkD = new LinkDataManager();
            d.Version = "2.0";
            d.Edition = 2025;
            d.Ban = "37";
            d.NewData();
            d["X_NENBUN"].I = 6;
            Fill(d);
            return d;
        }

        /// <summary>Two employees, one municipality, two recipients and two payment records of the first one, calculated.</summary>
        internal static void Fill(DataManager d)
        {
            d.InvokeEvent = false;
            d["KKIHON_T_3_1_1"].S = "payer-0001";

            // The municipality with its totals and payment rows, as its screen adds them.
            foreach (string table in new[] { "KSITYO1", "TSYKEI1", "TNONYU1" }) d.CreateInitDBRows(table, 1);
            d.T.Tables["TSYKEI1"].Rows[0]["C2"] = d.T.Tables["TNONYU1"].Rows[0]["C2"] = 1;
            Enter(d.T.Tables["KSITYO1"].Rows[0], "C1", 1);
            Enter(d.T.Tables["KSITYO1"].Rows[0], "C11", "千代田区");

            string[] names = { "山田太郎", "田中花子" };
            foreach (string table in new[] { "KSYAIN1", "KOBETU1", "KOBETU2", "KOBETU3", "KOBETU4", "KOBETU5", "KOBETU6", "KOBETU7", "KOBETU8", "KMESAI1" })
                d.CreateInitDBRows(table, 2);
            for (int i = 0; i < 2; i++)
            {
                DataRow employee = d.T.Tables["KSYAIN1"].Select("VIEWIDX = " + (i + 1))[0];
                Enter(employee, "C1", i + 1);
                Enter(employee, "C2", 1);
                Enter(employee, "C13", names[i]);
                // The personal number's ID; the number itself is in the number store.
                Enter(employee, "C34", "emp-" + (i + 1));
                if (d.CipherD == null) continue;
                DataRow number = d.CipherD.T.Tables["NUMBER1"].NewRow();
                number["mynumber_id"] = "emp-" + (i + 1);
                number["mynumber"] = "12345678901" + (i + 1);
                number["tablename"] = "社員";
                d.CipherD.T.Tables["NUMBER1"].Rows.Add(number);
            }

            // Two recipients, and two payment records of the first one.
            string[] recipients = { "鈴木一郎", "佐藤次郎" };
            d.CreateInitDBRows("KJUKYU1", 2);
            d.CreateInitDBRows("HOUSYU1", 2);
            for (int i = 0; i < 2; i++)
            {
                DataRow recipient = d.T.Tables["KJUKYU1"].Select("VIEWIDX = " + (i + 1))[0];
                Enter(recipient, "C1", i + 1);
                Enter(recipient, "C12", recipients[i]);
            }
            d.CreateInitDBRows("GOTRAN1", 2);
            decimal[] amounts = { 300000m, 200000m };
            decimal[] taxes = { 30630m, 20420m };
            for (int i = 0; i < 2; i++)
            {
                DataRow payment = d.T.Tables["GOTRAN1"].Select("VIEWIDX = " + (i + 1))[0];
                Enter(payment, "C1", 1);
                Enter(payment, "C304", "原稿料");
                Enter(payment, "C309", amounts[i]);
                Enter(payment, "C310", taxes[i]);
            }
            d.InvokeEvent = true;
            d.ForcedInvokeCalculate();
        }

        /// <summary>A value typed into a screen cell: the value, and the cell marked as entered.</summary>
        private static void Enter(DataRow row_, string column_, object value_)
        {
            row_[column_] = value_;
            if (row_.Table.Columns.Contains("A_" + column_)) row_["A_" + column_] = (byte)FieldAttribute.Edit;
        }

        /// <summary>The items of every page of a report previewed on the given row.</summary>
        private static List<List<OutRecClass>> Preview(DataManager d, string id_, int row_)
        {
            return Preview(d, id_, r => r.SetSelectedItems(row_));
        }

        /// <summary>The items of every page of a report whose records select_ chooses.</summary>
        private static List<List<OutRecClass>> Preview(DataManager d, string id_, Action<PrintClass> select_)
        {
            PrintClass report = PrintHotei.Load(id_, d, true);
            select_(report);
            var document = new HandDocument { PrintMode = PrintMode.Print, DocumentName = report.DocumentName };
            document.DrawClassList.AddRange(report.DrawClasses);
            document.RenderPages().ForEach(b => b.Dispose());
            return document.Pages;
        }

        private static string Text(IEnumerable<OutRecClass> page_, string field_)
        {
            OutRecClass item = page_.FirstOrDefault(o => o.FieldName.ToString() == field_);
            Assert.True(item != null, field_ + " is not on the page");
            return item.IsPrint ? string.Join("", item.Text) : null;
        }

        [Fact]
        public void WithholdingSlipPrintsTheEmployeeTheYearThePayerIdAndTheMaskedNumber()
        {
            DataManager d = NewData();
            d[HoteiUtility.PRINT12].I = 1;

            List<List<OutRecClass>> pages = Preview(d, "GENHYO_20", 2);

            // The preview adds the GENHYO_21 sheet of the same person (KOBETU6 C1062 = 0).
            Assert.Equal(2, pages.Count);
            Assert.Equal("田中花子", Text(pages[0], "KSYAIN_D_1_C13"));
            Assert.Equal("7", Text(pages[0], "X_NENBUN"));
            // KOBETU6 C1303 is the payer's number ID, copied from KKIHON_T_3_1_1 by CalculateKOBETU6.
            Assert.Equal("payer-0001", Text(pages[0], "KOBETU_D_2_C1303"));
            // The personal number prints masked (PRINT12 = 1).
            Assert.Equal("************", Text(pages[0], "KSYAIN_D_1_C34"));
            Assert.Equal("田中花子", Text(pages[1], "KSYAIN_D_1_C13"));
        }

        [Fact]
        public void SummaryTablePrintsTheMunicipalityOnTheUpperHalfOnly()
        {
            DataManager d = NewData();

            List<OutRecClass> page = Preview(d, "SOKATU", 1).Single();

            Assert.Equal("千代田区", Text(page, "KSITYO_D_1_C11"));
            // C67 = 0: one municipality per sheet, the lower half stays empty.
            Assert.Equal("", Text(page, "KSITYO_D_2_C11"));
            Assert.Equal("7", Text(page, "X_NENBUN"));
        }

        [Fact]
        public void FeeStatementPrintsTheRecipientAndThePaymentsAddedUp()
        {
            DataManager d = NewData();

            List<OutRecClass> first = Preview(d, "HOUSYU", 1).Single();
            List<OutRecClass> second = Preview(d, "HOUSYU", 2).Single();

            // The recipient is copied from KJUKYU1, the payments are added up from GOTRAN1.
            Assert.Equal("鈴木一郎", Text(first, "HOUSYU_D_1_C12"));
            Assert.Equal("原稿料", Text(first, "HOUSYU_D_1_C111"));
            Assert.Equal("500,000", Text(first, "HOUSYU_D_1_C115"));
            Assert.Equal("51,050", Text(first, "HOUSYU_D_1_C117"));
            Assert.Equal("佐藤次郎", Text(second, "HOUSYU_D_1_C12"));
            // No payment: the tax of the line prints no zero.
            Assert.Equal("", Text(second, "HOUSYU_D_1_C117"));
        }

        /// <summary>月別一覧: a net pay (差引支給額 C370) of 250,000 prints as it is, without the minus mark.</summary>
        [Fact]
        public void MonthlyListPrintsAPositiveNetPayWithoutTheMinusMark()
        {
            DataManager d = NewData();
            d.T.Tables["KOBETU1"].Select("VIEWIDX = 1")[0]["C351"] = 250000m;

            OutRecClass net = Preview(d, "TUKIRN", 1)[0].First(o => o.FieldName.ToString() == "KOBETU_D_1_C370" && o.Jyoken.個別判定要素 == "");

            Assert.Equal("250,000", string.Join("", net.Text));
            Assert.False(net.IsMinus);
        }

        /// <summary>Amended data of year 8: the retirement slip TAISYK_6 chosen for correction prints its one record in all four slots, as TAISYK_2 does.</summary>
        [Fact]
        public void AmendedRetirementSlipOfYear8PrintsTheRecordInEverySlot()
        {
            DataManager d = NewData();
            d["X_NENBUN"].I = 8;
            d.CreateInitDBRows("TAISYK1", 1);
            d.T.Tables["TAISYK1"].Rows[0]["C31"] = 10000000m;

            List<List<OutRecClass>> pages = Preview(d, "TAISYK_6", r => r.SetSelectedItems(new List<bool> { true }, new List<int> { 1 }, new List<string> { "訂　正" }));

            foreach (string slot in new[] { "1", "2", "3", "4" })
                Assert.Equal("10,000,000", Text(pages.Single(), "TAISYK_D_" + slot + "_C31"));
        }
    }

    /// <summary>
    /// The print tools of the main window behind the licence check: FormMain's own tool handler is
    /// called (the toolbars stay hidden for the refused licence), the dialog it opens modally is
    /// answered on the UI thread, and every other window that shows is closed and fails the test.
    /// </summary>
    [Collection("MainWindow")]
    public class PrintJobsFromTheMainWindowTests : MainWindowFixture
    {
        public PrintJobsFromTheMainWindowTests()
        {
            PrinterManager.FileFolder = Path.Combine(_dir, "printed");
            Start();
            Click(_main, "新規作成");
            PrintTests.Fill(_main.DataManager);
        }

        private static string Text(List<OutRecClass> page_, string field_)
        {
            OutRecClass item = page_.FirstOrDefault(o => o.FieldName.ToString() == field_);
            Assert.True(item != null, field_ + " is not on the page");
            return item.IsPrint ? string.Join("", item.Text) : null;
        }

        /// <summary>Opens a screen as the tree does and previews it with the 印刷プレビュー tool; the pages drawn.</summary>
        private List<List<OutRecClass>> Preview(string screen_, Action<Form> select_, string shot_ = null)
        {
            _main.TyouhyouShow(screen_, screen_);
            Application.DoEvents();
            Form child = _main.SearchChildForm(screen_);
            Assert.NotNull(child);
            child.Activate();
            if (select_ != null) select_(child);
            List<List<OutRecClass>> pages = null;
            ClickAndAnswer<PrintPreviewDialog>("印刷プレビュー", d =>
            {
                Assert.True(d.PreviewControl.PageCount > 0);
                pages = d.Document.Pages;
                if (shot_ != null) d.PreviewControl.Pages[0].Save(shot_);
            });
            return pages;
        }

        /// <summary>The withholding-slip tab of the adjustment screen (its preview is GENHYO_20).</summary>
        private static void SlipTab(Form c_)
        {
            var k = (Table_KOBETU)c_;
            k.ultraTabControl1.SelectedTab = k.ultraTabControl1.Tabs[Table_KOBETU.KobetuTabKey.源泉徴収票_新規.ToString()];
        }

        [Fact]
        public void PreviewOfTheWithholdingSlipShowsTheEmployeeAndThePayerId()
        {
            _main.DataManager["X_TYOSYUGIMUSYANM"].S = "株式会社テスト";
            var pages = Preview("KOBETU_NENTYO", SlipTab, Environment.GetEnvironmentVariable("HOTEI37_SHOT"));

            Assert.Equal("山田太郎", Text(pages[0], "KSYAIN_D_1_C13"));
            Assert.Equal("payer-0001", Text(pages[0], "KOBETU_D_2_C1303"));
            // The payer's name, printed with the payer's address.
            Assert.Equal("株式会社テスト", Text(pages[0], "X_TYOSYUGIMUSYANM"));
        }

        [Fact]
        public void PreviewOfTheSummaryShowsTheMunicipality()
        {
            var pages = Preview("SOKATU_NENTYO", null);

            Assert.Equal("千代田区", Text(pages[0], "KSITYO_D_1_C11"));
        }

        /// <summary>A preview whose page cannot be drawn (月別一覧 from the tree, a net pay left empty) ends in its error message; the next preview opens.</summary>
        [Fact]
        public void PreviewAfterOneThatCouldNotDrawItsPageOpens()
        {
            _main.DataManager.T.Tables["KOBETU1"].Rows[0]["C351"] = DBNull.Value;
            WhenShown(x => x.Text == "エラー", m => m.Close());
            _main.TyouhyouShow("TUKIRN_ITIRAN", "TUKIRN_ITIRAN");

            Assert.Equal("千代田区", Text(Preview("SOKATU_NENTYO", null)[0], "KSITYO_D_1_C11"));
        }

        [Fact]
        public void PreviewOfTheFeeStatementShowsThePaymentsAddedUp()
        {
            var pages = Preview("HOUSYU_TYOSYO", null);

            Assert.Equal("鈴木一郎", Text(pages[0], "HOUSYU_D_1_C12"));
            Assert.Equal("500,000", Text(pages[0], "HOUSYU_D_1_C115"));
        }

        /// <summary>The text of every page the file printer wrote (one string per page).</summary>
        private List<string> Printed()
        {
            Assert.True(Directory.Exists(PrinterManager.FileFolder), "nothing was printed");
            string dump = Environment.GetEnvironmentVariable("HOTEI37_DUMP");
            if (dump != null) foreach (string f in Directory.GetFiles(PrinterManager.FileFolder)) File.Copy(f, Path.Combine(dump, Path.GetFileName(f)), true);
            return Directory.GetFiles(PrinterManager.FileFolder, "*.txt").OrderBy(x => x).Select(File.ReadAllText).ToList();
        }

        /// <summary>Ticks the 提出用 box of a form in the dialog's lists and presses 印刷.</summary>
        private static void PrintForms(HandPrintDialogBase d_, params string[] ids_)
        {
            var rows = All(d_).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>()).ToList();
            foreach (string id in ids_)
            {
                DataGridViewRow row = rows.FirstOrDefault(r => HakushiFormList.IdOf(r) == id);
                Assert.True(row != null, id + " is not listed: " + string.Join(",", rows.Select(HakushiFormList.IdOf)));
                row.Cells[HakushiFormList.CellTeishutsu].Value = true;
                Assert.True(HakushiFormList.TargetsOf(row) != 0, id + " cannot be ticked");
            }
            PressPrint(d_);
        }

        /// <summary>Chooses the print library's file printer (its pages can be read back) and presses 印刷.</summary>
        private static void PressPrint(HandPrintDialogBase d_)
        {
            var printers = (ComboBox)typeof(HandPrintDialogBase).GetField("comboBoxPrinters", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d_);
            printers.SelectedItem = PrinterManager.FilePrinterName;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(printers, new object[] { EventArgs.Empty });
            var button = (Button)typeof(HandPrintDialogBase).GetField("buttonPrintOut", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d_);
            button.PerformClick();
        }

        [Fact]
        public void BlankPaperPrintOfTheFeeStatement()
        {
            ClickAndAnswer<PrintHakushiDialog>("白紙印刷", d => PrintForms(d, "HOUSYU"));

            string all = string.Join("\f", Printed());
            // The recipient with payments (the range starts on those only), their sum and the payer's ID.
            Assert.Contains("HOUSYU_D_1_C12\t鈴木一郎", all);
            Assert.Contains("HOUSYU_D_1_C115\t500,000", all);
            Assert.Contains("HOUSYU_D_1_C176\tpayer-0001", all);
            Assert.DoesNotContain("佐藤次郎", all);
        }

        [Fact]
        public void BlankA5PrintOfTheWithholdingSlip()
        {
            // A January pay of the first employee: the slip's payment (KOBETU6 C1066) is calculated from it.
            _main.DataManager.T.Tables["KOBETU1"].Select("VIEWIDX = 1")[0]["C141"] = 250000m;
            _main.DataManager.ForcedInvokeCalculate();
            // The dialog reads the default printer's paper sizes: it needs an installed printer (.ci/run sets up one).
            ClickAndAnswer<PrintHakushiA5Dialog>("白紙A5印刷", d =>
            {
                var rows = All(d).OfType<HandDataGridView>().Single().Rows.Cast<DataGridViewRow>();
                rows.Single(r => (string)r.Cells[4].Value == "GENHYO_17_C").Cells[2].Value = true;
                PressPrint(d);
            });

            string all = string.Join("\f", Printed());
            Assert.Contains("KSYAIN_D_1_C13\t山田太郎", all);
            Assert.Contains("KOBETU_D_2_C1066\t250,000", all);
            Assert.Contains("KOBETU_D_2_C1303\tpayer-0001", all);
            // The range starts on the employees with pay only.
            Assert.DoesNotContain("田中花子", all);
        }

        [Fact]
        public void OcrPrintOfTheTotalsTable()
        {
            // A January pay of the first employee: the totals table's payment total (GHOTEI_T_2_1_3) adds it up.
            _main.DataManager.T.Tables["KOBETU1"].Select("VIEWIDX = 1")[0]["C141"] = 250000m;
            _main.DataManager.ForcedInvokeCalculate();
            ClickAndAnswer<PrintOCRDialog>("OCR印刷", PressPrint);

            string all = string.Join("\f", Printed());
            Assert.Contains("payer-0001", all);
            Assert.Contains("GHOTEI_T_2_1_3\t250,000", all);
        }

        [Fact]
        public void AddressLabelsOfTheRecipients()
        {
            // The recipients' postcode, address and name (KJUKYU1 C12-C15, as the labels read them).
            DataRow[] recipients = _main.DataManager.T.Tables["KJUKYU1"].Select("", "VIEWIDX");
            for (int i = 0; i < 2; i++)
            {
                recipients[i]["C12"] = "100";
                recipients[i]["C13"] = "000" + (i + 1);
                recipients[i]["C14"] = "東京都千代田区" + (i + 1);
                recipients[i]["C15"] = new[] { "鈴木一郎", "佐藤次郎" }[i];
            }
            ClickAndAnswer<PrintAtenaDialog>("あて名印刷", d =>
            {
                ((RadioButton)typeof(PrintAtenaDialog).GetField("radioButtonHousyu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d)).Checked = true;
                PressPrint(d);
            });

            string all = string.Join("\f", Printed());
            // The labels start on the recipients with payments only.
            Assert.Contains("〒100－0001", all);
            Assert.Contains("東京都千代田区1", all);
            Assert.Contains("鈴木一郎", all);
            Assert.DoesNotContain("佐藤次郎", all);
        }

        /// <summary>Builds the pages of every form the dialog lists, as its 印刷 does (its own LoadPrintClass and
        /// SetSelectedItems with the records chosen); the forms that throw, with the exception.</summary>
        private static IEnumerable<string> BuildEveryForm(Form d_)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var ranges = (System.Collections.Hashtable)d_.GetType().GetField("RangeItems", any).GetValue(d_);
            foreach (string id in All(d_).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>()).Select(HakushiFormList.IdOf).Distinct().ToList())
            {
                string failure = null;
                try
                {
                    var report = (PrintClass)d_.GetType().GetMethod("LoadPrintClass", any).Invoke(d_, new object[] { id });
                    if (ranges.ContainsKey(id)) d_.GetType().GetMethod("SetSelectedItems", any, null, new[] { typeof(PrintClass), typeof(string) }, null).Invoke(d_, new object[] { report, id });
                    report.TargetFlags = (int)(Targets.Submit | Targets.Company);
                    Render(report);
                }
                catch (Exception ex)
                {
                    failure = id + ": " + (ex.InnerException ?? ex);
                }
                if (failure != null) yield return failure;
            }
        }

        private static void Render(PrintClass report_)
        {
            using (var document = new HandDocument { PrintMode = PrintMode.Print })
            {
                document.DrawClassList.AddRange(report_.DrawClasses);
                document.RenderPages().ForEach(b => b.Dispose());
            }
        }

        [Fact]
        public void EveryFormOfTheBlankPaperDialogsBuildsItsPages()
        {
            var failures = new List<string>();
            // The forms of the year before and of this year (X_NENBUN 7, 8); pay of both employees in January.
            foreach (int year in new[] { 7, 8 })
            {
                _main.DataManager["X_NENBUN"].I = year;
                foreach (DataRow r in _main.DataManager.T.Tables["KOBETU1"].Rows) r["C141"] = 250000m;
                foreach (DataRow r in _main.DataManager.T.Tables["KMESAI1"].Rows) r["C1301"] = 250000m;
                _main.DataManager.ForcedInvokeCalculate();
                ClickAndAnswer<PrintHakushiDialog>("白紙印刷", d => failures.AddRange(BuildEveryForm(d)));
                ClickAndAnswer<PrintHakushiA5Dialog>("白紙A5印刷", d => failures.AddRange(BuildEveryForm(d)));
                // 印刷プレビュー of each screen of the tree (the year-end screen's tab groups, FormMain's names for the rest) and
                // of each 一覧表, built as PrintHotei.Preview builds them (the first record chosen on a screen). The screens that
                // print nothing (メモ, 税理士基本情報, 電子申告, マイナンバー) and 電子申告基本情報一覧表 have no print class there.
                var reports = new Dictionary<string, string[]> { { "KOBETU", new[] { "KGENBO", "SHUYOU", "SHOKEN", "SKISOH", "GENHYO_20" } }, { "GHAITO", new[] { "GHAITO_90" } }, { "TAISYK", new[] { year > 7 ? "TAISYK_6" : "TAISYK_2" } } };
                foreach (string key in _main.TreeTyohyo.Nodes.SelectMany(n => n.Nodes).Select(n => n.Key).Where(k => !new[] { "MEMO00_KIHON", "KZKIHO_KIHON", "DKIHON_ITIRAN" }.Contains(k) && !k.EndsWith("_DENSHI") && !k.EndsWith("_MYNUM")))
                    foreach (string id in reports.ContainsKey(key.Split('_')[0]) ? reports[key.Split('_')[0]] : new[] { key.Split('_')[0] })
                        try
                        {
                            PrintClass report = PrintHotei.Load(id, _main.DataManager, true);
                            if (!key.EndsWith("_ITIRAN")) report.SetSelectedItems(1);
                            Render(report);
                        }
                        catch (Exception ex) { failures.Add(key + " " + id + ": " + (ex.InnerException ?? ex)); }
            }

            Assert.True(failures.Count == 0, string.Join("\n\n", failures));
        }

        [Fact]
        public void BackupLogPrintListsTheLoggedRows()
        {
            FormBackupLogBase.AddLog("バックアップ", "a.h37", "/data", "/backup", "正常終了", "株式会社A");
            FormBackupLogBase.AddLog("リストア", "b.h37", "/backup", "/data", "正常終了", "株式会社B");
            List<List<OutRecClass>> pages = null;
            // バックアップ, its ログ, the log's 印刷(&P): the preview of LOGLST.
            WhenShown(x => x is FormBackup, b =>
            {
                WhenShown(x => x is FormBackupLog, l =>
                {
                    WhenShown<PrintPreviewDialog>(v => { Assert.True(v.PreviewControl.PageCount > 0); pages = v.Document.Pages; v.Close(); });
                    All(l).OfType<Button>().Single(x => x.Text == "印刷(&P)").PerformClick();
                    l.Close();
                });
                b.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).Single(x => x.Text == "ログ").PerformClick();
                b.Close();
            });
            Click(_main, "バックアップ");

            List<OutRecClass> page = pages.Single();
            Assert.Equal(new[] { "a.h37", "b.h37" }, page.Where(o => o.FieldName.ToString().EndsWith("_FILENAME")).Select(o => string.Join("", o.Text)));
            Assert.Contains(page, o => string.Join("", o.Text) == "株式会社B");
        }

        [Fact]
        public void PrintSettingMasksTheNumberOnTheNextPreview()
        {
            Assert.Equal("123456789011", Text(Preview("KOBETU_NENTYO", SlipTab)[0], "KSYAIN_D_1_C34"));
            // 印字設定: the personal number of the withholding slip prints as asterisks.
            ClickAndAnswer<FormPrintSetting>("印字設定", d =>
            {
                All(d).OfType<RadioButton>().Single(r => r.Name == "radioButtonMASKGENSEN_2").Checked = true;
                All(d).OfType<Button>().Single(b => b.Name == "buttonOK").PerformClick();
            });
            Assert.Equal(1, _main.DataManager[HoteiUtility.PRINT12].I);
            Assert.Equal("************", Text(Preview("KOBETU_NENTYO", SlipTab)[0], "KSYAIN_D_1_C34"));
        }
    }
}
