using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.Utilities;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// A framing family type by family and type name. Its depth is the type's own, or, when it is
    /// defined by outside sources, the width of the layer it is placed in.
    /// </summary>
    public class FramingTypeDefinition
    {
        public const string DepthParameter = "Depth";
        public const string WidthParameter = "Width";

        public string FamilyName { get; set; }
        public string TypeName { get; set; }
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The family type this defines; when the depth comes from outside, the type of that family
        /// with the named type's width whose depth is the given width: found in the document, else
        /// made by duplicating the type and setting its depth (inside a transaction). Null when the
        /// document has no such type.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double width)
        {
            var symbols = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(s => s.FamilyName == FamilyName).ToList();
            var symbol = symbols.FirstOrDefault(s => s.Name == TypeName);
            if (symbol == null || !IsDepthDefinedByExternalSources) return symbol;

            var typeWidth = new FamilySymbolAndDimensionData(symbol).Width;
            var sized = symbols.FirstOrDefault(s => (s.LookupParameter(DepthParameter)?.AsDouble() ?? double.NaN).IsDoublesEqual(width)
                && new FamilySymbolAndDimensionData(s).Width.IsDoublesEqual(typeWidth));
            if (sized != null) return sized;
            var copy = (FamilySymbol)symbol.Duplicate(TypeName + " " + width.ToString(CultureInfo.InvariantCulture));
            copy.LookupParameter(DepthParameter)?.Set(width);
            return copy;
        }
    }

    /// <summary>A family type with its width and depth.</summary>
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
            Width = symbol?.LookupParameter(FramingTypeDefinition.WidthParameter)?.AsDouble() ?? 0;
            Depth = symbol?.LookupParameter(FramingTypeDefinition.DepthParameter)?.AsDouble() ?? 0;
        }

        public FamilySymbol Symbol { get; }
        public double Width { get; }
        public double Depth { get; }
    }
}
