// Stand-in for the Infragistics Shared namespace, which first-commit files import but take nothing from.
namespace Infragistics.Shared
{
    internal static class NamespaceMarker { }
}
