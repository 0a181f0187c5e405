using Autodesk.Revit.DB;

namespace ZaldaRel.Geometry {
    public static class CurveUtils {
        /// <summary>
        /// Throws where the curve itself throws, as for an index other than 0 or 1.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index) {
            return curve.GetEndPoint(index);
        }
    }
}
