// Stand-in for the CAD host's API: one type in each namespace that the program imports.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Steel,
        Concrete,
        Wood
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

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual,
        ReadOnly
    }

    /// <summary>Tells the host how a command's changes are wrapped in transactions.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class TransactionAttribute : System.Attribute
    {
        public TransactionAttribute(TransactionMode mode) { Mode = mode; }

        public TransactionMode Mode { get; }
    }
}
