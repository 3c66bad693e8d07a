using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    public class MyNumberTests
    {
        [Fact]
        public void GridCheckDigitRuleRefusesAWrongPersonalOrCorporateNumber()
        {
            using (MynumberGridHotei grid = new MynumberGridHotei())
            using (Form host = new Form())
            {
                host.Controls.Add(grid);
                host.CreateControl();
                foreach (string n in new[] { "123456789018", "123456789012", "7000012050002", "7000012050003", "12345" })
                    grid.Uds.Rows.Add()["Number"] = n;

                foreach (UltraGridRow row in grid.Rows) grid.IsNumberErrKobetu(row);

                Assert.Equal(new[] { "", "番号誤り", "", "番号誤り", "番号誤り" },
                    new[] { 0, 1, 2, 3, 4 }.Select(i => grid.Rows[i].Cells["Bikou"].Text).ToArray());
            }
        }
    }
}
