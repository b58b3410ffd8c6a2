using System;
using Autodesk.Revit.DB;
using SelreVik.Revit.FramingExtensions4D.Classes.Selection;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Profile
{
    /// <summary>
    /// The axes of a frame, from its direct host wall: the origin at the start of the wall's
    /// location line, along that line, up, and through the wall's thickness (its exterior side).
    /// </summary>
    public class FrameVectors
    {
        public FrameVectors(FramedHost host)
        {
            var wall = host?.DirectFrameHost ?? throw new ArgumentException("The frame has no direct host wall.");
            var line = (Line)((LocationCurve)wall.Location).Curve;
            Origin = line.GetEndPoint(0);
            LengthDirection = line.Direction;
            HeightDirection = XYZ.BasisZ;
            ThicknessDirection = wall.Orientation;
        }

        public XYZ Origin { get; }
        public XYZ LengthDirection { get; }
        public XYZ HeightDirection { get; }
        public XYZ ThicknessDirection { get; }
    }
}
