using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SelreVik.Revit.InsertExtensions.Model.Base;

namespace SelreVik.Revit.InsertExtensions.Model.Base
{
    /// <summary>The element that details are inserted around.</summary>
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}

namespace SelreVik.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>Finds the elements around a host, each with the transform that places it in the host's model.</summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost host, SDRule rule);
    }

    /// <summary>
    /// The host document's elements around the host: those with a location line, in the rule's
    /// categories, whose line's box comes within the rule's distance of the host line's box.
    /// </summary>
    public class DocumentElementSearcher : IElementSearcher
    {
        public IEnumerable<Tuple<Element, Transform>> Search(ElementHost host, SDRule rule)
        {
            if (!(host.Element.Location is LocationCurve { Curve: var hostCurve })) return Enumerable.Empty<Tuple<Element, Transform>>();
            return new FilteredElementCollector(host.Element.Document).WhereElementIsNotElementType()
                .Where(e => e.Id != host.Element.Id)
                .Where(e => rule.IntersectionCategories.Count == 0 ||
                            e.Category != null && rule.IntersectionCategories.Contains(e.Category.BuiltInCategory))
                .Where(e => e.Location is LocationCurve { Curve: var curve } && BoxesMeet(hostCurve, curve, rule.IntersectionMaxDistance))
                .Select(e => Tuple.Create(e, Transform.Identity))
                .ToList();
        }

        private static bool BoxesMeet(Curve a, Curve b, double distance)
        {
            bool Meet(Func<XYZ, double> axis) =>
                Math.Min(axis(a.GetEndPoint(0)), axis(a.GetEndPoint(1))) - distance <= Math.Max(axis(b.GetEndPoint(0)), axis(b.GetEndPoint(1))) &&
                Math.Min(axis(b.GetEndPoint(0)), axis(b.GetEndPoint(1))) <= Math.Max(axis(a.GetEndPoint(0)), axis(a.GetEndPoint(1))) + distance;
            return Meet(p => p.X) && Meet(p => p.Y) && Meet(p => p.Z);
        }
    }
}
