// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the print dialogs, the
// preview window, the printer wrapper, the print document and the grid parts the product's print
// screens derive from or place. Written from the product's callers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>Target flags of a DrawClass.</summary>
    public static partial class PrintTarget
    {
        public const int TRGT_PRINTER = 1;
    }

    public partial class HandNumericEditor : Infragistics.Win.UltraWinEditors.UltraNumericEditor { }
    public static partial class PrintUtility { }
}
