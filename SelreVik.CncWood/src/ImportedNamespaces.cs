// A namespace that CutTypeNamingExtensionsBtl imports and that the program's other parts, not in
// this repository, fill. A namespace exists only where it holds a type, so it gets this marker.
namespace SelreVik.CncUtilsLib.Model
{
    internal static class NamespaceMarker
    {
    }
}
