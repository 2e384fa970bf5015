namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// One segment of a frame's profile, as held on either side of a ridge gap.
    /// </summary>
    public class ProfileSegment
    {
    }
}
