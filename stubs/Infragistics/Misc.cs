// Stand-in for the Infragistics Misc controls (UltraButton, UltraLabel, UltraGroupBox) on their Windows Forms counterparts.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, Rounded, Style3D, HeaderSolid }

    /// <summary>A push button that takes its look from an Appearance.</summary>
    public partial class UltraButton : Button, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        private Appearance _appearance;
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; _appearance?.ApplyTo(this); } }
        public Appearance HotTrackAppearance { get; set; }
        /// <summary>The image list that an Appearance image key or index refers to.</summary>
        public new ImageList ImageList { get { return base.ImageList; } set { base.ImageList = value; _appearance?.ApplyTo(this); } }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public Image ShapeImage { get; set; }
        public bool ShowOutline { get; set; } = true;
        public bool ShowFocusRect { get; set; } = true;
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseFlatMode
        {
            get { return FlatStyle == FlatStyle.Flat ? DefaultableBoolean.True : DefaultableBoolean.Default; }
            set { FlatStyle = value == DefaultableBoolean.True ? FlatStyle.Flat : FlatStyle.Standard; }
        }
    }

    /// <summary>A label that takes its look from an Appearance.</summary>
    public partial class UltraLabel : Label, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        private Appearance _appearance;
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; _appearance?.ApplyTo(this); } }
        public UIElementBorderStyle BorderStyleOuter
        {
            get { return BorderStyle == BorderStyle.FixedSingle ? UIElementBorderStyle.Solid : UIElementBorderStyle.None; }
            set { BorderStyle = value == UIElementBorderStyle.Solid ? BorderStyle.FixedSingle : (value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? BorderStyle.None : BorderStyle.Fixed3D); }
        }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        /// <summary>The space around the text: Width at the left and right, Height at the top and bottom.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public TextRenderingMode TextRenderingMode { get { return UseCompatibleTextRendering ? TextRenderingMode.GDIPlus : TextRenderingMode.Default; } set { UseCompatibleTextRendering = value == TextRenderingMode.GDIPlus; } }
        public bool UseAppStyling { get; set; } = true;
    }

    /// <summary>A group box that takes its look from an Appearance.</summary>
    public partial class UltraGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        private Appearance _appearance;
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; _appearance?.ApplyTo(this); } }
        public Appearance HeaderAppearance { get; set; }
        public new GroupBoxBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; } = true;
        /// <summary>The space between the border and the contents; its sides set the group box's Padding.</summary>
        public GroupBoxPadding ContentPadding { get { return _contentPadding ?? (_contentPadding = new GroupBoxPadding(this)); } }
        private GroupBoxPadding _contentPadding;
    }

    public partial class GroupBoxPadding
    {
        private readonly Control _owner;
        internal GroupBoxPadding(Control owner) { _owner = owner; }
        public int Left { get { return _owner.Padding.Left; } set { Padding p = _owner.Padding; p.Left = value; _owner.Padding = p; } }
        public int Top { get { return _owner.Padding.Top; } set { Padding p = _owner.Padding; p.Top = value; _owner.Padding = p; } }
        public int Right { get { return _owner.Padding.Right; } set { Padding p = _owner.Padding; p.Right = value; _owner.Padding = p; } }
        public int Bottom { get { return _owner.Padding.Bottom; } set { Padding p = _owner.Padding; p.Bottom = value; _owner.Padding = p; } }
    }
}
