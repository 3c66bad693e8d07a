// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the print document of a
// report (HandDocument, a System.Drawing.Printing.PrintDocument that draws its DrawClass list page by
// page, for a preview window or a printer) and the printer wrapper (PrinterManager).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class HandDocument : PrintDocument
    {
        private readonly DrawClassCollection drawClassList = new DrawClassCollection();
        private readonly List<KeyValuePair<DrawClass, int>> copies = new List<KeyValuePair<DrawClass, int>>();
        private int current;

        public PrintMode PrintMode = PrintMode.Print;
        /// <summary>Paper and printable areas, in hundredths of an inch.</summary>
        public RectangleF PaperRect = new RectangleF(0, 0, 827, 1169);
        public RectangleF PrintableRect = new RectangleF(0, 0, 827, 1169);
        /// <summary>True when the last print stopped before its end.</summary>
        public bool IsAbort;
        /// <summary>The items of each page of the last run, in page order.</summary>
        public List<List<OutRecClass>> Pages = new List<List<OutRecClass>>();

        public DrawClassCollection DrawClassList
        {
            get { return drawClassList; }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            BeginRun(e.PrintAction);
            if (copies.Count == 0) e.Cancel = true;
        }

        /// <summary>Starts a run: one run of pages per form and per copy (target flag) it prints.</summary>
        private void BeginRun(PrintAction action_)
        {
            Pages = new List<List<OutRecClass>>();
            copies.Clear();
            foreach (DrawClass d in drawClassList)
            {
                d.PrintAction = action_;
                d.PrintableRect = PrintableRect;
                d.CurPageNo = 1;
                foreach (Targets t in Enum.GetValues(typeof(Targets)))
                    if ((d.TargetFlags & (int)t) != 0) copies.Add(new KeyValuePair<DrawClass, int>(d, (int)t));
            }
            current = 0;
            IsAbort = false;
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            base.OnQueryPageSettings(e);
            if (current < copies.Count) e.PageSettings.Landscape = copies[current].Key.IsLandscape;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (e.Cancel || current >= copies.Count)
            {
                e.HasMorePages = false;
                return;
            }
            // A page range: the pages before it are drawn on a scratch page, those after it not at all.
            PrinterSettings ps = PrinterSettings;
            bool range = ps != null && ps.PrintRange == PrintRange.SomePages;
            bool more = true;
            if (range)
            {
                using (var scratch = new Bitmap(10, 10))
                using (Graphics sg = Graphics.FromImage(scratch))
                    while (more && Pages.Count + 1 < ps.FromPage) more = PrintOnePage(sg);
            }
            if (more) more = PrintOnePage(e.Graphics);
            e.HasMorePages = more && (!range || Pages.Count < ps.ToPage);
        }

        /// <summary>Draws the next page of the run on g_; false after the last page.</summary>
        private bool PrintOnePage(Graphics g_)
        {
            DrawClass d = copies[current].Key;
            GraphicsState state = g_.Save();
            try
            {
                // The offset kept for this kind of print (位置調整), and the 72% of the A5 print.
                PointF offset = new PrinterConfig(PrintMode).PageLocation;
                SizeF k = d.PageUnits(g_);
                g_.TranslateTransform(offset.X * k.Width, offset.Y * k.Height);
                if (PrintMode == PrintMode.MAGNIFICATION_HYOU_N) g_.ScaleTransform(0.72f, 0.72f);
                Pages.Add(d.DrawPage(g_, copies[current].Value));
            }
            finally
            {
                g_.Restore(state);
            }
            if (!d.OnMorePage()) current++;
            return current < copies.Count;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            IsAbort = e.Cancel || current < copies.Count;
            base.OnEndPrint(e);
        }

        /// <summary>Draws every page as an image (dpi_ dots per inch), as the preview window shows
        /// them; needs no printer. The items of each page are in Pages afterwards.</summary>
        public List<Bitmap> RenderPages(float dpi_ = 96f)
        {
            var images = new List<Bitmap>();
            BeginRun(PrintAction.PrintToPreview);
            while (current < copies.Count)
            {
                DrawClass d = copies[current].Key;
                float w = (d.IsLandscape ? 297f : 210f) / 25.4f * dpi_, h = (d.IsLandscape ? 210f : 297f) / 25.4f * dpi_;
                var bmp = new Bitmap((int)w, (int)h);
                bmp.SetResolution(dpi_, dpi_);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    PrintOnePage(g);
                }
                images.Add(bmp);
            }
            return images;
        }
    }

    /// <summary>The chosen printer and its settings.</summary>
    public partial class PrinterManager
    {
        public PrinterSettings PrinterSettings = new PrinterSettings();

        public PrinterManager()
        {
        }

        public PrinterManager(string printerName_)
        {
            SetPrinter(printerName_);
        }

        /// <summary>The printer last kept for a kind of print (or the default printer).</summary>
        public PrinterManager(PrintMode mode_)
            : this(LastPrinterName)
        {
        }

        public string PrinterName
        {
            get { return PrinterSettings.PrinterName; }
            set { SetPrinter(value); }
        }

        public short Copies
        {
            get { return PrinterSettings.Copies; }
            set { PrinterSettings.Copies = value; }
        }

        /// <summary>Whether the named printer is installed and usable.</summary>
        public bool IsValid(string printerName_)
        {
            if (string.IsNullOrEmpty(printerName_)) return false;
            if (printerName_ == FilePrinterName) return true;
            var s = new PrinterSettings { PrinterName = printerName_ };
            return s.IsValid;
        }

        public string PrinterStatus
        {
            get { return IsFilePrinter || PrinterSettings.IsValid ? "準備完了" : "使用できません"; }
        }

        public string PrinterDriver
        {
            get { return PrinterSettings.PrinterName; }
        }

        public string PrinterPort
        {
            get { return PrinterSettings.PrintFileName ?? ""; }
        }

        /// <summary>Paper and printable areas of the default page, in hundredths of an inch.</summary>
        public RectangleF PaperRect
        {
            get { return IsFilePrinter ? filePaper : PrinterSettings.DefaultPageSettings.Bounds; }
        }

        public RectangleF PrintableRect
        {
            get { return IsFilePrinter ? filePaper : PrinterSettings.DefaultPageSettings.PrintableArea; }
        }

        /// <summary>Shows the printer's properties; true when they were changed.</summary>
        public bool ShowProperty(IntPtr owner_, string printerName_)
        {
            PrinterName = printerName_;
            using (var dlg = new System.Windows.Forms.PrintDialog { PrinterSettings = PrinterSettings, UseEXDialog = true })
                return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>Keeps the chosen printer as the one the next dialog starts with.</summary>
        public void Save(string printerName_)
        {
            PrinterName = printerName_;
            LastPrinterName = printerName_;
        }

        public static string LastPrinterName = "";
    }
}
