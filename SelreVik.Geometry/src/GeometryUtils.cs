using Autodesk.Revit.DB;

namespace SelreVik.Geometry
{
    public static class PointUtils
    {
        /// <summary>True when both points are null, or both are set and lie within tolerance.</summary>
        public static bool IsTwoPointsEqual(XYZ a, XYZ b) =>
            a is null || b is null ? a is null && b is null : a.IsAlmostEqualTo(b);
    }

    public static class CurveUtils
    {
        /// <summary>The start (0) or end (1) point of the curve.</summary>
        public static XYZ GetEndPoint(Curve curve, int index) => curve.GetEndPoint(index);
    }

    public static class LineUtils
    {
        /// <summary>True when start matches start and end matches end; swapped ends are not equal.</summary>
        public static bool AreLinesEqual(Line x, Line y) =>
            x is null || y is null
                ? x is null && y is null
                : PointUtils.IsTwoPointsEqual(x.GetEndPoint(0), y.GetEndPoint(0)) &&
                  PointUtils.IsTwoPointsEqual(x.GetEndPoint(1), y.GetEndPoint(1));
    }
}
