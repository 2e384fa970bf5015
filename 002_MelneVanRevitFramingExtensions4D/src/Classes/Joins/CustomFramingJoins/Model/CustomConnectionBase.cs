namespace MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing connection, such as a ridge block or a top cover block.
    /// </summary>
    public abstract class CustomConnectionBase
    {
    }
}
