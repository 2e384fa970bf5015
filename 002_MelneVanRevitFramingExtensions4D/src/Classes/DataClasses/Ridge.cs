namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A ridge of a frame, as held by a ridge gap.
    /// </summary>
    public class Ridge
    {
    }
}
