/*
 * Lets Line objects act as keys in sets and dictionaries, with equality decided by
 * LineUtils.AreLinesEqual and hashes taken from both endpoints' text.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreVik.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1)).GetHashCode();
            }
            catch
            {
            }
            // Reached when reading either endpoint throws, so the line's own hash is used instead.
            return obj.GetHashCode();
        }
    }
}
