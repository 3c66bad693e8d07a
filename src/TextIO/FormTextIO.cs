/*
 * Writes the chosen tables of the data set to one CSV or tab-separated file each in a chosen
 * folder, or reads them back from such files. The constructor builds a check box and a TextIOTable
 * for each row of TABLES, each with a definition that maps every column to a heading of its own
 * name. Execute checks the folder and the selection, then runs Write or Read for each checked
 * table. Read replaces a table's rows, marks the data modified and sets IsCalc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Microsoft.VisualBasic.FileIO;
using MessageManager = Hand.Fendevio.FendevioCommon2.MessageManager;

namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// テキストファイルの読込・出力 of the entered tables (FormMain opens it for 出力; the pattern-based
    /// import of other programs' files is FormTextIO3). Each table is one file (TextIOTable) whose
    /// definition (TextIODef) maps every column of the table to the heading of the same name; each
    /// data line starts with the table's identifier, so 読込 takes back exactly what 出力 wrote.
    /// </summary>
    public class FormTextIO : FormBase
    {
        /// <summary>
        /// Fixed when the form is created; it sets the title, the labels and whether Execute calls
        /// Write or Read.
        /// </summary>
        public enum TextIO
        {
            読込,
            出力,
        }

        /// <summary>The tables written and read, with the title each file is named after.</summary>
        private static readonly string[,] TABLES =
        {
            { "KSITYO1", "市町村情報" },
            { "KSYAIN1", "社員情報" },
            { "KJUKYU1", "受給者情報" },
            { "KFUDOU1", "不動産情報" },
            { "KMESAI1", "給与・賞与データ" },
            { "GOTRAN1", "支払毎入力" },
        };

        private readonly TextIO textIO;
        private readonly DataManager dataManager;
        private readonly MessageManager M;
        /// <summary>
        /// One entry per row of TABLES, in the same order, each holding its check box.
        /// </summary>
        private readonly List<TextIOTable> tables = new List<TextIOTable>();
        private readonly TextBox textBoxFolder = new TextBox { Width = 380 };
        /// <summary>
        /// Both radio buttons sit in the same panel, so checking one clears the other; CSV starts
        /// checked.
        /// </summary>
        private readonly RadioButton radioCSV = new RadioButton { Text = "CSV形式（カンマ区切り）", AutoSize = true, Checked = true };
        private readonly RadioButton radioText = new RadioButton { Text = "テキスト形式（タブ区切り）", AutoSize = true };

        /// <summary>True once 読込 has changed the data (FormMain then recalculates).</summary>
        public bool IsCalc { get; private set; }

        public FormTextIO(FormMain form_, TextIO textIO_, DataManager D_, MessageManager M_, CalcManager calc_)
        {
            textIO = textIO_;
            dataManager = D_;
            M = M_;
            Text = "テキストファイルの" + (textIO_ == TextIO.出力 ? "出力" : "読込");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 400);

            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, Padding = new Padding(12) };
            flow.Controls.Add(new Label { Text = textIO_ == TextIO.出力 ? "出力するデータ" : "読み込むデータ", AutoSize = true });
            // Definitions are built here from the data set's current columns, so each table named
            // in TABLES has to exist in dataManager.T when the form opens.
            for (int i = 0; i < TABLES.GetLength(0); i++)
            {
                var check = new CheckBox { Text = TABLES[i, 1], AutoSize = true };
                flow.Controls.Add(check);
                tables.Add(new TextIOTable(TABLES[i, 0], TABLES[i, 1], check, Definition(TABLES[i, 0], TABLES[i, 1])));
            }
            flow.Controls.Add(radioCSV);
            flow.Controls.Add(radioText);
            flow.Controls.Add(new Label { Text = "フォルダ", AutoSize = true });
            var folderRow = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            var browse = new Button { Text = "参照(&R)...", AutoSize = true };
            browse.Click += (s, e) =>
            {
                using (var dialog = new FolderBrowserDialog { SelectedPath = textBoxFolder.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK) textBoxFolder.Text = dialog.SelectedPath;
                }
            };
            folderRow.Controls.Add(textBoxFolder);
            folderRow.Controls.Add(browse);
            flow.Controls.Add(folderRow);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
            var close = new Button { Text = "閉じる(&C)", DialogResult = DialogResult.Cancel, AutoSize = true };
            var run = new Button { Text = textIO_ == TextIO.出力 ? "出力(&O)" : "読込(&I)", AutoSize = true };
            run.Click += (s, e) => Execute();
            buttons.Controls.Add(close);
            buttons.Controls.Add(run);
            Controls.Add(flow);
            Controls.Add(buttons);
            CancelButton = close;
            // The folder starts at the user's documents folder.
            textBoxFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        /// <summary>The file definition of a table: every column under its own name.</summary>
        private TextIODef Definition(string table_, string title_)
        {
            DataTable table = dataManager.T.Tables[table_];
            var mappings = new string[table.Columns.Count, 2];
            // Each mapping pairs a column's name with itself, so the heading written for a column
            // is its own name and Read finds the column again by that name.
            for (int c = 0; c < table.Columns.Count; c++)
            {
                mappings[c, 0] = table.Columns[c].ColumnName;
                mappings[c, 1] = table.Columns[c].ColumnName;
            }
            // Tables with a VIEWIDX column are written in VIEWIDX order; the others in the order
            // Select returns them.
            return new TextIODef(table_, title_, table_, new[] { mappings }, table_, "", "", "") { TableName_Main = table_, SortCol = table.Columns.Contains("VIEWIDX") ? "VIEWIDX" : "" };
        }

        /// <summary>The folder, file kind and tables chosen on the form.</summary>
        public string Folder { get { return textBoxFolder.Text; } set { textBoxFolder.Text = value; } }
        public bool IsCSV { get { return radioCSV.Checked; } set { radioCSV.Checked = value; radioText.Checked = !value; } }
        /// <summary>
        /// An identifier not in TABLES makes Find return null, and the call then throws.
        /// </summary>
        public void Check(string table_, bool checked_) { tables.Find(t => t.Id == table_).CheckBox.Checked = checked_; }

        private string FilePath(TextIOTable table_)
        {
            // The extension follows the chosen kind: .csv for CSV, .txt for tab-separated.
            return Path.Combine(Folder, table_.FileName + (IsCSV ? ".csv" : ".txt"));
        }

        private static Encoding FileEncoding
        {
            // A TextEncoding setting of 1 selects UTF-8; any other value selects code page 932
            // (Shift_JIS), for both writing and reading.
            get { return ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding(932); }
        }

        /// <summary>Writes or reads the checked tables; false (with a message) when it could not.</summary>
        public bool Execute()
        {
            // Both checks run before any file is opened, so a missing folder or an empty selection
            // changes nothing.
            if (!Directory.Exists(Folder))
            {
                M.MessageShow(new MessageState { Type = 0, Message = "フォルダが存在しません。", DetailMessage = Folder });
                return false;
            }
            List<TextIOTable> chosen = tables.FindAll(t => t.CheckBox.Checked);
            if (chosen.Count == 0)
            {
                M.MessageShow(new MessageState { Type = 0, Message = "対象のデータを選択してください。" });
                return false;
            }
            // An exception ends the loop, so tables before the failing one are already written or
            // read and later ones are untouched; the message shows the exception's text.
            try
            {
                foreach (TextIOTable table in chosen)
                {
                    if (textIO == TextIO.出力) Write(table); else Read(table);
                }
            }
            catch (Exception ex)
            {
                M.MessageShow(new MessageState { Type = 0, Message = ex.Message });
                return false;
            }
            M.MessageShow(new MessageState { Type = 1, Message = (textIO == TextIO.出力 ? "出力" : "読込") + "しました。", DetailMessage = Folder });
            return true;
        }

        /// <summary>A heading line (識別子 and the field names), then one line per row in order.</summary>
        private void Write(TextIOTable table_)
        {
            DataTable table = dataManager.T.Tables[table_.TextIODef.TableName_Main];
            string separator = IsCSV ? "," : "\t";
            using (var writer = new StreamWriter(FilePath(table_), false, FileEncoding))
            {
                // The field order is taken once from the Mappings keys, so the heading and every
                // data line list the columns in the same order.
                var fields = new List<string>(table_.Mappings.Keys);
                // The heading starts with 識別子 in the identifier's place; Read takes the first line
                // as the heading and never matches it as data.
                writer.WriteLine("識別子" + separator + string.Join(separator, fields.ConvertAll(f => Quote(table_.Mappings[f]))));
                foreach (DataRow row in table.Select("", table_.TextIODef.SortCol))
                {
                    // The invariant culture keeps numbers and dates independent of the machine's
                    // regional settings, matching how Read converts them back.
                    var values = fields.ConvertAll(f => Quote(Convert.ToString(row[f], CultureInfo.InvariantCulture)));
                    // Each line begins with IdentifierOut, which Read compares with IdentifierIn
                    // to keep only this table's lines.
                    writer.WriteLine(table_.TextIODef.IdentifierOut + separator + string.Join(separator, values));
                }
            }
        }

        private string Quote(string value_)
        {
            // Tab-separated files have no quoting, so a tab inside a value becomes a space: "a\tb"
            // is written as "a b".
            if (!IsCSV) return value_.Replace("\t", " ");
            // A CSV value holding a comma, quote or line break is enclosed in quotes with inner
            // quotes doubled: a,"b is written as "a,""b".
            return value_.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value_ : "\"" + value_.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Replaces the table's rows with the file's lines of its identifier.</summary>
        private void Read(TextIOTable table_)
        {
            DataTable table = dataManager.T.Tables[table_.TextIODef.TableName_Main];
            var lines = new List<string[]>();
            string[] heading = null;
            // The parser uses the same encoding and separator as Write, and honours quotes only
            // for CSV, matching Quote.
            using (var parser = new TextFieldParser(FilePath(table_), FileEncoding))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(IsCSV ? "," : "\t");
                // Spaces are kept so values come back exactly as they were written.
                parser.TrimWhiteSpace = false;
                parser.HasFieldsEnclosedInQuotes = IsCSV;
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    // The first line is the heading; later lines are kept only when their first
                    // field is one of IdentifierIn's comma-separated identifiers, so with "A,B"
                    // lines starting A or B are kept.
                    if (heading == null) heading = fields;
                    else if (Array.IndexOf(table_.TextIODef.IdentifierIn.Split(','), fields[0]) >= 0) lines.Add(fields);
                }
            }
            // DataManager events are switched off while rows are replaced, and the finally block
            // restores the previous setting even when a conversion throws.
            bool invoke = dataManager.InvokeEvent;
            dataManager.InvokeEvent = false;
            try
            {
                // The rows are cleared first, so an empty file, or one with no matching lines,
                // leaves the table empty.
                table.Rows.Clear();
                foreach (string[] fields in lines)
                {
                    DataRow row = table.NewRow();
                    // Field 0 is the identifier, so columns start at 1; a line shorter than the
                    // heading leaves its remaining columns at their defaults.
                    for (int i = 1; i < heading.Length && i < fields.Length; i++)
                    {
                        string column;
                        // A heading absent from Mappings, or mapped to a column the table lacks,
                        // is skipped.
                        if (!table_.Mappings.TryGetValue(heading[i], out column) || !table.Columns.Contains(column)) continue;
                        DataColumn col = table.Columns[column];
                        // An empty field becomes DBNull for non-string columns and stays "" for
                        // strings; other text converts with the invariant culture, so "12.5" reads
                        // as 12.5 in a decimal column, and text that cannot convert throws into
                        // Execute's message.
                        row[col] = fields[i] == "" && col.DataType != typeof(string) ? (object)DBNull.Value : Convert.ChangeType(fields[i], col.DataType, CultureInfo.InvariantCulture);
                    }
                    table.Rows.Add(row);
                }
            }
            finally
            {
                dataManager.InvokeEvent = invoke;
            }
            // Reached only when the table was filled without an exception; IsCalc tells the caller
            // to recalculate.
            dataManager.Modified = true;
            IsCalc = true;
        }
    }
}
