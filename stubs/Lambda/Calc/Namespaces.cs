// Stand-in for the maker's shared libraries: namespaces that only the product's calculation files
// (CalculateMain.cs, CalculateGHOTEI1.cs) import and from which they use nothing. A namespace reaches
// another assembly only through a type in it, hence one empty marker class each.
namespace Hand.Fendevio.Lambda.LISTDB { /// <summary>Marks the namespace.</summary>
    public static class CalcNamespaceMarker { } }
namespace Hand.Fendevio.Lambda.Validation { /// <summary>Marks the namespace.</summary>
    public static class CalcNamespaceMarker { } }
namespace Hand.Fendevio.FendevioCommon2.UserDiv { /// <summary>Marks the namespace.</summary>
    public static class CalcNamespaceMarker { } }
namespace Hand.Fendevio.Shared.DenshiK { /// <summary>Marks the namespace.</summary>
    public static class CalcNamespaceMarker { } }
