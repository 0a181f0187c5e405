/*
 * Treats two Revit lines as equal when a parallel-vector comparer accepts their directions,
 * ignoring position and length.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
namespace ZaldaRel.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        IEqualityComparer<XYZ> _parallelVectorEqualityComparer;
        public ParallelLinesDirectionEqualityComparer() 
        {
            Initialize();
        }
        /// <summary>
        /// Public, so calling it again swaps in a fresh vector comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }
        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }
        /// <summary>
        /// Hashes through the same comparer that Equals uses, so hashing stays consistent with
        /// equality.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
