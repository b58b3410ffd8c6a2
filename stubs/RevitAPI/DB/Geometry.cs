// Stand-in for the CAD host's API (Autodesk.Revit.DB): points, vectors and bounded lines with
// their arithmetic.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);
        public static XYZ BasisX { get; } = new XYZ(1, 0, 0);
        public static XYZ BasisY { get; } = new XYZ(0, 1, 0);
        public static XYZ BasisZ { get; } = new XYZ(0, 0, 1);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);
        public static XYZ operator /(XYZ a, double d) => new XYZ(a.X / d, a.Y / d, a.Z / d);

        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public double DistanceTo(XYZ o) => (this - o).GetLength();
        public bool IsZeroLength() => GetLength() < 1e-9;
        public XYZ Normalize() => IsZeroLength() ? Zero : this / GetLength();
        public bool IsAlmostEqualTo(XYZ o) => DistanceTo(o) < 1e-9;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
    }

    public abstract class Curve
    {
        /// <summary>
        /// Null unless WithOwner set it. GetEndPointReference still builds a reference then, where
        /// Revit gives null for a curve not taken from an element's geometry.
        /// </summary>
        private Element _owner;

        public abstract XYZ GetEndPoint(int index);

        /// <summary>A reference to the end point, standing for the curve's element where it has one.</summary>
        public Reference GetEndPointReference(int index) => new Reference(_owner, GetEndPoint(index));

        internal Curve WithOwner(Element owner)
        {
            var copy = (Curve)MemberwiseClone();
            copy._owner = owner;
            return copy;
        }
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        public static Line CreateBound(XYZ start, XYZ end)
        {
            // Here only ends within 1e-9 of each other are rejected; Revit throws for any line
            // shorter than its far larger short-curve tolerance.
            if (start.IsAlmostEqualTo(end)) throw new ArgumentException("The line is too short.");
            return new Line(start, end);
        }

        public override XYZ GetEndPoint(int index) => index switch
        {
            0 => _start,
            1 => _end,
            _ => throw new ArgumentOutOfRangeException(nameof(index))
        };

        public XYZ Direction => (_end - _start).Normalize();
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal.Normalize();
            Origin = origin;
        }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);

        public XYZ Normal { get; }
        public XYZ Origin { get; }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>A placement: a translation (the stand-in's transforms do not rotate).</summary>
    public class Transform
    {
        private Transform(XYZ origin) { Origin = origin; }

        public static Transform Identity => new Transform(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector);

        public XYZ Origin { get; }

        public XYZ OfPoint(XYZ point) => point + Origin;
    }
}
