using Autodesk.Revit.DB;

namespace SelreVik.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>A framed host whose layers have been parsed.</summary>
    public interface IParsedHost
    {
    }

    /// <summary>A parsed layer of a framed host.</summary>
    public interface IParsedLayer
    {
    }

    public class ParsedHost : IParsedHost
    {
        public ParsedHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }

    public class ParsedLayer : IParsedLayer
    {
        public ParsedLayer(int index)
        {
            Index = index;
        }

        /// <summary>The layer's place in the host's compound structure, counted from the exterior.</summary>
        public int Index { get; }
    }
}
