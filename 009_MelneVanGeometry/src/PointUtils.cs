using Autodesk.Revit.DB;

namespace MelneVan.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// True when the two points lie no farther apart than the tolerance.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second, double tolerance = 1e-9)
        {
            return first.DistanceTo(second) <= tolerance;
        }
    }
}
