using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreVik.ExtendedGeometry
{
    /// <summary>Vectors are equal when they are parallel or opposite, within tolerance.</summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-6;

        public bool Equals(XYZ x, XYZ y)
        {
            if (x is null || y is null) return x is null && y is null;
            return x.Normalize().CrossProduct(y.Normalize()).GetLength() <= Tolerance;
        }

        /// <summary>
        /// One hash for every vector. Equality within a tolerance chains from any direction to any
        /// other in small steps, so any hash that told directions apart would split some pair that
        /// Equals accepts; Equals alone tells the groups apart.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            return 0;
        }
    }
}
