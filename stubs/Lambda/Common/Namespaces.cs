// Stand-in for the maker's shared libraries: namespaces of its common, cipher and log libraries that the
// product imports and from which it uses nothing. A namespace only reaches another assembly through a
// type in it, hence one empty marker class each.
namespace Hand.Fendevio.Common { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace Hand.Fendevio.Cipher { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
namespace Hand.Fendevio.MahoujinLog { /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { } }
