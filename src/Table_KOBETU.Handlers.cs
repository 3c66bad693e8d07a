// Two event handlers that the first commit's designer parts of Table_KOBETU wire (laButton6_0..3
// "転記", laComboBox2_5 / laComboBox2_2) and whose bodies it does not hold.
using System;

namespace Hand.Fendevio.Hotei37
{
    public partial class Table_KOBETU
    {
        /// <summary>「転記」: the body is not in the first commit; the button does nothing yet.</summary>
        private void CopyJukyuNo(object sender, EventArgs e)
        {
        }

        /// <summary>The combo's choice is stored when its cell is left, so nothing more is done here.</summary>
        private void laComboBox2_5_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
