// Stand-in for the Infragistics Win common types (Appearance, DefaultableBoolean and the style enums).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, VerticalBump, HorizontalBump, VerticalTop, DarkenLeft, GlassTop25, GlassTop50, VerticalWithGlassTop50 }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum RelativePosition { Before, After }
    public enum TextRenderingMode { Default, GDI, GDIPlus }
    public enum ToolTipImage { Default, None, Info, Warning, Error }
    public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised, Etched, Dotted, Dashed, Rounded1, Rounded4 }
    public enum UIElementButtonStyle { Default, Button, Button3D, ButtonSoft, Flat, Borderless, VistaToolButton, Office2007RibbonButton }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnCellActivate, Never }

    /// <summary>An integer that may be left at its default.</summary>
    public partial struct DefaultableInteger
    {
        public DefaultableInteger(int value) { Value = value; IsDefault = false; }
        public int Value { get; }
        public bool IsDefault { get; }
    }

    /// <summary>Font settings of an appearance.</summary>
    public partial class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString { get; set; }
        public string ItalicAsString { get; set; }
        public string UnderlineAsString { get; set; }
        public DefaultableBoolean Bold
        {
            get { return BoldAsString == null ? DefaultableBoolean.Default : (string.Equals(BoldAsString, "True", StringComparison.OrdinalIgnoreCase) ? DefaultableBoolean.True : DefaultableBoolean.False); }
            set { BoldAsString = value == DefaultableBoolean.Default ? null : (value == DefaultableBoolean.True ? "True" : "False"); }
        }

        /// <summary>The font these settings make from a base font, or the base font when none are set.</summary>
        public Font ToFont(Font baseFont)
        {
            if (Name == null && SizeInPoints <= 0 && BoldAsString == null && ItalicAsString == null && UnderlineAsString == null) return baseFont;
            FontStyle style = baseFont.Style;
            style = Flag(style, FontStyle.Bold, BoldAsString);
            style = Flag(style, FontStyle.Italic, ItalicAsString);
            style = Flag(style, FontStyle.Underline, UnderlineAsString);
            return new Font(Name ?? baseFont.FontFamily.Name, SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints, style, GraphicsUnit.Point);
        }

        private static FontStyle Flag(FontStyle style, FontStyle flag, string value)
        {
            if (value == null) return style;
            return string.Equals(value, "True", StringComparison.OrdinalIgnoreCase) ? style | flag : style & ~flag;
        }
    }

    /// <summary>Colours, font and image that a control or part of a control is drawn with.</summary>
    public partial class Appearance
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public FontData FontData { get; } = new FontData();
        /// <summary>An Image, or the key or index of an image in the owner's image list.</summary>
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }

        /// <summary>Puts the set parts of this appearance on a Windows Forms control.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null) return;
            if (!BackColor.IsEmpty && (BackColor.A == 255 || control is Label || control is ButtonBase || control is GroupBox)) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            control.Font = FontData.ToFont(control.Font);
            if (ImageBackground != null)
            {
                control.BackgroundImage = ImageBackground;
                control.BackgroundImageLayout = ImageBackgroundStyle == ImageBackgroundStyle.Stretched ? ImageLayout.Stretch : ImageLayout.Center;
            }
            ButtonBase b = control as ButtonBase;
            Label l = control as Label;
            ContentAlignment? align = ToAlignment(TextHAlign, TextVAlign);
            if (align.HasValue) { if (b != null) b.TextAlign = align.Value; else if (l != null) l.TextAlign = align.Value; }
            if (Image != null)
            {
                Image img = Image as Image;
                if (b != null)
                {
                    if (img != null) b.Image = img;
                    else if (Image is string && b.ImageList != null) b.ImageKey = (string)Image;
                    else if (Image is int && b.ImageList != null) b.ImageIndex = (int)Image;
                    if (ImageHAlign != HAlign.Default) b.ImageAlign = ToAlignment(ImageHAlign, VAlign.Middle).Value;
                }
                else if (l != null && img != null) l.Image = img;
            }
        }

        internal static ContentAlignment? ToAlignment(HAlign h, VAlign v)
        {
            if (h == HAlign.Default && v == VAlign.Default) return null;
            int col = h == HAlign.Left ? 0 : h == HAlign.Right ? 2 : (h == HAlign.Center ? 1 : 0);
            int row = v == VAlign.Top ? 0 : v == VAlign.Bottom ? 2 : 1;
            ContentAlignment[] all = { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight };
            return all[row * 3 + col];
        }
    }
}
