using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same or the opposite way.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const int HashDigits = 6;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).IsZeroLength();
        }

        /// <summary>
        /// v, -v and any multiple of v hash alike: the normalized vector is turned so that its first
        /// non-zero rounded coordinate is positive. A zero coordinate is taken as +0.0 whatever its sign.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            var normalized = vector.Normalize();
            var coordinates = new[] { normalized.X, normalized.Y, normalized.Z }
                .Select(c => Math.Round(c, HashDigits)).ToArray();
            var sign = coordinates.FirstOrDefault(c => c != 0) < 0 ? -1 : 1;
            return coordinates.Aggregate(17, (hash, c) => hash * 31 + (c == 0 ? 0.0 : sign * c).GetHashCode());
        }
    }
}
