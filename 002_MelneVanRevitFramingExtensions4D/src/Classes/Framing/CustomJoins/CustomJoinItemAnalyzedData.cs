/*
 * Holds the start, middle and end points of an analysed custom join item, and checks whether a
 * given point coincides with one of them.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }

        public XYZ EndPoint { get; set; }

        public XYZ MidPoint { get; set; }

        internal IEnumerable<XYZ> GetPoints()
        {
            // Points are returned in start, mid, end order, not in property declaration order.
            return new List<XYZ> { StartPoint, MidPoint, EndPoint };
        }

        public bool ContainsPoint(XYZ point)
        {
            // Matches against each stored point through PointUtils.IsTwoPointsEqual and returns
            // true on the first match.
            return Geometry.PointUtils.IsTwoPointsEqual(StartPoint, point) ||
                Geometry.PointUtils.IsTwoPointsEqual(MidPoint, point) ||
                Geometry.PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
