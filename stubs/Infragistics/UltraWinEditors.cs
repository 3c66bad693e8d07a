// Stand-in for the Infragistics UltraWinEditors controls (check, text, numeric and combo editors) on their Windows Forms counterparts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollMode { Default, ScrollItems, ScrollPixels }
}

namespace Infragistics.Win
{
    public enum DropDownStyle { Default, DropDown, DropDownList }

    /// <summary>A value with the text shown for it.</summary>
    public partial class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; DisplayText = dataValue?.ToString(); }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return DisplayText ?? string.Empty; }
    }

    public partial class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> _list = new List<ValueListItem>();
        internal event EventHandler Changed;
        public int Count { get { return _list.Count; } }
        public ValueListItem this[int index] { get { return _list[index]; } }
        public ValueListItem Add(ValueListItem item) { _list.Add(item); Changed?.Invoke(this, EventArgs.Empty); return item; }
        public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        public void AddRange(ValueListItem[] items) { _list.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(ValueListItem item) { _list.Remove(item); Changed?.Invoke(this, EventArgs.Empty); }
        public void RemoveAt(int index) { _list.RemoveAt(index); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { _list.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public int IndexOf(ValueListItem item) { return _list.IndexOf(item); }
        public IEnumerator<ValueListItem> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    /// <summary>A list of values with their texts.</summary>
    public partial class ValueList
    {
        public ValueList() { }
        public ValueList(string key) { Key = key; }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem i in ValueListItems) if (Equals(i.DataValue, dataValue)) return i;
            return null;
        }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>A check box that takes its look from an Appearance.</summary>
    public partial class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        private Appearance _appearance;
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; _appearance?.ApplyTo(this); } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>A text box whose Value is its text.</summary>
    public partial class UltraTextEditor : TextBox, ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        private Appearance _appearance;
        public event EventHandler ValueChanged;
        public UltraTextEditor() { TextChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty); }
        public object Value { get { return Text; } set { Text = value == null || value == DBNull.Value ? string.Empty : value.ToString(); } }
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; _appearance?.ApplyTo(this); } }
        public bool AlwaysInEditMode { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public string NullText { get; set; }
    }

    /// <summary>A numeric up-down box whose Value is a double, decimal or integer as NumericType says.</summary>
    public partial class UltraNumericEditor : NumericUpDown, ISupportInitialize
    {
        private string _maskInput;
        private Appearance _appearance;

        public UltraNumericEditor() { Minimum = decimal.MinValue; Maximum = decimal.MaxValue; }

        public NumericType NumericType { get; set; }
        public new object Value
        {
            get
            {
                decimal v = base.Value;
                switch (NumericType)
                {
                    case NumericType.Double: return (double)v;
                    case NumericType.Decimal: return v;
                    default: return (int)Math.Round(v);
                }
            }
            set
            {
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
                Match m = Regex.Match(value ?? string.Empty, @"\{(?:double|decimal):\-?(\d+)\.(\d+)\}");
                DecimalPlaces = m.Success ? int.Parse(m.Groups[2].Value) : 0;
            }
        }
        public MaskMode MaskClipMode { get; set; }
        public MaskMode MaskDataMode { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public char PromptChar { get; set; }
        public string FormatString { get; set; }
        public string NullText { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; _appearance?.ApplyTo(this); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A combo box of ValueListItems; Value is the selected item's DataValue.</summary>
    public partial class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private Appearance _appearance;
        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        public UltraComboEditor()
        {
            Items = new ValueListItemsCollection();
            Items.Changed += (s, e) => SyncItems();
            SelectedIndexChanged += (s, e) => { SelectionChanged?.Invoke(this, EventArgs.Empty); ValueChanged?.Invoke(this, EventArgs.Empty); };
        }

        public new ValueListItemsCollection Items { get; }
        public new ValueListItem SelectedItem
        {
            get { return SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null; }
            set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }
        public object Value
        {
            get { ValueListItem i = SelectedItem; return i != null ? i.DataValue : (DropDownStyle == ComboBoxStyle.DropDownList ? null : Text); }
            set
            {
                for (int i = 0; i < Items.Count; i++) if (Equals(Items[i].DataValue, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
                if (DropDownStyle != ComboBoxStyle.DropDownList) Text = value?.ToString() ?? string.Empty;
            }
        }
        public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; _appearance?.ApplyTo(this); } }
        public bool UseAppStyling { get; set; } = true;
        public string NullText { get; set; }

        private void SyncItems()
        {
            int sel = SelectedIndex;
            base.Items.Clear();
            foreach (ValueListItem i in Items) base.Items.Add(i);
            if (sel < base.Items.Count) SelectedIndex = sel;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
