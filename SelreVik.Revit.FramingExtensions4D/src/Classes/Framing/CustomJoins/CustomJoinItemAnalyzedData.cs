/*
 * Holds three points of a join item and checks whether a given point equals any of them, as judged
 * by PointUtils.IsTwoPointsEqual.
 */
using System.Collections.Generic;
using SelreVik.Geometry;
using Autodesk.Revit.DB;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;

public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
{
    
    public XYZ StartPoint { get; set; }
    public XYZ EndPoint { get; set; }
    public XYZ MidPoint { get; set; }
    
    /// <summary>
    /// Lists the points in start, mid, end order, not the declaration order; unset points are
    /// included as null.
    /// </summary>
    internal IEnumerable<XYZ> GetPoints() => new List<XYZ> {StartPoint, MidPoint, EndPoint};

    /// <summary>
    /// Stops at the first matching point.
    /// </summary>
    public bool ContainsPoint(XYZ point) => PointUtils.IsTwoPointsEqual(StartPoint, point) || 
                                            PointUtils.IsTwoPointsEqual(MidPoint, point) || 
                                            PointUtils.IsTwoPointsEqual(EndPoint, point);
}
