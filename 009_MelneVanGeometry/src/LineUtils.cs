using Autodesk.Revit.DB;

namespace MelneVan.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both lines start at the same point and end at the same point, within the
        /// point tolerance. A reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            return PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(first, 0), CurveUtils.GetEndPoint(second, 0))
                && PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(first, 1), CurveUtils.GetEndPoint(second, 1));
        }
    }
}
