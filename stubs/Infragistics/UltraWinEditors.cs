// Stand-in for the Infragistics UltraWinEditors controls (check and numeric editors) on their Windows Forms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { IncludeBoth }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollMode { ScrollItems }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double }

    /// <summary>A check box that takes its look from an Appearance.</summary>
    public partial class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private readonly AppearanceSlot _appearance;
        public UltraCheckEditor() { _appearance = new AppearanceSlot(this); }
        public Appearance Appearance { get { return _appearance.Value; } set { _appearance.Value = value; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public bool UseAppStyling { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A numeric up-down box whose Value is an int or a double as NumericType says.</summary>
    public partial class UltraNumericEditor : NumericUpDown, ISupportInitialize
    {
        private string _maskInput;

        public UltraNumericEditor() { Minimum = decimal.MinValue; Maximum = decimal.MaxValue; }

        public NumericType NumericType { get; set; }
        public new object Value
        {
            get { return NumericType == NumericType.Double ? (object)(double)base.Value : (int)Math.Round(base.Value); }
            set
            {
                // A null or DBNull value becomes Minimum in this stub, whereas the Infragistics
                // editor can hold null as its Value.
                decimal v = value == null || value == DBNull.Value ? Minimum : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                base.Value = Math.Min(Math.Max(v, Minimum), Maximum);
            }
        }
        public object MaxValue { get { return Maximum; } set { Maximum = Convert.ToDecimal(value, CultureInfo.InvariantCulture); } }
        public object MinValue { get { return Minimum; } set { Minimum = Convert.ToDecimal(value, CultureInfo.InvariantCulture); } }
        /// <summary>"nnnn" for whole numbers, "{double:i.f}" for f decimal places.</summary>
        public string MaskInput
        {
            get { return _maskInput; }
            set
            {
                _maskInput = value;
                // Only the decimal places are read from the mask here; its other characters do not
                // restrict input as an Infragistics mask does.
                Match m = Regex.Match(value ?? string.Empty, @"\{double:\d+\.(\d+)\}");
                DecimalPlaces = m.Success ? int.Parse(m.Groups[1].Value) : 0;
            }
        }
        public MaskMode MaskClipMode { get; set; }
        public char PromptChar { get; set; }
        public string FormatString { get; set; }
        public string NullText { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public bool UseAppStyling { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
