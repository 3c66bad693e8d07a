// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): a printer that writes to files,
// offered beside the installed printers (a machine without printers still prints). Each printed page
// becomes an image (PNG) and a text file of the page's items ("field<TAB>text" per printed item),
// in PrinterManager.FileFolder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class PrinterManager
    {
        /// <summary>The name of the file printer in the printer lists.</summary>
        public const string FilePrinterName = "ファイルへ出力";

        /// <summary>Where the file printer writes its pages.</summary>
        public static string FileFolder = Path.Combine(Path.GetTempPath(), "Hotei37Print");

        private static int fileJob;

        /// <summary>A4 in hundredths of an inch: the paper of the file printer.</summary>
        private static readonly RectangleF filePaper = new RectangleF(0, 0, 827, 1169);

        /// <summary>The file printer prints to file (PrintToFile, PrintFileName = its name) on the default settings.</summary>
        private bool IsFilePrinter
        {
            get { return IsFile(PrinterSettings); }
        }

        internal static bool IsFile(System.Drawing.Printing.PrinterSettings settings_)
        {
            return settings_.PrintToFile && settings_.PrintFileName == FilePrinterName;
        }

        private void SetPrinter(string name_)
        {
            PrinterSettings.PrintToFile = name_ == FilePrinterName;
            if (PrinterSettings.PrintToFile) PrinterSettings.PrintFileName = FilePrinterName;
            else if (!string.IsNullOrEmpty(name_)) PrinterSettings.PrinterName = name_;
        }

        /// <summary>Writes the pages of a document: job number, page number, image and text.</summary>
        internal static void PrintToFiles(HandDocument document_)
        {
            Directory.CreateDirectory(FileFolder);
            int job = ++fileJob;
            List<Bitmap> images = document_.RenderPages();
            for (int i = 0; i < images.Count; i++)
            {
                string name = Path.Combine(FileFolder, string.Format("{0:D3}_{1:D3}", job, i + 1));
                using (Bitmap b = images[i]) b.Save(name + ".png", System.Drawing.Imaging.ImageFormat.Png);
                File.WriteAllLines(name + ".txt", new[] { document_.DocumentName }.Concat(
                    document_.Pages[i].Where(o => o.IsPrint).Select(o => o.FieldName + "\t" + string.Join("", o.Text))));
            }
        }
    }

    public partial class HandDocument
    {
        /// <summary>Prints on the chosen printer; the file printer writes the pages to files.</summary>
        public new void Print()
        {
            if (PrinterManager.IsFile(PrinterSettings)) PrinterManager.PrintToFiles(this);
            else base.Print();
        }
    }
}
