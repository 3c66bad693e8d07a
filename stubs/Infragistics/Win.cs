// Stand-in for the Infragistics Win common types (Appearance, DefaultableBoolean and the style enums).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Vertical, Horizontal, BackwardDiagonal, VerticalBump, HorizontalBump, VerticalTop, DarkenLeft, GlassTop25, GlassTop50, VerticalWithGlassTop50 }
    /// <summary>Default is at the left.</summary>
    public enum HAlign { Default, Center, Right }
    /// <summary>Default is at the top.</summary>
    public enum VAlign { Default, Middle, Bottom }
    public enum ImageBackgroundStyle { Default, Stretched }
    public enum RelativePosition { After }
    public enum TextRenderingMode { Default, GDIPlus }
    public enum ToolTipImage { Default }
    public enum UIElementBorderStyle { None, Solid }
    public enum UIElementButtonStyle { ButtonSoft, Flat, VistaToolButton, Office2007RibbonButton }
    public enum ButtonDisplayStyle { Always }

    /// <summary>An integer that may be left at its default.</summary>
    public partial struct DefaultableInteger
    {
        public DefaultableInteger(int value) { Value = value; }
        internal int Value { get; }
    }

    /// <summary>Font settings of an appearance; unset parts keep the control's font.</summary>
    public partial class FontData
    {
        private readonly Appearance _owner;
        private string _name, _bold;
        private float _size;
        internal FontData(Appearance owner) { _owner = owner; }

        public string Name { get { return _name; } set { _name = value; _owner.OnChanged(); } }
        public float SizeInPoints { get { return _size; } set { _size = value; _owner.OnChanged(); } }
        /// <summary>"True" or "False"; null leaves the control's weight.</summary>
        public string BoldAsString { get { return _bold; } set { _bold = value; _owner.OnChanged(); } }
        public DefaultableBoolean Bold
        {
            get { return _bold == null ? DefaultableBoolean.Default : string.Equals(_bold, "True", StringComparison.OrdinalIgnoreCase) ? DefaultableBoolean.True : DefaultableBoolean.False; }
            set { BoldAsString = value == DefaultableBoolean.Default ? null : value == DefaultableBoolean.True ? "True" : "False"; }
        }

        internal Font ToFont(Font baseFont)
        {
            if (_name == null && _size <= 0 && _bold == null) return baseFont;
            FontStyle style = baseFont.Style;
            if (_bold != null) style = Bold == DefaultableBoolean.True ? style | FontStyle.Bold : style & ~FontStyle.Bold;
            return new Font(_name ?? baseFont.FontFamily.Name, _size > 0 ? _size : baseFont.SizeInPoints, style, GraphicsUnit.Point);
        }
    }

    /// <summary>Colours, font and images of a control or a part of one. Changes show on the controls that use it.</summary>
    public partial class Appearance
    {
        private Color _backColor = Color.Empty, _foreColor = Color.Empty;
        private object _image;
        private Image _imageBackground;
        private ImageBackgroundStyle _imageBackgroundStyle;
        private HAlign _imageHAlign, _textHAlign;
        private VAlign _textVAlign;
        /// <summary>Raised when a setting changes, so that the controls using it apply it again.</summary>
        internal event EventHandler Changed;

        public Appearance() { FontData = new FontData(this); }

        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; OnChanged(); } }
        public FontData FontData { get; }
        /// <summary>An Image, or the key or index of an image in the owner's image list.</summary>
        public object Image { get { return _image; } set { _image = value; OnChanged(); } }
        public Image ImageBackground { get { return _imageBackground; } set { _imageBackground = value; OnChanged(); } }
        public ImageBackgroundStyle ImageBackgroundStyle { get { return _imageBackgroundStyle; } set { _imageBackgroundStyle = value; OnChanged(); } }
        public HAlign ImageHAlign { get { return _imageHAlign; } set { _imageHAlign = value; OnChanged(); } }
        public string TextHAlignAsString { get { return _textHAlign.ToString(); } set { _textHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); OnChanged(); } }
        public string TextVAlignAsString { get { return _textVAlign.ToString(); } set { _textVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); OnChanged(); } }
        /// <summary>
        /// BackColor2, BackGradientStyle and BorderColor are only stored in this stub: setting them
        /// raises no Changed and ApplyTo never reads them, so no gradient or border is drawn,
        /// unlike Infragistics, where they give the back colour gradient and the border colour.
        /// </summary>
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Puts the set parts of this appearance on a Windows Forms control.</summary>
        internal void ApplyTo(Control control)
        {
            if (!_backColor.IsEmpty) control.BackColor = _backColor;
            if (!_foreColor.IsEmpty) control.ForeColor = _foreColor;
            control.Font = FontData.ToFont(control.Font);
            if (_imageBackground != null)
            {
                control.BackgroundImage = _imageBackground;
                control.BackgroundImageLayout = _imageBackgroundStyle == ImageBackgroundStyle.Stretched ? ImageLayout.Stretch : ImageLayout.Center;
            }
            ButtonBase b = control as ButtonBase;
            Label l = control as Label;
            if (_textHAlign != HAlign.Default || _textVAlign != VAlign.Default)
            {
                ContentAlignment align = ToAlignment(_textHAlign, _textVAlign);
                if (b != null) b.TextAlign = align; else if (l != null) l.TextAlign = align;
            }
            if (_image == null) return;
            Image img = _image as Image;
            if (b != null)
            {
                if (img != null) b.Image = img;
                else if (_image is string && b.ImageList != null) b.ImageKey = (string)_image;
                else if (_image is int && b.ImageList != null) b.ImageIndex = (int)_image;
                if (_imageHAlign != HAlign.Default) b.ImageAlign = ToAlignment(_imageHAlign, VAlign.Middle);
            }
            else if (l != null && img != null) l.Image = img;
        }

        private static ContentAlignment ToAlignment(HAlign h, VAlign v)
        {
            int col = h == HAlign.Right ? 2 : h == HAlign.Center ? 1 : 0;
            int row = v == VAlign.Bottom ? 2 : v == VAlign.Middle ? 1 : 0;
            ContentAlignment[] all = { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight };
            return all[row * 3 + col];
        }
    }

    /// <summary>The appearance of a control: applied when set and again whenever it changes.</summary>
    internal sealed class AppearanceSlot
    {
        private readonly Control _control;
        private Appearance _value;
        internal AppearanceSlot(Control control) { _control = control; }
        internal Appearance Value
        {
            get { return _value ?? (Value = new Appearance()); }
            set
            {
                if (_value != null) _value.Changed -= OnChanged;
                _value = value;
                if (value != null) { value.Changed += OnChanged; value.ApplyTo(_control); }
            }
        }
        internal void Reapply() { _value?.ApplyTo(_control); }
        private void OnChanged(object sender, EventArgs e) { _value.ApplyTo(_control); }
    }
}
