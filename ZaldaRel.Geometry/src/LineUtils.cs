using Autodesk.Revit.DB;

namespace ZaldaRel.Geometry {
    public static class LineUtils {
        /// <summary>
        /// End 0 is matched to end 0 and end 1 to end 1, so a reversed line is another line.
        /// </summary>
        public static bool AreLinesEqual(Line a, Line b) {
            return CurveUtils.GetEndPoint(a, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(b, 0))
                && CurveUtils.GetEndPoint(a, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(b, 1));
        }
    }
}
