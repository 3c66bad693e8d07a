// Stand-in for the maker's list controls (Hand.Fendevio.Lambda.Print: a data grid view whose check
// box and button cells can be disabled or hidden). Written from the product's callers.
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    public partial class HandDataGridView : DataGridView
    {
        /// <summary>Set by the product's dialogs; no effect on the grid.</summary>
        public bool isHotei { get; set; }
    }

    /// <summary>A check box cell that can be disabled (not toggled, drawn grey) or hidden.</summary>
    public partial class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        public bool EnabledCell { get; set; } = true;
        public bool VisibleCell { get; set; } = true;

        public override object Clone()
        {
            var c = (DataGridViewDisableCheckBoxCell)base.Clone();
            c.EnabledCell = EnabledCell; c.VisibleCell = VisibleCell;
            return c;
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (EnabledCell && VisibleCell) base.OnContentClick(e);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!VisibleCell)
            {
                using (var b = new SolidBrush(cellStyle.BackColor)) graphics.FillRectangle(b, cellBounds);
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (!EnabledCell) using (var b = new SolidBrush(Color.FromArgb(96, Color.Gray))) graphics.FillRectangle(b, cellBounds);
        }
    }

    public partial class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn() { CellTemplate = new DataGridViewDisableCheckBoxCell(); }
    }

    /// <summary>A button cell that can be disabled (clicks ignored, drawn grey) or hidden.</summary>
    public partial class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        public bool EnabledCell { get; set; } = true;
        public bool VisibleCell { get; set; } = true;

        public override object Clone()
        {
            var c = (DataGridViewDisableButtonCell)base.Clone();
            c.EnabledCell = EnabledCell; c.VisibleCell = VisibleCell;
            return c;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!VisibleCell)
            {
                using (var b = new SolidBrush(cellStyle.BackColor)) graphics.FillRectangle(b, cellBounds);
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                return;
            }
            if (EnabledCell) { base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts); return; }
            using (var b = new SolidBrush(cellStyle.BackColor)) graphics.FillRectangle(b, cellBounds);
            var inner = Rectangle.Inflate(cellBounds, -2, -2);
            ButtonRenderer.DrawButton(graphics, inner, System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
            TextRenderer.DrawText(graphics, formattedValue as string ?? "", cellStyle.Font, inner, SystemColors.GrayText);
        }
    }

    public partial class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn() { CellTemplate = new DataGridViewDisableButtonCell(); }
    }
}
