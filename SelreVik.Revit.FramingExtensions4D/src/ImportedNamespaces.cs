// Namespaces that SmartAssembliesTreeWindowVM imports and that the program's other parts, not in
// this repository, fill. A namespace exists only where it holds a type, so each gets this marker.
namespace Ac.Products.Licence
{
    internal static class NamespaceMarker
    {
    }
}

namespace SelreVik.CommonControls.UI.TreeConfiguration.Classes.TabProvidersImplementations
{
    internal static class NamespaceMarker
    {
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Forms.Joints
{
    internal static class NamespaceMarker
    {
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Forms.Joints.Links
{
    internal static class NamespaceMarker
    {
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Forms.Joints.ToSetup
{
    internal static class NamespaceMarker
    {
    }
}

namespace SelreVik.Revit.FramingExtensions4D.FramingJoins.FramingJoinParameters
{
    internal static class NamespaceMarker
    {
    }
}

namespace SelreVik.Revit.FramingExtensions4D.ZStirUtils.Dimensioning
{
    internal static class NamespaceMarker
    {
    }
}

namespace SelreVik.Revit.FramingExtensions4D.ZStirUtils.RebarCages
{
    internal static class NamespaceMarker
    {
    }
}

namespace SelreVik.Revit.FramingExtensions4D.Forms.StirRebar
{
    internal static class NamespaceMarker
    {
    }
}
