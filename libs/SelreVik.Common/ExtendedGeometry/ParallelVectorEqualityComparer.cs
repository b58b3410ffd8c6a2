using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreVik.ExtendedGeometry
{
    /// <summary>Vectors are equal when they are parallel or opposite, within tolerance.</summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-6;
        private const int HashDigits = 4;

        public bool Equals(XYZ x, XYZ y)
        {
            if (x is null || y is null) return x is null && y is null;
            return x.Normalize().CrossProduct(y.Normalize()).GetLength() <= Tolerance;
        }

        /// <summary>The hash of the unit vector turned to point the same way for both senses.</summary>
        public int GetHashCode(XYZ vector)
        {
            var unit = vector.Normalize();
            var first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0) unit = -unit;
            return (Math.Round(unit.X, HashDigits) + 0.0, Math.Round(unit.Y, HashDigits) + 0.0, Math.Round(unit.Z, HashDigits) + 0.0)
                .GetHashCode();
        }
    }
}
