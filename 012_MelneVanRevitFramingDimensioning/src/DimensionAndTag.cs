/*
 * Pairs a Revit dimension with an independent tag, so the two can be passed or returned together
 * as one object.
 */
using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both references as given, with no null check on either.
        /// </summary>
        public DimensionAndTag(
             Dimension dimension,
            IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;


        }
    }
}
