/*
 * Picks the family symbol for a custom join item, sizing it by the core layer width unless the
 * item is rotated with automatic depth and joins a nonzero connecting layer, in which case the
 * connecting layer width is used.
 */
namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    using Autodesk.Revit.DB;
    using FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
    using FramingExtensions4D.Classes.Framing.Symbols;
    using SelreVik.Utilities;

    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            // For example, a rotated automatic item with connectingLayerWidth 0.2 takes this
            // branch, while a width that IsDoublesEqual treats as 0 falls through to the core
            // width.
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition ==
                JoinItemRotatedPositionType.AutomaticDepthByJoining && !connectingLayerWidth.IsDoublesEqual(0))
            {
                var depthDefinedByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                // The flag on the shared type definition is set only for this GetSymbol call and
                // restored right after, so later lookups see its earlier value.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                var resultSymbol = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = depthDefinedByExternalSources;

                return resultSymbol;
            }

            return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
        }
    }
}
