using Autodesk.Revit.DB;
using SelreVik.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using SelreVik.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>An item of a custom join, once it has been analysed.</summary>
    public class CustomJoinItemAnalyzed
    {
    }

    /// <summary>Gives the family type, with its size, that a custom join item is built of.</summary>
    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth,
            double connectingLayerWidth);
    }
}
