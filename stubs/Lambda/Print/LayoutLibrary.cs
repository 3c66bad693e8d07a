// Stand-in for the maker's library of report layouts (HoteiPrn37.dll), which cannot be had.
// It serves each print ID a plain layout: the fields that the product's Draw class names in its
// code (the string constants its methods compare a field name with: switch cases such as
// "KSYAIN_D_1_C14", "KKIHON_T_3_1_1", "X_NENBUN"; the form's own table fields it looks up in the
// DataManager, such as "GHOTEI_T_2_1_3"), the fields printed together with those (headerGroups) and
// the columns of the data rows it has picked that hold a value, placed in reading order as text lines
// on an A4 page. An item has as many text lines as the Draw class fills (outrec_.Text[1] = ...).
// Slots with more rows than one page holds repeat as a table, so records run on over the pages the
// Draw class counts (MaxPageNo).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Lambda.Print
{
    public static partial class LayoutLibrary
    {
        private static readonly Regex fieldPattern = new Regex(@"^([A-Z][A-Z0-9]*_D_\d+_C\d+|[A-Z][A-Z0-9]*_T_\d+(_\d+)*|X_[A-Za-z0-9_]+|PRINT_[A-Z]+(-PDF)?)$");
        private static readonly Dictionary<Type, List<string>> namesByType = new Dictionary<Type, List<string>>();
        private static readonly Dictionary<Type, List<string>> lookupsByType = new Dictionary<Type, List<string>>();
        private static readonly Dictionary<Type, Dictionary<string, int>> linesByType = new Dictionary<Type, Dictionary<string, int>>();
        /// <summary>Header fields a form prints together: one the Draw class names brings the others
        /// (the payer's address on a slip comes with the payer's name).</summary>
        private static readonly string[][] headerGroups = { new[] { "X_TYOSYUGIMUSYAADR", "X_TYOSYUGIMUSYANM" } };
        private static Dictionary<short, OpCode> opCodes;

        /// <summary>Page frame in millimetres (A4 portrait).</summary>
        public const float PageWidth = 210f, PageHeight = 297f, Left = 8f, Top = 12f, Bottom = 10f;
        public const int Columns = 3;

        /// <summary>The layout of one form: its items as text (OutRecClass.ToString()).</summary>
        public static List<string> GetLayout(string printDll_, string id_, DrawClass owner_)
        {
            if (id_ == "ATHENA_0") return LabelLayout(12);
            if (id_ == "ATHENA_1") return LabelLayout(24);

            var items = new List<OutRecClass>();
            // Header: the print ID with the page numbering, and the form's own header and footer lines.
            items.Add(new OutRecClass { FieldName = new FieldNameClass("<PAGE>"), Code = DrawCode.String, Range = new RectangleF(Left, 3f, 120f, 4f) });
            items.Add(new OutRecClass { FieldName = new FieldNameClass("<HEADER>"), Code = DrawCode.String, Range = new RectangleF(Left + 120f, 3f, 70f, 4f) });
            items.Add(new OutRecClass { FieldName = new FieldNameClass("<FOOTER>"), Code = DrawCode.String, Range = new RectangleF(Left, PageHeight - 8f, PageWidth - 2 * Left, 4f) });

            var names = new List<string>(NamesOf(owner_.GetType()));
            // The form's own table fields that the Draw class reads (GHOTEI_T_2_1_3 of GHOTEI_2), and header groups.
            string own = id_.Split('_')[0] + "_T_";
            foreach (string n in lookupsByType[owner_.GetType()])
                if (n.StartsWith(own) && !names.Contains(n)) names.Add(n);
            foreach (string[] g in headerGroups)
                if (g.Any(names.Contains)) names.AddRange(g.Where(n => !names.Contains(n)));
            Dictionary<string, int> textLines = linesByType[owner_.GetType()];
            DataRow[][] rows = owner_.DataRows ?? new DataRow[0][];
            int pages = Math.Max(1, owner_.MaxPageNo);

            // Fields that are not data-row cells come first, in the order the code names them.
            var plain = new List<OutRecClass>();
            foreach (string n in names)
            {
                var f = new FieldNameClass(n);
                object v = f._データ種類 == DataKind.Table && owner_.DataManager != null ? owner_.DataManager[n].Value : null;
                if (f._データ種類 != DataKind.Data) plain.Add(TextItem(n, v == null ? null : v.GetType(), textLines));
            }
            // Then each slot's cells: the columns the code names and the columns of its rows.
            var tables = new List<List<OutRecClass>>();
            var repeats = new List<int>();
            int slotCount = rows.Length;
            foreach (string n in names)
            {
                var f = new FieldNameClass(n);
                int s;
                if (f._データ種類 == DataKind.Data && int.TryParse(f.要素１, out s)) slotCount = Math.Max(slotCount, s);
            }
            for (int slot = 1; slot <= slotCount; slot++)
            {
                var cols = new List<string>();
                string tag = null;
                foreach (string n in names)
                {
                    var f = new FieldNameClass(n);
                    if (f._データ種類 == DataKind.Data && f.要素１ == slot.ToString())
                    {
                        if (tag == null) tag = f.タグ名;
                        if (!cols.Contains(f.Column)) cols.Add(f.Column);
                    }
                }
                DataRow[] slotRows = slot <= rows.Length ? rows[slot - 1] : null;
                DataTable table = slotRows != null && slotRows.Length > 0 ? slotRows[0].Table : null;
                if (table == null && slotRows != null)
                {
                    // An empty slot (the unused half of a sheet) has the fields of the slot it
                    // repeats: the one of the same row type, else two slots back, else one back.
                    Type rowType = slotRows.GetType().GetElementType();
                    foreach (int j in new[] { -1, slot - 2, slot - 1 })
                    {
                        for (int k = 1; k < slot && table == null; k++)
                        {
                            if (j != -1 && k != j) continue;
                            DataRow[] other = rows[k - 1];
                            if (other == null || other.Length == 0) continue;
                            if (j == -1 && (rowType == typeof(DataRow) || other[0].GetType() != rowType)) continue;
                            table = other[0].Table;
                        }
                        if (table != null) break;
                    }
                }
                if (table != null)
                {
                    if (tag == null) tag = Regex.Replace(table.TableName, @"\d+$", "");
                    // The columns that hold a value in some record of the table (an all-empty column
                    // shows nothing on any sheet): the data columns C<n>, or every column of a table
                    // without them (a list of its own, as the backup log).
                    bool numbered = table.Columns.Cast<DataColumn>().Any(c => Regex.IsMatch(c.ColumnName, @"^C\d+$"));
                    foreach (DataColumn c in table.Columns)
                        if ((!numbered || Regex.IsMatch(c.ColumnName, @"^C\d+$")) && !cols.Contains(c.ColumnName) && HasValue(table, c)) cols.Add(c.ColumnName);
                }
                if (cols.Count == 0) continue;
                if (cols.All(c => Regex.IsMatch(c, @"^C\d+$"))) cols.Sort((a, b) => int.Parse(a.Substring(1)).CompareTo(int.Parse(b.Substring(1))));
                var slotItems = cols.Select(c => TextItem(string.Format("{0}_D_{1}_{2}", tag, slot, c), table != null && table.Columns.Contains(c) ? table.Columns[c].DataType : null, textLines)).ToList();
                tables.Add(slotItems);
                int count = slotRows == null ? 0 : slotRows.Length;
                repeats.Add(count > 1 ? (count + pages - 1) / pages : 1);
            }

            // Reading order: lines top to bottom in columns, left to right.
            int lines = plain.Count;
            for (int i = 0; i < tables.Count; i++) lines += tables[i].Count * repeats[i] + (repeats[i] > 1 ? 1 : 0);
            float colWidth = (PageWidth - 2 * Left) / Columns;
            int perColumn = Math.Max(1, (lines + Columns - 1) / Columns);
            float lineHeight = Math.Min(4.2f, (PageHeight - Top - Bottom) / perColumn);
            int line = 0;
            Func<int, PointF> at = l => new PointF(Left + (l / perColumn) * colWidth, Top + (l % perColumn) * lineHeight);
            var result = new List<string>();
            foreach (OutRecClass o in items) result.Add(o.ToString());
            foreach (OutRecClass o in plain) result.Add(Place(o, at(line++), colWidth, lineHeight).ToString());
            for (int i = 0; i < tables.Count; i++)
            {
                if (repeats[i] > 1)
                {
                    // One record per block; the block repeats down the page for the records of a page.
                    // (A table keeps to one column, so a page of many records may run past the column foot.)
                    var entry = new OutRecClass { Code = DrawCode.TableEntry, FieldName = new FieldNameClass(tables[i][0].FieldName.タグ名 + "_E_0"), Repeat = repeats[i], Size = new SizeF(0, lineHeight * tables[i].Count) };
                    result.Add(entry.ToString());
                    int start = line;
                    foreach (OutRecClass o in tables[i]) result.Add(Place(o, at(line++), colWidth, lineHeight).ToString());
                    result.Add(new OutRecClass { Code = DrawCode.TableExit }.ToString());
                    line = start + tables[i].Count * repeats[i] + 1;
                }
                else
                {
                    foreach (OutRecClass o in tables[i]) result.Add(Place(o, at(line++), colWidth, lineHeight).ToString());
                }
            }
            items.Clear();
            return result;
        }

        /// <summary>Address labels (あて名ラベル): 12 labels of 86.4 x 42.3 mm (2 x 6) or 24 of 70.0 x 33.9 mm
        /// (3 x 8) on A4, as the label dialog describes them; each label has the postcode, address and
        /// name fields the label form fills (Athena_Yubin/Address/Name), its number in 個別判定要素.</summary>
        private static List<string> LabelLayout(int count_)
        {
            int cols = count_ == 12 ? 2 : 3, rows = count_ / cols;
            float w = count_ == 12 ? 86.4f : 70.0f, h = count_ == 12 ? 42.3f : 33.9f;
            float left = (PageWidth - cols * w) / 2, top = (PageHeight - rows * h) / 2;
            float size = count_ == 12 ? 3.6f : 3.0f;
            var result = new List<string>();
            for (int n = 1; n <= count_; n++)
            {
                float x = left + ((n - 1) % cols) * w + 4f, y = top + ((n - 1) / cols) * h + 3f;
                string[] names = { "Athena_Yubin", "Athena_Address", "Athena_Name" };
                float[] offsets = { 0f, h * 0.2f, h * 0.6f };
                for (int i = 0; i < names.Length; i++)
                {
                    var o = new OutRecClass { Code = DrawCode.Text, FieldName = new FieldNameClass(names[i]) };
                    o.Jyoken.条件あり = true;
                    o.Jyoken.実体なし = true;
                    o.Jyoken.個別判定要素 = n.ToString();
                    o.Range = new RectangleF(x, y + offsets[i], w - 8f, h * 0.2f);
                    o.Font = new Font(FontFamily.GenericSansSerif, i == 2 ? size + 0.6f : size, FontStyle.Regular, GraphicsUnit.Millimeter);
                    result.Add(o.ToString());
                }
            }
            return result;
        }

        private static bool HasValue(DataTable table_, DataColumn column_)
        {
            foreach (DataRow r in table_.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                object v = r[column_];
                if (v == null || v == DBNull.Value) continue;
                if (v is string) { if (((string)v).Length > 0) return true; continue; }
                if (v is bool) { if ((bool)v) return true; continue; }
                if (v is IConvertible && Type.GetTypeCode(v.GetType()) >= TypeCode.SByte && Type.GetTypeCode(v.GetType()) <= TypeCode.Decimal)
                {
                    if (Convert.ToDecimal(v) != 0m) return true;
                    continue;
                }
                return true;
            }
            return false;
        }

        private static OutRecClass TextItem(string name_, Type type_, Dictionary<string, int> lines_)
        {
            var o = new OutRecClass { Code = DrawCode.Text, FieldName = new FieldNameClass(name_) };
            int n;
            if (lines_.TryGetValue(name_, out n)) o.Text = Enumerable.Repeat("", n).ToArray();
            o.Jyoken.条件あり = true;
            if (type_ == typeof(decimal) || type_ == typeof(double)) o.OutFormat.FormatString = "{0:#,0}";
            return o;
        }

        private static OutRecClass Place(OutRecClass o_, PointF p_, float width_, float height_)
        {
            o_.Range = new RectangleF(p_.X, p_.Y, width_, height_);
            o_.Font = new Font(FontFamily.GenericSansSerif, Math.Max(1.2f, height_ * 0.7f), FontStyle.Regular, GraphicsUnit.Millimeter);
            return o_;
        }

        /// <summary>The field names that the Draw class (and its product base classes) name in code.</summary>
        public static List<string> NamesOf(Type type_)
        {
            lock (namesByType)
            {
                List<string> names;
                if (namesByType.TryGetValue(type_, out names)) return names;
                names = new List<string>();
                var lookups = new List<string>();
                var lines = new Dictionary<string, int>();
                for (Type t = type_; t != null && t != typeof(DrawClass) && t != typeof(object); t = t.BaseType)
                {
                    foreach (KeyValuePair<string, bool> s in StringsOf(t, lines))
                        if (fieldPattern.IsMatch(s.Key) && !(s.Value ? names : lookups).Contains(s.Key)) (s.Value ? names : lookups).Add(s.Key);
                }
                lookups.RemoveAll(names.Contains);
                namesByType[type_] = names;
                lookupsByType[type_] = lookups;
                linesByType[type_] = lines;
                return names;
            }
        }

        /// <summary>The string constants of a type's methods (ldstr operands of their IL) that are compared
        /// with a text (true: a switch case, a == test) or looked up in a DataManager (false; a lookup of
        /// a setting, DataManager["X_Cloud"], names no field of the form). For a compared name, lines_
        /// gets the text lines the code it leads to fills (outrec_.Text[n] = ...: n + 1).</summary>
        private static IEnumerable<KeyValuePair<string, bool>> StringsOf(Type t_, Dictionary<string, int> lines_)
        {
            if (opCodes == null)
            {
                var map = new Dictionary<short, OpCode>();
                foreach (FieldInfo fi in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var op = (OpCode)fi.GetValue(null);
                    map[op.Value] = op;
                }
                opCodes = map;
            }
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            var methods = new List<MethodBase>();
            methods.AddRange(t_.GetMethods(all));
            methods.AddRange(t_.GetConstructors(all));
            var found = new List<KeyValuePair<string, bool>>();
            foreach (MethodBase m in methods)
            {
                MethodBody body = m.GetMethodBody();
                if (body == null) continue;
                byte[] il = body.GetILAsByteArray();
                // The instructions: offset, opcode, operand start.
                var code = new List<Tuple<int, OpCode, int>>();
                int i = 0;
                while (i < il.Length)
                {
                    short v = il[i] == 0xFE && i + 1 < il.Length ? (short)(0xFE00 | il[i + 1]) : il[i];
                    OpCode op;
                    if (!opCodes.TryGetValue(v, out op)) break;
                    code.Add(Tuple.Create(i, op, i + op.Size));
                    i += op.Size + OperandSize(op, il, i + op.Size);
                }
                for (int k = 0; k + 1 < code.Count; k++)
                {
                    if (code[k].Item2.OperandType != OperandType.InlineString) continue;
                    string s = null;
                    try { s = m.Module.ResolveString(BitConverter.ToInt32(il, code[k].Item3)); } catch (ArgumentException) { }
                    OpCode next = code[k + 1].Item2;
                    if (s == null || (next != OpCodes.Call && next != OpCodes.Callvirt)) continue;
                    MethodBase called = Called(m, BitConverter.ToInt32(il, code[k + 1].Item3));
                    if (called == null) continue;
                    if (called.DeclaringType == typeof(string) && (called.Name == "op_Equality" || called.Name == "Equals"))
                    {
                        found.Add(new KeyValuePair<string, bool>(s, true));
                        int n = TextLines(m, il, code, k + 2);
                        int had;
                        if (n > 1 && (!lines_.TryGetValue(s, out had) || had < n)) lines_[s] = n;
                    }
                    else if (called.DeclaringType == typeof(DataManager) && called.Name == "get_Item")
                        found.Add(new KeyValuePair<string, bool>(s, false));
                }
            }
            return found;
        }

        /// <summary>The text lines the code run on a match fills: after the compare's branch (brtrue: at
        /// its target, brfalse: right after it) up to the next jump out, the highest n of
        /// "ldfld OutRecClass.Text; ldc.i4 n", plus one (0: none).</summary>
        private static int TextLines(MethodBase m_, byte[] il_, List<Tuple<int, OpCode, int>> code_, int at_)
        {
            if (at_ >= code_.Count) return 0;
            OpCode br = code_[at_].Item2;
            int start;
            if (br == OpCodes.Brtrue || br == OpCodes.Brtrue_S)
            {
                int operand = code_[at_].Item3;
                int target = (at_ + 1 < code_.Count ? code_[at_ + 1].Item1 : il_.Length) + (br == OpCodes.Brtrue_S ? (sbyte)il_[operand] : BitConverter.ToInt32(il_, operand));
                start = code_.FindIndex(c => c.Item1 == target);
            }
            else if (br == OpCodes.Brfalse || br == OpCodes.Brfalse_S) start = at_ + 1;
            else return 0;
            FieldInfo text = typeof(OutRecClass).GetField("Text");
            int lines = 0;
            for (int k = start; k >= 0 && k + 1 < code_.Count; k++)
            {
                OpCode op = code_[k].Item2;
                if (op == OpCodes.Br || op == OpCodes.Br_S || op == OpCodes.Ret || op == OpCodes.Leave || op == OpCodes.Leave_S) break;
                if (op != OpCodes.Ldfld || !text.Equals(Field(m_, BitConverter.ToInt32(il_, code_[k].Item3)))) continue;
                OpCode c = code_[k + 1].Item2;
                int n = c == OpCodes.Ldc_I4_1 ? 1 : c == OpCodes.Ldc_I4_2 ? 2 : c == OpCodes.Ldc_I4_3 ? 3 : c == OpCodes.Ldc_I4_S ? il_[code_[k + 1].Item3] : 0;
                lines = Math.Max(lines, n + 1);
            }
            return lines;
        }

        private static FieldInfo Field(MethodBase m_, int token_)
        {
            try { return m_.Module.ResolveField(token_); }
            catch (ArgumentException) { return null; }
        }

        private static MethodBase Called(MethodBase m_, int token_)
        {
            try
            {
                Type[] typeArgs = m_.DeclaringType.IsGenericType ? m_.DeclaringType.GetGenericArguments() : null;
                Type[] methodArgs = m_.IsGenericMethod ? m_.GetGenericArguments() : null;
                return m_.Module.ResolveMethod(token_, typeArgs, methodArgs);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private static int OperandSize(OpCode op_, byte[] il_, int at_)
        {
            switch (op_.OperandType)
            {
                case OperandType.InlineNone: return 0;
                case OperandType.ShortInlineBrTarget:
                case OperandType.ShortInlineI:
                case OperandType.ShortInlineVar: return 1;
                case OperandType.InlineVar: return 2;
                case OperandType.InlineI8:
                case OperandType.InlineR: return 8;
                case OperandType.InlineSwitch: return 4 + 4 * BitConverter.ToInt32(il_, at_);
                default: return 4;
            }
        }
    }
}
