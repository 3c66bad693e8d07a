/*
 * Writes small report pages to PDF and reads them back with the pdftotext command, then checks the
 * text and each word's position. PdfTests builds a one-row DrawClass with Form, writes it with
 * ToPdf.Output into a per-test temporary folder, and inspects the result through PdfText, either
 * as plain text or as pdftotext's -bbox word boxes. PdfDialogTests drives HoteiPdfDialog through
 * reflection. It puts the export folder into a label, ticks grid rows by report ID and invokes the
 * print handler. The Answering manager records every message ID, so each test can compare the
 * exact message sequence and the files written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Hand.Fendevio.Hotei37.PDF;
using Hand.Fendevio.Lambda.Print;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.MahoujinCipher;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Security;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    /// <summary>
    /// The PDF output of the reports: a form (DrawClass) goes through ToPdf, HorizontalText and
    /// FontResolver into a PDF file, read back with pdftotext.
    /// </summary>
    public class PdfTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the Guid gives every test its own empty
        /// folder, and Dispose removes it with everything written inside.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "PdfTests" + Guid.NewGuid().ToString("N"));

        public PdfTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>A form of one data row (name C14, amount C15) with a text item per field.</summary>
        private static DrawClass Form(string name_, decimal amount_)
        {
            // The items below refer to this row's columns C14 and C15 by field name; DataRows
            // holds one group containing this single row.
            var table = new DataTable("KSYAIN1");
            table.Columns.Add("C14", typeof(string));
            table.Columns.Add("C15", typeof(decimal));
            table.Rows.Add(name_, amount_);
            // Fonts are sized in millimetres, so 4 mm type fits inside the 8 mm high range of each
            // item.
            var name = new OutRecClass { FieldName = new FieldNameClass("KSYAIN_D_1_C14"), Code = DrawCode.Text, Range = new RectangleF(20, 20, 80, 8), Font = new Font("ＭＳ 明朝", 4f, FontStyle.Regular, GraphicsUnit.Millimeter) };
            var amount = new OutRecClass { FieldName = new FieldNameClass("KSYAIN_D_1_C15"), Code = DrawCode.TextNr, Range = new RectangleF(20, 40, 80, 8), Font = new Font("ＭＳ ゴシック", 4f, FontStyle.Regular, GraphicsUnit.Millimeter) };
            // The amount item is numeric text, grouped and right-aligned: 1234567 with "{0:#,0}"
            // becomes "1,234,567", set against the right edge at 100 mm.
            amount.OutFormat.FormatString = "{0:#,0}";
            amount.Position.Alignment = StringAlignment.Far;
            // A plain frame with no field: it runs from 15 to 115 mm across and 15 to 55 mm down,
            // so it encloses both text items.
            var frame = new OutRecClass { Code = DrawCode.Rectangle, Range = new RectangleF(15, 15, 100, 40), Size = new SizeF(100, 40) };
            // DrawItems carries the items in their string form, so every change to an item must be
            // made before ToString is called.
            return new DrawClass { DataRows = new[] { new[] { table.Rows[0] } }, DrawItems = new List<string> { name.ToString(), amount.ToString(), frame.ToString() } };
        }

        /// <summary>
        /// The "-" output argument makes pdftotext write to standard output; options_ such as
        /// "-bbox" switch to its HTML form with a box for each word.
        /// </summary>
        internal static string PdfText(string path_, string options_ = "")
        {
            // The path is quoted so temporary folders with spaces still work; the exit code is not
            // checked, so a failed run shows up as missing text in the assertions.
            var psi = new ProcessStartInfo("pdftotext", options_ + " \"" + path_ + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                // Standard output is read to the end before WaitForExit, so a large output cannot
                // fill the pipe and block the child process.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void OutputWritesTheNameAndAmountOfTheForm()
        {
            string path = Path.Combine(dir, "slip.pdf");
            // No encryption and an empty password give a plain PDF that pdftotext can read
            // directly.
            new ToPdf(new List<DrawClass> { Form("山田 太郎", 1234567m) }).Output(path, PdfDefaultEncryption.None, "");

            string text = PdfText(path);
            Assert.Contains("山田 太郎", text);
            Assert.Contains("1,234,567", text);
        }

        [Fact]
        public void NegativeAmountIsPrintedWithTheTriangleMark()
        {
            string path = Path.Combine(dir, "minus.pdf");
            new ToPdf(new List<DrawClass> { Form("鈴木 花子", -9876m) }).Output(path, PdfDefaultEncryption.None, "");

            string text = PdfText(path);
            // The mark is drawn at half size, so the text comes out apart from the digits.
            Assert.Contains("△", text);
            Assert.Contains("9,876", text);
            // A negative amount carries no minus sign at all: -9876 comes out as "△" plus "9,876".
            Assert.DoesNotContain("-", text);
        }

        [Fact]
        public void VerticalItemIsWrittenDownTheColumn()
        {
            DrawClass form = Form("山田 太郎", 1m);
            var vertical = new OutRecClass { FieldName = new FieldNameClass("KSYAIN_D_1_C14"), Code = DrawCode.Text, IsVert = true, Range = new RectangleF(150, 20, 8, 60), Font = new Font("ＭＳ 明朝", 5f, FontStyle.Regular, GraphicsUnit.Millimeter) };
            form.DrawItems = new List<string> { vertical.ToString() };
            string path = Path.Combine(dir, "vertical.pdf");
            new ToPdf(new List<DrawClass> { form }).Output(path, PdfDefaultEncryption.None, "");

            // A vertical item puts each character on its own output line; the filter drops
            // whitespace-only lines and the form feed that ends the page, which also removes the
            // space in the name.
            string[] lines = PdfText(path).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "山", "田", "太", "郎" }, Array.FindAll(lines, l => l.Trim().Length > 0 && l != "\f"));
        }

        [Fact]
        public void JustifiedVerticalEraYearKeepsAllItsDigits()
        {
            // An era mark with a two-digit year, printed vertically with the justify flag at index
            // 1 set, must keep both "0" and "5".
            DrawClass form = Form("令05", 1m);
            var vertical = new OutRecClass { FieldName = new FieldNameClass("KSYAIN_D_1_C14"), Code = DrawCode.Text, IsVert = true, Range = new RectangleF(150, 20, 8, 60), Font = new Font("ＭＳ 明朝", 5f, FontStyle.Regular, GraphicsUnit.Millimeter) };
            vertical.IsJustify[1] = true;
            form.DrawItems = new List<string> { vertical.ToString() };
            string path = Path.Combine(dir, "era.pdf");
            new ToPdf(new List<DrawClass> { form }).Output(path, PdfDefaultEncryption.None, "");

            string text = PdfText(path);
            Assert.Contains("令", text);
            Assert.Contains("0", text);
            Assert.Contains("5", text);
        }

        [Fact]
        public void VerticalItemStaysInsideItsCell()
        {
            DrawClass form = Form("第12号", 1m);
            // The cell is only 6 mm wide for 5 mm type, so any glyph placed off its column would
            // show as a box outside the range.
            var vertical = new OutRecClass { FieldName = new FieldNameClass("KSYAIN_D_1_C14"), Code = DrawCode.Text, IsVert = true, Range = new RectangleF(150, 20, 6, 60), Font = new Font("ＭＳ 明朝", 5f, FontStyle.Regular, GraphicsUnit.Millimeter) };
            form.DrawItems = new List<string> { vertical.ToString() };
            string path = Path.Combine(dir, "cell.pdf");
            new ToPdf(new List<DrawClass> { form }).Output(path, PdfDefaultEncryption.None, "");

            // Each word's box as pdftotext -bbox gives it, against the cell from 150 to 156 mm (426.8 to 443.9 pt, as ToPdf converts mm).
            var words = System.Text.RegularExpressions.Regex.Matches(PdfText(path, "-bbox"), "xMin=\"([0-9.]+)\"[^>]*xMax=\"([0-9.]+)\"[^>]*>[^<]+</word>");
            // The count makes sure the loop actually checks the text; a missing word would
            // otherwise pass silently.
            Assert.Equal(3, words.Count);
            foreach (System.Text.RegularExpressions.Match word in words)
            {
                // InvariantCulture is needed because pdftotext always writes a dot as the decimal
                // separator, whatever the test machine's culture is.
                Assert.InRange(double.Parse(word.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), 426.8, 443.9);
                Assert.InRange(double.Parse(word.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture), 426.8, 443.9);
            }
        }

        [Fact]
        public void JustifiedLabelEndingInDigitsEndsAtTheRightEdgeOfItsCell()
        {
            // A label ending in a digit, justified across a 60 mm cell from 20 to 80 mm.
            DrawClass form = Form("令和5", 1m);
            var justified = new OutRecClass { FieldName = new FieldNameClass("KSYAIN_D_1_C14"), Code = DrawCode.Text, Range = new RectangleF(20, 20, 60, 8), Font = new Font("ＭＳ 明朝", 4f, FontStyle.Regular, GraphicsUnit.Millimeter) };
            justified.IsJustify[0] = true;
            form.DrawItems = new List<string> { justified.ToString() };
            string path = Path.Combine(dir, "justify.pdf");
            new ToPdf(new List<DrawClass> { form }).Output(path, PdfDefaultEncryption.None, "");

            // The digit's box as pdftotext -bbox gives it, against the cell's right edge at 80 mm (226.8 pt).
            string html = PdfText(path, "-bbox");
            var word = System.Text.RegularExpressions.Regex.Match(html, "xMax=\"([0-9.]+)\"[^>]*>5</word>");
            Assert.True(word.Success);
            double right = double.Parse(word.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            // The range accepts the digit ending up to about 6.8 pt short of the right edge and
            // 1.2 pt beyond it, so a justified label that stops early fails.
            Assert.InRange(right, 220.0, 228.0);
        }

        [Fact]
        public void EncryptionWithoutPasswordIsRefusedBeforeWriting()
        {
            string path = Path.Combine(dir, "locked.pdf");
            // Encryption with an empty password must fail as an ArgumentException, and the next
            // line proves the failure happens before any file is created.
            Assert.Throws<ArgumentException>(() => new ToPdf(new List<DrawClass> { Form("山田 太郎", 1m) }).Output(path, PdfDefaultEncryption.V4UsingAES, ""));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void EncryptedOutputOpensOnlyWithItsPassword()
        {
            string path = Path.Combine(dir, "locked.pdf");
            new ToPdf(new List<DrawClass> { Form("山田 太郎", 1m) }).Output(path, PdfDefaultEncryption.V4UsingAES, "secret");

            // ThrowsAny leaves open which exception PdfSharp raises for a wrong password; the
            // point is only that opening fails.
            Assert.ThrowsAny<Exception>(() => PdfReader.Open(path, "wrong", PdfDocumentOpenMode.Import));
            using (var document = PdfReader.Open(path, "secret", PdfDocumentOpenMode.Import))
            {
                // One DrawClass gives exactly one page.
                Assert.Equal(1, document.PageCount);
            }
        }

        [Fact]
        public void LayoutFontsResolveToJapaneseTrueTypeFontsOffWindows()
        {
            var resolver = new FontResolver();
            // System.Drawing on Mono reports ＭＳ 明朝 as its fallback "DejaVu Serif".
            Assert.Equal("MS Mincho", resolver.ResolveTypeface("DejaVu Serif", false, false).FaceName);
            // The sans fallback maps to the gothic face, as the serif fallback maps to mincho.
            Assert.Equal("MS Gothic", resolver.ResolveTypeface("DejaVu Sans", false, false).FaceName);
            byte[] font = resolver.GetFont("MS PGothic");
            // 00 01 00 00 is the TrueType sfnt version tag, so the bytes returned are a single
            // TrueType font and not a CFF font or a font collection.
            Assert.Equal(new byte[] { 0, 1, 0, 0 }, new[] { font[0], font[1], font[2], font[3] });
        }
    }

    /// <summary>
    /// The PDF output dialog (HoteiPdfDialog, as the print menu opens it; the licence check before it
    /// is left out): a checked report with entered data is written, and the dialog's own stops are a
    /// missing export folder (HOTEI185) and no report chosen (HOTEI179). Messages are taken by a
    /// message manager that answers with the default button.
    /// </summary>
    public class PdfDialogTests
    {
        /// <summary>
        /// Each ID is appended with ";" so a test can compare the whole sequence of messages as one
        /// string.
        /// </summary>
        private class Answering : Hand.Fendevio.FendevioCommon2.MessageManager
        {
            public string Shown = "";
            /// <summary>
            /// Setting Result to the accept button lets the dialog carry on as if the user had
            /// pressed the default button.
            /// </summary>
            protected override void Show(MessageInfo m) { Shown += m.ID + ";"; m.Result = m.AcceptButton; }
        }

        private static DataManager NewData()
        {
            var D = new DataManager();
            D.NewData();
            // The manager is set after NewData, so only messages raised during the export are
            // recorded.
            D.MessageManKobetu = new Answering();
            return D;
        }

        /// <summary>Opens the dialog, checks the given reports, exports to folder_ and returns the messages shown.</summary>
        private static string Export(DataManager D_, string folder_, params string[] ids_)
        {
            using (var dialog = new HoteiPdfDialog(D_, null))
            {
                // The dialog is shown without being modal so the call returns at once; its
                // controls then exist for the reflection below.
                dialog.Show();
                ((Control)typeof(HoteiPdfDialog).GetField("labelExportFolderPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = folder_;
                var grid = (DataGridView)typeof(HoteiPdfDialog).GetField("handDataGridView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Column 3 holds the report ID and column 1 the tick; Convert.ToString turns a
                    // null ID into "", which matches no requested ID.
                    if (Array.IndexOf(ids_, Convert.ToString(row.Cells[3].Value)) >= 0) row.Cells[1].Value = true;
                }
                // The click handler is invoked directly with a null sender, and the dialog is
                // disposed as soon as it returns.
                typeof(HoteiPdfDialog).GetMethod("buttonPrintOut_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }
            return ((Answering)D_.MessageManKobetu).Shown;
        }

        [Fact]
        public void EnteredPaymentReportIsWrittenAsPdf()
        {
            DataManager D = NewData();
            // A recipient and the fee paid to them (the fee row comes with the recipient).
            DataRow recipient = D.T.Tables["KJUKYU1"].NewRow();
            recipient["VIEWIDX"] = 1;
            recipient["C1"] = 1;
            recipient["C11"] = 201m;
            D.T.Tables["KJUKYU1"].Rows.Add(recipient);
            // Events stay on while the row is added, which creates the matching fee row; they are
            // off for the name edits so those edits start no further processing.
            D.InvokeEvent = false;
            recipient["C15"] = "鈴木 花子";
            // Select throws if the fee row was not created, so the test fails here and not later
            // in the export.
            DataRow fee = D.T.Tables["HOUSYU1"].Select("VIEWIDX = 1")[0];
            fee["C15"] = "鈴木 花子";
            fee["C115"] = 300000m;
            string dir = Path.Combine(Path.GetTempPath(), "PdfDialogTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Equal rather than Contains: HOTEI181 must be the only message shown during a
                // successful export.
                Assert.Equal("HOTEI181;", Export(D, dir, "HOUSYU_2"));

                string[] files = Directory.GetFiles(dir, "*.pdf", SearchOption.AllDirectories);
                Assert.Single(files);
                // Each report is written into a subfolder named after the report.
                Assert.Equal("報酬等の支払調書", Path.GetFileName(Path.GetDirectoryName(files[0])));
                string text = PdfTests.PdfText(files[0]);
                Assert.Contains("鈴木 花子", text);
                Assert.Contains("300,000", text);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WithholdingSlipsAndPaymentReportAreWrittenAsPdf()
        {
            // Two employees and two recipients with their payments (PrintTests.Fill), a paid amount
            // entered for each employee (KOBETU5 C1003, which the calculation carries into the
            // slip's 支払金額 KOBETU6 C1066), and the personal-number
            // IDs that the dialog asks for (KSYAIN1 C14, the fee statement's C15).
            var D = new DataManager { CipherD = new CipherDataManager(), LinkD = new LinkDataManager(), Version = "2.0", Edition = 2025, Ban = "37" };
            D.NewData();
            D.MessageManKobetu = new Answering();
            D["X_NENBUN"].I = 6;
            PrintTests.Fill(D);
            D.InvokeEvent = false;
            decimal[] salaries = { 4800000m, 3600000m };
            for (int i = 0; i < 2; i++)
            {
                DataRow paid = D.T.Tables["KOBETU5"].Select("VIEWIDX = " + (i + 1))[0];
                paid["C1003"] = salaries[i];
                // The Edit attribute marks the amount as entered, so the calculation keeps it and
                // carries it into the slip.
                paid["A_C1003"] = (byte)FieldAttribute.Edit;
                D.T.Tables["KSYAIN1"].Select("VIEWIDX = " + (i + 1))[0]["C14"] = "emp-" + (i + 1);
            }
            // Events are on only for the forced calculation and off again afterwards, so the ID
            // and payer edits below do not recalculate.
            D.InvokeEvent = true;
            D.ForcedInvokeCalculate();
            D.InvokeEvent = false;
            D.T.Tables["HOUSYU1"].Select("VIEWIDX = 1")[0]["C15"] = "rec-1";
            D["X_TYOSYUGIMUSYANM"].S = "株式会社テスト";
            string dir = Path.Combine(Path.GetTempPath(), "PdfDialogTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Assert.Equal("HOTEI181;", Export(D, dir, "GENHYO_15_PDF", "HOUSYU_2"));

                string slips = "", fees = "";
                foreach (string file in Directory.GetFiles(dir, "*.pdf", SearchOption.AllDirectories))
                {
                    // Files are sorted by their report subfolder; everything outside the
                    // withholding-slip folder counts as the fee statement.
                    if (Path.GetFileName(Path.GetDirectoryName(file)) == "給与所得の源泉徴収票") slips += PdfTests.PdfText(file);
                    else fees += PdfTests.PdfText(file);
                }
                Assert.Contains("山田太郎", slips);
                Assert.Contains("4,800,000", slips);
                Assert.Contains("田中花子", slips);
                Assert.Contains("3,600,000", slips);
                // The payer's name on the slips.
                Assert.Contains("株式会社テスト", slips);
                // The recipient's name and the 500,000 fee come from PrintTests.Fill.
                Assert.Contains("鈴木一郎", fees);
                Assert.Contains("500,000", fees);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void MissingExportFolderEndsWithItsMessage()
        {
            // The Guid makes sure the folder does not exist; Contains checks only that HOTEI185 is
            // among the messages shown.
            Assert.Contains("HOTEI185;", Export(NewData(), Path.Combine(Path.GetTempPath(), "no-such-folder-" + Guid.NewGuid().ToString("N"))));
        }

        [Fact]
        public void NoReportChosenEndsWithItsMessage()
        {
            // The temporary folder exists, so the only remaining stop is that no report ID was
            // passed to be ticked.
            Assert.Contains("HOTEI179;", Export(NewData(), Path.GetTempPath()));
        }
    }
}
