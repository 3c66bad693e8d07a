/*
 * Checks that TNONYUListCompare orders DataGridView rows by the column it is given: the first
 * column's values as numbers and the second column's as text.
 */
using System.Collections;
using System.Windows.Forms;
using Hand.Fendevio.Hotei37;
using Xunit;

namespace Hand.Fendevio.Hotei37.Tests
{
    public class SortCompareTests
    {
        [Fact]
        public void AmountColumnsSortAsNumbersOthersAsText()
        {
            var grid = new DataGridView();
            grid.Columns.Add("Shiharai", "支払");
            grid.Columns.Add("Name", "氏名");
            grid.Rows.Add("9", "9");
            grid.Rows.Add("10", "10");
            IComparer amount = new TNONYUListCompare(0, SortOrder.Ascending);
            IComparer name = new TNONYUListCompare(1, SortOrder.Descending);
            Assert.True(amount.Compare(grid.Rows[0], grid.Rows[1]) < 0);
            // As text, "9" sorts after "10", so descending order puts row 0 first; a numeric
            // descending order would give a positive result instead.
            Assert.True(name.Compare(grid.Rows[0], grid.Rows[1]) < 0);
        }
    }
}
