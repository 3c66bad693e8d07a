using System.Runtime.CompilerServices;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace Hand.Fendevio.Hotei37.PDF
{
    /// <summary>
    /// The PDF code was written against a PDFsharp whose fonts carry a horizontal scaling and a
    /// vertical flag and which looks up glyphs by surrogate pair and gives a graphics' line height.
    /// PDFsharp 6.2.4, the version used here, has none of these: the scaling is kept beside each
    /// font for the layout arithmetic that reads it (6.2.4 draws the glyphs unscaled), fonts are
    /// never vertical, and the rest map to what 6.2.4 offers.
    /// </summary>
    internal static class PdfSharpCompat
    {
        private static readonly ConditionalWeakTable<XFont, StrongBox<double>> Scalings = new ConditionalWeakTable<XFont, StrongBox<double>>();

        /// <summary>
        /// The font of the given face, size, style and options, with its horizontal scaling.
        /// </summary>
        public static XFont CreateFont(string familyName, double emSize, XFontStyleEx style, XPdfFontOptions pdfOptions, double horizontalScaling)
        {
            var font = new XFont(familyName, emSize, style, pdfOptions);
            Scalings.Add(font, new StrongBox<double>(horizontalScaling));
            return font;
        }

        extension(XFont font)
        {
            /// <summary>The scaling the font was created with; 1 for a font made directly.</summary>
            public double HorizontalScaling => Scalings.TryGetValue(font, out var box) ? box.Value : 1.0;

            /// <summary>PDFsharp 6.2.4 lays text out horizontally only.</summary>
            public bool IsVertical => false;

            /// <summary>The font's glyph index of the character high/low (a surrogate pair, or high alone); 0 when the font lacks it.</summary>
            public ushort CharCodeToGlyphIndex(char high, char low) =>
                GlyphHelper.GlyphIndexFromCodePoint(char.IsSurrogatePair(high, low) ? char.ConvertToUtf32(high, low) : high, font);
        }

        extension(XGraphics gfx)
        {
            /// <summary>The line spacing of the font in the graphics' units.</summary>
            public double GetLineHeight(XFont font) => font.GetHeight();
        }
    }
}
