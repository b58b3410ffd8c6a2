using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>The document the details tools work on.</summary>
    public static class DetailSettings
    {
        public static Document doc;
    }
}
