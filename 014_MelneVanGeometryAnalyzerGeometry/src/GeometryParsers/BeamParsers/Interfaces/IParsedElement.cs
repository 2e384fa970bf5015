namespace MelneVan.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// A part whose geometry is being parsed.
    /// </summary>
    public interface IParsedElement
    {
    }
}
