// Stand-in for the CAD host's API (Autodesk.Revit.DB): the categories the program names.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035
    }
}
