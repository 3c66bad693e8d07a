// Stand-in for the maker's input framework (Hand.Fendevio.Lambda.Controls): the cells of a row list.
// Written from the product's callers; not the maker's code.
//
// TEXT FORM (what the .resx files give for "rowList1.MeisaiCells3" and the like, read back through
// the [TypeConverter] below): a list of Name=Value pairs joined by ';', one per property that is
// not at its default.  A ';' or '\' inside a value is written as "\;" or "\\".  Values are in the
// invariant text form of the property's own type (Point "12, 3", Size "10, 3", enums by name,
// Color by name or "r, g, b").  Unknown names are ignored.  Examples:
//   Cell:      FieldName=KSYAIN_D_1_C11;Location=10, 0;Size=12, 3;ControlType=TextBox;Control=laTextBox1;ValueType=String;MaxInt=10;MoveNext=KSYAIN_D_1_C14
//   FixedCell: Text=社員No.;Location=0, 0;Size=10, 3
// Location and Size are in grid units: one unit is Cell.UnitWidth pixels across and
// Cell.UnitHeight pixels down (a line of text is three units high). ControlType picks the kind of
// editor, Control names the form's editor control; Items gives a combo's choices "code:text|..."
// when the field has no list of its own (D[field].L).
// In a .resx (built with GenerateResourceUsePreserializedResources and System.Resources.Extensions):
//   <data name="rowList1.MeisaiCells3" type="Hand.Fendevio.Lambda.Controls.Cell, Hand.Fendevio.Lambda.Stub">
//     <value>FieldName=KSYAIN_D_1_C14;Location=10, 3;Size=30, 3</value></data>
// (tried under Mono: ResourceManager.GetObject gives the Cell back; a missing name gives null, which
// the cell collections skip).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Hand.Fendevio.Lambda.Controls
{
    public enum ValueType { String, Num, Numeric, NUMERIC, CHR, INTEGER, Text, Date, True_Or_Date, True_Or_None }

    public enum CellControl { None, TextBox, ComboBox, CheckBox, RadioGroup, Button, MultilineTextBox, Label }

    public enum MeisaiType { Normal, normal, 格子無し, 縦線のみ0, 縦, 普通列挙, 明細表, 単一型, 一行入力, Standard, StandardWide, Table, Horizontal, Utirikugai, Data, TS, GridPage, Grid, Blue, Body, KMESAI, List, Meisai, None, One, ReadOnly, Rows, TypeA, roundRectangular }

    public enum LaColorIndex { WindowText, Black, Blue, CalcColor, Gray, Number, Yellow, Yellow2, Red, Input }

    public static partial class LaColors
    {
        /// <summary>The colour an index stands for.</summary>
        public static System.Drawing.Color ToColor(LaColorIndex i)
        {
            switch (i)
            {
                case LaColorIndex.Black: return System.Drawing.Color.Black;
                case LaColorIndex.Blue: case LaColorIndex.CalcColor: return System.Drawing.Color.Blue;
                case LaColorIndex.Gray: return System.Drawing.Color.Gray;
                case LaColorIndex.Number: return System.Drawing.Color.DarkBlue;
                case LaColorIndex.Yellow: return System.Drawing.Color.Yellow;
                case LaColorIndex.Yellow2: return System.Drawing.Color.LightYellow;
                case LaColorIndex.Red: return System.Drawing.Color.Red;
                default: return System.Drawing.SystemColors.WindowText;
            }
        }
    }

    /// <summary>A fixed text (label) of a row list.</summary>
    [Serializable]
    [TypeConverter(typeof(CellTextConverter<FixedCell>))]
    public partial class FixedCell
    {
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; } = new Size(10, 3);
        public LaColorIndex ForeColor { get; set; } = LaColorIndex.WindowText;
        public Color BackColor { get; set; } = Color.Empty;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleLeft;
        public bool Visible { get; set; } = true;
        /// <summary>Draw no border around the text.</summary>
        public bool BorderOff { get; set; }
        public override string ToString() { return CellTextConverter<FixedCell>.Format(this); }
    }

    /// <summary>An input cell: names its field and the editor that edits it.</summary>
    [Serializable]
    [TypeConverter(typeof(CellTextConverter<Cell>))]
    public partial class Cell
    {
        /// <summary>Pixels per grid unit.</summary>
        public static int UnitWidth = 8, UnitHeight = 7;

        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; } = new Size(10, 3);
        public CellControl ControlType { get; set; } = CellControl.TextBox;
        /// <summary>Name of the editor control (on the form) that edits this cell; empty: the first of its kind.</summary>
        public string Control { get; set; } = "";
        public ValueType ValueType { get; set; } = ValueType.String;
        /// <summary>Text: the width allowed in half-width units (a full-width character is 2). Numbers: the integer digits.</summary>
        public int MaxInt { get; set; }
        public int MaxDec { get; set; }
        /// <summary>A number kept as text (e.g. a code with leading zeros).</summary>
        public bool StringNum { get; set; }
        /// <summary>Half-width characters only.</summary>
        public bool HalfNum { get; set; }
        public bool MultiLine { get; set; }
        public string Format { get; set; } = "";
        public bool Comma { get; set; }
        public bool ZeroBlank { get; set; }
        public string MoveNext { get; set; } = "";
        public string MovePrev { get; set; } = "";
        public string MoveUp { get; set; } = "";
        public string MoveDown { get; set; } = "";
        public string MoveLeft { get; set; } = "";
        public string MoveRight { get; set; } = "";
        /// <summary>Combo box items (shown texts), '|'-separated in the text form.</summary>
        public string Items { get; set; } = "";
        public string Text { get; set; } = "";
        public string Value { get; set; } = "";
        public int ColumnIndex { get; set; }
        public FieldAttribute Attribute { get; set; }
        public bool TabStop { get; set; } = true;
        public bool ReadOnly { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleLeft;
        public LaColorIndex ForeColor { get; set; } = LaColorIndex.WindowText;
        public int Left { get { return Location.X; } }

        public Rectangle PixelBounds
        {
            get { return new Rectangle(Location.X * UnitWidth, Location.Y * UnitHeight, Math.Max(1, Size.Width) * UnitWidth, Math.Max(1, Size.Height) * UnitHeight); }
        }

        /// <summary>Table id of the field, e.g. "KSYAIN" of KSYAIN_D_1_C11.</summary>
        public string TableId { get { var p = FieldName.Split('_'); return p.Length > 0 ? p[0] : ""; } }
        /// <summary>True for a detail field (TABLE_D_n_Cxx).</summary>
        public bool IsDetail { get { var p = FieldName.Split('_'); return p.Length == 4 && p[1] == "D"; } }
        /// <summary>Table name of a detail field, e.g. KSYAIN1.</summary>
        public string TableName { get { var p = FieldName.Split('_'); return p.Length == 4 ? p[0] + p[2] : ""; } }
        /// <summary>Column name of a detail field, e.g. C11.</summary>
        public string ColumnName { get { var p = FieldName.Split('_'); return p.Length == 4 ? p[3] : ""; } }

        public override string ToString() { return CellTextConverter<Cell>.Format(this); }
    }

    /// <summary>Converts a cell to and from its text form (see the top of this file).</summary>
    public class CellTextConverter<T> : TypeConverter where T : new()
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        { return destinationType == typeof(string) || base.CanConvertTo(context, destinationType); }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        { return value is string s ? Parse(s) : base.ConvertFrom(context, culture, value); }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        { return destinationType == typeof(string) && value is T t ? Format(t) : base.ConvertTo(context, culture, value, destinationType); }

        static IEnumerable<PropertyInfo> Props()
        {
            foreach (var p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0) yield return p;
        }

        public static string Format(T item)
        {
            var def = new T(); var sb = new StringBuilder();
            foreach (var p in Props())
            {
                object v = p.GetValue(item, null);
                if (Equals(v, p.GetValue(def, null))) continue;
                string s = TypeDescriptor.GetConverter(p.PropertyType).ConvertToInvariantString(v) ?? "";
                if (sb.Length > 0) sb.Append(';');
                sb.Append(p.Name).Append('=').Append(s.Replace("\\", "\\\\").Replace(";", "\\;"));
            }
            return sb.ToString();
        }

        public static T Parse(string text)
        {
            var item = new T();
            var parts = new List<string>(); var cur = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (ch == '\\' && i + 1 < text.Length) { cur.Append(text[++i]); continue; }
                if (ch == ';') { parts.Add(cur.ToString()); cur.Clear(); continue; }
                cur.Append(ch);
            }
            if (cur.Length > 0) parts.Add(cur.ToString());
            foreach (var part in parts)
            {
                int eq = part.IndexOf('=');
                if (eq <= 0) continue;
                var p = typeof(T).GetProperty(part.Substring(0, eq).Trim());
                if (p == null || !p.CanWrite) continue;
                p.SetValue(item, TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(part.Substring(eq + 1)), null);
            }
            return item;
        }
    }

    /// <summary>The cells of a row; designer code fills it with AddRange. Null entries (a layout not yet present) are skipped.</summary>
    public partial class CellCollection<T> : Collection<T> where T : class
    {
        public event EventHandler Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { if (item == null) return; base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        public T[] ToArray() { var a = new T[Count]; CopyTo(a, 0); return a; }
    }
}
