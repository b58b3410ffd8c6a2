// Stand-in for the CAD host's API: one type in each namespace that the program imports.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Steel,
        Concrete,
        Wood,
        Other,
        PrecastConcrete,
        Generic,
        Aluminum
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public class Room : Autodesk.Revit.DB.Element
    {
    }
}

namespace Autodesk.Revit.DB.Electrical
{
    public class Wire : Autodesk.Revit.DB.Element
    {
    }
}

namespace Autodesk.Revit.DB.Analysis
{
    public class EnergyAnalysisDetailModel : Autodesk.Revit.DB.Element
    {
    }
}
