// Stand-in for the maker's shared library: a namespace that MyNumberInputDialogHotei2.CsvFiles.cs imports and
// from which it uses nothing. A namespace only reaches another assembly through a type in it.
namespace Hand.Fendevio.FendevioShared37.ComboBoxItem { /// <summary>Marks the namespace.</summary>
    public static class MyNumberNamespaceMarker { } }
