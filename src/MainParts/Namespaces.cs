// The product's namespace Hand.Fendevio.Hotei37.Data, which FormMain.MyNumberUpload.cs imports and no file of
// the first commit declares; one empty marker class makes it exist.
namespace Hand.Fendevio.Hotei37.Data
{
    /// <summary>Marks the namespace.</summary>
    internal static class NamespaceMarker { }
}
