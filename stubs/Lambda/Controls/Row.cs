// Stand-in for the maker's input framework (Hand.Fendevio.Lambda.Controls): a row of cells (Row),
// a repeated row over several records (Rows) and the list that holds header, detail and footer
// (RowList). Written from the product's callers on Windows Forms; not the maker's code.
// A Row paints its fixed cells and the values of its cells; the cell being edited gets the form's
// editor control (laTextBox, laComboBox, ...) laid over it. Values are read from and written to the
// data through the owning FormMDIBase (see FormMDIBase.GetFieldValue / SetFieldValue).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    public partial class Row : UserControl
    {
        private readonly CellCollection<Cell> cells = new CellCollection<Cell>();
        private readonly CellCollection<FixedCell> fixedCells = new CellCollection<FixedCell>();
        private DataRow[] dataRows;
        private static readonly DataRow[] NoRecords = new DataRow[0];
        private readonly Dictionary<string, string> shown = new Dictionary<string, string>();

        public Row()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            cells.Changed += (s, e) => LayoutRecords();
            fixedCells.Changed += (s, e) => LayoutRecords();
        }

        public CellCollection<Cell> Cells { get { return cells; } }
        public CellCollection<FixedCell> FixedCells { get { return fixedCells; } }

        /// <summary>The records shown; one per repetition of the cells (a plain Row shows the first). Never null:
        /// the designer code sets null and the screens read DataRows.Length (Table_TNONYU on Load) before setting any.</summary>
        public DataRow[] DataRows
        {
            get { return dataRows ?? NoRecords; }
            set { dataRows = value; if (CurrentRowNum >= RowsCount) CurrentRowNum = 0; LayoutRecords(); ReDraw(); DataRowsChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler DataRowsChanged;

        public int CurrentRowNum { get; set; }
        public bool IsAtrCalc { get; set; } = true;
        public string Table { get; set; } = "";
        public Color AlternatingRowColor { get; set; } = Color.White;
        /// <summary>Colour of the values of calculated (not entered) cells.</summary>
        public LaColorIndex CalcColor { get; set; } = LaColorIndex.Blue;
        /// <summary>Set by designer code; the form is found through the parent chain (FormMDI).</summary>
        public FormMDIBase MDI { get; set; }
        /// <summary>Set by designer code; the data manager is the form's.</summary>
        public DataManager DataManager { get; set; }
        public bool IsMoveControl { get; set; } = true;
        public bool IsScrollEx { get; set; }
        /// <summary>While set, the row is not painted.</summary>
        public bool IsStopPaint { get; set; }
        /// <summary>Fields where a minus sign typed is dropped (the value is taken as positive).</summary>
        public System.Collections.ArrayList MinusCancelFNoList
        {
            get { return minusCancelFNoList; }
            set { minusCancelFNoList = value ?? new System.Collections.ArrayList(); }
        }
        private System.Collections.ArrayList minusCancelFNoList = new System.Collections.ArrayList();

        /// <summary>Text cut to the width the cell allows (MaxInt half-width units; a full-width character counts 2).</summary>
        public string LimitInputCheckStr(Cell cell_, string text_)
        {
            if (cell_ == null || text_ == null || cell_.MaxInt <= 0) return text_;
            int w = 0;
            for (int i = 0; i < text_.Length; i++)
            {
                w += IsHalfWidth(text_[i].ToString()) ? 1 : 2;
                if (w > cell_.MaxInt) return text_.Substring(0, i);
            }
            return text_;
        }

        /// <summary>Each line of a multi-line text cut to the width the cell allows.</summary>
        public string MultiInputCheckStr(Cell cell_, string text_)
        {
            if (cell_ == null || text_ == null) return text_;
            var lines = text_.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++) lines[i] = LimitInputCheckStr(cell_, lines[i]);
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>The editor control laid over the current cell, or null.</summary>
        public Control Editor { get; set; }
        /// <summary>The cell being edited, or null.</summary>
        public Cell CurrentCell { get; internal set; }

        public virtual int RowsCount { get { return 1; } }

        /// <summary>Height of one record in grid units.</summary>
        protected int RecordUnits
        {
            get
            {
                int h = 0;
                foreach (var c in cells) h = Math.Max(h, c.Location.Y + c.Size.Height);
                foreach (var f in fixedCells) h = Math.Max(h, f.Location.Y + f.Size.Height);
                return Math.Max(1, h);
            }
        }

        public FormMDIBase FormMDI { get { return FindForm() as FormMDIBase ?? MDI; } }

        protected virtual void LayoutRecords()
        {
            if (RowsCount > 1) Height = Math.Max(Height, RowsCount * RecordUnits * Cell.UnitHeight + 2);
            Invalidate();
        }

        public DataRow RecordAt(int recordNum)
        {
            if (dataRows == null || recordNum < 0 || recordNum >= dataRows.Length) return null;
            return dataRows[recordNum];
        }

        public Cell FindCell(string fieldName)
        {
            foreach (var c in cells) if (c.FieldName == fieldName) return c;
            return null;
        }

        /// <summary>The value of a field of a record as text.</summary>
        public string GetData(string fieldName, int recordNum)
        {
            var f = FormMDI;
            object v = f != null ? f.GetFieldValue(fieldName, RecordAt(recordNum)) : null;
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>The input attribute (A_ column) of a field of a record; 0 when it has none.</summary>
        public FieldAttribute GetAttribute(string fieldName, int recordNum)
        {
            var c = new Cell { FieldName = fieldName };
            DataRow r = RecordAt(recordNum);
            if (r == null || !c.IsDetail || r.Table.TableName != c.TableName)
            {
                var f = FormMDI;
                if (c.IsDetail || f == null || f.D == null) return FieldAttribute.None;
                try { return f.D[fieldName].A; } catch { return FieldAttribute.None; }
            }
            if (!r.Table.Columns.Contains("A_" + c.ColumnName)) return FieldAttribute.None;
            object v = r["A_" + c.ColumnName];
            return v == DBNull.Value ? FieldAttribute.None : (FieldAttribute)Convert.ToByte(v);
        }

        /// <summary>The text a cell shows now (as last drawn).</summary>
        public string GetShownText(string fieldName, int recordNum = 0)
        {
            string s;
            return shown.TryGetValue(fieldName + "#" + recordNum, out s) ? s : null;
        }

        /// <summary>Text for a value as a cell shows it (numbers with thousands separators). A number cell shows a number only
        /// ("" for other text) and of its integer digits the first MaxInt.</summary>
        public static string GetDisplayValue(Cell cell_, string text_)
        {
            if (cell_ == null || text_ == null) return text_ ?? "";
            if (cell_.ControlType == CellControl.ComboBox && cell_.Items != "")
            {
                var items = cell_.Items.Split('|');
                for (int k = 0; k < items.Length; k++)
                {
                    int p = items[k].IndexOf(':');
                    if (p > 0 ? items[k].Substring(0, p) == text_ : k.ToString() == text_) return p > 0 ? items[k].Substring(p + 1) : items[k];
                }
                return text_;
            }
            if (cell_.ValueType == ValueType.Num || cell_.ValueType == ValueType.Numeric || cell_.ValueType == ValueType.NUMERIC || cell_.ValueType == ValueType.INTEGER)
            {
                decimal d;
                if (!decimal.TryParse(text_, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return "";
                string whole = decimal.Truncate(Math.Abs(d)).ToString(CultureInfo.InvariantCulture);
                if (cell_.MaxInt > 0 && whole.Length > cell_.MaxInt) d = Math.Sign(d) * decimal.Parse(whole.Substring(0, cell_.MaxInt), CultureInfo.InvariantCulture);
                if (d == 0 && cell_.ZeroBlank) return "";
                return d.ToString((cell_.Comma ? "#,0" : "0") + (cell_.MaxDec > 0 ? "." + new string('0', cell_.MaxDec) : ""), CultureInfo.InvariantCulture);
            }
            return text_;
        }

        /// <summary>True for a character of the half-width (single byte) set.</summary>
        public static bool IsHalfWidth(string text_)
        {
            foreach (char ch in text_ ?? "")
                if (!(ch <= '\u007e' || (ch >= '\uff61' && ch <= '\uff9f'))) return false;
            return true;
        }

        /// <summary>What a cell shows: the list text of a combo, the checked button of a radio group, a box for a check box.</summary>
        private string ShownText(Cell c, int r)
        {
            switch (c.ControlType)
            {
                case CellControl.ComboBox: return ListText(c, r);
                case CellControl.CheckBox: { string v = GetData(c.FieldName, r); return v != "" && v != "0" && v != "False" ? "■" : "□"; }
                case CellControl.RadioGroup:
                    {
                        string v = GetData(c.FieldName, r);
                        var f = FindForm();
                        Control[] found = f != null && c.Control != "" ? f.Controls.Find(c.Control, true) : new Control[0];
                        int i;
                        if (found.Length > 0 && found[0] is laRadioGroup && int.TryParse(v, out i) && i >= 0 && i < ((laRadioGroup)found[0]).RadioButton.Count)
                            return ((laRadioGroup)found[0]).RadioButton[i].Text;
                        return v;
                    }
                default: return GetDisplayValue(c, GetData(c.FieldName, r));
            }
        }

        /// <summary>The list text of the code a combo-box cell holds.</summary>
        private string ListText(Cell c, int r)
        {
            string v = GetData(c.FieldName, r);
            var f = FormMDI;
            if (f != null && f.D != null)
            {
                try
                {
                    string[,] list = f.D[c.FieldName].L[RecordAt(r)];
                    for (int i = 0; list != null && i < list.GetLength(0); i++)
                        if (list[i, 0] == v) return list.GetLength(1) > 1 ? list[i, 1] : list[i, 0];
                }
                catch { }
            }
            return GetDisplayValue(c, v);
        }

        /// <summary>Reads every cell's value again and repaints.</summary>
        public virtual void ReDraw()
        {
            shown.Clear();
            for (int r = 0; r < Math.Max(1, RowsCount); r++)
                foreach (var c in cells)
                    shown[c.FieldName + "#" + r] = ShownText(c, r);
            var ed = Editor as IInputCompo;
            if (ed != null) { try { ed.RefreshCell(); } catch { } }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsStopPaint) return;
            var f = FormMDI;
            int recH = RecordUnits * Cell.UnitHeight;
            for (int r = 0; r < Math.Max(1, RowsCount); r++)
            {
                int oy = r * recH;
                foreach (var fc in fixedCells)
                {
                    if (!fc.Visible) continue;
                    if (f != null && this is Rows) { try { f.ChangeFixedCellInternal((Rows)this, fc, r); } catch { } }
                    var rc = new Rectangle(fc.Location.X * Cell.UnitWidth, oy + fc.Location.Y * Cell.UnitHeight, fc.Size.Width * Cell.UnitWidth, fc.Size.Height * Cell.UnitHeight);
                    if (!fc.BackColor.IsEmpty) using (var b = new SolidBrush(fc.BackColor)) e.Graphics.FillRectangle(b, rc);
                    TextRenderer.DrawText(e.Graphics, fc.Text ?? "", Font, rc, LaColors.ToColor(fc.ForeColor), TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                    if (!fc.BorderOff && fc.Text != "") e.Graphics.DrawRectangle(Pens.Silver, rc);
                }
                foreach (var c in cells)
                {
                    var rc = c.PixelBounds; rc.Offset(0, oy);
                    e.Graphics.DrawRectangle(Pens.Gray, rc);
                    string s;
                    if (!shown.TryGetValue(c.FieldName + "#" + r, out s)) continue;
                    var flags = TextFormatFlags.VerticalCenter | (c.ValueType == ValueType.String ? TextFormatFlags.Left : TextFormatFlags.Right);
                    bool entered = !IsAtrCalc || GetAttribute(c.FieldName, r) != FieldAttribute.UnWritable;
                    TextRenderer.DrawText(e.Graphics, s, Font, rc, entered ? LaColors.ToColor(c.ForeColor) : LaColors.ToColor(CalcColor), flags);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int recH = RecordUnits * Cell.UnitHeight;
            int r = recH > 0 ? e.Y / recH : 0;
            foreach (var c in cells)
            {
                var rc = c.PixelBounds; rc.Offset(0, r * recH);
                if (rc.Contains(e.Location)) { MoveFieldNo(c.FieldName, r); return; }
            }
        }

        public bool MoveFieldNo(string fieldNo_) { return MoveFieldNo(fieldNo_, CurrentRowNum); }

        /// <summary>Puts the editor on the cell of the field in the given record. False when the row has no such cell.</summary>
        public virtual bool MoveFieldNo(string fieldNo_, int rowNum_)
        {
            Cell c = FindCell(fieldNo_);
            var f = FormMDI;
            if (c == null || f == null) return false;
            if (rowNum_ < 0 || rowNum_ >= Math.Max(1, RowsCount)) rowNum_ = 0;
            f.EnterCellOf(this, c, rowNum_);
            return true;
        }

        internal void PlaceEditor(Control editor, Cell c, int rowNum)
        {
            if (Editor != null && Editor != editor) Editor.Visible = false;
            Editor = editor; CurrentCell = c; CurrentRowNum = rowNum;
            if (editor == null) return;
            var rc = c.PixelBounds; rc.Offset(0, rowNum * RecordUnits * Cell.UnitHeight);
            if (editor.Parent != this) { if (editor.Parent != null) editor.Parent.Controls.Remove(editor); Controls.Add(editor); }
            editor.Bounds = rc;
            editor.Visible = true;
            editor.BringToFront();
        }

        internal void ReleaseEditor()
        {
            if (Editor != null) Editor.Visible = false;
            Editor = null; CurrentCell = null;
        }

        /// <summary>Stores what the editor holds and leaves the cell.</summary>
        public void ExecuteLeaveCellEx()
        {
            var ed = Editor as IInputCompo;
            if (ed != null) ed.LeaveCell();
        }

        public void ExecuteLeaveCell(bool isMove_) { ExecuteLeaveCellEx(); }
    }

    /// <summary>A row repeated over several records (the detail of a RowList).</summary>
    public partial class Rows : Row
    {
        public override int RowsCount { get { return DataRows == null ? 1 : Math.Max(1, DataRows.Length); } }
    }

    /// <summary>Header, detail (meisai) and footer rows in a scrolling area.</summary>
    public partial class RowList : UserControl
    {
        public Row header = new Row();
        public Rows meisai = new Rows();
        public Row footer = new Row();
        public Panel scrollArea = new Panel();

        public RowList()
        {
            scrollArea.AutoScroll = true;
            scrollArea.Dock = DockStyle.Fill;
            header.Dock = DockStyle.Top; header.Height = 0;
            footer.Dock = DockStyle.Bottom; footer.Height = 0;
            meisai.Location = new Point(0, 0);
            meisai.Size = new Size(100, 100);
            scrollArea.Controls.Add(meisai);
            Controls.Add(scrollArea);
            Controls.Add(header);
            Controls.Add(footer);
            meisai.DataRowsChanged += (s, e) => { header.DataRows = meisai.DataRows; footer.DataRows = meisai.DataRows; FitMeisai(); };
            meisai.Cells.Changed += (s, e) => FitMeisai();
            meisai.FixedCells.Changed += (s, e) => FitMeisai();
            header.Cells.Changed += (s, e) => FitHeader(); header.FixedCells.Changed += (s, e) => FitHeader();
            footer.Cells.Changed += (s, e) => FitFooter(); footer.FixedCells.Changed += (s, e) => FitFooter();
        }

        static int UnitsHigh(Row r)
        {
            int h = 0;
            foreach (var c in r.Cells) h = Math.Max(h, c.Location.Y + c.Size.Height);
            foreach (var f in r.FixedCells) h = Math.Max(h, f.Location.Y + f.Size.Height);
            return h;
        }
        static int UnitsWide(Row r)
        {
            int w = 0;
            foreach (var c in r.Cells) w = Math.Max(w, c.Location.X + c.Size.Width);
            foreach (var f in r.FixedCells) w = Math.Max(w, f.Location.X + f.Size.Width);
            return w;
        }
        void FitHeader() { header.Height = UnitsHigh(header) * Cell.UnitHeight; }
        void FitFooter() { footer.Height = UnitsHigh(footer) * Cell.UnitHeight; }
        void FitMeisai()
        {
            meisai.Width = Math.Max(scrollArea.ClientSize.Width, UnitsWide(meisai) * Cell.UnitWidth + 2);
            meisai.Height = Math.Max(1, meisai.RowsCount) * Math.Max(1, UnitsHigh(meisai)) * Cell.UnitHeight + 2;
        }

        public CellCollection<Cell> HeaderCells { get { return header.Cells; } }
        public CellCollection<FixedCell> HeaderFixedCells { get { return header.FixedCells; } }
        public CellCollection<Cell> MeisaiCells { get { return meisai.Cells; } }
        public CellCollection<FixedCell> MeisaiFixedCells { get { return meisai.FixedCells; } }
        public CellCollection<Cell> FooterCells { get { return footer.Cells; } }
        public CellCollection<FixedCell> FooterFixedCells { get { return footer.FixedCells; } }

        public DataRow[] DataRows { get { return meisai.DataRows; } set { meisai.DataRows = value; } }
        public int CurrentRowNum { get { return meisai.CurrentRowNum; } set { meisai.CurrentRowNum = value; } }

        public MeisaiType GridType { get; set; } = MeisaiType.Normal;
        public int DesignRowCount { get; set; } = 1;
        public long HeaderHeight { get; set; }
        public long HeaderWidth { get; set; }
        public long FooterHeight { get; set; }
        public long FooterWidth { get; set; }
        public long ColumnCursorHeight { get; set; }
        public long RowCursorWidth { get; set; }
        public bool ShowColumnCursor { get; set; }
        public bool ShowRowCursor { get; set; }
        public Color AlternatingRowColor { get { return meisai.AlternatingRowColor; } set { meisai.AlternatingRowColor = value; } }

        public void ExecuteLeaveCell(bool isMove_)
        {
            header.ExecuteLeaveCellEx(); meisai.ExecuteLeaveCellEx(); footer.ExecuteLeaveCellEx();
        }

        public void ReDraw() { header.ReDraw(); meisai.ReDraw(); footer.ReDraw(); }
    }
}
