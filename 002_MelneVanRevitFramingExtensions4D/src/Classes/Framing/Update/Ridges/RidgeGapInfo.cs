/*
 * Holds a ridge, the profile segments on its left and right, a ridge beam count and a ridge block,
 * with no behavior.
 */
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;
        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;
        /// <summary>
        /// Nothing here validates this count, so zero or negative values are accepted.
        /// </summary>
        public int CountOfRidgeBeams;
        public RidgeBlock RidgeBlock;
    }
}
