using Autodesk.Revit.DB;
using SelreVik.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace SelreVik.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>A framing member whose geometry has been parsed: its element and its size.</summary>
    public interface IParsedBeam : IParsedElement
    {
        Element Element { get; }
        double Length { get; }
        double Width { get; }
        double Height { get; }
    }

    public class ParsedBeam : IParsedBeam
    {
        public ParsedBeam(Element element, double length, double width, double height)
        {
            Element = element;
            Length = length;
            Width = width;
            Height = height;
        }

        public Element Element { get; }
        public double Length { get; }
        public double Width { get; }
        public double Height { get; }
    }
}

namespace SelreVik.GeometryAnalyzer.GeometryParsers.BrickParsers
{
    /// <summary>A brick (a block of a log or siding wall) made of one parsed beam.</summary>
    public interface IParsedBrick : IParsedElement
    {
        IParsedBeam ParsedBeam { get; }
    }

    public class ParsedBrick : IParsedBrick
    {
        public ParsedBrick(IParsedBeam parsedBeam)
        {
            ParsedBeam = parsedBeam;
        }

        public IParsedBeam ParsedBeam { get; }
    }
}

namespace SelreVik.GeometryAnalyzer.GeometryParsers.PartParsers
{
    /// <summary>A sheathing board whose geometry has been parsed.</summary>
    public interface IParsedSheat : IParsedElement
    {
    }
}
