namespace MelneVan.GeometryAnalyzer.Models
{
    /// <summary>
    /// One constructive cut of a part.
    /// </summary>
    public class CutInfo
    {
    }
}
