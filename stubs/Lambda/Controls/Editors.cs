// Stand-in for the maker's input framework (Hand.Fendevio.Lambda.Controls): the editor controls a
// form lays over the cell being edited. Written from the product's callers on Windows Forms.
// LoadCell shows the field's value; LeaveCell hands what the user typed to the form, which checks
// it (FormMDIBase_BeforeCalculate), stores it, lets the data manager recalculate and redraws.
// Enter/Tab/arrow keys move to the cell the Cell's Move* names (through FormMDIBase_MovingCell).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>An editor of a cell.</summary>
    public partial interface IInputCompo
    {
        Cell Cell { get; set; }
        int CurrentRecordNum { get; set; }
        /// <summary>Shows the value of the cell's field.</summary>
        void LoadCell();
        /// <summary>Stores what the editor holds (when changed) and recalculates.</summary>
        void LeaveCell();
        /// <summary>Shows the stored value again.</summary>
        void RefreshCell();
        string GetFldNo();
        /// <summary>The editor's value as text in the form the data keeps it.</summary>
        string GetEditValue();
    }

    internal static class EditorSupport
    {
        internal static Row RowOf(Control c)
        {
            for (Control p = c.Parent; p != null; p = p.Parent) if (p is Row) return (Row)p;
            return null;
        }
        internal static string Stored(Control c, IInputCompo ed)
        {
            var r = RowOf(c);
            return r == null || ed.Cell == null ? "" : r.GetData(ed.Cell.FieldName, ed.CurrentRecordNum);
        }
        internal static void Leave(Control c, IInputCompo ed)
        {
            var r = RowOf(c);
            var f = r != null ? r.FormMDI : null;
            if (f != null && ed.Cell != null) f.CommitEditor(r, ed);
        }
        internal static bool Key(Control c, IInputCompo ed, KeyEventArgs e)
        {
            var r = RowOf(c);
            var f = r != null ? r.FormMDI : null;
            if (f == null || ed.Cell == null) return false;
            switch (e.KeyCode)
            {
                case Keys.Enter: case Keys.Tab: case Keys.Up: case Keys.Down:
                    return f.MoveByKey(r, ed, e);
            }
            return false;
        }
    }

    public partial class laTextBox : TextBox, IInputCompo
    {
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
        public bool IsInput { get; set; }
        public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }
        public virtual void LoadCell()
        {
            Text = EditorSupport.Stored(this, this);
            SelectAll();
        }
        public virtual void RefreshCell() { LoadCell(); }
        /// <summary>Numbers as the cell allows them (Row.GetDisplayValue), without separators: text that is no number leaves the
        /// stored value; text cut to the width the cell allows.</summary>
        public virtual string GetEditValue()
        {
            if (Cell != null && Cell.ValueType != ValueType.String && Cell.ValueType != ValueType.CHR && Cell.ValueType != ValueType.Text)
            {
                string t = Text.Replace(",", "").Trim();
                decimal d;
                return t != "" && !decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? EditorSupport.Stored(this, this) : Row.GetDisplayValue(Cell, t).Replace(",", "");
            }
            var row = EditorSupport.RowOf(this);
            if (row != null && Cell != null) return Multiline ? row.MultiInputCheckStr(Cell, Text) : row.LimitInputCheckStr(Cell, Text);
            return Text;
        }
        public virtual void LeaveCell() { EditorSupport.Leave(this, this); }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Tab && EditorSupport.Key(this, this, new KeyEventArgs(keyData))) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Multiline && EditorSupport.Key(this, this, e)) { e.Handled = true; e.SuppressKeyPress = true; return; }
            base.OnKeyDown(e);
        }
    }

    public partial class laMultilineTextBox : laTextBox
    {
        public laMultilineTextBox() { Multiline = true; }
    }

    /// <summary>
    /// A combo box editor. Its items come from the field's list (D[field].L[record]: code, text) or
    /// else from the cell's Items ("code:text|..." or "text|..."); the data keeps the item's code
    /// (itemCodeList), and a field without a list keeps the text typed.
    /// </summary>
    public partial class laComboBox : ComboBox, IInputCompo
    {
        private System.Collections.ArrayList itemCodeList = new System.Collections.ArrayList();
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
        public bool IsInput { get; set; }
        /// <summary>When set, the value is not reloaded between entering the cell and the calculation.</summary>
        public bool IsNoChangeBeforeCalc { get; set; }
        public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }

        private void FillItems()
        {
            string[,] list = null;
            var row = EditorSupport.RowOf(this);
            var f = row != null ? row.FormMDI : null;
            if (f != null && f.D != null && Cell != null)
            {
                try { list = f.D[Cell.FieldName].L[row.RecordAt(CurrentRecordNum)]; } catch { list = null; }
            }
            var codes = new System.Collections.ArrayList(); var texts = new List<string>();
            if (list != null && list.GetLength(0) > 0)
            {
                for (int i = 0; i < list.GetLength(0); i++)
                {
                    codes.Add(list[i, 0]);
                    texts.Add(list.GetLength(1) > 1 ? list[i, 1] : list[i, 0]);
                }
            }
            else if (Cell != null && Cell.Items != "")
            {
                var parts = Cell.Items.Split('|');
                for (int i = 0; i < parts.Length; i++)
                {
                    int k = parts[i].IndexOf(':');
                    codes.Add(k > 0 ? parts[i].Substring(0, k) : i.ToString());
                    texts.Add(k > 0 ? parts[i].Substring(k + 1) : parts[i]);
                }
            }
            if (codes.Count == 0) return;
            itemCodeList = codes;
            BeginUpdate();
            Items.Clear();
            foreach (var t in texts) Items.Add(t);
            EndUpdate();
        }

        /// <summary>Selects the item whose code the field holds (or shows the text it holds).</summary>
        public virtual void LoadCell()
        {
            FillItems();
            string v = EditorSupport.Stored(this, this);
            int i = itemCodeList.IndexOf(v);
            if (i < 0 && itemCodeList.Count > 0) { decimal d; if (decimal.TryParse(v, out d)) foreach (var c in itemCodeList) { decimal e; if (decimal.TryParse(c as string, out e) && e == d) { i = itemCodeList.IndexOf(c); break; } } }
            if (i >= 0 && i < Items.Count) SelectedIndex = i;
            else if (itemCodeList.Count > 0) SelectedIndex = -1;
            else Text = v;
            var f = EditorSupport.RowOf(this)?.FormMDI;
            if (f != null) f.AfterComboBoxLoadCell();
        }
        public virtual void RefreshCell() { LoadCell(); }
        public virtual string GetEditValue()
        {
            if (itemCodeList.Count > 0) return SelectedIndex >= 0 && SelectedIndex < itemCodeList.Count ? (string)itemCodeList[SelectedIndex] : "";
            return Text;
        }
        /// <summary>The text shown for a code of the list (the code when it has none).</summary>
        public string TextOfCode(string code_)
        {
            int i = itemCodeList.IndexOf(code_);
            return i >= 0 && i < Items.Count ? Items[i].ToString() : code_;
        }
        public virtual void LeaveCell() { EditorSupport.Leave(this, this); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!DroppedDown && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) && EditorSupport.Key(this, this, e)) { e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    public partial class laCheckBox : CheckBox, IInputCompo
    {
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
        public bool IsInput { get; set; }
        public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }
        public virtual void LoadCell() { string v = EditorSupport.Stored(this, this); Checked = v != "" && v != "0" && !v.Equals("false", StringComparison.OrdinalIgnoreCase); }
        public virtual void RefreshCell() { LoadCell(); }
        public virtual string GetEditValue() { return Checked ? "1" : "0"; }
        public virtual void LeaveCell() { EditorSupport.Leave(this, this); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (EditorSupport.Key(this, this, e)) { e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    public partial class laRadioButton : RadioButton { }

    /// <summary>A group of radio buttons; the stored value is the position of the checked button.</summary>
    public partial class laRadioGroup : Panel, IInputCompo
    {
        private readonly List<RadioButton> radioButton = new List<RadioButton>();
        public List<RadioButton> RadioButton { get { return radioButton; } }
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
        public bool IsInput { get; set; }
        public bool IsDBFirstSetting { get; set; }
        public delegate void InvokeValidating();
        /// <summary>Raised when the mouse is pressed on the group, before a button changes.</summary>
        public event InvokeValidating ValidatingMouseDown;
        public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }
        public virtual void LoadCell()
        {
            int i;
            int.TryParse(EditorSupport.Stored(this, this), out i);
            for (int k = 0; k < radioButton.Count; k++) radioButton[k].Checked = k == i;
        }
        public virtual void RefreshCell() { LoadCell(); }
        public virtual string GetEditValue()
        {
            for (int k = 0; k < radioButton.Count; k++) if (radioButton[k].Checked) return k.ToString();
            return "0";
        }
        public virtual void LeaveCell() { EditorSupport.Leave(this, this); }
        protected override void OnMouseDown(MouseEventArgs e) { ValidatingMouseDown?.Invoke(); base.OnMouseDown(e); }
    }

    public partial class laButton : Button
    {
        public laButton() { }
        public laButton(System.ComponentModel.IContainer container_) { if (container_ != null) container_.Add(this); }
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
    }

}

namespace Hand.Fendevio
{
    /// <summary>A text box of a dialog: IsNum takes digits only; InputSize limits the length.</summary>
    public partial class DialogTextBox : System.Windows.Forms.TextBox
    {
        public bool IsNum { get; set; }
        public int InputSize { get { return MaxLength; } set { MaxLength = value > 0 ? value : 32767; } }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            if (IsNum && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>A combo box of a dialog.</summary>
    public partial class DialogComboBox : System.Windows.Forms.ComboBox { }
}
