using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreVik.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SelreVik.Revit.InsertExtensions.Model.Base;
using SelreVik.Revit.InsertExtensions.Searching.ElementSearchers;

namespace SelreVik.Revit.InsertExtensions.Model
{
    /// <summary>Finds where the lines of the elements around a host cross a line of the host.</summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>The crossings of the intersection line; see GetIntesectingElements.</summary>
        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections) =>
            GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();

        /// <summary>The elements around the host, with their transforms.</summary>
        public List<Tuple<Element, Transform>> FindElementsAround() => GetIntersectingElementsLight().ToList();

        /// <summary>
        /// For each element around the host and each search direction: where the element's line is
        /// met by probing from the intersection line along that direction (forward only). Each
        /// result holds the element, its transform, its line, the point met on it, and the probe
        /// line from the intersection line to that point (the intersection line itself where the two
        /// lines cross). Points outside any of the planes (behind its normal) are left out.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var found in GetIntersectingElementsLight())
            {
                if (!((found.Item1.Location as LocationCurve)?.Curve is Line line)) continue;
                var elementLine = Line.CreateBound(found.Item2.OfPoint(line.GetEndPoint(0)), found.Item2.OfPoint(line.GetEndPoint(1)));
                foreach (var direction in intersectionSearchDirections)
                {
                    var meeting = Probe(intersectionLine, elementLine, direction);
                    if (meeting == null || elementPlanes.Any(p => (meeting.Item2 - p.Origin).DotProduct(p.Normal) < -Tolerance)) continue;
                    var probe = meeting.Item1.IsAlmostEqualTo(meeting.Item2) ? intersectionLine : Line.CreateBound(meeting.Item1, meeting.Item2);
                    yield return Tuple.Create(found.Item1, found.Item2, elementLine, meeting.Item2, probe);
                }
            }
        }

        /// <summary>The elements around the host, from the element searcher, with no geometry computed.</summary>
        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() =>
            _elementSearcher.Search(_elementHost, _rule);

        /// <summary>
        /// Solves from + s·(from's span) + λ·direction = to's start + t·(to's span) with s and t
        /// inside the lines and λ ≥ 0; gives the two points met, or null.
        /// </summary>
        private static Tuple<XYZ, XYZ> Probe(Line from, Line to, XYZ direction)
        {
            var u = from.GetEndPoint(1) - from.GetEndPoint(0);
            var v = to.GetEndPoint(0) - to.GetEndPoint(1);
            var w = to.GetEndPoint(0) - from.GetEndPoint(0);
            double Det(XYZ a, XYZ b, XYZ c) => a.DotProduct(b.CrossProduct(c));
            var det = Det(u, v, direction);
            if (Math.Abs(det) < Tolerance) return null;
            var s = Det(w, v, direction) / det;
            var t = Det(u, w, direction) / det;
            var lambda = Det(u, v, w) / det;
            if (s < -Tolerance || s > 1 + Tolerance || t < -Tolerance || t > 1 + Tolerance || lambda < -Tolerance) return null;
            return Tuple.Create(from.GetEndPoint(0) + u * s, to.GetEndPoint(0) - v * t);
        }
    }
}
