namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The kind of host element being framed. The member names are also icon folder names.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
