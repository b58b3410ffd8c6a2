using Autodesk.Revit.DB;

namespace SelreVik.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>The same line (direction and length) moved so that it starts at the point.</summary>
        public static Line MoveTo(this Line line, XYZ point) =>
            Line.CreateBound(point, point + (line.GetEndPoint(1) - line.GetEndPoint(0)));
    }
}
