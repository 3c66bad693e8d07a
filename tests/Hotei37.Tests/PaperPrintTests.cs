using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>Prints on paper: to the machine's printer (the CUPS PDF printer "PDF" that .ci/run sets up
    /// as the default; cups-pdf writes its PDF to ~/PDF), and 白紙印刷 to the print library's file printer.</summary>
    [Collection("MainWindow")]
    public class PaperPrintTests : MainWindowFixture
    {
        public PaperPrintTests()
        {
            PrinterManager.FileFolder = Path.Combine(_dir, "printed");
            Start();
            Click(_main, "新規作成");
            PrintTests.Fill(_main.DataManager);
        }

        private static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>The text of the next PDF the PDF printer writes (waits for it), as pdftotext with options_ gives it.</summary>
        private static string NextPdf(string[] before_, string options_)
        {
            for (int i = 0; i < 120; i++, Thread.Sleep(500))
            {
                string pdf = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf").Except(before_).FirstOrDefault() : null;
                if (pdf == null) continue;
                var psi = new ProcessStartInfo("pdftotext", options_ + " \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process p = Process.Start(psi))
                {
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0 || text.Trim().Length == 0) continue;
                    File.Delete(pdf);
                    return text;
                }
            }
            throw new TimeoutException("the PDF printer wrote nothing");
        }

        /// <summary>The fee statement previewed, then printed from the preview's 印刷 on the PDF printer: the items
        /// of the preview's page, and the printed PDF as pdftotext with options_ gives it.</summary>
        private string PrintFromPreview(string options_, out List<OutRecClass> page_)
        {
            string[] before = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0];
            _main.TyouhyouShow("HOUSYU_TYOSYO", "HOUSYU_TYOSYO");
            Application.DoEvents();
            _main.SearchChildForm("HOUSYU_TYOSYO").Activate();
            List<OutRecClass> page = null;
            WhenShown<PrintPreviewDialog>(v =>
            {
                page = v.Document.Pages.Single();
                WhenShown<PrintKobetsuDialog>(k =>
                {
                    All(k).OfType<ComboBox>().Single().Text = "PDF";
                    All(k).OfType<Button>().Single(b => b.Text == "印刷(&P)").PerformClick();
                });
                v.ButtonPrintOut.PerformClick();
                v.Close();
            });
            Click(_main, "印刷プレビュー");
            page_ = page;
            return NextPdf(before, options_);
        }

        /// <summary>The printed page holds every item the preview shows (its field name, then its value), not only its left part.</summary>
        [Fact]
        public void PrintedSlipShowsEveryValueOfThePreview()
        {
            List<OutRecClass> page;
            string printed = Regex.Replace(PrintFromPreview("-layout", out page), @"\s", "");
            string[] shown = page.Where(o => o.IsPrint && !o.FieldName.ToString().StartsWith("<"))
                .Select(o => Regex.Replace(o.FieldName + string.Join("", o.Text), @"\s", "")).ToArray();
            Assert.Contains("HOUSYU_D_4_C115500,000", shown);
            Assert.Empty(shown.Where(s => !printed.Contains(s)));
        }

        /// <summary>The printed text has the preview's size: an amount is as wide in points as at its font in the preview.</summary>
        [Fact]
        public void PrintedTextHasThePreviewsSize()
        {
            List<OutRecClass> page;
            Match word = Regex.Match(PrintFromPreview("-bbox", out page), @"xMin=""([\d.]+)"" yMin=""[\d.]+"" xMax=""([\d.]+)"" yMax=""[\d.]+"">500,000<");
            float printed = float.Parse(word.Groups[2].Value) - float.Parse(word.Groups[1].Value), shown;
            using (var image = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(image))
                shown = g.MeasureString("500,000", page.Single(o => o.FieldName.ToString() == "HOUSYU_D_4_C115").Font).Width * 72f / g.DpiX;
            Assert.InRange(printed / shown, 0.95f, 1.05f);
        }

        /// <summary>白紙印刷, tab 源泉徴収票: each form ticked prints its pages; nothing ticked says so (M92).</summary>
        [Fact]
        public void BlankPaperPrintsEachFormOfTheWithholdingSlipTab()
        {
            _main.DataManager.T.Tables["KOBETU1"].Select("VIEWIDX = 1")[0]["C141"] = 250000m;
            _main.DataManager.ForcedInvokeCalculate();
            var messages = new NewDataWindow.AnsweringMessages();
            string[] forms = { "GENHYO_20_C", "GENHYO_16_H_C", "GENHYO_14_H", "GENHYO_15_H", "SOKATU_C" };
            ClickAndAnswer<PrintHakushiDialog>("白紙印刷", d =>
            {
                d.MessageMan = messages;
                var printers = (ComboBox)typeof(HandPrintDialogBase).GetField("comboBoxPrinters", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                printers.SelectedItem = PrinterManager.FilePrinterName;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(printers, new object[] { EventArgs.Empty });
                var print = (Button)typeof(HandPrintDialogBase).GetField("buttonPrintOut", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                print.PerformClick();
                var rows = All(d).OfType<DataGridView>().Single(g => g.Name == "handDataGridViewGENHYO").Rows.Cast<DataGridViewRow>();
                foreach (string id in forms)
                {
                    DataGridViewCell tick = rows.Single(r => HakushiFormList.IdOf(r) == id).Cells[HakushiFormList.CellTeishutsu];
                    tick.Value = true;
                    print.PerformClick();
                    tick.Value = false;
                }
            });

            Assert.Equal(new[] { "M92" }, messages.Shown.Select(m => m.ID));
            // One job a form, each with its pages (the municipality is on the slips and on the summary).
            var jobs = Directory.GetFiles(PrinterManager.FileFolder, "*.txt").GroupBy(f => Path.GetFileName(f).Substring(0, 3)).ToList();
            Assert.Equal(forms.Length, jobs.Count);
            Assert.All(jobs, j => Assert.Contains("千代田区", string.Join("", j.Select(File.ReadAllText))));
        }
    }
}
