using Autodesk.Revit.DB;

namespace SelreVik.ElementUtils
{
    /// <summary>An element (or none) with the id and name a list shows for it.</summary>
    public class ElementAndIdAndName
    {
        public ElementAndIdAndName(Element elem, ElementId id, string name)
        {
            Elem = elem;
            Id = id;
            Name = name;
        }

        public Element Elem { get; }
        public ElementId Id { get; }
        public string Name { get; }

        public override string ToString() => Name;
    }

    public static class PartTypeUtils
    {
        /// <summary>The part type of the symbol's family (its Part Type parameter); Undefined when it has none.</summary>
        public static PartType GetPartType(FamilySymbol symbol) =>
            (PartType)(symbol.Family?.get_Parameter(BuiltInParameter.FAMILY_CONTENT_PART_TYPE)?.AsInteger() ?? 0);
    }
}
