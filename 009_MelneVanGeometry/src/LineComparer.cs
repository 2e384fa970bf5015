/*
 * Lets Revit lines act as keys in hashed collections by delegating equality to LineUtils and
 * hashing the text of both end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MelneVan.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {

            }
            // Reached only when reading or formatting an end point throws.
            return obj.GetHashCode();
        }
    }
}
