// Stand-in for the maker's deduction-declaration import library: reading a declaration data file.
//
// The file layout is this stand-in's own, a plain CSV (encoding as the program's text-file setting:
// UTF-8 or Shift_JIS):
//   line 1      headings: any of the items below, in any order; 社員No. is required.
//   later lines one employee's declarations each; an empty cell leaves that field as it is.
//               A cell may be quoted ("..." with "" for a quote) to hold a comma.
// The whole file is checked first; with any error nothing is written.
//
// Items (heading: where it goes in the employee's year-end adjustment data, table.column; the KOBETU
// rows of an employee are those whose VIEWIDX is the employee's KSYAIN1.C1):
//   社員No.                          the employee number, KSYAIN1.C11
//   年分                             optional: the year (western) the declarations are for; must be the data's
//   給与所得以外の所得の見積額          KOBETU8.C1903          (basic-deduction declaration)
//   配偶者氏名                        KOBETU2.C421           (spouse / dependants declaration)
//   配偶者生年月日 (yyyy/mm/dd)        KOBETU2.C1960, C1961, C425, C426 (era, year of the era, month, day)
//   配偶者給与収入 / 配偶者その他所得   KOBETU8.C1922 / C1924  (spouse-deduction declaration)
//   扶養親族n氏名, 扶養親族n生年月日,   KOBETU2.C441, C1980/C1981/C445/C446, C447, C448, each +20 per n (n = 1..10)
//   扶養親族n所得見積額, 扶養親族n同居 (同居 or empty)
//   一般生命保険料n, 一般生命保険料n区分 (新/旧)    KOBETU4.C807/C808, C817/C818, C827/C828, C1407/C1408 (n = 1..4)
//   介護医療保険料n                                 KOBETU4.C1417, C1427, C1477 (n = 1..3)
//   個人年金保険料n, 個人年金保険料n区分 (新/旧)    KOBETU4.C837/C838, C847/C848, C1437/C1438 (n = 1..3)
//   損害保険料n, 損害保険料n区分 (地震/旧長期)      KOBETU4.C878/C877, C888/C887 (n = 1..2)
//   社会保険料n                                     KOBETU4.C905, C915, C925 (n = 1..3)
//   小規模企業共済等掛金n                           KOBETU4.C931, C932, C933, C1465 (n = 1..4)
// Amounts are whole yen (commas allowed).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Hand.Fendevio.Lambda;
using Microsoft.VisualBasic.FileIO;

namespace Hand.Fendevio.NenchoDataImport
{
    /// <summary>The declarations of a file, checked against the data and ready to be written.</summary>
    public sealed class DeclarationFile
    {
        private enum Kind { Text, Amount, Date, Choice }

        private sealed class Item
        {
            public string Heading, Table;
            public string[] Columns;     // Date: era, year of the era, month, day (the entry columns; the calculation derives the rest)
            public Kind Kind;
            public string[] Choices;     // Choice: the values allowed besides empty
        }

        private static readonly List<Item> Items = MakeItems();

        private static List<Item> MakeItems()
        {
            var items = new List<Item>();
            Action<string, string, Kind, string[]> add = (heading, columns, kind, choices) =>
                items.Add(new Item { Heading = heading, Table = columns.Split('.')[0], Columns = columns.Split('.')[1].Split(','), Kind = kind, Choices = choices });
            string[] newOld = { "新", "旧" };
            add("給与所得以外の所得の見積額", "KOBETU8.C1903", Kind.Amount, null);
            add("配偶者氏名", "KOBETU2.C421", Kind.Text, null);
            add("配偶者生年月日", "KOBETU2.C1960,C1961,C425,C426", Kind.Date, null);
            add("配偶者給与収入", "KOBETU8.C1922", Kind.Amount, null);
            add("配偶者その他所得", "KOBETU8.C1924", Kind.Amount, null);
            for (int n = 1; n <= 10; n++)
            {
                int b = 441 + 20 * (n - 1);
                add("扶養親族" + n + "氏名", "KOBETU2.C" + b, Kind.Text, null);
                add("扶養親族" + n + "生年月日", string.Format("KOBETU2.C{0},C{1},C{2},C{3}", b + 1539, b + 1540, b + 4, b + 5), Kind.Date, null);
                add("扶養親族" + n + "所得見積額", "KOBETU2.C" + (b + 6), Kind.Amount, null);
                add("扶養親族" + n + "同居", "KOBETU2.C" + (b + 7), Kind.Choice, new[] { "同居" });
            }
            int[] life = { 807, 817, 827, 1407 }, care = { 1417, 1427, 1477 }, pension = { 837, 847, 1437 };
            for (int n = 1; n <= life.Length; n++)
            {
                add("一般生命保険料" + n, "KOBETU4.C" + life[n - 1], Kind.Amount, null);
                add("一般生命保険料" + n + "区分", "KOBETU4.C" + (life[n - 1] + 1), Kind.Choice, newOld);
            }
            for (int n = 1; n <= care.Length; n++)
            {
                add("介護医療保険料" + n, "KOBETU4.C" + care[n - 1], Kind.Amount, null);
            }
            for (int n = 1; n <= pension.Length; n++)
            {
                add("個人年金保険料" + n, "KOBETU4.C" + pension[n - 1], Kind.Amount, null);
                add("個人年金保険料" + n + "区分", "KOBETU4.C" + (pension[n - 1] + 1), Kind.Choice, newOld);
            }
            for (int n = 1; n <= 2; n++)
            {
                add("損害保険料" + n, "KOBETU4.C" + (868 + 10 * n), Kind.Amount, null);
                add("損害保険料" + n + "区分", "KOBETU4.C" + (867 + 10 * n), Kind.Choice, new[] { "地震", "旧長期" });
            }
            for (int n = 1; n <= 3; n++)
            {
                add("社会保険料" + n, "KOBETU4.C" + (895 + 10 * n), Kind.Amount, null);
            }
            int[] mutual = { 931, 932, 933, 1465 };
            for (int n = 1; n <= mutual.Length; n++)
            {
                add("小規模企業共済等掛金" + n, "KOBETU4.C" + mutual[n - 1], Kind.Amount, null);
            }
            return items;
        }

        private readonly List<KeyValuePair<DataRow, KeyValuePair<string, object>>> _values = new List<KeyValuePair<DataRow, KeyValuePair<string, object>>>();

        /// <summary>The faults found, one line each ("3行目: ..."); none when the file can be written.</summary>
        public List<string> Errors { get; } = new List<string>();

        /// <summary>Reads and checks path_ against data_ (the year nenbun_ of the Reiwa era).</summary>
        public static DeclarationFile Read(string path_, Encoding encoding_, DataSet data_, int nenbun_)
        {
            var file = new DeclarationFile();
            var lines = new List<string[]>();
            using (var parser = new TextFieldParser(path_, encoding_) { TextFieldType = FieldType.Delimited, Delimiters = new[] { "," }, HasFieldsEnclosedInQuotes = true })
            {
                try
                {
                    while (!parser.EndOfData) lines.Add(parser.ReadFields());
                }
                catch (MalformedLineException ex)
                {
                    file.Errors.Add(ex.LineNumber + "行目: 引用符が閉じていません");
                    return file;
                }
            }
            if (lines.Count == 0)
            {
                file.Errors.Add("ファイルにデータがありません");
                return file;
            }
            string[] headings = lines[0].Select(h => h.Trim()).ToArray();
            int keyIndex = Array.IndexOf(headings, "社員No.");
            int yearIndex = Array.IndexOf(headings, "年分");
            var columns = new Item[headings.Length];
            for (int c = 0; c < headings.Length; c++)
            {
                columns[c] = Items.FirstOrDefault(i => i.Heading == headings[c]);
                if (columns[c] == null && c != keyIndex && c != yearIndex)
                {
                    file.Errors.Add("1行目: 項目「" + headings[c] + "」は取り込めません");
                }
            }
            if (keyIndex < 0)
            {
                file.Errors.Add("1行目: 項目「社員No.」がありません");
                return file;
            }
            var seen = new HashSet<decimal>();
            for (int l = 1; l < lines.Count; l++)
            {
                string at = (l + 1) + "行目: ";
                string[] cells = lines[l];
                if (cells.Length != headings.Length)
                {
                    file.Errors.Add(at + "項目の数が見出しと違います");
                    continue;
                }
                if (yearIndex >= 0 && cells[yearIndex].Trim() != "" && cells[yearIndex].Trim() != (2018 + nenbun_).ToString())
                {
                    file.Errors.Add(at + "年分「" + cells[yearIndex] + "」がデータの年分(" + (2018 + nenbun_) + ")と違います");
                    continue;
                }
                decimal number;
                if (!decimal.TryParse(cells[keyIndex].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    file.Errors.Add(at + "社員No.「" + cells[keyIndex] + "」は数値ではありません");
                    continue;
                }
                if (!seen.Add(number))
                {
                    file.Errors.Add(at + "社員No." + number + "は二度目です");
                    continue;
                }
                DataRow employee = data_.Tables["KSYAIN1"].Rows.Cast<DataRow>().FirstOrDefault(r => r["C11"] != DBNull.Value && Convert.ToDecimal(r["C11"]) == number);
                if (employee == null)
                {
                    file.Errors.Add(at + "社員No." + number + "の社員がいません");
                    continue;
                }
                for (int c = 0; c < cells.Length; c++)
                {
                    string text = cells[c].Trim();
                    if (columns[c] == null || text == "")
                    {
                        continue;
                    }
                    DataRow row = data_.Tables[columns[c].Table].Rows.Cast<DataRow>().FirstOrDefault(r => Equals(Convert.ToString(r["VIEWIDX"]), Convert.ToString(employee["C1"])));
                    if (row == null)
                    {
                        file.Errors.Add(at + "社員No." + number + "の年末調整データ(" + columns[c].Table + ")がありません");
                        break;
                    }
                    object[] values = ValuesOf(columns[c], text);
                    if (values == null)
                    {
                        file.Errors.Add(at + columns[c].Heading + "「" + text + "」は取り込めません");
                        continue;
                    }
                    for (int k = 0; k < values.Length; k++)
                    {
                        string column = columns[c].Columns[k];
                        file._values.Add(new KeyValuePair<DataRow, KeyValuePair<string, object>>(row, new KeyValuePair<string, object>(column,
                            System.Convert.ChangeType(values[k], row.Table.Columns[column].DataType, CultureInfo.InvariantCulture))));
                    }
                }
            }
            return file;
        }

        /// <summary>Writes the declarations into the data.</summary>
        public void Apply()
        {
            foreach (var v in _values)
            {
                v.Key[v.Value.Key] = v.Value.Value;
            }
        }

        /// <summary>The values of one cell for the item's columns, or null when it does not fit.</summary>
        private static object[] ValuesOf(Item item_, string text_)
        {
            switch (item_.Kind)
            {
                case Kind.Amount:
                    decimal amount;
                    if (decimal.TryParse(text_, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out amount))
                    {
                        return new object[] { amount };
                    }
                    return null;
                case Kind.Date:
                    DateTime date;
                    if (!DateTime.TryParseExact(text_, new[] { "yyyy/M/d", "yyyy-M-d", "yyyy.M.d" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    {
                        return null;
                    }
                    // The era of the date and the year within it, as the adjustment data keeps birth dates.
                    var wareki = new List<int>();
                    Utility.DateTimeToWareki(date, wareki);
                    return wareki[0] == 0 ? null : new object[] { Utility.GengoShortString(wareki[0]), wareki[1], wareki[2], wareki[3] };
                case Kind.Choice:
                    return item_.Choices.Contains(text_) ? new object[] { text_ } : null;
                default:
                    return new object[] { text_ };
            }
        }
    }
}
