// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): one layout item
// (OutRecClass) with its field name, conditions, target copies, pen and format. A layout keeps its
// items as text (ToString) and every page pass reads a fresh copy back (new OutRecClass(text)).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>The print conditions of a layout item.</summary>
    public partial class JyokenClass
    {
        public string 個別判定要素 = "";
        public bool 条件あり;
        public bool 実体なし;
        public bool 最初頁のみ;
        public bool 最終頁のみ;
        public bool 税務署印字項目;
        public bool 丸括弧;
        public bool ゼロ印刷;
    }

    /// <summary>Which copies of a form print the item.</summary>
    public partial class TargetClass
    {
        public bool 控用 = true;
        public bool 提出用 = true;
        public bool 受給者用 = true;
        public bool OCR用 = true;

        public Targets Target
        {
            get
            {
                Targets t = 0;
                if (控用) t |= Targets.Company;
                if (提出用) t |= Targets.Submit;
                if (受給者用) t |= Targets.Recipient;
                if (OCR用) t |= Targets.OCR;
                return t;
            }
            set
            {
                控用 = (value & Targets.Company) != 0;
                提出用 = (value & Targets.Submit) != 0;
                受給者用 = (value & Targets.Recipient) != 0;
                OCR用 = (value & Targets.OCR) != 0;
            }
        }
    }

    /// <summary>The pen of a line item.</summary>
    public partial class PenClass
    {
        public float 太さ = 0.1f;
        public DashStyle 線種 = DashStyle.Solid;
        public Color Color = Color.Black;
    }

    /// <summary>The number format of a text item.</summary>
    public partial class OutFormatClass
    {
        public string FormatString = "{0}";
        /// <summary>Fixed width of the text, in characters (0: none).</summary>
        public int 固定桁数;
    }

    /// <summary>One item of a layout: a text field, a line, a box, a table entry or exit.</summary>
    public partial class OutRecClass
    {
        public DrawCode Code = DrawCode.Text;
        public FieldNameClass FieldName = new FieldNameClass("");
        public string[] Text = new string[] { "" };
        public Font Font = new Font(FontFamily.GenericSansSerif, 3.0f, FontStyle.Regular, GraphicsUnit.Millimeter);
        /// <summary>Place of the item on the page, in millimetres.</summary>
        public RectangleF Range;
        public SizeF Size;
        public PointF[] Pos = new PointF[0];
        public RectangleF Angle;
        public int Repeat = 1;
        public int Rotate;
        public bool IsMoveV;
        public bool IsEdge;
        public Color Color = Color.Black;
        public PenClass Pen = new PenClass();
        public bool IsBrush;
        public bool IsVert;
        public float Stretch = 1.0f;
        public StringFormat Position = new StringFormat();
        public bool[] IsJustify = new bool[2];
        public OutFormatClass OutFormat = new OutFormatClass();
        public JyokenClass Jyoken = new JyokenClass();
        public TargetClass Target = new TargetClass();
        public bool IsPrint = true;
        public bool IsMinus;
        public bool IsOCRFont;

        public OutRecClass()
        {
        }

        /// <summary>Reads an item back from the text that ToString wrote.</summary>
        public OutRecClass(string text_)
        {
            if (string.IsNullOrEmpty(text_)) return;
            foreach (string part in text_.Split('\u001e'))
            {
                int eq = part.IndexOf('=');
                if (eq <= 0) continue;
                string k = part.Substring(0, eq);
                string[] v = part.Substring(eq + 1).Split('\u001f');
                switch (k)
                {
                    case "Code": Code = (DrawCode)Enum.Parse(typeof(DrawCode), v[0]); break;
                    case "FieldName": FieldName = new FieldNameClass(v[0]); break;
                    case "Text": Text = v; break;
                    case "Font":
                        Font = new Font(v[0], F(v[1]), (FontStyle)int.Parse(v[2]), (GraphicsUnit)int.Parse(v[3]));
                        break;
                    case "Range": Range = new RectangleF(F(v[0]), F(v[1]), F(v[2]), F(v[3])); break;
                    case "Size": Size = new SizeF(F(v[0]), F(v[1])); break;
                    case "Pos":
                        var ps = new List<PointF>();
                        for (int i = 0; i + 1 < v.Length; i += 2) ps.Add(new PointF(F(v[i]), F(v[i + 1])));
                        Pos = ps.ToArray();
                        break;
                    case "Angle": Angle = new RectangleF(F(v[0]), F(v[1]), F(v[2]), F(v[3])); break;
                    case "Repeat": Repeat = int.Parse(v[0]); break;
                    case "Rotate": Rotate = int.Parse(v[0]); break;
                    case "Flags":
                        IsMoveV = v[0] == "1"; IsEdge = v[1] == "1"; IsBrush = v[2] == "1"; IsVert = v[3] == "1";
                        IsPrint = v[4] == "1"; IsMinus = v[5] == "1"; IsOCRFont = v[6] == "1";
                        IsJustify = new bool[] { v[7] == "1", v[8] == "1" };
                        break;
                    case "Color": Color = Color.FromArgb(int.Parse(v[0])); break;
                    case "Pen":
                        Pen = new PenClass { 太さ = F(v[0]), 線種 = (DashStyle)int.Parse(v[1]), Color = Color.FromArgb(int.Parse(v[2])) };
                        break;
                    case "Stretch": Stretch = F(v[0]); break;
                    case "Position":
                        Position = new StringFormat { Alignment = (StringAlignment)int.Parse(v[0]), LineAlignment = (StringAlignment)int.Parse(v[1]) };
                        break;
                    case "Format": OutFormat = new OutFormatClass { FormatString = v[0], 固定桁数 = int.Parse(v[1]) }; break;
                    case "Jyoken":
                        Jyoken = new JyokenClass
                        {
                            個別判定要素 = v[0], 条件あり = v[1] == "1", 実体なし = v[2] == "1", 最初頁のみ = v[3] == "1",
                            最終頁のみ = v[4] == "1", 税務署印字項目 = v[5] == "1", 丸括弧 = v[6] == "1", ゼロ印刷 = v[7] == "1",
                        };
                        break;
                    case "Target":
                        Target = new TargetClass { Target = (Targets)int.Parse(v[0]) };
                        break;
                }
            }
        }

        private static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
        private static string S(float f) { return f.ToString("R", CultureInfo.InvariantCulture); }
        private static string B(bool b) { return b ? "1" : "0"; }

        /// <summary>Writes the item as one line of text, the form a layout keeps.</summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            Action<string, string[]> add = (k, v) =>
            {
                if (sb.Length > 0) sb.Append('\u001e');
                sb.Append(k).Append('=').Append(string.Join("\u001f", v));
            };
            add("Code", new[] { Code.ToString() });
            add("FieldName", new[] { FieldName == null ? "" : FieldName.ToString() });
            add("Text", Text ?? new string[] { "" });
            add("Font", new[] { Font.FontFamily.Name, S(Font.Size), ((int)Font.Style).ToString(), ((int)Font.Unit).ToString() });
            add("Range", new[] { S(Range.X), S(Range.Y), S(Range.Width), S(Range.Height) });
            add("Size", new[] { S(Size.Width), S(Size.Height) });
            var pos = new List<string>();
            foreach (PointF p in Pos ?? new PointF[0]) { pos.Add(S(p.X)); pos.Add(S(p.Y)); }
            add("Pos", pos.ToArray());
            add("Angle", new[] { S(Angle.X), S(Angle.Y), S(Angle.Width), S(Angle.Height) });
            add("Repeat", new[] { Repeat.ToString() });
            add("Rotate", new[] { Rotate.ToString() });
            add("Flags", new[] { B(IsMoveV), B(IsEdge), B(IsBrush), B(IsVert), B(IsPrint), B(IsMinus), B(IsOCRFont), B(IsJustify[0]), B(IsJustify[1]) });
            add("Color", new[] { Color.ToArgb().ToString() });
            add("Pen", new[] { S(Pen.太さ), ((int)Pen.線種).ToString(), Pen.Color.ToArgb().ToString() });
            add("Stretch", new[] { S(Stretch) });
            add("Position", new[] { ((int)Position.Alignment).ToString(), ((int)Position.LineAlignment).ToString() });
            add("Format", new[] { OutFormat.FormatString, OutFormat.固定桁数.ToString() });
            add("Jyoken", new[] { Jyoken.個別判定要素 ?? "", B(Jyoken.条件あり), B(Jyoken.実体なし), B(Jyoken.最初頁のみ), B(Jyoken.最終頁のみ), B(Jyoken.税務署印字項目), B(Jyoken.丸括弧), B(Jyoken.ゼロ印刷) });
            add("Target", new[] { ((int)Target.Target).ToString() });
            return sb.ToString();
        }
    }
}
