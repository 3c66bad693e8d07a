// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the small utilities the product's
// calculations, data and forms call (rounding, era dates, field names, form sizes). Written from the callers.
// Other parts add members they alone need as further `partial class Utility` parts.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public partial class Utility
    {
        #region attributes and field names
        /// <summary>True when a field with this attribute is filled by the calculation: false for a field
        /// entered by the user (2), a computed value the user overwrote (3, kept as it stands) and one kept from a conversion.</summary>
        public static bool DataFieldInputCheck(byte attribute_)
        {
            return attribute_ != (byte)FieldAttribute.Edit && attribute_ != (byte)FieldAttribute.Select && attribute_ != (byte)FieldAttribute.BACKUP;
        }

        public static bool DataFieldInputCheck(FieldAttribute attribute_) { return DataFieldInputCheck((byte)attribute_); }

        /// <summary>The same check for a column of a row, by its attribute column "A_" + column.</summary>
        public static bool DataFieldInputCheck(DataRow row_, object column_)
        {
            string name = column_ is DataColumn ? ((DataColumn)column_).ColumnName : Convert.ToString(column_);
            if (row_ == null || !row_.Table.Columns.Contains("A_" + name)) return true;
            object a = row_["A_" + name];
            return a == DBNull.Value || DataFieldInputCheck(Convert.ToByte(a));
        }

        /// <summary>Column of a detail field: "HIFUDO_D_1_C14" gives "C14" (a name without "_D_" is returned as it is).</summary>
        public static string GetColumnName(string fieldNo_)
        {
            if (fieldNo_ == null) return "";
            int i = fieldNo_.IndexOf("_D_");
            if (i < 0) return fieldNo_;
            int j = fieldNo_.IndexOf('_', i + 3);
            return j < 0 ? fieldNo_ : fieldNo_.Substring(j + 1);
        }

        /// <summary>Table of a detail field: "HIFUDO_D_1_C14" gives "HIFUDO1".</summary>
        public static string GetTableName(string fieldNo_)
        {
            if (fieldNo_ == null) return "";
            int i = fieldNo_.IndexOf("_D_");
            if (i < 0) return "";
            int j = fieldNo_.IndexOf('_', i + 3);
            return fieldNo_.Substring(0, i) + (j < 0 ? fieldNo_.Substring(i + 3) : fieldNo_.Substring(i + 3, j - i - 3));
        }

        private static DataRow _dummyRow;
        /// <summary>A row belonging to no data, for lists that do not depend on a row.</summary>
        public static DataRow GetDummyDataRow()
        {
            if (_dummyRow == null) _dummyRow = new DataTable("DUMMY").NewRow();
            return _dummyRow;
        }

        public static bool IsNullOrEmpty(string value_) { return string.IsNullOrEmpty(value_); }
        #endregion

        #region numbers
        public static decimal NegativeToZero(decimal value_) { return value_ < 0 ? 0 : value_; }
        public static int NegativeToZero(int value_) { return value_ < 0 ? 0 : value_; }
        public static long NegativeToZero(long value_) { return value_ < 0 ? 0 : value_; }

        /// <summary>Rounds toward zero to a multiple of 10^<paramref name="digits_"/> (0: whole yen; 3: thousands).</summary>
        public static decimal RoundDown(decimal value_, int digits_)
        {
            decimal p = Pow10(digits_);
            return decimal.Truncate(value_ / p) * p;
        }

        /// <summary>Rounds away from zero to a multiple of 10^<paramref name="digits_"/>.</summary>
        public static decimal RoundUp(decimal value_, int digits_)
        {
            decimal p = Pow10(digits_);
            decimal q = value_ / p;
            decimal t = decimal.Truncate(q);
            if (t != q) t += value_ > 0 ? 1 : -1;
            return t * p;
        }

        private static decimal Pow10(int digits_)
        {
            decimal p = 1;
            for (int i = 0; i < Math.Abs(digits_); i++) p *= 10;
            return digits_ >= 0 ? p : 1 / p;
        }

        /// <summary>a / b, or 0 when b is 0.</summary>
        public static decimal CalcDivision(decimal a_, decimal b_) { return b_ == 0 ? 0 : a_ / b_; }

        public static decimal Smallest(decimal[] values_)
        {
            decimal m = values_[0];
            foreach (decimal v in values_) if (v < m) m = v;
            return m;
        }

        public static decimal Biggest(decimal[] values_)
        {
            decimal m = values_[0];
            foreach (decimal v in values_) if (v > m) m = v;
            return m;
        }
        #endregion

        #region strings
        /// <summary>True when the value holds a character other than half-width letters and digits (the callers reject it).</summary>
        public static bool IsAlphameric(object value_)
        {
            string s = Convert.ToString(value_) ?? "";
            foreach (char c in s)
                if (!((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'))) return true;
            return false;
        }

        /// <summary>Replaces the characters a file name may not hold by "_".</summary>
        public static string ValidateFileName(string name_)
        {
            if (name_ == null) return "";
            StringBuilder sb = new StringBuilder(name_);
            foreach (char c in Path.GetInvalidFileNameChars()) sb.Replace(c, '_');
            foreach (char c in "\\/:*?\"<>|") sb.Replace(c, '_');
            return sb.ToString();
        }

        /// <summary>Shortens a text to <paramref name="length_"/> characters, putting "..." in the middle.</summary>
        public static string GetEllipsisString(string text_, int length_)
        {
            if (text_ == null || text_.Length <= length_) return text_ ?? "";
            if (length_ <= 3) return text_.Substring(0, length_);
            int head = (length_ - 3) / 2;
            int tail = length_ - 3 - head;
            return text_.Substring(0, head) + "..." + text_.Substring(text_.Length - tail);
        }

        /// <summary>Breaks a text into at most <paramref name="lines_"/> lines of <paramref name="width_"/>
        /// half-width columns (a full-width character counts two), joined by new lines.</summary>
        public static string ConvertMultiLineData(string text_, int lines_, int width_)
        {
            if (string.IsNullOrEmpty(text_)) return "";
            List<string> result = new List<string>();
            foreach (string part in text_.Replace("\r\n", "\n").Split('\n'))
            {
                StringBuilder line = new StringBuilder();
                int w = 0;
                foreach (char c in part)
                {
                    int cw = c < 0x80 || (c >= 0xFF61 && c <= 0xFF9F) ? 1 : 2;
                    if (w + cw > width_) { result.Add(line.ToString()); line.Clear(); w = 0; }
                    line.Append(c); w += cw;
                }
                result.Add(line.ToString());
            }
            if (result.Count > lines_) result.RemoveRange(lines_, result.Count - lines_);
            return string.Join(Environment.NewLine, result.ToArray());
        }
        #endregion

        #region era dates
        // Era numbers: 1 明治, 2 大正, 3 昭和, 4 平成, 5 令和.
        private static readonly string[] EraNames = { "", "明治", "大正", "昭和", "平成", "令和" };
        private static readonly string[] EraShort = { "", "明", "大", "昭", "平", "令" };
        private static readonly string[] EraLetter = { "", "M", "T", "S", "H", "R" };
        private static readonly DateTime[] EraStart =
        {
            DateTime.MinValue, new DateTime(1868, 1, 25), new DateTime(1912, 7, 30), new DateTime(1926, 12, 25),
            new DateTime(1989, 1, 8), new DateTime(2019, 5, 1),
        };

        /// <summary>Era number of an era name ("令", "令和", "R" or the number itself); 0 when unknown.</summary>
        public static int GengoNo(string era_)
        {
            if (string.IsNullOrEmpty(era_)) return 0;
            string e = era_.Trim();
            for (int i = 1; i < EraNames.Length; i++)
                if (e == EraNames[i] || e == EraShort[i] || string.Equals(e, EraLetter[i], StringComparison.OrdinalIgnoreCase)) return i;
            int n;
            return int.TryParse(e, out n) && n > 0 && n < EraNames.Length ? n : 0;
        }

        /// <summary>One-character era name of an era number (5 gives "令").</summary>
        public static string GengoShortString(int gengoNo_)
        {
            return gengoNo_ > 0 && gengoNo_ < EraShort.Length ? EraShort[gengoNo_] : "";
        }

        /// <summary>Full era name of a short one ("令" gives "令和").</summary>
        public static string GengoFromShort(string era_)
        {
            int n = GengoNo(era_);
            return n == 0 ? (era_ ?? "") : EraNames[n];
        }

        /// <summary>Japanese-era date of <paramref name="date_"/> into <paramref name="wareki_"/>: era number, year, month, day.</summary>
        public static void DateTimeToWareki(DateTime date_, List<int> wareki_)
        {
            wareki_.Clear();
            for (int i = EraStart.Length - 1; i >= 1; i--)
            {
                if (date_ >= EraStart[i])
                {
                    wareki_.Add(i);
                    wareki_.Add(date_.Year - EraStart[i].Year + 1);
                    wareki_.Add(date_.Month);
                    wareki_.Add(date_.Day);
                    return;
                }
            }
            wareki_.Add(0); wareki_.Add(date_.Year); wareki_.Add(date_.Month); wareki_.Add(date_.Day);
        }

        /// <summary>Date of a Japanese-era date (throws when it is no date).</summary>
        public static DateTime WarekiToDateTime(int gengoNo_, int year_, int month_, int day_)
        {
            if (gengoNo_ <= 0 || gengoNo_ >= EraStart.Length) throw new ArgumentOutOfRangeException("gengoNo_");
            return new DateTime(EraStart[gengoNo_].Year + year_ - 1, month_, day_);
        }
        #endregion

        #region conversion
        /// <summary>Copies last year's data (D.OldT) into the data: every table and column both have,
        /// except the tables named in <paramref name="excludeTables_"/>; with <paramref name="withMain_"/> the
        /// header fields too. False when the copy failed.</summary>
        public static bool MoveToNewDB(DataManager D, IList<string> excludeTables_, bool withMain_)
        {
            bool inv = D.InvokeEvent;
            D.InvokeEvent = false;
            try
            {
                foreach (DataTable src in D.OldT.Tables)
                {
                    DataTable dst = D.T.Tables[src.TableName];
                    if (dst == null || (excludeTables_ != null && excludeTables_.Contains(src.TableName))) continue;
                    if (src.TableName == DataManager.MainTableName && !withMain_) continue;
                    if (src.TableName == DataManager.MainTableName) dst.Rows.Clear();
                    foreach (DataRow r in src.Rows)
                    {
                        if (r.RowState == DataRowState.Deleted) continue;
                        DataRow n = dst.NewRow();
                        foreach (DataColumn c in src.Columns)
                        {
                            if (!dst.Columns.Contains(c.ColumnName) || r[c] == DBNull.Value) continue;
                            try { n[c.ColumnName] = DataManager.ConvertTo(r[c], dst.Columns[c.ColumnName].DataType); }
                            catch (FormatException) { }
                            catch (InvalidCastException) { }
                            catch (OverflowException) { }
                        }
                        dst.Rows.Add(n);
                    }
                }
                DataRow main = D.MainRow;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally { D.InvokeEvent = inv; }
        }
        #endregion

        #region forms and program
        /// <summary>A length in pixels at 96 dpi scaled to the dpi of the window <paramref name="handle_"/>.</summary>
        public static int AdjustDPI(IntPtr handle_, int value_)
        {
            try
            {
                using (Graphics g = Graphics.FromHwnd(handle_)) return (int)Math.Round(value_ * g.DpiX / 96f);
            }
            catch (Exception) { return value_; }
        }

        public static void FormSizeChange(Form form_, Size size_) { form_.Size = Scale(form_, size_); }
        public static void FormMinimumSizeChange(Form form_, Size size_) { form_.MinimumSize = Scale(form_, size_); }
        public static void FormMaximumSizeChange(Form form_, Size size_) { form_.MaximumSize = Scale(form_, size_); }

        private static Size Scale(Form form_, Size size_)
        {
            return new Size(AdjustDPI(form_.Handle, size_.Width), AdjustDPI(form_.Handle, size_.Height));
        }
        #endregion
    }
}
