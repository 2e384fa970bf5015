namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// What a frame built in a wall holds in common; frames of other hosts have none.
    /// </summary>
    public class CommonWallFrameInfo
    {
    }
}
