// Stand-in for the Infragistics Misc controls (UltraButton, UltraLabel, UltraGroupBox) on their Windows Forms counterparts.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Style3D }

    /// <summary>A push button that takes its look from an Appearance.</summary>
    public partial class UltraButton : Button, ISupportInitialize
    {
        private readonly AppearanceSlot _appearance;
        public UltraButton() { _appearance = new AppearanceSlot(this); }
        public Appearance Appearance { get { return _appearance.Value; } set { _appearance.Value = value; } }
        /// <summary>The image list that an Appearance image key or index refers to.</summary>
        public new ImageList ImageList { get { return base.ImageList; } set { base.ImageList = value; _appearance.Reapply(); } }
        public DefaultableBoolean UseFlatMode
        {
            get { return FlatStyle == FlatStyle.Flat ? DefaultableBoolean.True : DefaultableBoolean.Default; }
            set { FlatStyle = value == DefaultableBoolean.True ? FlatStyle.Flat : FlatStyle.Standard; }
        }
        public Appearance HotTrackAppearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public Image ShapeImage { get; set; }
        public bool ShowOutline { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A label that takes its look from an Appearance.</summary>
    public partial class UltraLabel : Label, ISupportInitialize
    {
        private readonly AppearanceSlot _appearance;
        public UltraLabel() { _appearance = new AppearanceSlot(this); }
        public Appearance Appearance { get { return _appearance.Value; } set { _appearance.Value = value; } }
        /// <summary>Solid draws a single line around the label.</summary>
        public UIElementBorderStyle BorderStyleOuter
        {
            get { return BorderStyle == BorderStyle.FixedSingle ? UIElementBorderStyle.Solid : UIElementBorderStyle.None; }
            set { BorderStyle = value == UIElementBorderStyle.Solid ? BorderStyle.FixedSingle : BorderStyle.None; }
        }
        /// <summary>The space around the text: Width at the left and right, Height at the top and bottom.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public TextRenderingMode TextRenderingMode { get { return UseCompatibleTextRendering ? TextRenderingMode.GDIPlus : TextRenderingMode.Default; } set { UseCompatibleTextRendering = value == TextRenderingMode.GDIPlus; } }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public bool UseAppStyling { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A group box that takes its look from an Appearance.</summary>
    public partial class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private readonly AppearanceSlot _appearance;
        public UltraGroupBox() { _appearance = new AppearanceSlot(this); ContentPadding = new GroupBoxPadding(this); }
        public Appearance Appearance { get { return _appearance.Value; } set { _appearance.Value = value; } }
        /// <summary>The space between the border and the contents.</summary>
        public GroupBoxPadding ContentPadding { get; }
        public Appearance HeaderAppearance { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public partial class GroupBoxPadding
    {
        private readonly Control _owner;
        internal GroupBoxPadding(Control owner) { _owner = owner; }
        public int Left { get { return _owner.Padding.Left; } set { Padding p = _owner.Padding; p.Left = value; _owner.Padding = p; } }
    }
}
