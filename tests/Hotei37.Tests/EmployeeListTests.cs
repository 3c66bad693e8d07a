using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    public partial class ScreenTests
    {
        /// <summary>The employee list beside 社員情報 draws the first row's 社員No. as it draws the others'.</summary>
        [Fact]
        public void EmployeeListDrawsFirstRowsNumber()
        {
            var screen = Open<Table_KSYAIN>("KSYAIN", "KIHON", "社員情報");
            D.InvokeEvent = false;
            D.T.Tables["KSYAIN1"].Rows[0]["C11"] = 101;
            D.InvokeEvent = true;
            _main.RedrawMDIChildren();
            DataGridView list = screen.dataGridView1;
            Assert.Equal("101", list[1, 0].FormattedValue);   // column 1: 社員No. (C11)

            // The list as it is painted: the first row's 社員No. cell holds drawn text, not only its background.
            using (var shown = new Bitmap(list.Width, list.Height))
            {
                list.DrawToBitmap(shown, new Rectangle(Point.Empty, list.Size));
                Rectangle cell = list.GetCellDisplayRectangle(1, 0, false);
                Color back = shown.GetPixel(cell.X + 1, cell.Y + 1);
                int drawn = 0;
                for (int x = cell.X + 1; x < cell.Right - 1; x++)
                    for (int y = cell.Y + 1; y < cell.Bottom - 1; y++)
                        if (shown.GetPixel(x, y) != back) drawn++;
                Assert.True(drawn > 0, "the first row's 社員No. is not drawn");
            }
        }
    }
}
