// Stand-in for the maker's log library (Hand.Fendevio.FendevioLog): the personal-number log, to which
// the PDF output dialog (HoteiPdfDialog) adds a line for each form written with personal numbers.
// Written from that caller. Each line goes to a tab-separated text file (LogFilePath).
using System;
using System.IO;
using System.Text;

namespace Hand.Fendevio.FendevioLog
{
    /// <summary>What was done with the personal numbers.</summary>
    public enum FendevioMyNumberLogType
    {
        /// <summary>Statutory reports printed (or written to PDF) with personal numbers.</summary>
        WriteMLog_PrintHotei,
    }

    /// <summary>Writes the personal-number log.</summary>
    public partial class FendevioLogControl
    {
        /// <summary>The log in use (null: no log is kept).</summary>
        public static FendevioLogControl IsFendevioLogControl { get; set; } = new FendevioLogControl();

        /// <summary>The file the lines go to.</summary>
        public string LogFilePath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Fendevio", "MyNumberLog.txt");

        /// <summary>Adds a line: time, kind, data ID and the details.</summary>
        public void ExecWriteMLog_Print(FendevioMyNumberLogType type_, string dataID_, string[] details_)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
            string line = string.Join("\t", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), type_.ToString(), dataID_ ?? "", string.Join("\t", details_ ?? new string[0]));
            File.AppendAllText(LogFilePath, line + Environment.NewLine, Encoding.UTF8);
        }
    }
}
