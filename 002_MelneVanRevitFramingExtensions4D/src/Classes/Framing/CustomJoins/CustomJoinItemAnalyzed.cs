namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// A custom join item after its join has been analyzed; subclasses hold what was found.
    /// </summary>
    public abstract class CustomJoinItemAnalyzed
    {
    }
}
