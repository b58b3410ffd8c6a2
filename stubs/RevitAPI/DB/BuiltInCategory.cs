// Stand-in for the CAD host's API (Autodesk.Revit.DB): the categories the program names.
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Floors = -2000032,
        OST_Roofs = -2000035,
        OST_GenericModel = -2000151,
        OST_DuctFitting = -2008010,
        OST_PipeFitting = -2008049,
        OST_CableTrayFitting = -2008126,
        OST_ConduitFitting = -2008128,
        OST_FabricationDuctwork = -2008193
    }
}
