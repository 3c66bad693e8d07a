// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): small helpers the product's
// print code calls, and the printer settings of a print mode.
using System;
using System.Data;
using System.Drawing;

namespace Hand.Fendevio.Lambda.Print
{
    public static partial class PrintUtility
    {
        /// <summary>Number of rows of the table that match the filter (empty: all rows).</summary>
        public static int RecordCount(DataTable table_, string filter_ = "")
        {
            return table_.Select(filter_ ?? string.Empty).Length;
        }
    }

    /// <summary>Saved printer settings of one print mode: the page offset and the OCR font.</summary>
    public partial class PrinterConfig
    {
        private static readonly System.Collections.Generic.Dictionary<PrintMode, PrinterConfig> saved = new System.Collections.Generic.Dictionary<PrintMode, PrinterConfig>();
        private readonly PrintMode mode;

        public PointF PageLocation;
        public string OcrFontName = "OCR-B";

        public PrinterConfig(PrintMode mode_)
        {
            mode = mode_;
            PrinterConfig c;
            if (saved.TryGetValue(mode_, out c))
            {
                PageLocation = c.PageLocation;
                OcrFontName = c.OcrFontName;
            }
        }

        public void Save()
        {
            saved[mode] = new PrinterConfig(mode) { PageLocation = PageLocation, OcrFontName = OcrFontName };
        }
    }
}

namespace Hand.Misc
{
    public static partial class StringExtensions
    {
        public static bool IsNullOrEmpty(this string s_)
        {
            return string.IsNullOrEmpty(s_);
        }
    }
}
