/*
 * Holds two option flags for ridge blocks, and both start as true.
 */
namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;
    }
}
