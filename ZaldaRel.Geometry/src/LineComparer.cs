/*
 * Lets hash-based collections compare Revit lines with LineUtils.AreLinesEqual, hashing the
 * combined text of both endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ZaldaRel.Geometry {
    public class LineComparer : IEqualityComparer<Line> {
        public bool Equals(Line x, Line y) {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj) {
            try {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch {
            }
            // Reached only when reading an endpoint throws; falls back to the line object's own
            // hash.
            return obj.GetHashCode();
        }
    }
}
