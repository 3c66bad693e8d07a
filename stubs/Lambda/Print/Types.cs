// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the target flag constant of
// the list forms and the numeric editor of the print dialogs (copies, label offsets, first label).
namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>Target flags of a DrawClass.</summary>
    public static partial class PrintTarget
    {
        public const int TRGT_PRINTER = 1;
    }

    /// <summary>The numeric editor of the print dialogs (an UltraNumericEditor).</summary>
    public partial class HandNumericEditor : Infragistics.Win.UltraWinEditors.UltraNumericEditor { }
}
