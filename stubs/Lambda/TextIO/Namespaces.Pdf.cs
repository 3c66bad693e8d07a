// Stand-in for the maker's libraries: a namespace that the PDF output dialog imports and from which it
// uses nothing. A namespace only reaches another assembly through a type in it, hence an empty marker.
namespace Hand.Fendevio.DenshiMaster2 { /// <summary>Marks the namespace.</summary>
    public static class PdfNamespaceMarker { } }
