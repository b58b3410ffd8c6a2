/*
 * Treats two Revit lines as equal when a parallel-vector comparer judges their directions equal,
 * so lines can be grouped by direction in hashed collections.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using SelreVik.Common;
using SelreVik.Utilities;
using SelreVik.ExtendedGeometry;

namespace SelreVik.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }


        public bool Equals(Line line1, Line line2)
        {
            // Only the directions are compared; line positions and lengths play no part.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashes the same vector that Equals compares, through the same comparer, so equal
            // lines get equal hashes.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
